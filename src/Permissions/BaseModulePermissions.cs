/*
 * Holds permission name constants. GetAll collects every public constant by reflection, including
 * constants in nested classes.
 */
using Volo.Abp.Reflection;

namespace FENTEVIO.BaseModule.Permissions;


public class BaseModulePermissions
{
    public const string GroupName = "BaseModule";

    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(BaseModulePermissions));
    }
}
