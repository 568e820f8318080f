// Stand-in for Volo.Abp.ObjectExtending and its Volo.Abp.Data extra properties, which no registry here serves:
// only the members this module calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Volo.Abp.ObjectExtending
{
    public class ObjectExtensionManager
    {
        public static ObjectExtensionManager Instance { get; } = new();

        private readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, Type>> _properties = new();

        public void AddOrUpdateProperty<TProperty>(Type[] objectTypes, string propertyName)
        {
            foreach (var objectType in objectTypes)
            {
                GetProperties(objectType)[propertyName] = typeof(TProperty);
            }
        }

        public ConcurrentDictionary<string, Type> GetProperties(Type objectType)
        {
            return _properties.GetOrAdd(objectType, _ => new ConcurrentDictionary<string, Type>());
        }
    }
}

namespace Volo.Abp.Data
{
    public interface IHasExtraProperties
    {
        Dictionary<string, object> ExtraProperties { get; }
    }

    public static class HasExtraPropertiesExtensions
    {
        public static void SetProperty(this IHasExtraProperties source, string name, object value)
        {
            source.ExtraProperties[name] = value;
        }

        public static T GetProperty<T>(this IHasExtraProperties source, string name, T defaultValue)
        {
            // A stored value of another type gives defaultValue here, whereas ABP converts
            // primitive values to T and throws for non-primitive T.
            return source.ExtraProperties.TryGetValue(name, out var value) && value is T typed ? typed : defaultValue;
        }
    }
}
