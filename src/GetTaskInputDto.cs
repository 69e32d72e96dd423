/*
 * Paged, sorted query input for the tasks of one task list, with flags for sub-tasks and logged
 * time.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Pelmenia.Dash.TaskService
{
    public class GetTaskInputDto : PagedAndSortedResultRequestDto
    {
        public long TaskListId { get; set; }
        public bool GetSubTasks { get; set; }
        public bool IncludeLoggedTime { get; set; }
    }
}
