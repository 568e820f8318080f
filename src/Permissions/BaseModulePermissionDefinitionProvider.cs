/*
 * Registers the module's permission group with a localized title. No permissions are defined
 * inside the group yet.
 */
using FENTEVIO.BaseModule.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace FENTEVIO.BaseModule.Permissions
{
    public class BaseModulePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup(BaseModulePermissions.GroupName, L("Permission:BaseModule"));
        }

        /// <summary>
        /// Wraps the key in a LocalizableString, which is resolved against BaseModuleResource in
        /// the current culture.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<BaseModuleResource>(name);
        }
    }
}
