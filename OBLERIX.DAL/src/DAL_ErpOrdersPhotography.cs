/*
 * Reads photography booking rows, either for one order or for a caller-built time filter. The
 * order read rewrites six staff columns in the returned table. Each non-empty value becomes the
 * stored employee ID, a bar, and the matching user's User_Name, taken from the full user list
 * loaded once per call. Callers therefore split these columns on '|'. The time read returns null
 * instead of a table when no filter is given.
 */
using System;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.Model;

namespace OBLERIX.DAL
{
    public class DAL_ErpOrdersPhotography : BaseDAL.BaseDAL_ErpOrdersPhotography
    {
        public DAL_ErpOrdersPhotography() : base() { }

        /// <summary>
        /// 根据订单号获取拍摄预约统计列表明细
        /// </summary>
        /// <returns></returns>
        public DataTable GetPhotographyDataListByOrderNumber(string ordNumber)
        {
            // Quotes in the order number are doubled to stay inside the literal, and null becomes
            // an empty string.
            string strSql = " select * from tb_ErpOrdersPhotography where Ordpg_Number = '" + (ordNumber ?? "").Replace("'", "''") + "'";
            DataTable dt = GetViewDataSetByCustomer(strSql).Tables[0];
            // 循环员工转换并赋值
            DataTable dtUser = new DAL_ErpUser().GetAllList("ID asc").Tables[0];
            // The user table is loaded once before the loop and searched in memory with
            // DataTable.Select, matching on User_EmployeeID; the first match wins. Example: ID E01
            // becomes E01, a bar and that user's name, or "E01|" when no user has that ID. The
            // changes stay in the returned table and are never written to the database.
            foreach(DataRow dr in dt.Rows)
            {
                // DBNull.ToString() is empty, so null and empty staff columns are left as they
                // are, with no bar added.
                if(!string.IsNullOrEmpty(dr["Ordpg_ReservationPhotographyName"].ToString()))
                {
                    string id = dr["Ordpg_ReservationPhotographyName"].ToString();
                    DataRow[] rows = dtUser.Select(" User_EmployeeID = '" + id + "' ");
                    dr["Ordpg_ReservationPhotographyName"] = id + "|" + (rows.Length == 0 ? "" : rows[0]["User_Name"].ToString());
                }
                if (!string.IsNullOrEmpty(dr["Ordpg_ReservationPhotographyAssistant"].ToString()))
                {
                    string id = dr["Ordpg_ReservationPhotographyAssistant"].ToString();
                    DataRow[] rows = dtUser.Select(" User_EmployeeID = '" + id + "' ");
                    dr["Ordpg_ReservationPhotographyAssistant"] = id + "|" + (rows.Length == 0 ? "" : rows[0]["User_Name"].ToString());
                }
                if (!string.IsNullOrEmpty(dr["Ordpg_ReservationMakeupArtist"].ToString()))
                {
                    string id = dr["Ordpg_ReservationMakeupArtist"].ToString();
                    DataRow[] rows = dtUser.Select(" User_EmployeeID = '" + id + "' ");
                    dr["Ordpg_ReservationMakeupArtist"] = id + "|" + (rows.Length == 0 ? "" : rows[0]["User_Name"].ToString());
                }
                if (!string.IsNullOrEmpty(dr["Ordpg_ReservationMakeupAssistant"].ToString()))
                {
                    string id = dr["Ordpg_ReservationMakeupAssistant"].ToString();
                    DataRow[] rows = dtUser.Select(" User_EmployeeID = '" + id + "' ");
                    dr["Ordpg_ReservationMakeupAssistant"] = id + "|" + (rows.Length == 0 ? "" : rows[0]["User_Name"].ToString());
                }
                if (!string.IsNullOrEmpty(dr["Ordpg_ReservationBootDivision"].ToString()))
                {
                    string id = dr["Ordpg_ReservationBootDivision"].ToString();
                    DataRow[] rows = dtUser.Select(" User_EmployeeID = '" + id + "' ");
                    dr["Ordpg_ReservationBootDivision"] = id + "|" + (rows.Length == 0 ? "" : rows[0]["User_Name"].ToString());
                }
                if (!string.IsNullOrEmpty(dr["Ordpg_ReservationBootDivisionAssistant"].ToString()))
                {
                    string id = dr["Ordpg_ReservationBootDivisionAssistant"].ToString();
                    DataRow[] rows = dtUser.Select(" User_EmployeeID = '" + id + "' ");
                    dr["Ordpg_ReservationBootDivisionAssistant"] = id + "|" + (rows.Length == 0 ? "" : rows[0]["User_Name"].ToString());
                }
              
            }
            return dt;
        }


        /// <summary>
        /// 根据时间条件获取拍摄预约统计列表明细
        /// </summary>
        /// <returns></returns>
        public DataTable GetPhotographyDataListByTime(string timeWhere)
        {
            // A null or empty filter returns null rather than every row, so callers must check for
            // null. A non-empty filter goes to the inherited GetList with ascending ID order.
            if (!string.IsNullOrEmpty(timeWhere))
            {
                return this.GetList(timeWhere, "ID asc").Tables[0];
            }
            else
            {
                return null;
            }
        }
    }
}
