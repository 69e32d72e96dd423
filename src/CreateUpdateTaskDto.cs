/*
 * Input for creating or updating a task. It mirrors TaskDto but carries status and description
 * content type as strings and dates as DateDto parts, where TaskDto uses TaskStatusType,
 * TaskDescriptionContentTypeEnum and DateOnly.
 */
using System;
using System.Threading.Tasks;

namespace Pelmenia.Dash.TaskService
{
    [Serializable]
    public class CreateUpdateTaskDto
    {
        public string? Name { get; set; }
        public string? Description { get; set; }
        public short Progress { get; set; }
        public long TaskListId { get; set; }
        public long? CompletedByUserId { get; set; }
        public long DisplayOrder { get; set; }
        public string? TaskStatus { get; set; }
        /// <summary>
        /// Null means no start date is given. A DateDto is three plain ints with no range
        /// attribute, so a value such as Month 13 passes through this DTO unchanged.
        /// </summary>
        public DateDto? Startdate { get; set; }
        public DateDto? Duedate { get; set; }
        public bool? IsPrivate { get; set; }
        public long? AssignedToCompanyId { get; set; }
        public short? Priority { get; set; }
        public DateTime? CompletedDate { get; set; }
        public long? SequenceId { get; set; }
        /// <summary>
        /// Whole minutes, non-nullable, so it defaults to 0 when omitted; for example, 90 means an
        /// hour and a half.
        /// </summary>
        public long EstimateMinutes { get; set; }
        public long? LockdownId { get; set; }
        public long? ParentTaskId { get; set; }
        public bool HasDeskTickets { get; set; }
        public bool Archived { get; set; }
        public string? DescriptionContentType { get; set; }
        public bool? OutOfSequence { get; set; }
        public DateDto? SequenceStartdate { get; set; }
        public DateDto? SequenceDuedate { get; set; }
        public bool Notify { get; set; }
        public DateDto? OriginalDuedate { get; set; }
    }
}
