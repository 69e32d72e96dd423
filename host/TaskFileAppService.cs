/*
 * Saves, reads, lists and deletes task-file links in the task service's database.
 */
using Microsoft.EntityFrameworkCore;
using Pelmenia.Dash.TaskService.Dtos;
using Volo.Abp.DependencyInjection;

namespace Pelmenia.Dash.TaskService
{
    /// <summary>
    /// Transient through ITransientDependency, but the injected DbContext has the scoped lifetime
    /// that AddDbContext gives it.
    /// </summary>
    public class TaskFileAppService(TaskServiceDbContext db) : ITaskFileAppService, ITransientDependency
    {
        public async Task<TaskFileDto> SaveAsync(long taskId, long fileId)
        {
            // FindAsync takes the key values in the order of the PrimaryKey attribute
            // (TaskEntryId, then FileId). A link that is already stored is not added again, so a
            // repeated save returns the same DTO and writes nothing.
            if (await db.TaskFiles.FindAsync(taskId, fileId) == null)
            {
                db.TaskFiles.Add(new TaskFile { TaskEntryId = taskId, FileId = fileId });
                await db.SaveChangesAsync();
            }
            return new TaskFileDto { TaskEntryId = taskId, FileId = fileId };
        }

        /// <summary>
        /// ExecuteDeleteAsync sends one DELETE statement straight to the database without loading
        /// or tracking rows. When no row matches, nothing happens and no error is raised.
        /// </summary>
        public Task DeleteAsync(long taskId, long fileId) =>
            db.TaskFiles.Where(x => x.TaskEntryId == taskId && x.FileId == fileId).ExecuteDeleteAsync();

        /// <summary>
        /// Throws KeyNotFoundException when the link doesn't exist.
        /// </summary>
        public async Task<TaskFileDto> GetAsync(long taskId, long fileId) =>
            await Links(taskId).SingleOrDefaultAsync(x => x.FileId == fileId)
            ?? throw new KeyNotFoundException($"Task {taskId} has no link to file {fileId}.");

        /// <summary>
        /// A task with no links gives an empty list, not an error.
        /// </summary>
        public Task<List<TaskFileDto>> GetListAsync(long taskId) => Links(taskId).ToListAsync();

        /// <summary>
        /// The projection to TaskFileDto is part of the query, so the database returns only the two
        /// key columns.
        /// </summary>
        private IQueryable<TaskFileDto> Links(long taskId) =>
            db.TaskFiles.Where(x => x.TaskEntryId == taskId)
                .Select(x => new TaskFileDto { TaskEntryId = x.TaskEntryId, FileId = x.FileId });
    }
}
