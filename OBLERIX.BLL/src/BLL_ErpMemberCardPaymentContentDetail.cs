/*
 * Looks up detail rows whose payment number matches any of the given strings. Each row becomes a
 * dynamic object of string fields, and the list is wrapped in a success result. An empty input
 * list, or one that matches no rows, gives a failure result with code -1. The filter is an SQL IN
 * clause built from the quoted numbers.
 */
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
            
            // An empty list skips the query and falls through to the failure result.
            if(strList.Count>0)
            {
                List<object> detailList = new List<object>();
                // Quotes are doubled, then the values are joined with "','". For example,
                // ["A1","B'2"] gives A1','B''2, making the filter in ('A1','B''2'). Null entries
                // join as empty strings.
                string str = string.Join("','", strList.Select(s => s == null ? s : s.Replace("'", "''")).ToArray());
                // Matching rows are ordered by ID, descending.
                DataTable dt = GetList("Mcpcd_PaymentNumber in ('" + str + "')", "ID desc").Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    dynamic detail = new System.Dynamic.ExpandoObject();
                    detail.ID = dr["ID"].ToString();
                    detail.Mcpcd_PaymentNumber = dr["Mcpcd_PaymentNumber"].ToString();
                    detail.Mcpcd_ServiceNumber = dr["Mcpcd_ServiceNumber"].ToString() ;
                    detail.Mcpcd_ServiceContent = dr["Mcpcd_ServiceContent"].ToString() ;
                    detail.Mcpcd_Count = LinQExtensions.ToLowerString(dr["Mcpcd_Count"]);
                    detail.Mcpcd_CreateDatetime = dr["Mcpcd_CreateDatetime"].ToString();
                    detail.Mcpcd_CreateName = BLL_ErpOrderView.GetUserName(dr["Mcpcd_CreateName"]) ;
                    detailList.Add(detail);
                }
                // If no rows match, the list stays empty and the method returns the failure result
                // below.
                if (detailList.Count > 0)
                {
                    return new OBLERIX.Command.Result<object>
                    {
                        Data = detailList,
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
