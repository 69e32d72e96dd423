/*
 * Returns a task-to-file link. Its EntityDto base has no key, so the two ids identify the link.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class TaskFileDto : EntityDto
    {
        public long TaskEntryId { get; set; }
        public long FileId { get; set; }
    }
}
