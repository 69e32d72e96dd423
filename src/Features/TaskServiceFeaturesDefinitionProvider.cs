/*
 * Registers an on/off tenant feature for tasks under the TaskService feature group. The feature
 * starts off because its default is the string "false". ToggleStringValueType limits its value to
 * true or false.
 */
using Pelmenia.Dash.TaskService.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation.StringValues;

namespace Pelmenia.Dash.TaskService.Features
{
    public class TaskServiceFeaturesDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var taskServiceGroup = context.AddGroup(TaskServiceFeatures.GroupName);

            taskServiceGroup.AddFeature(
                TaskServiceFeatures.Task.Default,
                defaultValue: "false",
                displayName: L("Task"),
                valueType: new ToggleStringValueType()
            );
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<TaskServiceResource>(name);
        }
    }
}
