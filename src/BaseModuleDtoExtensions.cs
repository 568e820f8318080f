/*
 * Adds a string property to the identity user read, create and update DTOs through ABP's object
 * extension system, so the value travels with those objects. The property is named by the role
 * icon constant.
 */
using Volo.Abp.Identity;
using Volo.Abp.ObjectExtending;
using Volo.Abp.Threading;

namespace FENTEVIO.BaseModule
{
    public static class BaseModuleDtoExtensions
    {
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        public static void Configure()
        {
            ObjectExtensionManager.Instance.AddOrUpdateProperty<string>(
               new[]
               {
                typeof(IdentityUserDto),
                typeof(IdentityUserCreateDto),
                typeof(IdentityUserUpdateDto)
               },
               Identity.IdentityRoleDtoExtensions.IconPropertyName
            );

            OneTimeRunner.Run(() =>
            {
            });
        }
    }
}
