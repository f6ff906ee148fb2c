/*
 * Caches, per type, the public instance properties that are not indexers, keyed by name. It also
 * offers helpers to read a property's underlying type and value. All cache access runs under one
 * lock, and callers always receive a copy of the cached dictionary.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OBLERIX.Helper
{
    /// <summary>
    /// 反射：类型的公共属性(按类型缓存)、属性类型和值
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// The cache is shared across threads, so every read and write of it happens inside lock
        /// (cache).
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> cache = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>
        /// 类型的公共实例属性，键为属性名
        /// </summary>
        public static Dictionary<string, PropertyInfo> GetProperties(Type type)
        {
            lock (cache)
            {
                Dictionary<string, PropertyInfo> properties;
                if (!cache.TryGetValue(type, out properties))
                {
                    properties = new Dictionary<string, PropertyInfo>();
                    foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        // Indexers are skipped. When two public properties share a name, such as
                        // one hidden with new in a derived class, the first one reflection lists
                        // is kept, so Add never meets a duplicate key.
                        if (pi.GetIndexParameters().Length == 0 && !properties.ContainsKey(pi.Name))
                        {
                            properties.Add(pi.Name, pi);
                        }
                    }
                    cache.Add(type, properties);
                }
                // A new dictionary is returned on each call, so callers can change it without
                // altering the cached one.
                return new Dictionary<string, PropertyInfo>(properties);
            }
        }

        /// <summary>
        /// 属性的类型(可空类型取其基础类型)
        /// </summary>
        public static Type GetPropertyType(PropertyInfo property)
        {
            // A Nullable such as int? yields int, while a type like string comes back unchanged.
            return Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        }

        /// <summary>
        /// 对象某属性的值
        /// </summary>
        public static object GetPropertyValue(object obj, PropertyInfo property)
        {
            return property.GetValue(obj, null);
        }
    }
}
