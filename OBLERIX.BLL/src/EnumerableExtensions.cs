/*
 * Lazily keeps the first element seen for each key. The work runs only during enumeration, and
 * every new enumeration starts with an empty key set.
 */
using System;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 集合扩展方法
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// 按键去重复,保留每个键第一次出现的元素(原顺序)
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> keys = new HashSet<TKey>();
            foreach (TSource item in source)
            {
                // HashSet.Add returns false for a key already seen. For keys 1, 2, 1 only the
                // first two elements are yielded, in their original order.
                if (keys.Add(keySelector(item)))
                {
                    yield return item;
                }
            }
        }
    }
}
