// Stand-in for Volo.Abp.Localization, which no registry here serves: only the members this module calls.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

/// <summary>
/// Empty in this stub; ABP's ILocalizableString declares Localize, which resolves the text through
/// a string localizer factory.
/// </summary>
public interface ILocalizableString { }

public record LocalizableString(Type ResourceType, string Name) : ILocalizableString
{
    public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public record LocalizationResource(Type ResourceType, string DefaultCultureName)
{
    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
