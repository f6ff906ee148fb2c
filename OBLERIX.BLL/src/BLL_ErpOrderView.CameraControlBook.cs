/*
 * Builds the camera-control ledger queries for four bookings (film selection, look design, pickup
 * and service) and returns their rows as DataTables. Each booking has a column-selectable ledger
 * method that builds SELECT text from the caller's column keys, runs it through
 * orbll.GetView_Custom and copies the first result table into a new table of string columns.
 * Dates, staff ids and numeric status codes are converted to display text during that copy.
 * Detail-print methods run a fixed column list with the caller's condition appended and return the
 * raw result table. Film selection and look design also have reminder queries, which can cap the
 * row count with TOP.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单统计树业务逻辑
    /// </summary>
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// 摄控台账面-选片=============================================================================================
        /// </summary>
        /// <param name="dictColumns">查询列名keyvale字典</param>
        /// <param name="StrQueryCondition">拼接条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookFilmSelection(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // The text returned by GetData_ProcessMonitorCommunicationRecord("") is joined to the
            // SELECT with no separator, so it must end where a SELECT can follow directly.
            // Ord_Type, Ord_Number, Ordv_ViceNumber, 订单号 and 客户姓名 are always selected, but they
            // reach the returned table only if dictColumns also has their alias as a key.
            string sql = GetData_ProcessMonitorCommunicationRecord("") + "SELECT Ord_Type,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            // Only the dictionary keys matter here; the values are never read. A key adds its
            // column only if it matches the alias exactly, with no surrounding spaces, because the
            // copy loop later looks each key up by that alias.
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql += "Ord_Type AS 订单类型,";
            }

            if (dictColumns.ContainsKey("接单人"))
            {
                sql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                // The SQL debt is the package amount plus any add-on amount minus any amount
                // received, with a missing add-on or receipt counted as 0. For example, 5000 +
                // NULL - 3000 gives 2000. If 套系金额 itself is NULL, the whole expression is NULL and
                // the cell becomes "".
                sql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                sql += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                sql += "Ords_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                sql += "Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                sql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                sql += "Ordv_ReservationFilmSelectionName AS 选片师,";
            }
            if (dictColumns.ContainsKey("选片时间"))
            {
                sql += "Ordv_ReservationFilmSelectionTime AS 选片时间,";
            }
            if (dictColumns.ContainsKey("安排人"))
            {
                sql += "Ordv_FilmSelectionDispatcher AS 安排人,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                sql += "Ordv_FilmSelectionDispatchTime AS 安排时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                // The four communication columns are selected by bare name with no table prefix or
                // alias. Their source must therefore be a table or view in the FROM list, or
                // something the prefix query makes visible under exactly these names.
                sql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                sql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                sql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                sql += "沟通备注,";
            }
            // TrimEnd removes the comma left by the last appended column. Callers must follow two
            // rules here. StrQueryCondition goes after the fixed filters, so it must be empty or
            // start with AND. StrOrderBy must not be empty, because "Order by" is always appended.
            // A LEFT JOIN that finds several matches (for example several tbB rows with 注意事项
            // '选片客人') repeats the order row once per match.
            sql = sql.TrimEnd(',') + " from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tbB on TR_OrdNumber = Ord_Number and 注意事项 = '选片客人' WHERE Ordv_ReservationFilmSelectionTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            // Only the first table of the returned set is used.
            DataTable dtoriginal = orbll.GetView_Custom(sql).Tables[0];
            DataTable dtNew = new DataTable();

            // The result gets one string column per dictionary key, named by the trimmed key. Two
            // keys that are equal after trimming would add the same column name twice, which
            // DataTable rejects.
            foreach (KeyValuePair<string, string> Item in dictColumns)
            {
                dtNew.Columns.Add(Item.Key.Trim(), typeof(string));
            }

            // Each source row becomes one output row. Only the requested columns are filled, so
            // the always-selected key columns are dropped unless they were also requested.
            for (int i = 0; i < dtoriginal.Rows.Count; i++)
            {
                DataRow row = dtNew.NewRow();
                for (int j = 0; j < dtNew.Columns.Count; j++)
                {
                    string strValue = "";
                    // A column's name decides how its value is converted. Any requested name that
                    // the SELECT did not produce makes the indexer throw, so every key must be one
                    // of the aliases built above.
                    switch (dtNew.Columns[j].ColumnName.Trim())
                    {
                        case "婚期":
                        case "选片时间":
                        case "安排时间":
                        case "沟通时间":
                            // Date-type columns are passed as the raw cell, possibly DBNull, to
                            // OtherCommonModel.DateTimeToString, and its result is stored.
                            strValue = OtherCommonModel.DateTimeToString(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "选片师":
                        case "安排人":
                        case "客服人员":
                            // Staff columns are passed as the raw cell to GetUserName, and its
                            // string result is stored in place of the stored value.
                            strValue = GetUserName(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "初修状态":
                            // Status codes are read as text first, so a NULL cell (DBNull turns
                            // into "") skips conversion and stays empty.
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // The trimmed text is parsed as an int and cast to the enum. For
                                // example, "1" becomes the name of member 1. A number with no
                                // matching member comes back as its digits, and non-numeric text
                                // makes Convert.ToInt32 throw FormatException.
                                strValue = ((EnumPublic.EarlyRepairStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        case "选片状态":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                strValue = ((EnumPublic.FilmSelectionStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;

                        case "订单类型":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // The order type is decoded with the same parse-and-cast rule as
                                // the status columns.
                                strValue = ((EnumPublic.OrderType)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        default:
                            // Any other column is copied as trimmed text, so numbers lose their
                            // type and NULL becomes "".
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }

                    // The value is assigned to the output row by name, and the row is added only
                    // after every requested column is filled.
                    row[dtNew.Columns[j].ColumnName.Trim()] = strValue;
                }
                dtNew.Rows.Add(row);
            }
            return dtNew;
        }
        /// <summary>
        /// 查询摄控台账面-选片打印详细单数据
        /// </summary>
        /// <param name="StrQueryCondition">查询时间条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookFilmSelection_DetailPrint(string StrQueryCondition)
        {
            // No WHERE is written here, so StrQueryCondition must supply its own WHERE clause, or
            // be empty to return every row. tb_ErpOrder is the driving table, so an order with no
            // tb_ErpOrderDigital row still appears, with NULL digital columns. The result keeps
            // SQL types, and 订单类型 is the raw Ord_Type value.
            string sql = "SELECT Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,M_Cus_Name AS 主客户姓名,M_Cus_Telephone AS 主客户电话,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ordv_ReservationFilmSelectionName AS 选片师,Ordv_ReservationFilmSelectionTime AS 选片时间 FROM dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition;
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// 看板定时提醒:选片
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="inTopCount">查询笔数</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookFilmSelectionRemind(string StrQueryCondition, int inTopCount)
        {
            string strTop = "";
            // Any non-negative count adds TOP n. For example, 5 gives "SELECT  top 5 ...". 0
            // returns no rows, and a negative count removes the limit.
            if (inTopCount >= 0)
            {
                strTop = " top " + inTopCount;
            }
            // Unlike the ledger, this query decodes order type and selection status with SQL
            // functions, so the returned table already holds display text. Rows come ordered by
            // the earliest reserved selection time, which with TOP keeps the soonest appointments.
            // StrQueryCondition must again be empty or start with AND.
            string sql = "SELECT " + strTop + " Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ords_SightsName AS 拍摄名称,dbo.fn_CheckOrderFilmSelectionStatus(Ordv_FilmSelectionStatus) AS 选片状态,Ordv_ReservationFilmSelectionTime AS 选片时间 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Where Ordv_ReservationFilmSelectionTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition + " Order By Ordv_ReservationFilmSelectionTime";
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// 摄控台账面-看版=============================================================================================
        /// </summary>
        /// <param name="dictColumns">查询列名keyvale字典</param>
        /// <param name="StrQueryCondition">拼接条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookLookDesign(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // This follows the same build-query-then-copy steps as the film-selection ledger. Here
            // rows qualify by a reserved look-design time, and the design and look-design status
            // and dispatch columns replace the selection ones.
            string sql = GetData_ProcessMonitorCommunicationRecord("") + "SELECT Ord_Type,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql += "Ord_Type AS 订单类型,";
            }

            if (dictColumns.ContainsKey("接单人"))
            {
                sql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                // The debt uses the same formula as the film-selection ledger. For example, 8000 +
                // 500 - 6000 gives 2500.
                sql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                sql += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                sql += "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("看版师"))
            {
                sql += "Ordv_ReservationLookDesignName AS 看版师,";
            }
            if (dictColumns.ContainsKey("看版时间"))
            {
                sql += "Ordv_ReservationLookDesignTime AS 看版时间,";
            }
            if (dictColumns.ContainsKey("安排人"))
            {
                sql += "Ordv_LookDesignDispatcher AS 安排人,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                sql += "Ordv_LookDesignDispatchTime AS 安排时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                sql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                sql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                sql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                sql += "沟通备注,";
            }
            // The tbB join only matches rows whose 注意事项 is '看版客人', so the communication columns
            // describe look-design contacts. StrQueryCondition must be empty or start with AND,
            // and StrOrderBy must not be empty.
            sql = sql.TrimEnd(',') + " from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tbB on TR_OrdNumber = Ord_Number and 注意事项 = '看版客人' WHERE Ordv_ReservationLookDesignTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            DataTable dtoriginal = orbll.GetView_Custom(sql).Tables[0];
            DataTable dtNew = new DataTable();

            foreach (KeyValuePair<string, string> Item in dictColumns)
            {
                dtNew.Columns.Add(Item.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < dtoriginal.Rows.Count; i++)
            {
                DataRow row = dtNew.NewRow();
                for (int j = 0; j < dtNew.Columns.Count; j++)
                {
                    string strValue = "";
                    switch (dtNew.Columns[j].ColumnName.Trim())
                    {
                        case "婚期":
                        // 看版时间 joins the wedding date and the dispatch and communication times as
                        // date-formatted columns.
                        case "看版时间":
                        case "安排时间":
                        case "沟通时间":
                            strValue = OtherCommonModel.DateTimeToString(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "看版师":
                        case "安排人":
                        case "客服人员":
                            strValue = GetUserName(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "设计状态":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // Designer status uses the same rule: empty text gives "", a
                                // number becomes the DesignerStatusEnum member name, and
                                // non-numeric text throws.
                                strValue = ((EnumPublic.DesignerStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        case "看版状态":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // Look-design status uses LookDesignStatusEnum with the same rule.
                                strValue = ((EnumPublic.LookDesignStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;

                        case "订单类型":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                strValue = ((EnumPublic.OrderType)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        default:
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }

                    row[dtNew.Columns[j].ColumnName.Trim()] = strValue;
                }
                dtNew.Rows.Add(row);
            }
            return dtNew;
        }
        /// <summary>
        /// 查询摄控台账面-看版打印详细单数据
        /// </summary>
        /// <param name="StrQueryCondition">查询时间条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookLookDesign_DetailPrint(string StrQueryCondition)
        {
            // tb_ErpOrderDigital drives this detail print, unlike the film-selection detail, so
            // only orders with a digital row appear. The caller's condition must include its own
            // WHERE.
            string sql = "SELECT Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,M_Cus_Name AS 主客户姓名,M_Cus_Telephone AS 主客户电话,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ordv_ReservationLookDesignName AS 看版师,Ordv_ReservationLookDesignTime AS 看版时间 FROM dbo.tb_ErpOrderDigital Left Join tb_ErpOrder ON Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition;
            return orbll.GetView_Custom(sql).Tables[0];
        }
        /// <summary>
        /// 看板定时提醒:看版
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="inTopCount">查询笔数</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookLookDesignRemind(string StrQueryCondition, int inTopCount)
        {
            string strTop = "";
            // The TOP rule matches the film-selection reminder: a count of zero or more limits the
            // rows, and a negative count returns all of them.
            if (inTopCount >= 0)
            {
                strTop = " top " + inTopCount;
            }
            // Rows come ordered by reserved look-design time, soonest first. Status text comes
            // from dbo.fn_CheckOrderLookDesignStatus rather than from a C# enum.
            string sql = "SELECT " + strTop + " Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ords_SightsName AS 拍摄名称,dbo.fn_CheckOrderLookDesignStatus(Ordv_LookDesignStatus) AS 看版状态,Ordv_ReservationLookDesignTime AS 看版时间 FROM tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ordv_ReservationLookDesignTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition + " Order By Ordv_ReservationLookDesignTime";
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// 摄控台账面-取件=============================================================================================
        /// </summary>
        /// <param name="dictColumns">查询列名keyvale字典</param>
        /// <param name="StrQueryCondition">拼接条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookTotakePiece(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // This ledger uses the same query-and-copy steps, but it is driven by product-list
            // rows, so an order appears once per matching product.
            string sql = GetData_ProcessMonitorCommunicationRecord("") + "SELECT Ord_Type,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                sql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                sql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("商品名称"))
            {
                // The product columns come from tb_ErpOrderProductList, the driving table of this
                // query.
                sql += "OPlist_ProdName AS 商品名称,";
            }
            if (dictColumns.ContainsKey("取件时间"))
            {
                sql += "OPlist_ReservationTakeTime AS 取件时间,";
            }
            if (dictColumns.ContainsKey("取件人"))
            {
                sql += "OPlist_ReservationTakeName AS 取件人,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                sql += "OPlist_PickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("完成状态"))
            {
                sql += "OPlist_CompletedStatus AS 完成状态,";
            }

            if (dictColumns.ContainsKey("安排人"))
            {
                // The arrangement columns here are read from the look-design dispatcher and
                // dispatch-time fields of tb_ErpOrderDigital.
                sql += "Ordv_LookDesignDispatcher AS 安排人,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                sql += "Ordv_LookDesignDispatchTime AS 安排时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                sql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                sql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                sql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                sql += "沟通备注,";
            }
            // Only products with OPlist_Type '2' and a reserved pickup time qualify. Order types 3
            // and 4 are also allowed here. tbB is matched through Ordv_Number with 注意事项 '取件客人'.
            // StrQueryCondition must be empty or start with AND, and StrOrderBy must not be empty.
            sql = sql.TrimEnd(',') + " from dbo.tb_ErpOrderProductList Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tbB on TR_OrdNumber = Ordv_Number and 注意事项 = '取件客人' WHERE OPlist_ReservationTakeTime is not null And OPlist_Type = '2' AND Ord_Type IN ('0', '1', '2','3','4') " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            DataTable dtoriginal = orbll.GetView_Custom(sql).Tables[0];
            DataTable dtNew = new DataTable();

            foreach (KeyValuePair<string, string> Item in dictColumns)
            {
                dtNew.Columns.Add(Item.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < dtoriginal.Rows.Count; i++)
            {
                DataRow row = dtNew.NewRow();
                for (int j = 0; j < dtNew.Columns.Count; j++)
                {
                    string strValue = "";
                    switch (dtNew.Columns[j].ColumnName.Trim())
                    {
                        case "婚期":
                        // 取件时间 is formatted as a date along with the wedding date and the dispatch
                        // and communication times.
                        case "取件时间":
                        case "安排时间":
                        case "沟通时间":
                            strValue = OtherCommonModel.DateTimeToString(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "取件人":
                        case "安排人":
                        case "客服人员":
                            // 取件人 holds a staff value and is resolved through GetUserName like the
                            // arranger and customer-service columns.
                            strValue = GetUserName(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "取件状态":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // Pickup status is decoded through ProductTakePiecesStatusEnum. An
                                // empty value gives "", and non-numeric text throws.
                                strValue = ((EnumPublic.ProductTakePiecesStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        case "完成状态":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // Completion status is decoded through ProductCompletedStatusEnum
                                // with the same rule.
                                strValue = ((EnumPublic.ProductCompletedStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;

                        case "订单类型":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                strValue = ((EnumPublic.OrderType)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        default:
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }

                    row[dtNew.Columns[j].ColumnName.Trim()] = strValue;
                }
                dtNew.Rows.Add(row);
            }
            return dtNew;
        }
        /// <summary>
        /// 查询摄控台账面-取件打印详细单数据
        /// </summary>
        /// <param name="StrQueryCondition">查询时间条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookTotakePiece_DetailPrint(string StrQueryCondition)
        {
            // One row comes back per digital order rather than per product, and the caller's
            // condition must include WHERE. 完成状态 compares the count of type-2 products with the
            // count of those that are completed. 3 and 3 give 'OK', 3 and 2 give '未完成', and an
            // order with no type-2 products gives 0 = 0, so 'OK'. 取件人 joins the names with a
            // leading comma using FOR XML PATH, then STUFF removes the first character, so ",A,B"
            // becomes "A,B". If no product has a reserved pickup person, 取件人 is NULL.
            string sql = "SELECT Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,M_Cus_Name AS 主客户姓名,M_Cus_Telephone AS 主客户电话,Ord_OrderPersonName AS 接单人,(case when (select count(ID) from dbo.tb_ErpOrderProductList where OPlist_ViceNumber = Ordv_ViceNumber and OPlist_Type = '2') = \t(select count(ID) from dbo.tb_ErpOrderProductList where OPlist_ViceNumber = Ordv_ViceNumber and OPlist_CompletedStatus = '1' and OPlist_Type = '2') then 'OK' else '未完成' end) AS 完成状态,(select stuff((select ',' + dbo.fn_CheckUserIDGetUserName(OPlist_ReservationTakeName) from tb_ErpOrderProductList where OPlist_ViceNumber = Ordv_ViceNumber and OPlist_Type='2' and OPlist_ReservationTakeName != '' for xml path('')),1,1,'')) AS 取件人 FROM tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " + StrQueryCondition;
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// 摄控台账面-服务=============================================================================================
        /// </summary>
        /// <param name="dictColumns">查询列名keyvale字典</param>
        /// <param name="StrQueryCondition">拼接条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookService(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // Service rows come from tb_ErpWeddingService. Ws_ViceNumber is aliased as
            // Ordv_ViceNumber so this result has the same key column name as the other three
            // ledgers.
            string sql = GetData_ProcessMonitorCommunicationRecord("") + "SELECT Ord_Type,Ord_Number,Ws_ViceNumber AS Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                sql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                sql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                sql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                sql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                sql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                sql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                sql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                sql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                sql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("服务内容"))
            {
                // The service columns come from the driving service table, so an order appears
                // once per service row.
                sql += "Ws_ProdName AS 服务内容,";
            }
            if (dictColumns.ContainsKey("服务日期"))
            {
                sql += "Ws_WeddingDate AS 服务日期,";
            }
            if (dictColumns.ContainsKey("服务状态"))
            {
                sql += "Ws_Status AS 服务状态,";
            }
            if (dictColumns.ContainsKey("服务人员1"))
            {
                sql += "Ws_Serviceman1 AS 服务人员1,";
            }
            if (dictColumns.ContainsKey("服务人员2"))
            {
                sql += "Ws_Serviceman2 AS 服务人员2,";
            }
            if (dictColumns.ContainsKey("服务备注"))
            {
                sql += "Ws_Remark AS 服务备注,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                sql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                sql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                sql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                sql += "沟通备注,";
            }
            // Rows qualify by having a service date and Ord_Class '1', with no Ord_Type filter.
            // The digital status row is matched through Ws_ViceNumber and tbB uses 注意事项 '服务客人'.
            // StrQueryCondition must be empty or start with AND, and StrOrderBy must not be empty.
            sql = sql.TrimEnd(',') + " from dbo.tb_ErpWeddingService Left Join tb_ErpOrder on Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ws_ViceNumber Left Join tbB on TR_OrdNumber = Ord_Number and 注意事项 = '服务客人' WHERE Ws_WeddingDate is not null And Ord_Class = '1' " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            DataTable dtoriginal = orbll.GetView_Custom(sql).Tables[0];
            DataTable dtNew = new DataTable();

            foreach (KeyValuePair<string, string> Item in dictColumns)
            {
                dtNew.Columns.Add(Item.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < dtoriginal.Rows.Count; i++)
            {
                DataRow row = dtNew.NewRow();
                for (int j = 0; j < dtNew.Columns.Count; j++)
                {
                    string strValue = "";
                    switch (dtNew.Columns[j].ColumnName.Trim())
                    {
                        case "婚期":
                        // 服务日期 is formatted as a date. This ledger has no arrangement columns, so
                        // only three date keys are handled here.
                        case "服务日期":
                        case "沟通时间":
                            strValue = OtherCommonModel.DateTimeToString(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "服务人员1":
                        case "服务人员2":
                        case "客服人员":
                            // Both service staff columns and the customer-service column are
                            // resolved through GetUserName.
                            strValue = GetUserName(dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()]);
                            break;
                        case "服务状态":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                // Service status is decoded through WeddingServiceStatusEnum. An
                                // empty value gives "", and non-numeric text throws.
                                strValue = ((EnumPublic.WeddingServiceStatusEnum)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;

                        case "订单类型":
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                strValue = ((EnumPublic.OrderType)Convert.ToInt32(strValue)).ToString();
                            }
                            else
                            {
                                strValue = "";
                            }
                            break;
                        default:
                            strValue = dtoriginal.Rows[i][dtNew.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }

                    row[dtNew.Columns[j].ColumnName.Trim()] = strValue;
                }
                dtNew.Rows.Add(row);
            }
            return dtNew;
        }
        /// <summary>
        /// 查询摄控台账面-服务打印详细单数据
        /// </summary>
        /// <param name="StrQueryCondition">查询时间条件</param>
        /// <returns></returns>
        public static DataTable GetData_CameraControlBookService_DetailPrint(string StrQueryCondition)
        {
            // The caller's condition must include WHERE. The service date is returned under the
            // alias 服务时间, not the ledger's 服务日期, and the staff columns keep their stored values
            // because this query does no name lookup. Ord_Number and Ws_ViceNumber are returned
            // without aliases.
            string sql = "SELECT Ord_Number,Ws_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(dbo.tb_ErpOrder.Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,M_Cus_Name AS 主客户姓名,M_Cus_Telephone AS 主客户电话,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ws_ProdName AS 服务内容,Ws_WeddingDate AS 服务时间,Ws_Serviceman1 AS 服务人员1,Ws_Serviceman2 AS 服务人员2 FROM tb_ErpWeddingService Left Join tb_ErpOrder on Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition;
            return orbll.GetView_Custom(sql).Tables[0];
        }
    }
}
