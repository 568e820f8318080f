/*
 * Extension methods that store and read a role's icon as an ABP extra property under a shared
 * name.
 */
using Volo.Abp.Data;
using Volo.Abp.Identity;

namespace FENTEVIO.BaseModule.Identity
{
    public static class IdentityRoleDtoExtensions
    {
        public static readonly string IconPropertyName = IdentityRoleConstansts.IconPropertyName;
        public static void SetIcon(this IdentityRoleDto role, string icon)
        {
            role.SetProperty(IconPropertyName, icon);
        }

        public static string GetIcon(this IdentityRoleDto role)
        {
            // Returns an empty string when no icon has been set on the role.
            return role.GetProperty(IconPropertyName, "");
        }

    }
}
