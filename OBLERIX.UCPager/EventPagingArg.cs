/*
 * Delegate and argument type for pager requests: the argument carries the page to load and the
 * handler returns the matching record total.
 */
using System;

namespace OBLERIX.UCPager
{
    /// <summary>
    /// 分页事件：处理程序查询当前页的数据，返回符合条件的总记录数
    /// </summary>
    public delegate int EventPagingHandler(EventPagingArg e);

    /// <summary>
    /// 分页事件参数
    /// </summary>
    public class EventPagingArg : EventArgs
    {
        public EventPagingArg(int pageIndex)
        {
            this.PageIndex = pageIndex;
        }

        /// <summary>要查询的页（从 1 开始）</summary>
        public int PageIndex { get; private set; }
    }
}
