/*
 * Builds T-SQL batches for four order list queries and passes each batch to orbll.GetView_Custom,
 * returning the DataSet that call gives back. Each method starts from a fixed set of identifying
 * columns and adds one column for every Chinese display key the caller asked for, aliased back to
 * that key. It then joins tb_ErpOrder, tb_ErpOrderDigital, tb_ErpOrderDigitalStatus and
 * tempTB_AggregationCustomer and appends the caller's condition and sort text as given. Every
 * batch ends with a second query that counts distinct Ord_Number values under the same condition,
 * so the rows come first and one CountID row second. The photography method alone pages on
 * Ordv_ViceNumber through a dynamic SQL step; the other three apply TOP directly to the joined
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.DAL;
using System.Data;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// 获取拍照数据

        /// </summary>
        /// <param name="dictColumns"></param>
        /// <param name="listColumns"></param>
        /// <param name="StrQueryCondition">数码订单条件语句</param>
        /// <param name="inTopCount"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataSet GetData_OrderPhotographed(Dictionary<string, string> dictColumns, List<string> listColumns,
            string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Removes the photography row ID from the caller's own list, so the caller's list no
            // longer holds that entry afterwards. The list becomes the GROUP BY of CTE t, and
            // grouping by a per-photography-row ID would keep one group per photography row
            // instead of per vice number and columns.
            listColumns.Remove("tb_ErpOrdersPhotography.ID");
            // strSelectField starts as the raw requested list and becomes the GROUP BY list of CTE
            // t. The display names in it are replaced with real columns or expressions below,
            // because GROUP BY cannot use select aliases.
            string strSelectField = string.Join(",", listColumns.ToArray());
            // A negative inTopCount keeps every vice number ("top 100 percent"). Zero or more
            // limits t1 to that many vice numbers; for example, 50 gives "top 50".
            string StrTop = "top 100 percent";
            if (inTopCount >= 0)
            {
                StrTop = "top " + inTopCount;
            }

            // Select list of CTE t. Ordv_ViceNumber is always first because t1 pages on it. Each
            // requested column is appended with a trailing comma, and that comma is trimmed once
            // when the CTE is assembled.
            string strSelectCommandStr = @"SELECT Ordv_ViceNumber,";
            // These three entries are already real column names, so they need no renaming in
            // strSelectField.
            if (listColumns.Contains("Ord_Number"))
            {
                strSelectCommandStr += @"Ord_Number,";
            }
            if (listColumns.Contains("Ordv_DigitalNumber"))
            {
                strSelectCommandStr += @"Ordv_DigitalNumber,";
            }
            if (listColumns.Contains("Ord_CreateDateTime"))
            {
                strSelectCommandStr += @"Ord_CreateDateTime,";
            }
            // From here on, each display name in listColumns maps to one source column: the column
            // joins t's select list and the name is replaced in the GROUP BY text. Replace matches
            // substrings, so a newly added name that contains an existing one would be rewritten
            // as well.
            if (listColumns.Contains("订单号"))
            {
                strSelectCommandStr += @"Ord_SinceOrderNumber,";
                strSelectField = strSelectField.Replace("订单号", "Ord_SinceOrderNumber");
            }
            if (listColumns.Contains("客户姓名"))
            {
                strSelectCommandStr += @"Cus_Name,";
                strSelectField = strSelectField.Replace("客户姓名", "Cus_Name");
            }
            if (listColumns.Contains("客户性别"))
            {
                strSelectCommandStr += @"Cus_Sex_cs,";
                strSelectField = strSelectField.Replace("客户性别", "Cus_Sex_cs");
            }
            if (listColumns.Contains("客户电话"))
            {
                strSelectCommandStr += @"Cus_Telephone,";
                strSelectField = strSelectField.Replace("客户电话", "Cus_Telephone");
            }
            if (listColumns.Contains("订单类型"))
            {
                strSelectCommandStr += @"Ord_Type,";
                strSelectField = strSelectField.Replace("订单类型", "Ord_Type");
            }
            if (listColumns.Contains("接单人"))
            {
                strSelectCommandStr += @"Ord_OrderPersonName,";
                strSelectField = strSelectField.Replace("接单人", "Ord_OrderPersonName");
            }
            if (listColumns.Contains("套系名称"))
            {
                strSelectCommandStr += @"Ord_SeriesName,";
                strSelectField = strSelectField.Replace("套系名称", "Ord_SeriesName");
            }
            if (listColumns.Contains("套系价格"))
            {
                strSelectCommandStr += @"Ord_SeriesPrice,";
                strSelectField = strSelectField.Replace("套系价格", "Ord_SeriesPrice");
            }
            // 欠款 is computed as 套系金额 plus 加挑金额 minus 收款金额, with NULL in either of the last two
            // counted as 0. For example, 3000 + NULL - 1000 gives 2000. In t the value appears
            // under the alias 欠款, while GROUP BY needs the full expression.
            if (listColumns.Contains("欠款"))
            {
                strSelectCommandStr += @"(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
                strSelectField = strSelectField.Replace("欠款", "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0))");
            }
            if (listColumns.Contains("拍摄名称"))
            {
                strSelectCommandStr += @"Ordpg_Sights,";
                strSelectField = strSelectField.Replace("拍摄名称", "Ordpg_Sights");
            }
            if (listColumns.Contains("拍摄状态"))
            {
                strSelectCommandStr += @"Ordpg_PhotographyStatus,";
                strSelectField = strSelectField.Replace("拍摄状态", "Ordpg_PhotographyStatus");
            }
            if (listColumns.Contains("是否重拍"))
            {
                // Ordrr_SightsIDNumber comes from tMax further down. It is non-null only when a
                // retake record exists for the photography row's Ordpg_IDNumber.
                strSelectCommandStr += @"Ordrr_SightsIDNumber,";
                strSelectField = strSelectField.Replace("是否重拍", "Ordrr_SightsIDNumber");
            }
            if (listColumns.Contains("拍摄日期"))
            {
                strSelectCommandStr += @"Ordpg_PhotographyTime,";
                strSelectField = strSelectField.Replace("拍摄日期", "Ordpg_PhotographyTime");
            }
            if (listColumns.Contains("摄影师"))
            {
                strSelectCommandStr += @"Ordpg_Photographer,";
                strSelectField = strSelectField.Replace("摄影师", "Ordpg_Photographer");
            }
            if (listColumns.Contains("摄影助理"))
            {
                strSelectCommandStr += @"Ordpg_PhotographyAssistant,";
                strSelectField = strSelectField.Replace("摄影助理", "Ordpg_PhotographyAssistant");
            }
            if (listColumns.Contains("化妆师"))
            {
                strSelectCommandStr += @"Ordpg_MakeupArtist,";
                strSelectField = strSelectField.Replace("化妆师", "Ordpg_MakeupArtist");
            }
            if (listColumns.Contains("化妆助理"))
            {
                strSelectCommandStr += @"Ordpg_MakeupAssistant,";
                strSelectField = strSelectField.Replace("化妆助理", "Ordpg_MakeupAssistant");
            }
            if (listColumns.Contains("引导师"))
            {
                strSelectCommandStr += @"Ordpg_BootDivision,";
                strSelectField = strSelectField.Replace("引导师", "Ordpg_BootDivision");
            }
            if (listColumns.Contains("引导助理"))
            {
                strSelectCommandStr += @"Ordpg_BootDivisionAssistant,";
                strSelectField = strSelectField.Replace("引导助理", "Ordpg_BootDivisionAssistant");
            }
            if (listColumns.Contains("选衣状态"))
            {
                strSelectCommandStr += @"Ordv_ClothingStatus,";
                strSelectField = strSelectField.Replace("选衣状态", "Ordv_ClothingStatus");
            }
            if (listColumns.Contains("选片状态"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionStatus,";
                strSelectField = strSelectField.Replace("选片状态", "Ordv_FilmSelectionStatus");
            }
            if (listColumns.Contains("取件状态"))
            {
                strSelectCommandStr += @"Ords_ProductPickupStatus,";
                strSelectField = strSelectField.Replace("取件状态", "Ords_ProductPickupStatus");
            }
            if (listColumns.Contains("会员卡号"))
            {
                strSelectCommandStr += @"Mc_CradNumber,";
                strSelectField = strSelectField.Replace("会员卡号", "Mc_CradNumber");
            }
            // The same name-to-column mapping is applied to the sort text, which is used twice: in
            // t1, after 欠款 is turned back into its alias, and unchanged in the final dynamic
            // query, which has no alias and needs the real columns.
            if (!(StrOrderBy.IndexOf("订单号") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("订单号", "Ord_SinceOrderNumber");
            }
            if (!(StrOrderBy.IndexOf("客户姓名") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("客户姓名", "Cus_Name");
            }
            if (!(StrOrderBy.IndexOf("客户性别") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("客户性别", "Cus_Sex_cs");
            }
            if (!(StrOrderBy.IndexOf("客户电话") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("客户电话", "Cus_Telephone");
            }
            if (!(StrOrderBy.IndexOf("订单类型") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("订单类型", "Ord_Type");
            }
            if (!(StrOrderBy.IndexOf("接单人") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("接单人", "Ord_OrderPersonName");
            }
            if (!(StrOrderBy.IndexOf("套系名称") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("套系名称", "Ord_SeriesName");
            }
            if (!(StrOrderBy.IndexOf("套系价格") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (!(StrOrderBy.IndexOf("欠款") == -1))
            {
                // In the sort text 欠款 becomes the full expression, because the final detail query
                // has no column of that name. For example, "欠款 desc" becomes "(套系金额 +
                // isnull(加挑金额,0) - isnull(收款金额,0)) desc".
                StrOrderBy = StrOrderBy.Replace("欠款", "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0))");
            }

            if (!(StrOrderBy.IndexOf("拍摄名称") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("拍摄名称", "Ordpg_Sights");
            }
            if (!(StrOrderBy.IndexOf("拍摄状态") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("拍摄状态", "Ordpg_PhotographyStatus");
            }
            if (!(StrOrderBy.IndexOf("是否重拍") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("是否重拍", "Ordrr_SightsIDNumber");
            }
            if (!(StrOrderBy.IndexOf("拍摄日期") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("拍摄日期", "Ordpg_PhotographyTime");
            }
            if (!(StrOrderBy.IndexOf("摄影师") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("摄影师", "Ordpg_Photographer");
            }
            if (!(StrOrderBy.IndexOf("摄影助理") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("摄影助理", "Ordpg_PhotographyAssistant");
            }
            if (!(StrOrderBy.IndexOf("化妆师") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("化妆师", "Ordpg_MakeupArtist");
            }
            if (!(StrOrderBy.IndexOf("化妆助理") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("化妆助理", "Ordpg_MakeupAssistant");
            }
            if (!(StrOrderBy.IndexOf("引导师") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("引导师", "Ordpg_BootDivision");
            }
            if (!(StrOrderBy.IndexOf("引导助理") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("引导助理", "Ordpg_BootDivisionAssistant");
            }
            if (!(StrOrderBy.IndexOf("选衣状态") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("选衣状态", "Ordv_ClothingStatus");
            }
            if (!(StrOrderBy.IndexOf("选片状态") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("选片状态", "Ordv_FilmSelectionStatus");
            }
            if (!(StrOrderBy.IndexOf("取件状态") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("取件状态", "Ords_ProductPickupStatus");
            }
            if (!(StrOrderBy.IndexOf("会员卡号") == -1))
            {
                StrOrderBy = StrOrderBy.Replace("会员卡号", "Mc_CradNumber");
            }
            // Count for the pager. It groups matching rows by Ord_Number and counts the groups, so
            // it counts orders, not vice numbers or photography rows. It does not join tMax. It is
            // appended last and yields the second result set.
            string strRowsCountCommandStr = @"with t AS (select Ord_Number from dbo.tb_ErpOrder  
                Left Join tb_ErpOrderDigital on Ord_Number = Ordv_Number
                Left Join tb_ErpOrdersPhotography on Ordpg_ViceNumber = Ordv_ViceNumber   
                Left Join BView_OrderAmount on Order_Number = Ord_Number
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + @" Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";

            // @OrdersPerson is used twice in one batch. First it collects the vice numbers picked
            // by t1 as a quoted list: picks A1 and A2 give '0','A1','A2'. The '0' seed comes from
            // isnull on the first row and keeps the IN list from ever being empty. The variable is
            // then reassigned to hold the detail query text.
            string StrCount = @"Declare @OrdersPerson varchar(max);";
            // tMax reduces retake records to one row per Ordrr_SightsIDNumber. The left join onto
            // Ordpg_IDNumber can therefore mark a retaken shot without duplicating photography
            // rows.
            string strOrdersPersonSql = StrCount + @"with tMax AS (select Ordrr_SightsIDNumber from tb_ErpOrderRetakeRecord  Group by Ordrr_SightsIDNumber),";
            // CTE t holds one row per distinct vice number and requested column values under the
            // condition, and t1 keeps the top vice numbers in the requested order. t1 can only
            // sort by columns of t, so the 欠款 expression is turned back into its alias, and the
            // photography ID, which t lacks, is cut out along with a trailing comma. For example,
            // "(expr) desc,tb_ErpOrdersPhotography.ID" becomes "欠款 desc".
            strOrdersPersonSql += @"t AS (" + strSelectCommandStr.TrimEnd(',') + @" from dbo.tb_ErpOrder  
                Left Join tb_ErpOrderDigital on Ord_Number = Ordv_Number
                Left Join tb_ErpOrdersPhotography on Ordpg_ViceNumber = Ordv_ViceNumber 
                Left Join tMax on Ordrr_SightsIDNumber = Ordpg_IDNumber 
                Left Join BView_OrderAmount on Order_Number = Ord_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber 
                " + StrQueryCondition + @" Group By Ordv_ViceNumber," + strSelectField + @"
                ),t1 AS(select "+ StrTop + @" Ordv_ViceNumber from t where Ordv_ViceNumber is not null Order By " + StrOrderBy.Replace("tb_ErpOrdersPhotography.ID", "").Replace("(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0))", "欠款").TrimEnd(',') + @") 
                select @OrdersPerson=isnull(@OrdersPerson,'''0''')+','''+ cast(Ordv_ViceNumber as nvarchar(20))+'''' from t1; ";

            // Reassigns @OrdersPerson to the text of the detail query. The right side is evaluated
            // before the assignment, so the isnull(@OrdersPerson,...) spliced into the IN clause
            // still reads the vice-number list. tMax is declared again because a CTE lasts for one
            // statement only. JID, Ord_Number, Ordv_ViceNumber, 订单号 and 客户姓名 are always returned.
            strOrdersPersonSql += @"set @OrdersPerson = 'with tMax AS (select Ordrr_SightsIDNumber from tb_ErpOrderRetakeRecord  Group by Ordrr_SightsIDNumber)SELECT tb_ErpOrdersPhotography.ID AS JID,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";

            // dictColumns decides which columns the returned rows carry, while listColumns only
            // shaped t and the paging. The two are read separately, so a key may appear in one and
            // not the other.
            if (dictColumns.ContainsKey("客户性别"))
            {
                strOrdersPersonSql += @"Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strOrdersPersonSql += @"Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strOrdersPersonSql += @"Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strOrdersPersonSql += @"Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strOrdersPersonSql += @"Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strOrdersPersonSql += @"Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strOrdersPersonSql += @"(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }


            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strOrdersPersonSql += @"Ordpg_Sights AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍摄状态"))
            {
                // 拍摄状态 also brings in Ordrr_SightsIDNumber under its own name, next to the aliased
                // status.
                strOrdersPersonSql += @"Ordrr_SightsIDNumber,Ordpg_PhotographyStatus AS 拍摄状态,";
            }
            if (dictColumns.ContainsKey("是否重拍"))
            {
                strOrdersPersonSql += @"Ordrr_SightsIDNumber AS 是否重拍,";
            }
            if (dictColumns.ContainsKey("拍摄日期"))
            {
                strOrdersPersonSql += @"Ordpg_PhotographyTime AS 拍摄日期,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strOrdersPersonSql += @"Ordpg_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("摄影助理"))
            {
                strOrdersPersonSql += @"Ordpg_PhotographyAssistant AS 摄影助理,";
            }
            if (dictColumns.ContainsKey("化妆师"))
            {
                strOrdersPersonSql += @"Ordpg_MakeupArtist AS 化妆师,";
            }
            if (dictColumns.ContainsKey("化妆助理"))
            {
                strOrdersPersonSql += @"Ordpg_MakeupAssistant AS 化妆助理,";
            }
            if (dictColumns.ContainsKey("引导师"))
            {
                strOrdersPersonSql += @"Ordpg_BootDivision AS 引导师,";
            }
            if (dictColumns.ContainsKey("引导助理"))
            {
                strOrdersPersonSql += @"Ordpg_BootDivisionAssistant AS 引导助理,";
            }
            if (dictColumns.ContainsKey("选衣状态"))
            {
                strOrdersPersonSql += @"Ordv_ClothingStatus AS 选衣状态,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strOrdersPersonSql += @"Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strOrdersPersonSql += @"Ords_ProductPickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strOrdersPersonSql += @"Mc_CradNumber AS 会员卡号,";
            }
            // The detail query is not grouped, so every photography row of a chosen vice number
            // comes back as its own row; TOP limits vice numbers, not rows. The condition sits
            // inside a string literal, so its single quotes are doubled. Because " And
            // Ordv_ViceNumber in" follows it, the condition must already hold a WHERE clause.
            // StrOrderBy goes in with the full 欠款 expression and any photography ID still present.
            strOrdersPersonSql = strOrdersPersonSql.TrimEnd(',') + @" from dbo.tb_ErpOrder 
                Left Join tb_ErpOrderDigital on Ord_Number = Ordv_Number
                Left Join tb_ErpOrdersPhotography on Ordpg_ViceNumber = Ordv_ViceNumber  
                Left Join tMax on Ordrr_SightsIDNumber = Ordpg_IDNumber 
                Left Join BView_OrderAmount on Order_Number = Ord_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber 
                " + StrQueryCondition.Replace("'", "''") + @"
                And Ordv_ViceNumber in ('+isnull(@OrdersPerson,'''0''')+') Order By " + StrOrderBy + @"'; ";

            // Runs the detail query. The variable assignments before it return no rows, so these
            // rows form the batch's first result set.
            strOrdersPersonSql += @"exec(@OrdersPerson);";

            // The count query follows, so CountID arrives as the second result set.
            strOrdersPersonSql += strRowsCountCommandStr;

            // The whole batch is passed as one string to orbll.GetView_Custom, and its DataSet is
            // returned unchanged.
            return orbll.GetView_Custom(strOrdersPersonSql);
        }

        /// <summary>
        /// 获取初修数据
        /// </summary>
        /// <param name="dictColumns"></param>
        /// <param name="StrQueryCondition">数码订单条件语句</param>
        /// <param name="inTopCount"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataSet GetData_OrderRepairPiece(Dictionary<string, string> dictColumns,
            string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Unlike the photography method, TOP here applies directly to the joined rows, and
            // inTopCount is written in unchanged, so it must be zero or more to form valid SQL.
            // Ord_Number, Ord_Type and Ordv_ViceNumber are always selected under their own names,
            // beside the aliased 订单号 and 客户姓名.
            string strSelectCommandStr = @"SELECT top " + inTopCount + @" Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            // Each requested key adds its column aliased back to that key, so the returned column
            // names match the keys of dictColumns. Keys with no branch below are ignored, and the
            // dictionary values are never read.
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSelectCommandStr += @"Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSelectCommandStr += @"Cus_Telephone AS 客户电话,";
            }
            // Ord_Type is already selected under its own name, and this adds it a second time
            // under the alias 订单类型.
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSelectCommandStr += @"Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSelectCommandStr += @"Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSelectCommandStr += @"Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSelectCommandStr += @"Ord_SeriesPrice AS 套系价格,";
            }
            // The shooting columns here come from the status table (Ords_*), because
            // tb_ErpOrdersPhotography is not joined in this query.
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSelectCommandStr += @"Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strSelectCommandStr += @"Ords_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("拍摄时间"))
            {
                strSelectCommandStr += @"Ords_PhotographMaxTime AS 拍摄时间,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strSelectCommandStr += @"Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("初修是否外发"))
            {
                strSelectCommandStr += @"Ords_OutSendEarlyRepairStatus AS 初修是否外发,";
            }
            if (dictColumns.ContainsKey("初修师"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairName AS 初修师,";
            }
            if (dictColumns.ContainsKey("初修日期"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairTime AS 初修日期,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionStatus AS 选片状态,";
            }
            // No column named 选片时间 is produced. The selection status, selection time and reserved
            // selection time come back under their own names, and the status appears a second time
            // if 选片状态 was also requested.
            if (dictColumns.ContainsKey("选片时间"))
            {
                strSelectCommandStr += "Ordv_FilmSelectionStatus,Ordv_FilmSelectionTime,Ordv_ReservationFilmSelectionTime,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                strSelectCommandStr += @"Ords_ProductIsExpedited AS 加急,";
            }
            if (dictColumns.ContainsKey("加急日期"))
            {
                strSelectCommandStr += @"Ords_ProductExpeditedTime AS 加急日期,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strSelectCommandStr += @"Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("精修状态"))
            {
                strSelectCommandStr += @"Ordv_RefinementStatus AS 精修状态,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strSelectCommandStr += @"Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strSelectCommandStr += @"Mc_CradNumber AS 会员卡号,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strSelectCommandStr += @"Ords_ProductPickupStatus AS 取件状态,";
            }
            // The condition goes in right after the joins, so it must be empty or a complete WHERE
            // clause. StrOrderBy must not be empty, because "Order By" is always written. Both
            // strings are inserted exactly as given.
            strSelectCommandStr = strSelectCommandStr.TrimEnd(',') + @" from dbo.tb_ErpOrder 
                Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber
                " + StrQueryCondition + @" Order By " + StrOrderBy + @";";


            //计算总数

            string strRowsCountCommandStr = @"with t AS (select Ord_Number from dbo.tb_ErpOrder 
                Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber
                " + StrQueryCondition + @" Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";          
            //表格数据加上总数
            strSelectCommandStr += strRowsCountCommandStr;

            // The batch returns the selected rows first and then one CountID row. The count is of
            // distinct Ord_Number values, so an order with several vice numbers adds several rows
            // but only one to the count.
            return orbll.GetView_Custom(strSelectCommandStr);
        }

        /// <summary>
        /// 获取选片数据
        /// </summary>
        /// <param name="dictColumns"></param>
        /// <param name="StrQueryCondition">数码订单条件语句</param>
        /// <param name="inTopCount"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataSet GetData_OrderFilmSelection(Dictionary<string, string> dictColumns,
            string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Same shape as the early-repair query, using film-selection and amount columns. Both
            // this query and its count also join BView_OrderAmount, the view that the photography
            // method joins when computing 欠款.
            string strSelectCommandStr = @"SELECT top " + inTopCount + @" Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSelectCommandStr += @"Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSelectCommandStr += @"Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSelectCommandStr += @"Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSelectCommandStr += @"Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSelectCommandStr += @"Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSelectCommandStr += @"Ord_SeriesPrice AS 套系价格,";
            }
            // Same 欠款 formula as in the photography method. For example, 5000 + 800 - 4000 gives
            // 1800, and a NULL 加挑金额 or 收款金额 is counted as 0.
            if (dictColumns.ContainsKey("欠款"))
            {
                strSelectCommandStr += @"(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("入册加挑张数"))
            {
                strSelectCommandStr += @"Ordv_IntoRegisterAddPickQuantity AS 入册加挑张数,";
            }
            // 入底加挑张数 reports 0 when the value is NULL, while 入册加挑张数 above is returned as stored,
            // NULL included.
            if (dictColumns.ContainsKey("入底加挑张数"))
            {
                strSelectCommandStr += @"isnull(Ordv_IntoBottomAddPickQuantity,0) AS 入底加挑张数,";
            }
            // 加挑金额 is a correlated sum over tb_ErpPlusPickItems limited to one fixed category
            // code, and it gives 0 when no item matches. When Ord_Type is '1' it sums items of
            // this vice number; otherwise it sums items of the whole order number. For example,
            // items of 100 and 50 on one vice number give 150 for type '1'. For other types, each
            // vice number of the order shows the order-wide total.
            if (dictColumns.ContainsKey("加挑金额"))
            {
                strSelectCommandStr += @"case when Ord_Type = '1' then isnull((select sum(Plu_Amount) from dbo.tb_ErpPlusPickItems where Plu_OrdViceNumber = Ordv_ViceNumber and Plu_TwoPinsCategory ='BEBCABBAAHFCJBJGJ'),0) else isnull((select sum(Plu_Amount) from dbo.tb_ErpPlusPickItems where Plu_OrdNumber = Ord_Number and Plu_TwoPinsCategory ='BEBCABBAAHFCJBJGJ'),0) end AS 加挑金额,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSelectCommandStr += @"Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strSelectCommandStr += @"Ords_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strSelectCommandStr += @"Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("初修日期"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairTime AS 初修日期,";
            }
            if (dictColumns.ContainsKey("初修师"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairName AS 初修师,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionName AS 选片师,";
            }
            if (dictColumns.ContainsKey("选片日期"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionTime AS 选片日期,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strSelectCommandStr += @"Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("精修状态"))
            {
                strSelectCommandStr += @"Ordv_RefinementStatus AS 精修状态,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strSelectCommandStr += @"Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strSelectCommandStr += @"Mc_CradNumber AS 会员卡号,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strSelectCommandStr += @"Ords_ProductPickupStatus AS 取件状态,";
            }


            // The count query below repeats these joins, view included, so a condition that refers
            // to the view's columns works in both statements.
            strSelectCommandStr = strSelectCommandStr.TrimEnd(',') + @" from dbo.tb_ErpOrder 
                Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber  
                Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber
                " + StrQueryCondition + @" Order By " + StrOrderBy + @";";


            //计算总数

            string strRowsCountCommandStr = @"with t AS (select Ord_Number from dbo.tb_ErpOrder 
                Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber
                " + StrQueryCondition + @" Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";
            //表格数据加上总数
            strSelectCommandStr += strRowsCountCommandStr;

            // The DataSet holds the rows and then the CountID result, in the same order as the
            // other list methods.
            return orbll.GetView_Custom(strSelectCommandStr);
        }

        /// <summary>
        /// 获取精修数据
        /// </summary>
        /// <param name="dictColumns"></param>
        /// <param name="StrQueryCondition">数码订单条件语句</param>
        /// <param name="inTopCount"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataSet GetData_OrderRefinedRepair(Dictionary<string, string> dictColumns,
            string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Follows the same TOP-on-joined-rows pattern, with expedite, refinement and
            // look-design columns. No amount view is joined, and no branch selects 欠款 or 加挑金额.
            string strSelectCommandStr = @"SELECT top " + inTopCount + @" Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSelectCommandStr += @"Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSelectCommandStr += @"Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSelectCommandStr += @"Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSelectCommandStr += @"Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSelectCommandStr += @"Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSelectCommandStr += @"Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                strSelectCommandStr += @"Ords_ProductIsExpedited AS 加急,";
            }
            if (dictColumns.ContainsKey("加急日期"))
            {
                strSelectCommandStr += @"Ords_ProductExpeditedTime AS 加急日期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSelectCommandStr += @"Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strSelectCommandStr += @"Ords_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strSelectCommandStr += @"Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("初修师"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairName AS 初修师,";
            }
            if (dictColumns.ContainsKey("初修日期"))
            {
                strSelectCommandStr += @"Ordv_EarlyRepairTime AS 初修日期,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片日期"))
            {
                strSelectCommandStr += @"Ordv_FilmSelectionTime AS 选片日期,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strSelectCommandStr += @"Ordv_DesignerStatus AS 设计状态,";
            }
            // The refinement outsourcing flag comes from the status table, matching 初修是否外发 in the
            // early-repair query.
            if (dictColumns.ContainsKey("精修是否外发"))
            {
                strSelectCommandStr += @"Ords_OutSendRefineRepairStatus AS 精修是否外发,";
            }
            if (dictColumns.ContainsKey("精修师"))
            {
                strSelectCommandStr += @"Ordv_RefinementName AS 精修师,";
            }
            if (dictColumns.ContainsKey("精修日期"))
            {
                strSelectCommandStr += @"Ordv_RefinementTime AS 精修日期,";
            }
            if (dictColumns.ContainsKey("精修状态"))
            {
                strSelectCommandStr += @"Ordv_RefinementStatus AS 精修状态,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strSelectCommandStr += @"Ordv_LookDesignStatus AS 看版状态,";
            }
            // Like 选片时间 in the early-repair query, 看版时间 returns three columns under their own
            // names and nothing aliased as 看版时间. The look-design status appears a second time if
            // 看版状态 was also requested.
            if (dictColumns.ContainsKey("看版时间"))
            {
                strSelectCommandStr += "Ordv_LookDesignStatus,Ordv_LookDesignTime,Ordv_ReservationLookDesignTime,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strSelectCommandStr += @"Mc_CradNumber AS 会员卡号,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strSelectCommandStr += @"Ords_ProductPickupStatus AS 取件状态,";
            }
            // As in the other TOP-based queries, the condition must be empty or a WHERE clause and
            // the sort text must not be empty. inTopCount is inserted without adjustment.
            strSelectCommandStr = strSelectCommandStr.TrimEnd(',') + @" from dbo.tb_ErpOrder 
                Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber
                " + StrQueryCondition + @" Order By " + StrOrderBy + @";";


            //计算总数

            string strRowsCountCommandStr = @"with t AS (select Ord_Number from dbo.tb_ErpOrder 
                Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number 
                Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber 
                Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber
                " + StrQueryCondition + @" Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";
            //表格数据加上总数
            strSelectCommandStr += strRowsCountCommandStr;

            // Returns the rows followed by the count of distinct Ord_Number values that match the
            // same condition.
            return orbll.GetView_Custom(strSelectCommandStr);
        }
    }
}
