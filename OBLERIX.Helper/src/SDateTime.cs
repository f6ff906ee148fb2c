/*
 * Wraps the local clock and turns times into 14-digit yyyyMMddHHmmss numbers.
 */
using System;

namespace OBLERIX
{
    /// <summary>
    /// 系统时间
    /// </summary>
    public static class SDateTime
    {
        /// <summary>
        /// 当前时间
        /// </summary>
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// 当前时间的长整数形式(yyyyMMddHHmmss)
        /// </summary>
        public static long NowToLong
        {
            get { return DateTimeToLong(Now); }
        }

        /// <summary>
        /// 时间的长整数形式(yyyyMMddHHmmss)，可按数值比较先后
        /// </summary>
        public static long DateTimeToLong(DateTime time)
        {
            // The fixed-width fields run from year down to second, so numeric order of the results
            // matches time order. Fourteen digits fit easily in a long.
            return Convert.ToInt64(time.ToString("yyyyMMddHHmmss"));
        }
    }
}
