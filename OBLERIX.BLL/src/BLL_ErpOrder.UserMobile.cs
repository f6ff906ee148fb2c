/*
 * Reads an employee's phone number from the user table exposed by DAL_ErpUser.
 */
using System.Data;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// 通过员工编号获取员工手机号(User_Telephone),找不到时返回空
        /// </summary>
        /// <param name="User_EmployeeID">员工编号</param>
        public static string GetUserMobile(string User_EmployeeID)
        {
            // Rows.Find searches by the table's primary key, which has to be set. No match gives
            // null, which becomes "" here.
            DataRow dr = DAL_ErpUser.SimpleUserDataTable.Rows.Find(User_EmployeeID);
            return dr == null ? "" : dr["User_Telephone"].ToString().Trim();
        }
    }
}
