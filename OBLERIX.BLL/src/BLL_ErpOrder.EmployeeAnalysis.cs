/*
 * Builds an employee performance report from orders and their add-on pick items. One SQL query
 * splits each row's price and collected payments into main and deputy shares by the
 * comma-separated staff list. The C# code then adds up, for each employee still on staff
 * (optionally in one department), the share that applies to them. The totals are sorted from
 * highest to lowest. Each employee becomes a dynamic object with name, achievement, receipts and
 * arrears. Both filters go into the query before it runs. The employee table is read once and used
 * both to build the totals and to look up names afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using System.Collections;
using OBLERIX.DAL;
using System.Web;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using System.Linq;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpOrder 的摘要说明
    /// </summary>
    public partial class BLL_ErpOrder : OBLERIX.BLL.BaseBLL.BaseBLL_ErpOrder
    {
        #region  销售统计_员工业绩分析
        /// <summary>
        /// 销售统计_员工业绩分析
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopCode"></param>
        /// <param name="shopName"></param>
        /// <param name="departId"></param>
        /// <param name="proName"></param>
        /// <returns></returns>
        public List<dynamic> Func_GetEmployeeAnalysis(string startTime, string endTime, string shopCode, string shopName, string departId, string proName)
        {
            //时间条件
            string where = "where " + BLL.Common.BLL_Com_Data.GetDateTime("CreateDateTime", startTime, endTime, 1, "");
            // The date condition on CreateDateTime is always present, so the project filter can be
            // appended with "and". Single quotes in the project name are doubled so the literal
            // stays closed. The filter compares against 项目, which is the fixed text 订单前期 for order
            // rows and the category class name for pick-item rows.
            if (!string.IsNullOrEmpty(proName))
            {
                where += " and 项目 = '" + proName.Replace("'", "''") + "'";
            }
            // Each row's price and collected amount are split by comma count n in the person list.
            // With two or more people, the main (first) person gets amount / (Main + Deputy * n) *
            // Main and each other person gets the same quotient times Deputy. For example, with
            // Main 6, Deputy 4, amount 1000 and three people (n = 2), that is 1000 / 14, so the
            // main person gets 428.57 and each assistant 285.71. With one person, the main share
            // is the full amount. Every row gets 0 for both shares when Main + Deputy is 0.
            string sqls = @"with tt AS (
select SeriesPrice,OrdersPerson,CreateDateTime,项目,实收金额,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',',''))))) when 0 then SeriesPrice else cast((SeriesPrice / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') as numeric(9,2)) end) end as 主门市金额,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',',''))))) when 0 then 0 else cast((SeriesPrice / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') as   numeric(9,2)) end) end as 副门市金额,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',',''))))) when 0 then 实收金额 else cast((实收金额 / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') as numeric(9,2)) end) end as 主门市实收,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',',''))))) when 0 then 0 else cast((实收金额 / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') as   numeric(9,2)) end) end as 副门市实收,(case LEFT(OrdersPerson,charindex(',',OrdersPerson,1)) when '' then OrdersPerson else  LEFT(OrdersPerson,charindex(',',OrdersPerson,1)-1)  end)as '主门市' 
from (select Ord_SeriesPrice AS SeriesPrice,Ord_CreateDateTime AS CreateDateTime,'订单前期' AS 项目,(select stuff((select ',' + OrdPe_OrdersPerson from tb_ErpOrdersPerson where OrdPe_OrderNumber = Ord_Number for xml path('')),1,1,'')) as OrdersPerson,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_Category in ('全款','预约收款','预约补款') And Pay_OrdNumber = Ord_Number),0) AS 实收金额 from tb_ErpOrder) AS t 
UNION ALL
select SeriesPrice,OrdersPerson,CreateDateTime,项目,实收金额,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(Plu_OpenSingle))) - len(rtrim(ltrim(replace(Plu_OpenSingle,',',''))))) when 0 then SeriesPrice else cast((SeriesPrice / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(Plu_OpenSingle))) - len(rtrim(ltrim(replace(Plu_OpenSingle,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') as   numeric(9,2)) end) end as 主门市金额,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(Plu_OpenSingle))) - len(rtrim(ltrim(replace(Plu_OpenSingle,',',''))))) when 0 then 0 else cast((SeriesPrice / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(Plu_OpenSingle))) - len(rtrim(ltrim(replace(Plu_OpenSingle,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') as   numeric(9,2)) end) end as 副门市金额,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',',''))))) when 0 then 实收金额 else cast((实收金额 / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') as numeric(9,2)) end) end as 主门市实收,case ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion')) when 0 then 0 else (case (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',',''))))) when 0 then 0 else cast((实收金额 / ((select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='MainStoreProportion') + (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') * (len(rtrim(ltrim(OrdersPerson))) - len(rtrim(ltrim(replace(OrdersPerson,',','')))))) ) * (select Cp_Proportion from tb_ErpCommissionPercentage where Cp_ProportionCode='DeputyStoreProportion') as   numeric(9,2)) end) end as 副门市实收,(case LEFT(Plu_OpenSingle,charindex(',',Plu_OpenSingle,1)) when '' then Plu_OpenSingle else  LEFT(Plu_OpenSingle,charindex(',',Plu_OpenSingle,1)-1)  end)as '主门市'
from (select Plu_Amount AS SeriesPrice,Plu_OpenSingle AS OrdersPerson,Plu_CreateTime AS CreateDateTime,Sc_ClassName AS 项目,Plu_OpenSingle,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_PlusPickNumber = Plu_Number And Pay_OrdNumber = Plu_OrdNumber),0) AS 实收金额 from tb_ErpPlusPickItems Left Join tb_ErpSystemCategory on Sc_ClassCode = Plu_TwoPinsCategory) AS t 
)select * from tt " + where + "; ";

            // The where clause is appended after "select * from tt", so it filters the combined
            // rows from both sources after the UNION ALL. The date range and project therefore
            // apply the same way to orders and to pick items. Only the first result table is used.
            DataTable target_Datatable = ((BaseDataOperate)dal).GetViewDataSetByCustomer(sqls).Tables[0];
            // The department ID is escaped the same way as the project name. An empty or null ID
            // clears this condition below, so every department is included.
            string dep_id_select = " and user_department = '" + (departId ?? "").Replace("'", "''") + "' ";
            if (string.IsNullOrEmpty(departId))
            {
                dep_id_select = "";
            }
            // Only users whose status is not 离职 are read, so a share that names anyone else is
            // added to no one's total. Every user read here gets an entry in the result, even one
            // with no matching rows, and shows a total of 0.
            DataTable people_Datatable = this.GetView_Custom("tb_ErpUser", @" User_Status != '离职'" + dep_id_select, "", "User_EmployeeID,User_Name", -1, "").Tables[0];
            // Both tables are keyed by the trimmed employee ID. The first holds the sum of price
            // shares and the second the sum of collected-payment shares.
            Hashtable result_hashtable = new Hashtable();
            Hashtable result_contrast_hashtable = new Hashtable();

            // Each employee is tested against every row of the query result, so the work grows
            // with employees times rows.
            for (int i = 0; i < people_Datatable.Rows.Count; i++)
            {
                // The comma list is wrapped in commas and matched against ",ID,", so a row is picked
                // only when the employee's whole ID is one of its entries, not part of a longer ID.
                // The checks below then decide which share applies.
                DataRow[] dr = target_Datatable.Select("',' + OrdersPerson + ',' like '%," + people_Datatable.Rows[i]["User_EmployeeID"].ToString().Trim() + ",%'");
                // count sums price shares (主门市金额 or 副门市金额), and count_contrast sums collected
                // shares (主门市实收 or 副门市实收) for the same rows.
                decimal count = new decimal(0);
                decimal count_contrast = new decimal(0);
                for (int j = 0; j < dr.Length; j++)
                {
                    // The length is unchanged by removing commas only when the list has no comma,
                    // that is a single person. This is the same test the SQL uses to choose the
                    // full amount or a split.
                    if (dr[j]["OrdersPerson"].ToString().Trim().Length != dr[j]["OrdersPerson"].ToString().Trim().Replace(",", "").Length)
                    {
                        var orderPersonIds = dr[j]["OrdersPerson"].ToString().Trim().Split(',');
                        // Only the first entry of the list earns the main share. For example, with
                        // the list E01,E02,E03 and the 1000 example above, E01 adds 428.57 while
                        // E02 and E03 each add 285.71.
                        if (orderPersonIds[0].Trim() == people_Datatable.Rows[i]["User_EmployeeID"].ToString().Trim())
                        {
                            count = count + Convert.ToDecimal(dr[j]["主门市金额"]);
                            count_contrast = count_contrast + Convert.ToDecimal(dr[j]["主门市实收"]);
                        }
                        else
                        {
                            count = count + Convert.ToDecimal(dr[j]["副门市金额"]);
                            count_contrast = count_contrast + Convert.ToDecimal(dr[j]["副门市实收"]);
                        }
                    }
                    else
                    {
                        // With one person the SQL already put the full price and the full
                        // collected amount in the main columns. They are 0 only when Main plus
                        // Deputy is 0.
                        count = count + Convert.ToDecimal(dr[j]["主门市金额"]);
                        count_contrast = count_contrast + Convert.ToDecimal(dr[j]["主门市实收"]);
                    }
                }
                // Assigning by key means a repeated employee ID in the user table overwrites the
                // earlier entry instead of adding a second row.
                result_hashtable[people_Datatable.Rows[i]["User_EmployeeID"].ToString().Trim()] = count;
                result_contrast_hashtable[people_Datatable.Rows[i]["User_EmployeeID"].ToString().Trim()] = count_contrast;
            }
            string[] keys = new string[result_hashtable.Count];
            decimal[] values = new decimal[result_hashtable.Count];
            // The Keys and Values of one unchanged Hashtable enumerate in matching order. That is
            // why keys[k] is the employee whose total is values[k].
            result_hashtable.Keys.CopyTo(keys, 0);
            result_hashtable.Values.CopyTo(values, 0);
            //从小到大,这里的user是员工
            Array.Sort(values, keys);
            List<dynamic> list = new List<dynamic>();

            float i_scale = 0f;
            // Walking the sorted arrays from the end produces the list in descending order of
            // achievement.
            for (var i = keys.Length - 1; i >= 0; i--)
            {
                dynamic Employee = new ExpandoObject();
                string name = "";
                // The name is looked up again in the user table by the sorted key. It stays empty
                // if no row matches.
                DataRow[] dr_1 = people_Datatable.Select("User_EmployeeID = '" + keys[i].ToString().Trim() + "'");
                if (dr_1.Length > 0)
                {
                    name = dr_1[0]["User_Name"].ToString().Trim();
                }
                int cliend_b = Convert.ToInt32(i_scale * float.Parse(values[i].ToString()));
                //完成业绩
                string client_contrast = result_contrast_hashtable[keys[i].ToString().Trim()].ToString().Trim();
                int client_contrast_b = Convert.ToInt32(i_scale * float.Parse(client_contrast));
                if (client_contrast_b > cliend_b)
                {
                    if (Convert.ToDecimal(client_contrast) > Convert.ToDecimal(values[keys.Length - 1]))
                    {
                        client_contrast_b = Convert.ToInt32(i_scale * float.Parse(values[keys.Length - 1].ToString()));
                    }
                }

                Employee.UserName = name;
                // Achievement is the employee's summed price share, for example 428.57 for the
                // main person in the earlier example.
                Employee.Achievement = OtherCommonModel.RemoveLastExcessZero(values[i]);
                // NetReceipts is the summed collected share, built from payments in the categories
                // 全款, 预约收款 and 预约补款 for orders, and from payments matching the pick number and
                // order number for pick items.
                Employee.NetReceipts = OtherCommonModel.RemoveLastExcessZero(client_contrast);
                // Arrears is the price share minus the collected share. If the main person's
                // collected share were 300.00, this gives 428.57 - 300.00 = 128.57. It is negative
                // when more was collected than the price share.
                Employee.Arrears = OtherCommonModel.RemoveLastExcessZero(Convert.ToDecimal(values[i]) - Convert.ToDecimal(client_contrast));
                list.Add(Employee);
            }
            // The list holds one entry per employee read from the user table, with the highest
            // achievement first.
            return list;
        }
        #endregion


    }
}
