/*
 * Boots the application from BaseModuleApplicationContractsModule and prints what it registers:
 * each localization resource with its default culture, base resource types and JSON paths, then
 * the extra properties recorded for three identity user DTO types. It then runs every permission
 * definition provider from the container against one fresh context, prints the groups and
 * BaseModulePermissions.GetAll(), and finally round-trips each command-line argument through a
 * role DTO's icon.
 */
using FENTEVIO.BaseModule;
using FENTEVIO.BaseModule.Identity;
using FENTEVIO.BaseModule.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Identity;
using Volo.Abp.Localization;
using Volo.Abp.ObjectExtending;

using var application = AbpApplicationFactory.Create<BaseModuleApplicationContractsModule>();
// Initialize builds the internal service provider, so every ServiceProvider lookup below must come
// after it.
application.Initialize();

foreach (var resource in application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources.Values)
{
    Console.WriteLine($"{resource.ResourceType.Name} ({resource.DefaultCultureName}): base types " +
        $"[{string.Join(", ", resource.BaseResourceTypes.Select(t => t.Name))}], JSON [{string.Join(", ", resource.VirtualJsonPaths)}]");
}

foreach (var dtoType in new[] { typeof(IdentityUserDto), typeof(IdentityUserCreateDto), typeof(IdentityUserUpdateDto) })
{
    Console.WriteLine($"{dtoType.Name} extra properties: {string.Join(", ", ObjectExtensionManager.Instance.GetProperties(dtoType))}");
}

var permissions = new PermissionDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
{
    // All providers write into the same context, so two providers adding one group name make
    // Dictionary.Add throw.
    provider.Define(permissions);
}

Console.WriteLine(string.Join(Environment.NewLine, permissions.Groups.Values));
Console.WriteLine($"GetAll: [{string.Join(", ", BaseModulePermissions.GetAll())}]");

foreach (var icon in args)
{
    var role = new IdentityRoleDto();
    role.SetIcon(icon);
    Console.WriteLine($"Role icon {icon}: '{role.GetIcon()}'");
}

Console.WriteLine($"Role with no icon: '{new IdentityRoleDto().GetIcon()}'");
