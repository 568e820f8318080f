/*
 * Role service contract that adds to ABP's role service a list of roles that each carry a user
 * count.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;

namespace FENTEVIO.BaseModule.Identity
{
    [Dependency(ReplaceServices = true)]
    public interface IMudIdentityRoleAppService : IIdentityRoleAppService
    {
        Task<List<MudIdentityRoleDto>> GetMudIdentityRoleDtoListAsync();
    }
}
