// Stand-in for the ABP Ddd, Identity and Account application contracts and the EasyAbp DynamicMenu application
// contracts, which no registry here serves: only the types this module uses.
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using Volo.Abp.Data;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule { }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService { }
}

namespace Volo.Abp.Identity
{
    public class AbpIdentityApplicationContractsModule : AbpModule { }

    public interface IIdentityRoleAppService : IApplicationService { }

    public class IdentityUserDto { }

    public class IdentityUserCreateDto { }

    public class IdentityUserUpdateDto { }

    public class IdentityRoleDto : IHasExtraProperties
    {
        public Dictionary<string, object> ExtraProperties { get; } = new();
    }
}

namespace Volo.Abp.Account
{
    public class AbpAccountApplicationContractsModule : AbpModule { }

    public class ProfileDto { }

    public class UpdateProfileDto { }

    public class ChangePasswordInput { }
}

namespace Volo.Abp.Account.Localization
{
    public class AccountResource { }
}

namespace EasyAbp.Abp.DynamicMenu
{
    public class AbpDynamicMenuApplicationContractsModule : AbpModule { }
}
