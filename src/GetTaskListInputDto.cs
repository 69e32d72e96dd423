/*
 * Paged, sorted query input for the task lists of one project, with flags for milestones,
 * completion counts and a new default task.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Pelmenia.Dash.TaskService
{
    public class GetTaskListInputDto : PagedAndSortedResultRequestDto
    {
        [Required]
        public int ProjectId { get; set; }

        public bool ShowMilestones { get; set; }

        public bool GetCompleteCount { get; set; }

        public bool GetNewDefaultTask { get; set; }


    }
}
