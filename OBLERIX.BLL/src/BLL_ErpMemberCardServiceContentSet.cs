/*
 * Lists member-card service contents that have one fixed status value, optionally filtered by a
 * substring of the content text and ordered by creation time. Each result row copies the ID,
 * number, content, prices and remark, renaming the number and content fields with an MscPc_
 * prefix.
 */
using OBLERIX.DAL;
using OBLERIX.Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;


namespace OBLERIX.BLL
{
	public class BLL_ErpMemberCardServiceContentSet : OBLERIX.BLL.BaseBLL.BaseBLL_ErpMemberCardServiceContentSet
	{


		public Result GetServiceContentSet(string searchText)
		{

			string where = "";
			// A null or empty searchText adds no filter. Otherwise single quotes are doubled so
			// the text stays inside the SQL literal, e.g. a'b becomes a''b.
			if (!string.IsNullOrEmpty(searchText))
			{
				where = " And Msc_MemberServiceContent like '%" + searchText.Replace("'", "''") + "%'";
			}
			List<Object> rows = new List<Object>();
			DataTable dt = this.GetList("Msc_Status = '上架'" + where, "Msc_CreateDatetime").Tables[0];
			foreach (DataRow dr in dt.Rows)
			{
				dynamic row = new ExpandoObject();
				row.ID = dr["ID"].ToString();
				row.MscPc_MemberServiceNumber = dr["Msc_MemberServiceNumber"].ToString();
				row.MscPc_MemberServiceContent = dr["Msc_MemberServiceContent"].ToString();
				// The count is not read from the table, so every row starts at 1.
				row.MscPc_MemberServiceCount = 1;
				row.Msc_CostPrice = dr["Msc_CostPrice"].ToString();
				row.Msc_SalePrice = dr["Msc_SalePrice"].ToString();
				row.Msc_ServiceRemark = dr["Msc_ServiceRemark"].ToString();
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
