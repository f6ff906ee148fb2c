/*
 * Returns the service-usage log of one member card as dynamic rows wrapped in a successful Result.
 * A null or empty member number is rejected with StatusCode -1 before any query runs. Each row's
 * updater value is passed through BLL_ErpOrderView.GetUserName before it is returned.
 */
using OBLERIX.DAL;
using OBLERIX.Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;

namespace OBLERIX.BLL
{
	public class BLL_ErpMemberCardServiceContentUseLog : OBLERIX.BLL.BaseBLL.BaseBLL_ErpMemberCardServiceContentUseLog
	{
		public Result GetServiceContentUseLog(string memberNumber)
		{
			if (string.IsNullOrEmpty(memberNumber))
			{
				return new Result()
				{
					Status = false,
					StatusCode = -1,
					StatusMsg = "参数[memberNumber]不能为空"
				};
			}
		
			List<Object> rows = new List<Object>();
			// Doubling single quotes keeps the member number inside the SQL literal. "ID desc"
			// puts the highest IDs first.
			DataTable dt = this.GetList("Mcsl_Number = '" + memberNumber.Replace("'", "''") + "'" , "ID desc").Tables[0];
			foreach (DataRow dr in dt.Rows)
			{
				dynamic row = new ExpandoObject();
				row.ID = dr["ID"].ToString();
				row.Mcsl_MemberServiceNumber = dr["Mcsl_MemberServiceNumber"].ToString();
				row.Mcsl_ServiceContent = dr["Mcsl_ServiceContent"].ToString();
				row.Mcsl_ServiceUesNumber = dr["Mcsl_ServiceUesNumber"].ToString();
				row.Mcsl_ServiceUesAfterNumber = dr["Mcsl_ServiceUesAfterNumber"].ToString();
				row.Mcsl_UpdateDateTime = dr["Mcsl_UpdateDateTime"].ToString();
				row.Mcsl_UpdateName = BLL_ErpOrderView.GetUserName(dr["Mcsl_UpdateName"].ToString());

				rows.Add(row);
			}

			return new OBLERIX.Command.Result<object>()
			{
				Data = rows,
				Status = true,
				StatusCode = 1,
				StatusMsg = "成功"
			};

		}
	}
}
