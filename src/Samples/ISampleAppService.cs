/*
 * Sample service contract offering single, authorized and list reads of SampleDto.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace FENTEVIO.BaseModule.Samples;

public interface ISampleAppService : IApplicationService
{
    Task<SampleDto> GetAsync();

    Task<SampleDto> GetAuthorizedAsync();

    Task<List<SampleDto>> GetListAsync();
}
