/*
 * Builds report queries over order, photography, digital-processing and home-visit tables and
 * returns the results as DataTables or DataSets. Most methods build the SELECT list from the keys
 * of a caller-supplied dictionary, adding one aliased expression for each key they recognise. They
 * then strip the trailing comma and append a fixed FROM/JOIN/WHERE, the caller's condition text
 * and an ORDER BY. The finished text goes to orbll.GetView_Custom. Only the first method reshapes
 * its result in C#. The three DataSet methods add a second statement that counts distinct
 * Ord_Number values under the same filter, so callers receive rows and a total together.
 */
namespace OBLERIX.BLL
{
    using OBLERIX.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// Runs a dynamic query, then copies the rows into a new all-string table whose columns are
        /// exactly the dictionary keys, trimmed, in the dictionary's enumeration order. Each value
        /// is formatted according to its column name. StrQueryCondition is appended directly after
        /// the fixed WHERE terms, so it must begin with a connector such as " And ". StrOrderBy
        /// must be non-empty, because "Order by" is always emitted.
        /// </summary>
        public static DataTable GetData_CameraControlBookSelectDress(System.Collections.Generic.Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // The text returned by GetData_ProcessMonitorCommunicationRecord("") is placed ahead
            // of the SELECT. The tbB join and the unqualified 客服人员, 沟通时间, 沟通状态 and 沟通备注 columns
            // are not defined in this method's own text, so they rely on that prefix or on the
            // database. Ord_Type, Ord_Number and Ordv_ViceNumber are always selected, even when
            // they are not shown.
            string sql = GetData_ProcessMonitorCommunicationRecord("") + "SELECT Ord_Type,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            // Each recognised key adds one expression ending in a comma. Every key in dictColumns
            // must yield a column of that name in the result, because the copy loop below reads
            // tab.Rows[i][key]; an unmatched key makes that lookup throw.
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql = sql + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql = sql + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql = sql + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                sql = sql + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql = sql + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql = sql + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql = sql + "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql = sql + "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("服装套数"))
            {
                // This key does not yield a column named 服装套数. It yields two summed columns,
                // 内景服装套数 and 外景服装套数, split by Ordpg_SightsType '0' and '1'. The copy loop later
                // merges them into one text value. isnull makes each sum 0 rather than NULL when
                // there are no photography rows.
                sql = sql + "isnull((select Sum(Ordpg_ApparelQuantity) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber And Ordpg_SightsType = '0'), 0) AS 内景服装套数,isnull((select Sum(Ordpg_ApparelQuantity) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber And Ordpg_SightsType = '1'), 0) AS 外景服装套数,";
            }
            if (dictColumns.ContainsKey("选礼服状态"))
            {
                sql = sql + "Ordv_ClothingStatus AS 选礼服状态,";
            }
            if (dictColumns.ContainsKey("预约选礼服师"))
            {
                sql = sql + "Ordv_ReservationClothingName AS 预约选礼服师,";
            }
            if (dictColumns.ContainsKey("预约选礼服时间"))
            {
                sql = sql + "Ordv_ReservationClothingTime AS 预约选礼服时间,";
            }
            if (dictColumns.ContainsKey("确认选礼服师"))
            {
                sql = sql + "Ordv_ClothingName AS 确认选礼服师,";
            }
            if (dictColumns.ContainsKey("确认选礼服时间"))
            {
                sql = sql + "Ordv_ClothingTime AS 确认选礼服时间,";
            }
            if (dictColumns.ContainsKey("安排人"))
            {
                sql = sql + "Ordv_ClothingDispatcher AS 安排人,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                sql = sql + "Ordv_ClothingDispatchTime AS 安排时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                // These four columns are selected bare, with no table prefix or alias, so they
                // must exist by these exact names in the joined sources.
                sql = sql + "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                sql = sql + "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                sql = sql + "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                sql = sql + "沟通备注,";
            }
            // TrimEnd removes the comma left by the last appended expression. If no optional key
            // matched, it removes the comma after Cus_Name AS 客户姓名 instead. The WHERE clause keeps
            // only rows whose Ord_Type is in '0', '1' or '2' and whose
            // Ordv_ReservationClothingTime is set.
            sql = sql.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tbB on TR_OrdNumber = Ord_Number and 注意事项 = '选衣服客人' WHERE Ord_Type in ('0', '1', '2') And Ordv_ReservationClothingTime is not null " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            // Only the first table of the returned set is used.
            DataTable tab = orbll.GetView_Custom(sql).Tables[0];
            DataTable tabData = new DataTable();
            // Every output column is typed string, so formatted text such as "内景:2 外景:3" can be
            // stored whatever the source type.
            foreach (KeyValuePair<string, string> item in dictColumns)
            {
                tabData.Columns.Add(item.Key.Trim(), typeof(string));
            }
            // The result has one output row per query row, and row order follows the SQL ORDER BY.
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                DataRow NewRow = tabData.NewRow();
                for (int j = 0; j < tabData.Columns.Count; j++)
                {
                    string StrValue = "";
                    // The switch is driven by the output column name, so a key gets special
                    // formatting only if it matches one of these case labels. Any other key falls
                    // to the default branch.
                    switch (tabData.Columns[j].ColumnName.Trim())
                    {
                        // The text combines the two summed counts and leaves out any part that is
                        // zero. For example, 内景 2 and 外景 0 give "内景:2"; 2 and 3 give "内景:2 外景:3";
                        // 0 and 0 give an empty string.
                        case "服装套数":
                            {
                                string clothingSetsText = "";
                                // Convert.ToInt32 can be applied directly because the SQL isnull
                                // wrapper guarantees a number rather than DBNull.
                                if (Convert.ToInt32(tab.Rows[i]["内景服装套数"]) > 0)
                                {
                                    clothingSetsText = "内景:" + tab.Rows[i]["内景服装套数"].ToString().Trim();
                                }
                                if (Convert.ToInt32(tab.Rows[i]["外景服装套数"]) > 0)
                                {
                                    // The separating space is added only when an 内景 part already
                                    // exists, so an 外景-only value has no leading space.
                                    if (!String.IsNullOrEmpty(clothingSetsText))
                                    {
                                        clothingSetsText = clothingSetsText + " ";
                                    }
                                    clothingSetsText = clothingSetsText + "外景:" + tab.Rows[i]["外景服装套数"].ToString().Trim();
                                }
                                StrValue = clothingSetsText;
                                break;
                            }
                        // These columns are passed raw to OtherCommonModel.DateTimeToString with
                        // an empty second argument, and its return value is stored as is.
                        case "婚期":
                        case "预约选礼服时间":
                        case "确认选礼服时间":
                        case "沟通时间":
                            {
                                StrValue = OtherCommonModel.DateTimeToString(tab.Rows[i][tabData.Columns[j].ColumnName.Trim()], "");
                                break;
                            }
                        // These columns hold stored values that GetUserName turns into display
                        // text, one lookup per cell per row.
                        case "预约选礼服师":
                        case "确认选礼服师":
                        case "安排人":
                        case "客服人员":
                            {
                                StrValue = GetUserName(tab.Rows[i][tabData.Columns[j].ColumnName.Trim()]);
                                break;
                            }
                        // A DBNull status has ToString() equal to "", so it falls to the empty
                        // branch. A non-numeric value would make Convert.ToInt32 throw. A number
                        // with no matching ClothingStatusEnum member comes back from ToString() as
                        // its digits, so an undefined 7 shows as "7".
                        case "选礼服状态":
                            {
                                StrValue = tab.Rows[i][tabData.Columns[j].ColumnName.Trim()].ToString().Trim();
                                if (!String.IsNullOrEmpty(StrValue))
                                {
                                    // Enum.ToObject boxes the integer as ClothingStatusEnum, and
                                    // ToString() then yields the member name.
                                    StrValue = (Enum.ToObject(typeof(EnumPublic.ClothingStatusEnum), Convert.ToInt32(StrValue))).ToString();
                                }
                                else
                                {
                                    StrValue = "";
                                }
                                break;
                            }
                        // This uses the same number-to-name conversion with EnumPublic.OrderType.
                        // The SQL filter limits Ord_Type to '0', '1' or '2', so only those values
                        // reach this branch.
                        case "订单类型":
                            {
                                StrValue = tab.Rows[i][tabData.Columns[j].ColumnName.Trim()].ToString().Trim();
                                if (!String.IsNullOrEmpty(StrValue))
                                {
                                    StrValue = (Enum.ToObject(typeof(EnumPublic.OrderType), Convert.ToInt32(StrValue))).ToString();
                                }
                                else
                                {
                                    StrValue = "";
                                }
                                break;
                            }
                        // Everything else is copied as trimmed text, and DBNull becomes "".
                        default:
                            {
                                StrValue = tab.Rows[i][tabData.Columns[j].ColumnName.Trim()].ToString().Trim();
                                break;
                            }
                    }
                    // Each cell is written by column name, and every output column gets a value,
                    // even if it is only "".
                    NewRow[tabData.Columns[j].ColumnName.Trim()] = StrValue;
                }
                tabData.Rows.Add(NewRow);
            }
            return tabData;
        }

        /// <summary>
        /// Returns a reminder list with the same joins and base filter as
        /// GetData_CameraControlBookSelectDress, but with a fixed column set and no ORDER BY.
        /// Names, statuses and order type are formatted by database functions (dbo.fn_...) rather
        /// than in C#.
        /// </summary>
        public static DataTable GetData_CameraControlBookSelectDressRemind(string StrQueryCondition, int inTopCount)
        {
            string strTop = "";
            // A negative inTopCount means no TOP clause, so all rows are returned. A value of 20
            // gives " top 20". Zero gives " top 0", which returns no rows.
            if (inTopCount >= 0)
            {
                strTop = " top " + inTopCount;
            }
            // Unlike the first method, 服装套数 is built in SQL and always contains both parts, so an
            // order with no 内景 and three 外景 sets shows "内景:0 外景:3". CONVERT(varchar(10), …) is
            // needed because SQL Server cannot concatenate an integer sum onto the label text
            // without it.
            string sql = "SELECT " + strTop + " Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ords_SightsName AS 拍摄名称,'内景:' + CONVERT(varchar(10),isnull((select Sum(Ordpg_ApparelQuantity) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber And Ordpg_SightsType = '0'), 0)) + ' 外景:' + CONVERT(varchar(10),isnull((select Sum(Ordpg_ApparelQuantity) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber And Ordpg_SightsType = '1'), 0)) AS 服装套数,dbo.fn_CheckOrderFilmSelectionStatus(Ordv_ClothingStatus) AS 选礼服状态,dbo.fn_CheckUserIDGetUserName(Ordv_ReservationClothingName) AS 选礼服负责人,Ordv_ReservationClothingTime AS 选礼服时间 FROM tb_ErpOrderDigital Left Join tb_ErpOrder ON Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ordv_ReservationClothingTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition;
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// Lists home-visit dispatch rows joined to their client and to the most recent contact
        /// record for each dispatch. The table is returned exactly as queried, with no C#
        /// post-processing. Hct_Oddnumber is selected twice, once as Ord_Number and once as 订单号.
        /// </summary>
        public static DataTable GetData_CameraControlBookUpDoorSendSingle(System.Collections.Generic.Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // CTE t keeps the highest ID for each Hcr_DispatchDoorID above zero, and t1 joins back
            // on that ID to read the staff, formatted time and remarks. For example, if dispatch 3
            // has contact records with IDs 5 and 9, only record 9's values appear, so each
            // dispatch row gets at most one contact record.
            string sql = "with t AS (select Max(ID) AS MaxID from tb_ErpHospitalContactRecord Where Hcr_DispatchDoorID > 0 Group by Hcr_DispatchDoorID ),t1 AS (select Hcr_DispatchDoorID,Hcr_Number,Hcr_CallStaff AS 客服人员,dbo.fn_CheckDateTime(Hcr_CreateDatetime) AS 沟通时间,Hcr_Remarks AS 沟通备注 from t Left Join tb_ErpHospitalContactRecord on tb_ErpHospitalContactRecord.ID = t.MaxID )SELECT tb_ErpHospitalDispatchDoor.ID,Hct_Oddnumber AS Ord_Number,Hct_Oddnumber AS 订单号,Hct_CustomerName AS 客户姓名,";
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql = sql + "Hct_MyselfMobile AS 客户电话,";
            }
            if (dictColumns.ContainsKey("宝贝名称"))
            {
                sql = sql + "Hct_BabyName AS 宝贝名称,";
            }
            if (dictColumns.ContainsKey("上门时间"))
            {
                // Combines the date part of Hdr_DoorTime with Hdr_DoorPeriod, separated by one
                // space.
                sql = sql + "dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Hdr_DoorTime)) +' '+ Hdr_DoorPeriod AS 上门时间,";
            }
            if (dictColumns.ContainsKey("上门状态"))
            {
                // Hdr_HomeState 0 maps to '未上门', and every other value, including any non-zero
                // state, maps to 'OK'.
                sql = sql + "(case when Hdr_HomeState = 0 then '未上门' else 'OK' end) as 上门状态,";
            }
            if (dictColumns.ContainsKey("车辆"))
            {
                sql = sql + "Hdr_Vehicle AS 车辆,";
            }
            if (dictColumns.ContainsKey("上门人员1"))
            {
                sql = sql + "Hdr_DoorPersonOne AS 上门人员1,";
            }
            if (dictColumns.ContainsKey("上门人员2"))
            {
                sql = sql + "Hdr_DoorPersonTwo AS 上门人员2,";
            }
            if (dictColumns.ContainsKey("上门人员3"))
            {
                sql = sql + "Hdr_DoorPersonThree AS 上门人员3,";
            }
            if (dictColumns.ContainsKey("上门人员4"))
            {
                sql = sql + "Hdr_DoorPersonFour AS 上门人员4,";
            }
            if (dictColumns.ContainsKey("派单备注"))
            {
                sql = sql + "Hdr_DispatchDoorRemark AS 派单备注,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                sql = sql + "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                sql = sql + "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                sql = sql + "沟通备注,";
            }
            // The t1 join matches on both the order number and the dispatch ID, so a client with
            // several dispatches gets each dispatch's own latest contact record. Rows without an
            // order number or door time are excluded before the caller's condition is applied.
            sql = sql.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpHospitalDispatchDoor Left Join tb_ErpHospitalClient on Hct_Oddnumber = Hdr_Number Left Join t1 on Hcr_Number = Hct_Oddnumber And Hcr_DispatchDoorID = tb_ErpHospitalDispatchDoor.ID WHERE Hct_Oddnumber is not null And Hdr_DoorTime is not null " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// Returns two tables. Table 0 holds photography rows, cut to inTopCount when that value is
        /// zero or more. Table 1 holds a single CountID value: the number of distinct Ord_Number
        /// values matching the same filter, with no TOP applied. One order with three photography
        /// rows therefore gives three rows in table 0 but adds only 1 to CountID.
        /// </summary>
        public static DataSet GetData_CameraControlBookPhotographedNot(System.Collections.Generic.Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            string strTop = "";
            // A negative inTopCount omits TOP; zero or more limits table 0 only, never the count.
            if (inTopCount >= 0)
            {
                strTop = "top " + inTopCount;
            }
            string sql = "SELECT " + strTop + " tb_ErpOrdersPhotography.ID AS PID,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,";
            if (dictColumns.ContainsKey("客户姓名"))
            {
                sql = sql + "Cus_Name AS 客户姓名,";
            }
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql = sql + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql = sql + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql = sql + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                sql = sql + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql = sql + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql = sql + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql = sql + "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("订单日期"))
            {
                sql = sql + "Ord_CreateDateTime AS 订单日期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql = sql + "Ordpg_Sights AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍摄状态"))
            {
                sql = sql + "Ordpg_PhotographyStatus AS 拍摄状态,";
            }
            if (dictColumns.ContainsKey("摄影时间"))
            {
                sql = sql + "Ordpg_ReservationPhotographyTime AS 摄影时间,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                sql = sql + "Ordpg_ReservationPhotographyName AS 摄影师,";
            }
            if (dictColumns.ContainsKey("摄影助理"))
            {
                sql = sql + "Ordpg_ReservationPhotographyAssistant AS 摄影助理,";
            }
            if (dictColumns.ContainsKey("化妆师"))
            {
                sql = sql + "Ordpg_ReservationMakeupArtist AS 化妆师,";
            }
            if (dictColumns.ContainsKey("化妆助理"))
            {
                sql = sql + "Ordpg_ReservationMakeupAssistant AS 化妆助理,";
            }
            if (dictColumns.ContainsKey("引导师"))
            {
                sql = sql + "Ordpg_ReservationBootDivision AS 引导师,";
            }
            if (dictColumns.ContainsKey("引导助理"))
            {
                sql = sql + "Ordpg_ReservationBootDivisionAssistant AS 引导助理,";
            }
            if (dictColumns.ContainsKey("备注"))
            {
                // The last optional expression has no trailing comma because nothing follows it.
                // TrimEnd matters here only when 备注 is absent.
                sql = sql + "Ordpg_Remark AS 备注";
            }
            // The closing semicolon separates this statement from the next one. In T-SQL a WITH
            // clause that is not the first statement in a batch must follow a terminated
            // statement.
            sql = sql.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrdersPhotography Left Join tb_ErpOrder on Ord_Number = Ordpg_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber WHERE Ord_Type in ('0', '1', '2') " + StrQueryCondition + " Order by " + StrOrderBy + ";";
            // The count query repeats the FROM, joins and WHERE of the row query, and
            // StrQueryCondition is inserted into both. The condition must therefore be valid in
            // both contexts, and it keeps the total consistent with the rows. GROUP BY inside t
            // reduces the rows to one per order before counting.
            sql = sql + "with t AS (select Ord_Number from dbo.tb_ErpOrdersPhotography Left Join tb_ErpOrder on Ord_Number = Ordpg_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber WHERE Ord_Type in ('0', '1', '2') " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t";
            return orbll.GetView_Custom(sql);
        }

        /// <summary>
        /// Follows the same two-table pattern as GetData_CameraControlBookPhotographedNot, but
        /// reads tb_ErpOrderDigital rows joined to their status rows. Table 0 is limited by
        /// inTopCount when it is zero or more. Table 1's CountID counts the distinct orders that
        /// pass the same filter.
        /// </summary>
        public static DataSet GetData_CameraControlBookFilmSelectionNot(System.Collections.Generic.Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            string strTop = "";
            if (inTopCount >= 0)
            {
                strTop = "top " + inTopCount;
            }
            string sql = "SELECT " + strTop + " Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,";
            if (dictColumns.ContainsKey("客户姓名"))
            {
                sql = sql + "Cus_Name AS 客户姓名,";
            }
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql = sql + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql = sql + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql = sql + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                sql = sql + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql = sql + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql = sql + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql = sql + "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql = sql + "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                sql = sql + "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                sql = sql + "Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                sql = sql + "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                sql = sql + "Ordv_ReservationFilmSelectionName AS 选片师,";
            }
            if (dictColumns.ContainsKey("选片时间"))
            {
                sql = sql + "Ordv_ReservationFilmSelectionTime AS 选片时间,";
            }
            if (dictColumns.ContainsKey("安排人员"))
            {
                sql = sql + "Ordv_FilmSelectionDispatcher AS 安排人员,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                sql = sql + "Ordv_FilmSelectionDispatchTime AS 安排时间";
            }
            // The only fixed row filter here is the Ord_Type list. Any other restriction must come
            // through StrQueryCondition, which also goes into the count statement below.
            sql = sql.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ord_Type in ('0', '1', '2') " + StrQueryCondition + " Order by " + StrOrderBy + ";";
            // Counting grouped Ord_Number values means an order with several digital sub-records
            // still adds 1 to CountID.
            sql = sql + "with t AS (select Ord_Number from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ord_Type in ('0', '1', '2') " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t";
            return orbll.GetView_Custom(sql);
        }

        /// <summary>
        /// Uses the same shape as GetData_CameraControlBookFilmSelectionNot, but both statements
        /// add Ordv_FilmSelectionStatus = '1', so table 0 and CountID cover only rows with that
        /// status value.
        /// </summary>
        public static DataSet GetData_CameraControlBookLookDesignNot(System.Collections.Generic.Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            string strTop = "";
            if (inTopCount >= 0)
            {
                strTop = "top " + inTopCount;
            }
            string sql = "SELECT " + strTop + " Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,";
            if (dictColumns.ContainsKey("客户姓名"))
            {
                sql = sql + "Cus_Name AS 客户姓名,";
            }
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql = sql + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql = sql + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql = sql + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                sql = sql + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql = sql + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql = sql + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql = sql + "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql = sql + "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                sql = sql + "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片时间"))
            {
                sql = sql + "Ordv_FilmSelectionTime AS 选片时间,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                sql = sql + "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                sql = sql + "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("看版师"))
            {
                sql = sql + "Ordv_ReservationLookDesignName AS 看版师,";
            }
            if (dictColumns.ContainsKey("看版时间"))
            {
                sql = sql + "Ordv_ReservationLookDesignTime AS 看版时间,";
            }
            if (dictColumns.ContainsKey("安排人员"))
            {
                sql = sql + "Ordv_LookDesignDispatcher AS 安排人员,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                // As in the other methods, the final optional expression has no comma, and TrimEnd
                // covers the case where it is not selected.
                sql = sql + "Ordv_LookDesignDispatchTime AS 安排时间";
            }
            // The status filter comes before the caller's condition, so StrQueryCondition can
            // narrow the result further but cannot widen it past rows with status '1'.
            sql = sql.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ordv_FilmSelectionStatus = '1' And Ord_Type in ('0', '1', '2') " + StrQueryCondition + " Order by " + StrOrderBy + ";";
            // The count statement repeats the status filter exactly. If one statement's WHERE is
            // changed without the other, the total will no longer match the rows returned in table
            // 0.
            sql = sql + "with t AS (select Ord_Number from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ordv_FilmSelectionStatus = '1' And Ord_Type in ('0', '1', '2') " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t";
            return orbll.GetView_Custom(sql);
        }
    }
}
