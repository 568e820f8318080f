/*
 * Empty marker type whose Type keys a localization resource.
 */
namespace FENTEVIO.BaseModule.Localization;

public class BaseAccountResource
{
}
