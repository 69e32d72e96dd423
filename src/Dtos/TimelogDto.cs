/*
 * Returns a time log entry, with the same fields as the create or update input plus a long key and
 * full audit fields. TimelogMinutes is a whole-minute count; for example, 150 is two and a half
 * hours.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class TimelogDto : FullAuditedEntityDto<long> 
    {
      public Guid UserId { get; set; }
      public long? TaskId { get; set; }
      public int ProjectId { get; set; }
      public  DateTime TimelogDatetime { get; set; }
      public int TimelogMinutes { get; set; }
      public string? TimelogDescription { get; set; }
      public short TimelogIsBillable { get; set; }
      public short TimelogHasStartTime { get; set; }
      public long? TaskIdPreMove { get; set; }
      public long? DeskTicketId { get; set; }
      public string? TimelogInvoiceNumber { get; set; }
      public long? ProjectBillingInvoiceId { get; set; }
      public double? TimelogFinalCost { get; set; }
    }
}
