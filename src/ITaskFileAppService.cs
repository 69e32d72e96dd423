/*
 * Defines operations on task-file links. Each single-link call is addressed by both a task id and
 * a file id, while listing takes only a task id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmenia.Dash.TaskService.Dtos;

namespace Pelmenia.Dash.TaskService
{
    public interface ITaskFileAppService
    {
        Task<TaskFileDto> SaveAsync(long taskId, long fileId);

        Task DeleteAsync(long taskId, long fileId);

        Task<TaskFileDto> GetAsync(long taskId, long fileId);

        Task<List<TaskFileDto>> GetListAsync(long taskId);
    }
}
