/*
 * Declares the ABP module for these contracts. Its DependsOn attribute makes ABP load the shared
 * domain, DDD application contracts and authorization modules before this one.
 */
using Pelmenia.Dash.TaskService.Permissions;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Pelmenia.Dash.TaskService
{
    [DependsOn(
        typeof(TaskServiceDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class TaskServiceApplicationContractsModule : AbpModule
    {

    }
}
