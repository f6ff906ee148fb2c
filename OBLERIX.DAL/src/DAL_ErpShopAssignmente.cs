/*
 * Pages through the tasks with a given completion status that the user either published or
 * manages.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpShopAssignmente : BaseDAL_ErpShopAssignmente
    {
        public DAL_ErpShopAssignmente()
        {
        }

        /// <summary>
        /// 根据状态获取当前用户任务指派
        /// </summary>
        /// <param name="strStatus"></param>
        /// <param name="strUserId"></param>
        /// <returns></returns>
        public DataTable GetTaskAssigned_MyTask(string strStatus, string strUserId, int pageIndex, int pageCount)
        {
            string strUserIdSafe = (strUserId ?? "").Replace("'", "''");
            // Status and user ID are quoted with single quotes doubled, and null becomes empty.
            // The user may match either the publisher column or the manager column.
            string StrWhere = @"Agt_CompleteStatus = '" + (strStatus ?? "").Replace("'", "''") + "'" + @" And (Agt_PublishName = '" + strUserIdSafe + "' or Agt_ManageName = '" + strUserIdSafe + "')";
            // row_number numbers the filtered rows by ID descending, so AutoID 1 is the highest
            // matching ID. GetPageWhere then limits AutoID to the requested page, and the query
            // runs through the inherited GetViewDataSetByCustomer.
            string strSql = @"with t AS (select row_number() over(order by ID DESC) AS AutoID,ID,Agt_TaskTopic,Agt_Content,Agt_Priority,Agt_PublishName,Agt_PublishTime,Agt_ManageName,Agt_Deadlines,Agt_CompleteStatus,Agt_CompleteTime,Agt_Summary,Agt_Revert from tb_ErpShopAssignmente Where " + StrWhere 
            + ")select * from t Where " + DAL_Com_Data.GetPageWhere(pageIndex, pageCount, "AutoID") + @" order by ID DESC";
            return GetViewDataSetByCustomer(strSql).Tables[0];
        }
    }
}
