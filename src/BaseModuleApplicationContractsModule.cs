/*
 * Declares which modules this contract layer depends on and how it is set up. Before services are
 * configured, it registers an extra icon property on the identity user DTOs. It then registers a
 * localization resource whose JSON texts sit on top of the account module's texts.
 */
using EasyAbp.Abp.DynamicMenu;
using FENTEVIO.BaseModule.Localization;
using Volo.Abp.Account;
using Volo.Abp.Account.Localization;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Identity;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace FENTEVIO.BaseModule
{
    /// <summary>
    /// The two attributes together bring in the identity, account, DDD contracts, authorization,
    /// shared domain and dynamic-menu modules, so ABP loads all of them before this module.
    /// </summary>
    [DependsOn(
    typeof(AbpIdentityApplicationContractsModule),
    typeof(AbpAccountApplicationContractsModule),
    typeof(BaseModuleDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
    [DependsOn(typeof(AbpIdentityApplicationContractsModule),
        typeof(AbpAccountApplicationContractsModule),
        typeof(AbpDynamicMenuApplicationContractsModule))]
    public class BaseModuleApplicationContractsModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            BaseModuleDtoExtensions.Configure();
            base.PreConfigureServices(context);
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                // Any key missing from BaseAccountResource falls back to AccountResource, and
                // English is the resource's default culture.
                options.Resources
                    .Add<BaseAccountResource>("en")
                    .AddBaseTypes(typeof(AccountResource))
                    .AddVirtualJson("/Localization/Resources");
            });
            base.ConfigureServices(context);
        }

    }
}
