/*
 * Defines permission names built by joining strings; for example, TaskFile.Update becomes
 * "TaskService.TaskFile.Update". GetAll uses reflection to collect every public constant in this
 * class and its nested classes.
 */
using Volo.Abp.Reflection;

namespace Pelmenia.Dash.TaskService.Permissions
{
    public class TaskServicePermissions
    {
        public const string GroupName = "TaskService";

        public static class Task
        {
            public const string Default = GroupName + ".Task";
            public const string Create = Default + ".Create";
        }

        public static class TaskFile
        {
            public const string Default = GroupName + ".TaskFile";
            public const string Create = Default + ".Create";
            public const string Update = Default + ".Update";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// The result also includes GroupName, "TaskService", because it is a public constant as
        /// well.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(TaskServicePermissions));
        }
    }
}
