/*
 * Paged, sorted query input for time logs, with one property per time log field. Every one is
 * nullable, so null marks it unset. A plain int ProjectId would default to 0 and look like a real
 * id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class TimelogGetListInput : PagedAndSortedResultRequestDto
    {
        public Guid? UserId { get; set; }
        public long? TaskId { get; set; }
        public int? ProjectId { get; set; }
        public DateTime? TimelogDatetime { get; set; }
        public int? TimelogMinutes { get; set; }
        public string? TimelogDescription { get; set; }
        public short? TimelogIsBillable { get; set; }
        public short? TimelogHasStartTime { get; set; }
        public long? TaskIdPreMove { get; set; }
        public long? DeskTicketId { get; set; }
        public string? TimelogInvoiceNumber { get; set; }
        public long? ProjectBillingInvoiceId { get; set; }
        public double? TimelogFinalCost { get; set; }
    }
}
