/*
 * The task service's database: task-file links, keyed by the task entry id and the file id
 * together, as TaskFileKey describes.
 */
using Microsoft.EntityFrameworkCore;

namespace Pelmenia.Dash.TaskService
{
    [PrimaryKey(nameof(TaskEntryId), nameof(FileId))]
    public class TaskFile
    {
        public long TaskEntryId { get; set; }
        public long FileId { get; set; }
    }

    public class TaskServiceDbContext(DbContextOptions<TaskServiceDbContext> options) : DbContext(options)
    {
        public DbSet<TaskFile> TaskFiles => Set<TaskFile>();
    }
}
