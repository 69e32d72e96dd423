/*
 * Declares the ABP module of the shared domain layer, which the contracts module depends on. It
 * holds the localization resource and the enums that the DTOs use.
 */
using Volo.Abp.Modularity;

namespace Pelmenia.Dash.TaskService
{
    public class TaskServiceDomainSharedModule : AbpModule
    {

    }
}
