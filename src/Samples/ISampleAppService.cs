/*
 * Sample application service contract with two getters for a SampleDto, one of them marked as the
 * authorized variant.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Pelmenia.Dash.TaskService.Samples
{
    public interface ISampleAppService : IApplicationService
    {
        Task<SampleDto> GetAsync();

        Task<SampleDto> GetAuthorizedAsync();
    }
}
