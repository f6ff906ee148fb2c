using OBLERIX.BLL.BaseBLL;
using OBLERIX.BLL.Common;
using OBLERIX.DAL;
using OBLERIX.Model;
using Newtonsoft.Json;
using System.Data;

namespace OBLERIX.BLL
{
	public partial class BLL_Loninbansets:BaseBLL_Loninbansets
	{
        /// <summary>
        /// 通用获取视图的方式
        /// </summary>
        /// <param name="StrViewName">视图名称</param>
        /// <param name="StrWhere">搜索条件</param>
        /// <param name="filedOrder">排序条件</param>
        /// <param name="ShowColumnName">显示的列</param>
        /// <param name="TopCount">-1显示全部取对应的参数可以显示想要的数量</param>
        /// <param name="GroupBy">对列分组</param>
        /// <param name="orderBy">排序</param>
        /// <returns></returns>
        public DataSet GetView_Custom(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "*", int TopCount = -1, string GroupBy = "", string orderBy = "")
        {
            // All arguments reach the data layer unchanged; a TopCount of -1 means no row limit
            // and ShowColumnName defaults to every column.
            return dal.GetView_Custom(StrViewName, StrWhere, filedOrder, ShowColumnName, TopCount, GroupBy, orderBy);
        }
        /// <summary>
        /// 是否需要派单的接口
        /// </summary>
        /// <param name="StrViewName"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool batchAPP(string StrViewName, string content)
        {
            // The result comes straight from the data layer's contentAPP check on the given view
            // and content.
            return dal.contentAPP(StrViewName, content);
        }
        /// <summary>
        /// 通过固定时间返回对应的结果
        /// </summary>
        /// <param name="strTime">时间结果</param>
        /// <returns></returns>
        public DataTable GetLoninbansetsByFixed(string strTime)
        {
           // The shift table is filtered by a condition built on the Time column with the same
           // value as both bounds, so only rows matching that single time are returned.
           return dal.GetLoninbansetsByFixed(BLL_Com_Data.GetDateTime("Time", strTime, strTime, 1, "And"));
        }
	}
}
