/*
 * Turns one page of a user's assigned-task rows into display objects, mapping numeric priority and
 * completion codes to text labels and formatting names and dates, then wraps the list in a success
 * result.
 */
namespace OBLERIX.BLL
{
    using OBLERIX.BLL.BaseBLL;
    using OBLERIX.DAL;
    using OBLERIX.Helper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Dynamic;

    public class BLL_ErpShopAssignmente : BaseBLL_ErpShopAssignmente
    {
        public BLL_ErpShopAssignmente()
        {
        }

        public OBLERIX.Command.Result GetTaskAssigned_MyTask(string strStatus, string strUserId, int pageIndex, int pageCount)
        {
            DataTable dtAssign = dal.GetTaskAssigned_MyTask(strStatus, strUserId, pageIndex, pageCount);
            List<dynamic> templist = new List<dynamic>();
            foreach (DataRow dr in dtAssign.Rows)
            {
                string Agt_Priority = dr["Agt_Priority"].ToString().Trim();
                string Agt_CompleteStatus = dr["Agt_CompleteStatus"].ToString().Trim();
                dynamic t = new ExpandoObject();
                t.IDCode = dr["ID"].ToString().Trim();
                t.TaskTopic = dr["Agt_TaskTopic"].ToString().Trim();
                t.TaskContent = dr["Agt_Content"].ToString().Trim();
                // Only "0" and "1" are matched, so any other code, including the empty string a
                // null column yields, falls through to the low label.
                t.TaskLevel = Agt_Priority == "0" ? "高" : (Agt_Priority == "1" ? "中" : "低");
                t.CreateName = BLL_ErpOrderView.GetUserName(dr["Agt_PublishName"]);//发布人名称
                t.CreateDateTime = OtherCommonModel.DateTimeToString(dr["Agt_PublishTime"], "");
                t.ExecName = BLL_ErpOrderView.GetUserName(dr["Agt_ManageName"]);//执行人名称
                t.ExecDateTime = OtherCommonModel.DateTimeToString(dr["Agt_Deadlines"], "");
                // Codes 0, 1 and 2 give new, in progress and completed; every other value, blank
                // included, reads as cannot complete.
                t.ExecStatus = Agt_CompleteStatus == "0" ? "新任务" : (Agt_CompleteStatus == "1" ? "执行中" : (Agt_CompleteStatus == "2" ? "已完成" : "无法完成"));
                t.CompleteDataTime = OtherCommonModel.DateTimeToString(dr["Agt_CompleteTime"], "");
                t.TotalResult = dr["Agt_Summary"].ToString().Trim();
                t.CreateNameReply = dr["Agt_Revert"].ToString().Trim();
                templist.Add(t);
            }
            // Status is true even when the page has no rows, so an empty list still counts as
            // success.
            return new OBLERIX.Command.Result<object>()
            {
                Data = templist,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
    }
}
