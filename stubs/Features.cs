/*
 * Stand-in for ABP's features package, which is not served: the module that registers the feature
 * definitions at start, the provider they come from and the definitions themselves.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    public class AbpFeaturesModule : DefinitionModule<IFeatureDefinitionContext>
    {
    }

    public abstract class FeatureDefinitionProvider : DefinitionProvider<IFeatureDefinitionContext>
    {
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, LocalizableString? displayName = null);

        FeatureDefinition? GetFeatureOrNull(string name);
    }

    public class FeatureDefinitionContext : DefinitionContext<FeatureGroupDefinition, FeatureDefinition>,
        IFeatureDefinitionContext, ISingletonDependency
    {
        /// <summary>
        /// A repeated group name simply adds a second group in this stub, whereas ABP's feature
        /// context throws on a duplicate group name.
        /// </summary>
        public FeatureGroupDefinition AddGroup(string name, LocalizableString? displayName = null) =>
            AddGroup(new FeatureGroupDefinition(name, displayName, this));

        public FeatureDefinition? GetFeatureOrNull(string name) => GetOrNull(name);
    }

    public class FeatureGroupDefinition(string name, LocalizableString? displayName, FeatureDefinitionContext context)
        : Definition(name, displayName)
    {
        public List<FeatureDefinition> Features { get; } = new();

        public FeatureDefinition AddFeature(string name, string? defaultValue = null, LocalizableString? displayName = null,
            IStringValueType? valueType = null) =>
            context.Add(Features, new FeatureDefinition(name, defaultValue, displayName, valueType));
    }

    public class FeatureDefinition(string name, string? defaultValue, LocalizableString? displayName, IStringValueType? valueType)
        : Definition(name, displayName)
    {
        public string? DefaultValue { get; } = defaultValue;
        public IStringValueType? ValueType { get; } = valueType;
    }
}
