/*
 * The status of a task, as TaskDto carries it.
 */
namespace Pelmenia.Dash.TaskService
{
    public enum TaskStatusType
    {
        New,
        InProgress,
        Completed
    }
}
