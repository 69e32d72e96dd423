/*
 * Stand-in for ABP's authorization packages, which are not served: the module that registers the
 * permission definitions at start, the provider they come from and the definitions themselves.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : DefinitionModule<IPermissionDefinitionContext>
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider : DefinitionProvider<IPermissionDefinitionContext>
    {
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null);

        PermissionDefinition? GetPermissionOrNull(string name);
    }

    public class PermissionDefinitionContext : DefinitionContext<PermissionGroupDefinition, PermissionDefinition>,
        IPermissionDefinitionContext, ISingletonDependency
    {
        /// <summary>
        /// Group names are not checked here, so a second AddGroup with the same name adds another
        /// group, whereas ABP's permission context throws on a duplicate group name.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null) =>
            AddGroup(new PermissionGroupDefinition(name, displayName, this));

        public PermissionDefinition? GetPermissionOrNull(string name) => GetOrNull(name);
    }

    public class PermissionGroupDefinition(string name, LocalizableString? displayName, PermissionDefinitionContext context)
        : Definition(name, displayName)
    {
        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString? displayName = null,
            MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true) =>
            context.Add(Permissions, new PermissionDefinition(name, displayName, multiTenancySide, isEnabled, null, context));
    }

    public class PermissionDefinition(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide,
        bool isEnabled, PermissionDefinition? parent, PermissionDefinitionContext context) : Definition(name, displayName)
    {
        public MultiTenancySides MultiTenancySide { get; } = multiTenancySide;
        public bool IsEnabled { get; } = isEnabled;
        public PermissionDefinition? Parent { get; } = parent;
        public List<PermissionDefinition> Children { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString? displayName = null,
            MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true) =>
            context.Add(Children, new PermissionDefinition(name, displayName, multiTenancySide, isEnabled, this, context));
    }
}
