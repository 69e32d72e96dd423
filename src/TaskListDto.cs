/*
 * Returns a task list to callers, with a long key and full audit fields from the base DTO. It adds
 * tenant, project, ordering, flags and tags, and nests the list's tasks as TaskDto items.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Pelmenia.Dash.TaskService
{
    public class TaskListDto : FullAuditedEntityDto<long>
    {
        public Guid? TenantId { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long DisplayOrder { get; set; }
        public long? MilestoneId { get; set; }
        /// <summary>
        /// Status is text here, while CreateUpdateTaskListDto carries it as the TaskListStatusType
        /// enum.
        /// </summary>
        public string Status { get; set; }
        public bool IsPrivate { get; set; }
        public bool IsPinned { get; set; }
        public long? LockdownId { get; set; }
        public bool? IsBillable { get; set; }
        public bool Complete { get; set; }
        public int CompleteCount { get; set; }
        public bool IsTemplate { get; set; }
        public string[] Tags { get; set; }
        public List<TaskDto> Tasks { get; set; }
    }
}
