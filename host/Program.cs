/*
 * Starts the task service's back end: the ABP application from TaskServiceHttpApiHostModule on an
 * ASP.NET Core web application, with the HTTP API under /api/taskService.
 */
using Pelmenia.Dash.TaskService;
using Pelmenia.Dash.TaskService.Samples;

// AddApplicationAsync runs ConfigureServices of the host module and the modules it depends on
// before Build. InitializeAsync must then get the built app's services, because it runs their
// start-up hooks: the SQLite schema is made and the feature definitions are registered there.
var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<TaskServiceHttpApiHostModule>();
var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);

// Every route below sits under this prefix, which the tests reach as /api/taskService.
var api = app.MapGroup("/api/" + TaskServiceRemoteServiceConsts.ModuleName);
// Route values are bound as long. Saving an existing link again stores nothing but still succeeds.
api.MapPost("/task-file/{taskId}/{fileId}", (long taskId, long fileId, ITaskFileAppService service) => service.SaveAsync(taskId, fileId));
// GetAsync reports a missing link with KeyNotFoundException, which is turned into 404 here. Other
// exceptions are not caught.
api.MapGet("/task-file/{taskId}/{fileId}", async (long taskId, long fileId, ITaskFileAppService service) =>
{
    try
    {
        return Results.Ok(await service.GetAsync(taskId, fileId));
    }
    catch (KeyNotFoundException)
    {
        return Results.NotFound();
    }
});
api.MapGet("/task-file/{taskId}", (long taskId, ITaskFileAppService service) => service.GetListAsync(taskId));
// Deleting a link that does not exist still answers with success.
api.MapDelete("/task-file/{taskId}/{fileId}", (long taskId, long fileId, ITaskFileAppService service) => service.DeleteAsync(taskId, fileId));
api.MapGet("/sample", (ISampleAppService service) => service.GetAsync());
// Only this route needs a signed-in user. Without a valid bearer token the JwtBearer scheme from
// the host module answers 401.
api.MapGet("/sample/authorized", (ISampleAppService service) => service.GetAuthorizedAsync()).RequireAuthorization();

app.Run();
