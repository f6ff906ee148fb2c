using System;
using System.Runtime.Caching;

namespace OBLERIX.Command
{
    /// <summary>
    /// 进程内数据缓存
    /// </summary>
    public class Command_DataCache
    {
        /// <summary>
        /// 取缓存，没有或已过期时为null
        /// </summary>
        public static object GetCache(string CacheKey)
        {
            return MemoryCache.Default.Get(CacheKey);
        }

        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="absoluteExpiration">绝对过期时间</param>
        /// <param name="slidingExpiration">滑动过期时间，TimeSpan.Zero 为不用</param>
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            CacheItemPolicy policy = new CacheItemPolicy();
            // A positive sliding span wins and absoluteExpiration is ignored. CacheItemPolicy
            // cannot use both at once.
            if (slidingExpiration > TimeSpan.Zero)
            {
                policy.SlidingExpiration = slidingExpiration;
            }
            else
            {
                policy.AbsoluteExpiration = absoluteExpiration;
            }
            // Set replaces any entry already stored under the key.
            MemoryCache.Default.Set(CacheKey, objObject, policy);
        }
    }
}
