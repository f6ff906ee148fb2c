/*
 * Builds ERP reporting data by composing T-SQL text and running it through GetView_Custom.
 * Func_GetRemakeAnalysis first picks a set of users by shop, department or employee. It then
 * collects retake and photography records that name any of those users in six staff columns, and
 * returns one dynamic row per user with shot count, retake count and retake rate. The four
 * financial methods filter tb_ErpOtherIncomeAndExpenses by date range and shop, then total amounts
 * either per project name or, narrowed by a category fragment, per year-month. The methods share
 * no state and each builds its own query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;
using OBLERIX.Command;
using OBLERIX.BLL.Common;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.DAL;
using Newtonsoft.Json;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL.BaseBLL_ErpOrder
    {
        /// <summary>
        /// 获取补片统计
        /// </summary>
        /// <returns></returns>
        public List<dynamic> Func_GetRemakeAnalysis(string startTime, string endTime, string typeCode, string dateType, string shopCode)
        {
            // Single quotes are doubled because both values are later concatenated inside quoted
            // literals in DataTable.Select filters and SQL text; null becomes an empty string.
            typeCode = (typeCode ?? "").Replace("'", "''");
            shopCode = (shopCode ?? "").Replace("'", "''");

            BLL_ErpUser bll_erpuser = new BLL_ErpUser();

            // Every user row is loaded once, and the selection below filters it in memory with
            // DataTable.Select rather than in SQL.
            DataTable dt_allUser = bll_erpuser.GetAllList("ID desc").Tables[0];
            //员工编号
            string model_UserSourceEmployeeNumber = "";
            
            //所有员工
            DataRow[] dr_Users = null;
            //查询员工条件
            string UserWhere = "";

            //按照门店
            if (dateType == "1")
            {
                // dateType decides what typeCode holds: 1 a shop, 2 a department, 3 an employee
                // ID. Each branch fills both the in-memory user set (only '在职' users) and
                // UserWhere, the matching SQL condition reused for the user list further down.
                dr_Users = dt_allUser.Select(" User_DividedShop = '" + typeCode + "' and  User_Status = '在职' ");
                UserWhere = " and User_DividedShop = '" + typeCode + "' ";
            }
            else if (dateType == "2")//按照部门
            {
                dr_Users = dt_allUser.Select(" User_Department = '" + typeCode + "' and  User_Status = '在职' ");
                UserWhere = " and User_Department = '" + typeCode + "' ";
            }
            else if (dateType == "3")//按照员工
            {
                dr_Users = dt_allUser.Select(" User_EmployeeID = '" + typeCode + "' and  User_Status = '在职' ");
                UserWhere = " and User_EmployeeID = '" + typeCode + "' ";
            }

            // Any other dateType leaves dr_Users null, so the set falls back to the '在职' users of
            // shopCode. A matched branch that finds nobody yields an empty array, not null, so it
            // does not fall back.
            if (dr_Users == null)
            {
                dr_Users = dt_allUser.Select(" User_DividedShop = '" + shopCode + "' and  User_Status = '在职' ");
                UserWhere = " and User_DividedShop = '" + shopCode + "' ";
            }

                //员工编号集合
                List<string> List_EmployeeNumber = dr_Users.Select(d => (d.Field<string>("User_EmployeeID") ?? "").Replace("'", "''")).ToList();
                //员工编号集合用 "','" 连接成字符串 
                model_UserSourceEmployeeNumber = string.Join("','", List_EmployeeNumber.ToArray());
                //查询条件编号集合转换
                if ((model_UserSourceEmployeeNumber) != null)
                {
                    // Turns the joined IDs into an IN clause: IDs A1 and B2 give " in
                    // ('A1','B2')", and an empty user set gives " in ('')".
                    model_UserSourceEmployeeNumber = " in ('" + model_UserSourceEmployeeNumber + "')";
                }

                // 设置sql字符串，进行联合查询
                string sql1 = "select Ordrr_Person1,Ordrr_Person2,Ordrr_Person3,Ordrr_Person4,Ordrr_Person5,Ordrr_Person6,Ordrr_RetakePerson,Ordrr_DateTime,0 AS Ordrr_Type from tb_ErpOrderRetakeRecord where " + OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Ordrr_DateTime", startTime, endTime, 1, "") + " And (Ordrr_Person1" + model_UserSourceEmployeeNumber + " or Ordrr_Person2" + model_UserSourceEmployeeNumber + " or Ordrr_Person3" + model_UserSourceEmployeeNumber + " or Ordrr_Person4" + model_UserSourceEmployeeNumber + " or Ordrr_Person5" + model_UserSourceEmployeeNumber + " or Ordrr_Person6" + model_UserSourceEmployeeNumber + ") " +
                    "UNION ALL select Ordpg_Photographer,Ordpg_PhotographyAssistant,Ordpg_MakeupArtist,Ordpg_MakeupAssistant,Ordpg_BootDivision,Ordpg_BootDivisionAssistant,'' AS Ordrr_RetakePerson,Ordpg_PhotographyTime,1 AS Ordrr_Type from tb_ErpOrdersPhotography where " + OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Ordpg_PhotographyTime", startTime, endTime, 1, "") + " And (Ordpg_Photographer" + model_UserSourceEmployeeNumber + " or Ordpg_PhotographyAssistant" + model_UserSourceEmployeeNumber + " or Ordpg_MakeupArtist" + model_UserSourceEmployeeNumber + " or Ordpg_MakeupAssistant" + model_UserSourceEmployeeNumber + " or Ordpg_BootDivision" + model_UserSourceEmployeeNumber + " or Ordpg_BootDivisionAssistant" + model_UserSourceEmployeeNumber + ")";

                // sql1 unions retake records, tagged Ordrr_Type 0, with photography sessions,
                // tagged 1. The second branch takes the first branch's column names, so its
                // photographer through boot-division-assistant columns are read afterwards as
                // Ordrr_Person1 to Ordrr_Person6. A row qualifies when its date is in range and
                // any of its six people is in the selected set.
                DataSet ds_Data = GetView_Custom(sql1);

                // The union result is read by the table name "ds" from the returned DataSet.
                DataTable dt_DataModel = ds_Data.Tables["ds"];


                // The users reported on are those whose status is not '离职' under the same
                // UserWhere, so this list can differ from dr_Users, which keeps only '在职'.
                DataTable dt_User = GetView_Custom("tb_ErpUser", " User_Status != '离职'" + UserWhere + "", "", "User_EmployeeID,User_Name", -1, "").Tables[0];


                // count and rCount sum the shot and retake totals across all users.
                int count = 0;

                decimal rCount = 0;

                List<dynamic> dyr_List = new List<dynamic>();

                for (int i = 0; i < dt_User.Rows.Count; i++)
                {
                    var dtr = dt_User.Rows[i];
                    // Matches any record naming this employee in any of the six person columns;
                    // Ordrr_RetakePerson is not checked. A record naming several selected users
                    // counts once for each of them.
                    var rs = dt_DataModel.Select("Ordrr_Person1 = '" + dtr["User_EmployeeID"].ToString().Trim() + "' or Ordrr_Person2 = '" + dtr["User_EmployeeID"].ToString().Trim() + "' or Ordrr_Person3 = '" + dtr["User_EmployeeID"].ToString().Trim() + "' or Ordrr_Person4 = '" + dtr["User_EmployeeID"].ToString().Trim() + "' or Ordrr_Person5 = '" + dtr["User_EmployeeID"].ToString().Trim() + "' or Ordrr_Person6 = '" + dtr["User_EmployeeID"].ToString().Trim() + "'");

                    // Users with no matching record get no output row, which also keeps the rate
                    // below from dividing by zero.
                    if (rs.Length > 0)
                    {
                        // The shot total is kept as a string, so ShotNumber ends up a string while
                        // RetakeNumber is an int.
                        string rsCount = rs.Length.ToString().Trim();

                        count = count + Convert.ToInt32(rsCount);

                        int rCounts = 0;
                        // Only rows from the retake table, tagged 0 in sql1, count as retakes;
                        // photography rows count only toward shots.
                        for (int j = 0; j < rs.Length; j++)
                        {
                            if (rs[j]["Ordrr_Type"].ToString().Trim() == "0")
                            {
                                rCounts++;
                            }
                        }
                        rCount = rCount + rCounts;

                        dynamic InData = new ExpandoObject();

                        InData.Name = dtr["User_Name"].ToString();
                        InData.ShotNumber = rsCount;
                        InData.RetakeNumber = rCounts;
                        // Casting to decimal before dividing keeps the fraction: 3 retakes out of
                        // 12 shots give 3/12*100 = 25, shown as "25.00%".
                        InData.RateData = ((decimal)rCounts / Convert.ToInt32(rsCount) * 100).ToString("0.00") + "%";

                        dyr_List.Add(InData);
                    }
                }

                return dyr_List;
        }


        #region 财务状况统计
        /// <summary>
        /// 财务支出
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">截止时间</param>
        /// <returns></returns>
        public DataTable Func_GetFinancialDetails(string startTime, string endTime, string shopCode, string shopName)
        {
            shopCode = (shopCode ?? "").Replace("'", "''");

            //时间筛选条件
            string GetDateTimeStr = OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Oiae_IEDatetime", startTime, endTime, 1, "And");

            // The date clause is requested with "And" so it can follow the Oiae_Type condition in
            // the WHERE, and the shop filter is appended after it.
            GetDateTimeStr += " And Oiae_DividedShop = '" + shopCode + "'";

            // Sums Oiae_Money per Oiae_ProjectName for rows typed '财务支出', largest total first,
            // with the sum aliased 金额 and the name aliased TypeText.
            string sqlstr = "select Sum(Oiae_Money) AS 金额,Oiae_ProjectName AS TypeText from tb_ErpOtherIncomeAndExpenses where Oiae_Type = '财务支出' " + GetDateTimeStr + " Group By Oiae_ProjectName Order By Sum(Oiae_Money) DESC;";

            DataSet Ds = GetView_Custom(sqlstr);

            // Only the first result table is returned; a range or shop with no rows gives an empty
            // table.
            return Ds.Tables[0];

        }

        /// <summary>
        /// 财务支出
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">截止时间</param>
        /// <returns></returns>
        public DataTable Func_GetFinancialDetailsByDateTime(string startTime, string endTime, string shopCode, string shopName,string projectName)
        {
            shopCode = (shopCode ?? "").Replace("'", "''");

            //时间筛选条件
            string GetDateTimeStr = OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Oiae_IEDatetime", startTime, endTime, 1, "And");

            GetDateTimeStr += " And Oiae_DividedShop = '" + shopCode + "'";

            // GetSystemCategorySqlData turns projectName into a SQL condition; an empty or null
            // result adds no category filter.
            string categories_Str = OBLERIX.BLL.Common.BLL_Com_Data.GetSystemCategorySqlData(projectName);

            if (!string.IsNullOrEmpty(categories_Str))
            {
                // The fragment is wrapped in parentheses so any OR inside it cannot break out of
                // the AND chain.
                GetDateTimeStr = GetDateTimeStr + "  and  (" + categories_Str + " )";
            }


            // Style 112 formats the date as yyyymmdd and nvarchar(6) keeps only yyyymm, so amounts
            // are summed per calendar month under the column 年月, newest month first.
            string sqlstr = "select Sum(Oiae_Money) AS 金额,convert(nvarchar(6),Oiae_IEDatetime,112) as 年月 from tb_ErpOtherIncomeAndExpenses where Oiae_Type = '财务支出' " + GetDateTimeStr + " Group By convert(nvarchar(6),Oiae_IEDatetime,112) Order By convert(nvarchar(6),Oiae_IEDatetime,112) DESC;";

            DataSet Ds = GetView_Custom(sqlstr);

            return Ds.Tables[0];

        }


        /// <summary>
        /// 门店支出
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">截止时间</param>
        /// <returns></returns>
        public DataTable Func_GetStoreFinancialDetails(string startTime, string endTime, string shopCode, string shopName)
        {
            shopCode = (shopCode ?? "").Replace("'", "''");

            //时间筛选条件
            string GetDateTimeStr = OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Oiae_IEDatetime", startTime, endTime, 1, "And");

            GetDateTimeStr += " And Oiae_DividedShop = '" + shopCode + "'";

            // Same grouping as Func_GetFinancialDetails, but over rows typed '支出' instead of
            // '财务支出'.
            string sqlstr = "select Sum(Oiae_Money) AS 金额,Oiae_ProjectName AS TypeText from tb_ErpOtherIncomeAndExpenses where Oiae_Type = '支出' " + GetDateTimeStr + " Group By Oiae_ProjectName Order By Sum(Oiae_Money) DESC;";

            DataSet Ds = GetView_Custom(sqlstr);

            return Ds.Tables[0];


        }

        /// <summary>
        /// 门店支出
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">截止时间</param>
        /// <returns></returns>
        public DataTable Func_GetStoreFinancialDetailsByDateTime(string startTime, string endTime, string shopCode, string shopName, string projectName)
        {
            shopCode = (shopCode ?? "").Replace("'", "''");

            //时间筛选条件
            string GetDateTimeStr = OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Oiae_IEDatetime", startTime, endTime, 1, "And");

            GetDateTimeStr += " And Oiae_DividedShop = '" + shopCode + "'";

            string categories_Str = OBLERIX.BLL.Common.BLL_Com_Data.GetSystemCategorySqlData(projectName);

            if (!string.IsNullOrEmpty(categories_Str))
            {
                GetDateTimeStr = GetDateTimeStr + "  and  (" + categories_Str + " )";
            }


            // Monthly totals as in Func_GetFinancialDetailsByDateTime, restricted to '支出' rows and
            // the optional category filter.
            string sqlstr = "select Sum(Oiae_Money) AS 金额,convert(nvarchar(6),Oiae_IEDatetime,112) as 年月 from tb_ErpOtherIncomeAndExpenses where Oiae_Type = '支出' " + GetDateTimeStr + " Group By convert(nvarchar(6),Oiae_IEDatetime,112) Order By convert(nvarchar(6),Oiae_IEDatetime,112) DESC;";

            DataSet Ds = GetView_Custom(sqlstr);

            return Ds.Tables[0];

        }
        #endregion
    }
}
