/*
 * Input for creating or updating a task list in a project. Unlike TaskListDto, it has no id,
 * tenant, tags or tasks, and Status is the TaskListStatusType enum rather than text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class CreateUpdateTaskListDto
    {
        public int ProjectId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public long DisplayOrder { get; set; }
        public long? MilestoneId { get; set; }
        public TaskListStatusType Status { get; set; }
        public  bool IsPrivate {get; set; }
        public bool IsPinned { get; set; }
        public long? LockdownId { get; set; }
        public bool? IsBillable { get; set; }
    }
}
