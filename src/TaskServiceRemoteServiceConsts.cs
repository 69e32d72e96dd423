/*
 * Holds constant names for this service: one remote service name and one module name.
 */
using Volo.Abp.Reflection;

namespace Pelmenia.Dash.TaskService
{
    public class TaskServiceRemoteServiceConsts
    {
        public const string RemoteServiceName = "TaskService";
        public const string ModuleName = "taskService";
    }
}
