/*
 * Stand-in shared by the stand-ins for ABP's authorization and features packages, which are not
 * served. When the application starts, a definition module finds each definition provider in the
 * loaded modules' assemblies and calls its Define once with the context that keeps the groups and
 * their definitions, each found by name.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Reflection;

namespace Volo.Abp
{
    public abstract class DefinitionProvider<TContext>
    {
        public abstract void Define(TContext context);
    }

    public abstract class DefinitionModule<TContext> : AbpModule where TContext : notnull
    {
        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            var definitions = context.ServiceProvider.GetRequiredService<TContext>();
            foreach (var type in context.ServiceProvider.GetRequiredService<ITypeFinder>().Types
                         .Where(type => !type.IsAbstract && type.IsAssignableTo(typeof(DefinitionProvider<TContext>))))
            {
                ((DefinitionProvider<TContext>)Activator.CreateInstance(type)!).Define(definitions);
            }
        }
    }

    public abstract class DefinitionContext<TGroup, TDefinition> where TDefinition : Definition
    {
        private readonly Dictionary<string, TDefinition> _definitions = new();

        public List<TGroup> Groups { get; } = new();

        protected TGroup AddGroup(TGroup group)
        {
            Groups.Add(group);
            return group;
        }

        protected TDefinition? GetOrNull(string name) => _definitions.GetValueOrDefault(name);

        internal TDefinition Add(List<TDefinition> list, TDefinition definition)
        {
            _definitions.Add(definition.Name, definition);
            list.Add(definition);
            return definition;
        }
    }

    public abstract class Definition(string name, LocalizableString? displayName)
    {
        public string Name { get; } = name;
        public LocalizableString? DisplayName { get; } = displayName;
    }
}
