/*
 * Finds vendors whose Vd_Name contains the search text. It returns their name, telephone, fax and
 * QQ values as dynamic objects in a Result with success status.
 */
using OBLERIX.DAL;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_ErpVendor : BaseBLL_ErpVendor
    {
        public OBLERIX.Command.Result SearchSupplier(string SearchText)
        {
            string SearchSql = "";
            if (!string.IsNullOrEmpty(SearchText))
            {
                // Single quotes are doubled so the text stays inside the SQL string literal. A
                // null or empty search text adds no filter condition.
                SearchSql += "Vd_Name like '%" + SearchText.Replace("'", "''") + "%'";
            }
            DataTable SearchRecord = dal.GetList(SearchSql, "ID asc").Tables[0];
            List<dynamic> modleRecord = new List<dynamic>();
            foreach (DataRow item in SearchRecord.Rows)
            {
                dynamic drModle = new System.Dynamic.ExpandoObject();
                // ToString turns a DBNull column value into an empty string.
                drModle.Vd_Name = item["Vd_Name"].ToString();
                drModle.Vd_Telephone = item["Vd_Telephone"].ToString();
                drModle.Vd_Fax = item["Vd_Fax"].ToString();
                drModle.Vd_QQ = item["Vd_QQ"].ToString();
                modleRecord.Add(drModle);
            }
            Result result = new Result<Object>
            {
                Data = modleRecord,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
            };
            return result;
        }
    }
}
