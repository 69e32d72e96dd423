/*
 * Paged, sorted query input for task-file links, with nullable task and file id filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class TaskFileGetListInput : PagedAndSortedResultRequestDto
    {
        public long? TaskId { get; set; }
        public long? FileId { get; set; }
    }
}
