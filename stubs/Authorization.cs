// Stand-in for Volo.Abp.Authorization, which no registry here serves: only the members this module calls.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule { }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        void AddGroup(string name, ILocalizableString displayName);
    }

    public record PermissionGroupDefinition(string Name, ILocalizableString DisplayName);

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        /// <summary>
        /// Returns nothing in this stub, unlike ABP's AddGroup, which returns the new group so
        /// permissions can be added to it.
        /// </summary>
        public void AddGroup(string name, ILocalizableString displayName)
        {
            Groups.Add(name, new PermissionGroupDefinition(name, displayName));
        }
    }
}
