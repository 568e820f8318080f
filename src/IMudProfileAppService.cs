/*
 * Application service contract for the current user's profile. It covers reading the profile with
 * roles and status, updating it, changing the password, and storing the picture as raw bytes.
 */
using FENTEVIO.BaseModule.Account;
using System.Threading.Tasks;
using Volo.Abp.Account;
using Volo.Abp.Application.Services;

namespace FENTEVIO.BaseModule;

public interface IMudProfileAppService : IApplicationService
{
    Task<MudProfileDto> GetAsync();
    Task<ProfileDto> UpdateAsync(UpdateProfileDto input);
    Task ChangePasswordAsync(ChangePasswordInput input);
    Task SaveProfilePictureAsync(byte[] file);
    Task<byte[]> GetProfilePictureAsync();
}
