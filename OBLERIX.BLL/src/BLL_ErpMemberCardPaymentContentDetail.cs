using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPaymentContentDetail : BLL.BaseBLL.BaseBLL_ErpMemberCardPaymentContentDetail
    {
        public BLL_ErpMemberCardPaymentContentDetail()
        {

        }
        /// <summary>
        /// 获取缴费支出和缴费退款支出
        /// </summary>

        public OBLERIX.Command.Result GetPaymentContentDetail(List<string> strList)
        {
            
            // An empty list would build "in ('')", so it skips the query and falls through to the
            // "no data" result.
            if(strList.Count>0)
            {
                List<object> list1 = new List<object>();
                // Single quotes are doubled so each number stays inside its own quoted SQL
                // literal; a null entry passes unchanged and joins as an empty literal.
                string str = string.Join("','", strList.Select(s => s == null ? s : s.Replace("'", "''")).ToArray());
                // Rows come newest first by ID, and that order is kept in the returned data.
                DataTable dt = GetList("Mcpcd_PaymentNumber in ('" + str + "')", "ID desc").Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    dynamic d1 = new System.Dynamic.ExpandoObject();
                    d1.ID = dr["ID"].ToString();
                    d1.Mcpcd_PaymentNumber = dr["Mcpcd_PaymentNumber"].ToString();
                    d1.Mcpcd_ServiceNumber = dr["Mcpcd_ServiceNumber"].ToString() ;
                    d1.Mcpcd_ServiceContent = dr["Mcpcd_ServiceContent"].ToString() ;
                    d1.Mcpcd_Count = LinQExtensions.ToLowerString(dr["Mcpcd_Count"]);
                    d1.Mcpcd_CreateDatetime = dr["Mcpcd_CreateDatetime"].ToString();
                    d1.Mcpcd_CreateName = BLL_ErpOrderView.GetUserName(dr["Mcpcd_CreateName"]) ;
                    list1.Add(d1);
                }
                // A query that matches no rows gets the same failure result as an empty input
                // list.
                if (list1.Count > 0)
                {
                    return new OBLERIX.Command.Result<object>
                    {
                        Data = list1,
                        Status = true,
                        StatusCode = 1,
                        StatusMsg = "成功"

                    };
                }
            }
            return new OBLERIX.Command.Result
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "无数据"
            };
        }

       
    }
}
