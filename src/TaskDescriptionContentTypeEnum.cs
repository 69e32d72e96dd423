/*
 * The content type of a task description, as TaskDto carries it.
 */
namespace Pelmenia.Dash.TaskService
{
    public enum TaskDescriptionContentTypeEnum
    {
        Text,
        Html
    }
}
