/*
 * Registers the BaseModuleResource localization resource with English as its default culture,
 * reading its strings from JSON under the /Localization/BaseModule virtual folder.
 */
using FENTEVIO.BaseModule.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace FENTEVIO.BaseModule
{
    public class BaseModuleDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<BaseModuleResource>("en")
                    .AddVirtualJson("/Localization/BaseModule");
            });
        }
    }
}
