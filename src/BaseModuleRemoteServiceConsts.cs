/*
 * Names used to address this module's remote services.
 */
namespace FENTEVIO.BaseModule;

public class BaseModuleRemoteServiceConsts
{
    public const string RemoteServiceName = "BaseModule";

    public const string ModuleName = "baseModule";
}
