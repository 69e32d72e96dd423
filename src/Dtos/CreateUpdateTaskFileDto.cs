/*
 * Input that links one task entry to one file by their two ids.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmenia.Dash.TaskService.Dtos
{
    [Serializable]
    public class CreateUpdateTaskFileDto
    { 
        public long TaskEntryId { get; set; } 
        public long FileId { get; set; } 
    }
}
