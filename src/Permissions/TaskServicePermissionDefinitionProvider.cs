/*
 * Registers the service's permissions with ABP under one localized group. The group holds a task
 * permission with a Create child and a task-file permission with Create, Update and Delete
 * children. ABP finds this provider and calls Define when the application starts. Permission names
 * come from TaskServicePermissions, and display names are localization keys resolved through
 * TaskServiceResource. MultiTenancySides.Both makes every permission grantable on both the host
 * and tenant sides.
 */
using Pelmenia.Dash.TaskService.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Pelmenia.Dash.TaskService.Permissions
{
    public class TaskServicePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var taskServiceGroup = context.AddGroup(TaskServicePermissions.GroupName, L("Permission:TaskService"));

            // The Task.Create child is added without a display name, unlike the TaskFile children
            // below.
            taskServiceGroup.AddPermission(TaskServicePermissions.Task.Default, L("Permission:TaskService:Default"), multiTenancySide: MultiTenancySides.Both, isEnabled: true).AddChild(TaskServicePermissions.Task.Create, multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            var taskFilePermission = taskServiceGroup.AddPermission(TaskServicePermissions.TaskFile.Default, L("Permission:TaskFile:Default"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);

            taskFilePermission.AddChild(TaskServicePermissions.TaskFile.Create, L("Permission:TaskFile:Create"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            taskFilePermission.AddChild(TaskServicePermissions.TaskFile.Update, L("Permission:TaskFile:Edit"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);
            taskFilePermission.AddChild(TaskServicePermissions.TaskFile.Delete, L("Permission:TaskFile:Delete"), multiTenancySide: MultiTenancySides.Both, isEnabled: true);


        }

        /// <summary>
        /// Wraps a key as a LocalizableString, which is looked up in TaskServiceResource when
        /// displayed.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<TaskServiceResource>(name);
        }
    }
}
