/*
 * Runs the whole back end in memory through WebApplicationFactory and checks its HTTP API end to
 * end. The tests cover saving, reading, listing and deleting task-file links; the 404 and repeat
 * cases; the feature registered at start; and bearer sign-in on the sample routes. Each test
 * starts its own host through StartHost, which points the task-service connection string at a new
 * temporary SQLite file, so no test sees another's links. FileIdsOfTask reads one task's link list
 * and sorts the file ids, so the assertions do not depend on the order in which the database
 * returns rows.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Pelmenia.Dash.TaskService.Dtos;
using Pelmenia.Dash.TaskService.Features;
using Pelmenia.Dash.TaskService.Samples;
using Volo.Abp.Features;
using Volo.Abp.Validation.StringValues;

namespace Pelmenia.Dash.TaskService.Tests;

public class HostTests
{
    private const string Api = "/api/taskService";

    [Fact]
    public async Task TaskFile_links_are_saved_read_listed_and_deleted()
    {
        using var host = StartHost();
        var client = host.CreateClient();
        // Task 1 gets files 10 and 11, and task 2 gets file 10. Listing task 1 must therefore
        // leave out task 2's link to the same file id.
        foreach (var link in new[] { "1/10", "1/11", "2/10" })
        {
            (await client.PostAsync($"{Api}/task-file/{link}", null)).EnsureSuccessStatusCode();
        }

        var got = await client.GetFromJsonAsync<TaskFileDto>($"{Api}/task-file/1/11");
        Assert.Equal((1, 11), (got!.TaskEntryId, got.FileId));
        Assert.Equal(new long[] { 10, 11 }, await FileIdsOfTask(client, 1));

        (await client.DeleteAsync($"{Api}/task-file/1/10")).EnsureSuccessStatusCode();
        Assert.Equal(new long[] { 11 }, await FileIdsOfTask(client, 1));
    }

    [Fact]
    public async Task TaskFile_missing_link_is_404_a_second_save_stores_nothing_and_a_missing_delete_is_no_error()
    {
        using var host = StartHost();
        var client = host.CreateClient();
        // Nothing has been saved yet, so the KeyNotFoundException from the service becomes 404.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"{Api}/task-file/1/10")).StatusCode);

        (await client.PostAsync($"{Api}/task-file/1/10", null)).EnsureSuccessStatusCode();
        (await client.PostAsync($"{Api}/task-file/1/10", null)).EnsureSuccessStatusCode();
        // The second POST finds the stored row, so the list still holds one entry.
        Assert.Equal(new long[] { 10 }, await FileIdsOfTask(client, 1));

        (await client.DeleteAsync($"{Api}/task-file/1/99")).EnsureSuccessStatusCode();
    }

    [Fact]
    public void Task_feature_is_registered_at_start_and_off_by_default()
    {
        using var host = StartHost();
        var features = host.Services.GetRequiredService<IFeatureDefinitionContext>();

        // The feature is only present if the features module ran its providers during start-up. A
        // missing feature fails the test at the ! dereference.
        var feature = features.GetFeatureOrNull(TaskServiceFeatures.Task.Default)!;
        Assert.Equal("false", feature.DefaultValue);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
    }

    [Fact]
    public async Task Sample_answers_everyone_and_its_authorized_variant_only_a_signed_in_user()
    {
        // A fresh 32-byte key each run. These settings feed the Bearer scheme's issuer, audience
        // and signing key, and each must match the token built below.
        var key = RandomNumberGenerator.GetBytes(32);
        using var host = StartHost(new()
        {
            ["Authentication:Schemes:Bearer:ValidIssuer"] = "test",
            ["Authentication:Schemes:Bearer:ValidAudiences:0"] = "test",
            ["Authentication:Schemes:Bearer:SigningKeys:0:Issuer"] = "test",
            ["Authentication:Schemes:Bearer:SigningKeys:0:Value"] = Convert.ToBase64String(key)
        });
        var client = host.CreateClient();

        Assert.Equal(42, (await client.GetFromJsonAsync<SampleDto>($"{Api}/sample"))!.Value);
        // No Authorization header yet, so the protected route refuses the request.
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync($"{Api}/sample/authorized")).StatusCode);

        // Signed with HMAC-SHA256 using the same key, issuer and audience "test" that the host was
        // configured with.
        var token = new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Issuer = "test",
            Audience = "test",
            Subject = new([new("sub", "user")]),
            SigningCredentials = new(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256)
        });
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        Assert.Equal(42, (await client.GetFromJsonAsync<SampleDto>($"{Api}/sample/authorized"))!.Value);
    }

    /// <summary>
    /// Starts the back end on a fresh SQLite file, with telemetry off and the given settings.
    /// </summary>
    private static WebApplicationFactory<Program> StartHost(Dictionary<string, string?>? settings = null) =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            // A new temporary file for each host, in which the module's start-up EnsureCreated
            // makes the schema.
            builder.UseSetting("ConnectionStrings:TaskService", $"Data Source={Path.GetTempFileName()}");
            builder.UseSetting("Abp:Telemetry:IsEnabled", "false");
            // A null dictionary adds no settings. Given keys are added on top of the two settings
            // above.
            foreach (var (key, value) in settings ?? new())
            {
                builder.UseSetting(key, value);
            }
        });

    private static async Task<long[]> FileIdsOfTask(HttpClient client, long taskId) =>
        (await client.GetFromJsonAsync<List<TaskFileDto>>($"{Api}/task-file/{taskId}"))!
            .Select(link => link.FileId).Order().ToArray();
}
