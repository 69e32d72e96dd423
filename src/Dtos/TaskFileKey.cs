/*
 * Composite key of a task-file link: the task entry id plus the file id.
 */
namespace Pelmenia.Dash.TaskService.Dtos
{
    public class TaskFileKey
    {
        public long TaskEntryId { get; set; }
        public long FileId { get; set; }
    }
}
