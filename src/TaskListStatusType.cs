/*
 * The status of a task list, as CreateUpdateTaskListDto carries it.
 */
namespace Pelmenia.Dash.TaskService
{
    public enum TaskListStatusType
    {
        Active,
        Completed
    }
}
