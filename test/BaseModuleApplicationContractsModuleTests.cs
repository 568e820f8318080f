/*
 * Checks what BaseModuleApplicationContractsModule wires up. xUnit builds a new instance per test,
 * so each test creates and initializes its own application and disposes it afterwards.
 * ObjectExtensionManager.Instance is process-wide, though, so the DTO property registrations
 * outlive each application and are shared by all tests.
 */
using FENTEVIO.BaseModule.Identity;
using FENTEVIO.BaseModule.Localization;
using FENTEVIO.BaseModule.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Account.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Identity;
using Volo.Abp.Localization;
using Volo.Abp.ObjectExtending;
using Xunit;

namespace FENTEVIO.BaseModule.Tests;

public class BaseModuleApplicationContractsModuleTests : IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application =
        AbpApplicationFactory.Create<BaseModuleApplicationContractsModule>();

    public BaseModuleApplicationContractsModuleTests() => _application.Initialize();

    public void Dispose() => _application.Dispose();

    [Fact]
    public void Start_loads_the_module_and_the_domain_shared_module()
    {
        var moduleTypes = _application.Modules.Select(m => m.Type).ToList();
        Assert.Contains(typeof(BaseModuleApplicationContractsModule), moduleTypes);
        Assert.Contains(typeof(BaseModuleDomainSharedModule), moduleTypes);
    }

    [Fact]
    public void User_dtos_carry_one_string_icon_property_even_when_configured_again()
    {
        AssertSingleIconProperty();
        // Running Configure a second time must neither add a second property nor change its type;
        // the assertions before and after prove the call is idempotent.
        BaseModuleDtoExtensions.Configure();
        AssertSingleIconProperty();
    }

    [Fact]
    public void Role_icon_is_stored_as_the_icon_extra_property()
    {
        var role = new IdentityRoleDto();
        role.SetIcon("shield");
        Assert.Equal("shield", role.GetIcon());
        // The icon must sit under the shared constant key, so code reading ExtraProperties
        // directly finds it.
        Assert.Equal("shield", role.ExtraProperties[IdentityRoleConstansts.IconPropertyName]);
    }

    [Fact]
    public void Role_without_icon_gives_empty_string()
    {
        Assert.Equal("", new IdentityRoleDto().GetIcon());
    }

    [Fact]
    public void Localization_resources_are_registered_with_their_embedded_json()
    {
        var resources = _application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources;
        var account = resources[typeof(BaseAccountResource)];
        var baseModule = resources[typeof(BaseModuleResource)];

        Assert.Equal("en", account.DefaultCultureName);
        Assert.Equal(new[] { typeof(AccountResource) }, account.BaseResourceTypes);
        Assert.Equal(new[] { "/Localization/Resources" }, account.VirtualJsonPaths);
        Assert.Equal("en", baseModule.DefaultCultureName);
        // Assert.Single requires exactly one JSON path, and that folder's English file must
        // contain the permission group's display-name key.
        Assert.Contains("\"Permission:BaseModule\"", ReadEnglishJson(Assert.Single(baseModule.VirtualJsonPaths)));
    }

    [Fact]
    public void Permission_providers_from_di_define_the_base_module_group()
    {
        var context = new PermissionDefinitionContext();
        // Every provider from the container fills one context, so exactly one group is expected
        // across all of them together.
        foreach (var provider in _application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
        {
            provider.Define(context);
        }

        var group = Assert.Single(context.Groups.Values);
        Assert.Equal("BaseModule", group.Name);
        Assert.Equal(LocalizableString.Create<BaseModuleResource>("Permission:BaseModule"), group.DisplayName);
        Assert.Equal(new[] { "BaseModule" }, BaseModulePermissions.GetAll());
    }

    private static void AssertSingleIconProperty()
    {
        foreach (var dtoType in new[] { typeof(IdentityUserDto), typeof(IdentityUserCreateDto), typeof(IdentityUserUpdateDto) })
        {
            // GetProperties adds an empty entry for an unregistered type, so a missing
            // registration fails Assert.Single instead of throwing.
            var property = Assert.Single(ObjectExtensionManager.Instance.GetProperties(dtoType));
            Assert.Equal(("Icon", typeof(string)), (property.Key, property.Value));
        }
    }

    private static string ReadEnglishJson(string virtualFolder)
    {
        // Turns a virtual folder into an embedded resource name by swapping slashes for dots, e.g.
        // /Localization/BaseModule becomes FENTEVIO.BaseModule.Localization.BaseModule.en.json.
        var name = "FENTEVIO.BaseModule" + virtualFolder.Replace('/', '.') + ".en.json";
        // A missing resource gives null, which makes the StreamReader constructor throw
        // ArgumentNullException and fails the test.
        return new StreamReader(typeof(BaseModuleDomainSharedModule).Assembly.GetManifestResourceStream(name)!).ReadToEnd();
    }
}
