/*
 * Role DTO extended with the number of users who hold the role.
 */
using Volo.Abp.Identity;

namespace FENTEVIO.BaseModule.Identity
{
    public class MudIdentityRoleDto : IdentityRoleDto
    {
        public long UserCount { get; set; }
    }
}
