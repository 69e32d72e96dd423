/*
 * Holds feature name constants; Task.Default resolves to "TaskService.Task", the toggle that
 * TaskServiceFeaturesDefinitionProvider registers.
 */
using Pelmenia.Dash.TaskService.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation.StringValues;

namespace Pelmenia.Dash.TaskService.Features
{
    public class TaskServiceFeatures
    {
        public const string GroupName = "TaskService";

        public static class Task
        {
            public const string Default = GroupName + ".Task";
        }
    }
}
