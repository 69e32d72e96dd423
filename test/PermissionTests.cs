/*
 * Starts the contracts module on its own through AbpApplicationFactory, without the web host. It
 * then reads the permission definitions, which are only added while the application initializes.
 * It checks the parent, display name and tenancy side of two permissions, and the list that GetAll
 * returns.
 */
using Pelmenia.Dash.TaskService.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;

namespace Pelmenia.Dash.TaskService.Tests;

public class PermissionTests
{
    [Fact]
    public async Task Permissions_are_registered_when_the_application_starts()
    {
        using var application = await AbpApplicationFactory.CreateAsync<TaskServiceApplicationContractsModule>(
            options => options.Configuration.CommandLineArgs = ["--Abp:Telemetry:IsEnabled=false"]);
        await application.InitializeAsync();
        var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionContext>();

        var delete = permissions.GetPermissionOrNull(TaskServicePermissions.TaskFile.Delete)!;
        Assert.Equal(TaskServicePermissions.TaskFile.Default, delete.Parent!.Name);
        Assert.Equal("Permission:TaskFile:Delete", delete.DisplayName!.Name);
        Assert.Equal(MultiTenancySides.Both, delete.MultiTenancySide);
        var create = permissions.GetPermissionOrNull(TaskServicePermissions.Task.Create)!;
        Assert.Equal(TaskServicePermissions.Task.Default, create.Parent!.Name);
        // Task.Create was added without a display name, unlike TaskFile.Delete.
        Assert.Null(create.DisplayName);

        var names = TaskServicePermissions.GetAll();
        // The seven names include the group name "TaskService" as well as the permission names.
        Assert.Equal(7, names.Length);
        Assert.Contains("TaskService", names);
    }
}
