/*
 * Sample application service: both calls return the sample value. The HTTP endpoint of
 * GetAuthorizedAsync answers signed-in users only.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Pelmenia.Dash.TaskService.Samples
{
    public class SampleAppService : ISampleAppService, ITransientDependency
    {
        public Task<SampleDto> GetAsync() => Task.FromResult(new SampleDto { Value = 42 });

        public Task<SampleDto> GetAuthorizedAsync() => GetAsync();
    }
}
