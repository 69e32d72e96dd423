/*
 * Input for creating or updating a time log entry. It records a user's minutes on a project, an
 * optional task or desk ticket, and billing details. The billable and has-start-time flags are
 * short numbers, not bool values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class CreateUpdateTimelogDto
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
