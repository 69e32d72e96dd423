/*
 * The back end's ABP module: it loads the contracts and features modules, registers the task-file
 * database and bearer sign-in, and makes the database schema when the application starts.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Features;
using Volo.Abp.Modularity;

namespace Pelmenia.Dash.TaskService
{
    [DependsOn(
        typeof(TaskServiceApplicationContractsModule),
        typeof(AbpFeaturesModule)
        )]
    public class TaskServiceHttpApiHostModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddDbContext<TaskServiceDbContext>((services, options) =>
                options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("TaskService")));
            context.Services.AddAuthentication().AddJwtBearer();
            context.Services.AddAuthorization();
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            using var scope = context.ServiceProvider.CreateScope();
            scope.ServiceProvider.GetRequiredService<TaskServiceDbContext>().Database.EnsureCreated();
        }
    }
}
