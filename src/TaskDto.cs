/*
 * Returns a task to callers, with a long key and full audit fields from the base DTO, plus tenant,
 * list, ordering, status, dates and an estimate.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Pelmenia.Dash.TaskService
{
    public class TaskDto : FullAuditedEntityDto<long>
    {
        public Guid? TenantId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public short Progress { get; set; }
        /// <summary>
        /// Holds the Id of the TaskListDto that owns this task.
        /// </summary>
        public long TaskListId { get; set; }
        public long? CompletedByUserId { get; set; }
        public long DisplayOrder { get; set; }
        /// <summary>
        /// Typed as an enum here, while CreateUpdateTaskDto carries the status as a string.
        /// </summary>
        public TaskStatusType TaskStatus { get; set; }
        /// <summary>
        /// DateOnly has no time part, unlike CompletedDate, which is a DateTime.
        /// </summary>
        public DateOnly? Startdate { get; set; }
        public DateOnly? Duedate { get; set; }
        public bool? IsPrivate { get; set; }
        public long? AssignedToCompanyId { get; set; }
        public short? Priority { get; set; }
        public DateTime? CompletedDate { get; set; }
        public long? SequenceId { get; set; }
        /// <summary>
        /// Whole minutes; for example, 120 is two hours.
        /// </summary>
        public long EstimateMinutes { get; set; }
        public long? LockdownId { get; set; }
        public long? ParentTaskId { get; set; }
        public bool HasDeskTickets { get; set; }
        public bool Archived { get; set; }
        public TaskDescriptionContentTypeEnum DescriptionContentType { get; set; }
        public bool? OutOfSequence { get; set; }
        public DateOnly? SequenceStartdate { get; set; }
        public DateOnly? SequenceDuedate { get; set; }
        public bool Notify { get; set; }
        public DateOnly? OriginalDuedate { get; set; }
    }
}
