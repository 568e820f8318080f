/*
 * Names the extra-property key the tests expect a role's icon under.
 */
namespace FENTEVIO.BaseModule.Identity
{
    public static class IdentityRoleConstansts
    {
        public const string IconPropertyName = "Icon";
    }
}
