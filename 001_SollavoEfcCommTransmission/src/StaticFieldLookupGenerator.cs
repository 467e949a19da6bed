using System;
using System.Collections.Generic;
using System.Reflection;

namespace Sollavo.Efc.TransmissionUtils
{
    /// <summary>
    /// Builds the lookups of the enumeration-style classes from their public static fields.
    /// </summary>
    internal static class StaticFieldLookupGenerator
    {
        public static IDictionary<TKey, T> CreateLookup<TKey, T>(Converter<T, TKey> selector)
        {
            return CreateLookup(selector, null);
        }

        /// <summary>
        /// Only fields already assigned are taken, in declaration order; where two fields give one
        /// key (such as Null and Unknown), the first declared keeps it.
        /// </summary>
        public static IDictionary<TKey, T> CreateLookup<TKey, T>(Converter<T, TKey> selector, IEqualityComparer<TKey> comparer)
        {
            Dictionary<TKey, T> lookup = new Dictionary<TKey, T>(comparer);
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object value = field.GetValue(null);
                if (field.FieldType == typeof(T) && value != null)
                {
                    TKey key = selector((T)value);
                    if (!lookup.ContainsKey(key))
                    {
                        lookup.Add(key, (T)value);
                    }
                }
            }

            return lookup;
        }
    }
}
