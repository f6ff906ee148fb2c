// Stands in for Microsoft SQL Server's stored procedures that the program calls through SQLHelper.RunProcedure:
// each is done here in T-SQL run through the stand-in, taking and setting the command's parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    internal static class Procedures
    {
        public static void Run(Executor e, string name)
        {
            var tokens = TSqlTokenizer.Tokenize(name);
            TSqlRewriter.StripSchema(tokens);
            name = TSqlTokenizer.Render(tokens).Trim().Trim('"');
            switch (name.ToUpperInvariant())
            {
                case "PROCE_SQL2005PAGECHANGE":
                    PageChange(e);
                    return;
                case "PROCE_GETCUSTOMERRECORD":
                    GetCustomerRecord(e);
                    return;
                case "PROCE_UPDATEAGGREGATIONCUSTOMER":
                case "PROCE_UPDATEAGGREGATIONCUSTOMERALL":
                    UpdateAggregationCustomer(e);
                    return;
                case "PROCE_WAGESTATISTICSORDER":
                    e.ExecuteBatch(WageOrders + StoreFilter(e) + " ORDER BY o.Ord_Number, d.Ordv_ViceNumber");
                    return;
                case "PROCE_WAGESTATISTICSORDERRECEIPTRECORD":
                    e.ExecuteBatch(WageReceipts + StoreFilter(e) + " ORDER BY p.Pay_CreateDatetime");
                    return;
                case "PROCE_WAGESTATISTICSSATISFACTIONSCORE":
                    e.ExecuteBatch(WageSatisfaction);
                    return;
            }
            throw new NotSupportedException("SqlServerStandIn: the stand-in has no stored procedure " + name);
        }

        private static string Text(Executor e, string parameter)
        {
            SqlServerStandInParameter p;
            return e.ParamMap.TryGetValue(parameter, out p) && p.Value != null && !(p.Value is DBNull) ? Convert.ToString(p.Value, CultureInfo.InvariantCulture) : "";
        }

        private static int Number(Executor e, string parameter)
        {
            string s = Text(e, parameter);
            return s.Length == 0 ? 0 : Convert.ToInt32(s, CultureInfo.InvariantCulture);
        }

        private static void SetOutput(Executor e, string parameter, object value)
        {
            SqlServerStandInParameter p;
            if (e.ParamMap.TryGetValue(parameter, out p)) p.Value = value;
        }

        private static object Scalar(Executor e, string sql)
        {
            var probe = new Executor(e.Conn, e.Params);
            probe.ExecuteBatch(sql);
            return probe.Results.Count > 0 && probe.Results[0].Rows.Count > 0 ? probe.Results[0].Rows[0][0] : null;
        }

        private static string Where(string where)
        {
            return where.Trim().Length > 0 ? " WHERE " + where : "";
        }

        /// <summary>
        /// PROCE_SQL2005PAGECHANGE(@TableName, @ReFieldsStr, @OrderString, @WhereString, @PageSize, @PageIndex, @TotalRecord OUTPUT):
        /// one page of SELECT @ReFieldsStr FROM @TableName WHERE @WhereString ORDER BY @OrderString, and the count of all rows.
        /// </summary>
        private static void PageChange(Executor e)
        {
            string table = Text(e, "TableName"), fields = Text(e, "ReFieldsStr"), order = Text(e, "OrderString"), where = Where(Text(e, "WhereString"));
            int size = Number(e, "PageSize"), index = Math.Max(1, Number(e, "PageIndex"));
            if (fields.Trim().Length == 0) fields = "*";
            if (order.Trim().Length == 0) order = "ID";
            SetOutput(e, "TotalRecord", Convert.ToInt32(Scalar(e, "SELECT COUNT(*) FROM " + table + where)));
            e.ExecuteBatch("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY " + order + ") AS RowNumber, " + fields + " FROM " + table + where +
                ") AS T WHERE RowNumber BETWEEN " + ((index - 1) * size + 1) + " AND " + (index * size) + " ORDER BY RowNumber");
        }

        /// <summary>
        /// PROCE_GetCustomerRecord(@AggregationCustomerFieldsStr, @GroupMembersAndCustomerFieldsStr, @OrderString, @WhereString,
        /// @PageSize, @PageIndex, @TotalRecord OUTPUT): a page of the aggregated customers, then the members of their groups.
        /// </summary>
        private static void GetCustomerRecord(Executor e)
        {
            string fields = Text(e, "AggregationCustomerFieldsStr"), members = Text(e, "GroupMembersAndCustomerFieldsStr");
            string order = Text(e, "OrderString"), where = Where(Text(e, "WhereString"));
            int size = Number(e, "PageSize"), index = Math.Max(1, Number(e, "PageIndex"));
            if (fields.Trim().Length == 0) fields = "*";
            if (members.Trim().Length == 0) members = "*";
            if (order.Trim().Length == 0) order = "ID";
            SetOutput(e, "TotalRecord", Convert.ToInt32(Scalar(e, "SELECT COUNT(*) FROM tempTB_AggregationCustomer" + where)));
            string page = "SELECT ROW_NUMBER() OVER (ORDER BY " + order + ") AS RowNumber, GP_CustomerGroupID AS PageGroupID, " + fields +
                " FROM tempTB_AggregationCustomer" + where;
            string range = " WHERE RowNumber BETWEEN " + ((index - 1) * size + 1) + " AND " + (index * size);
            e.ExecuteBatch("SELECT * FROM (" + page + ") AS T" + range + " ORDER BY RowNumber");
            ResultSet first = e.Results[e.Results.Count - 1];
            int drop = Array.IndexOf(first.Names, "PageGroupID");
            e.ExecuteBatch("SELECT " + members + " FROM View_CustomerGroupAndCustomerGroupMembersAndErpCustomer WHERE GM_CustomerGroupID IN " +
                "(SELECT PageGroupID FROM (" + page + ") AS T" + range + ")");
            if (drop >= 0)
            {
                first.Names = first.Names.Where((n, i) => i != drop).ToArray();
                first.Types = first.Types.Where((n, i) => i != drop).ToArray();
                first.TypeNames = first.TypeNames.Where((n, i) => i != drop).ToArray();
                for (int r = 0; r < first.Rows.Count; r++) first.Rows[r] = first.Rows[r].Where((n, i) => i != drop).ToArray();
            }
        }

        /// <summary>@storeID: the quoted store list the program builds ('S1','S2'); empty means every store.</summary>
        private static string StoreFilter(Executor e)
        {
            string stores = Text(e, "storeID");
            return stores.Trim().Length > 0 ? " AND o.Ord_DividedShop IN (" + stores + ")" : "";
        }

        /// <summary>
        /// PROCE_WageStatisticsOrder(@datatimeStar, @datatimeEnd, @storeID): the orders whose shooting or digital work
        /// (film selection, first repair, refinement, design) falls in the period, one row per shooting of each sub-order,
        /// with the people and statuses the wage rules select on.
        /// </summary>
        private const string WageOrders =
            "SELECT o.Ord_Number, o.Ord_Type, o.Ord_SeriesPrice, o.Ord_DividedShop, " +
            "stuff((SELECT ',' + OrdPe_OrdersPerson FROM tb_ErpOrdersPerson WHERE OrdPe_OrderNumber = o.Ord_Number FOR XML PATH('')), 1, 1, '') AS OrdPe_OrdersPerson, " +
            "d.Ordv_ViceNumber, d.Ordv_DigitalNumber, d.Ordv_FilmSelectionStatus, d.Ordv_FilmSelectionTime, d.Ordv_EarlyRepairName, d.Ordv_EarlyRepairStatus, " +
            "d.Ordv_EarlyRepairTime, d.Ordv_RefinementName, d.Ordv_RefinementStatus, d.Ordv_RefinementTime, d.Ordv_DesignerName, d.Ordv_DesignerStatus, " +
            "d.Ordv_DesignerTime, g.Ordpg_Number, g.Ordpg_Photographer, g.Ordpg_PhotographyAssistant, g.Ordpg_MakeupArtist, g.Ordpg_MakeupAssistant, " +
            "g.Ordpg_BootDivision, g.Ordpg_BootDivisionAssistant, g.Ordpg_SightsLevel, g.Ordpg_PhotographyTime, g.Ordpg_PhotographyStatus AS PhotographyStatus " +
            "FROM tb_ErpOrder o INNER JOIN tb_ErpOrderDigital d ON d.Ordv_Number = o.Ord_Number " +
            "LEFT JOIN tb_ErpOrdersPhotography g ON g.Ordpg_ViceNumber = d.Ordv_ViceNumber " +
            "WHERE ((g.Ordpg_PhotographyTime >= @datatimeStar AND g.Ordpg_PhotographyTime < @datatimeEnd) " +
            "OR (d.Ordv_FilmSelectionTime >= @datatimeStar AND d.Ordv_FilmSelectionTime < @datatimeEnd) " +
            "OR (d.Ordv_EarlyRepairTime >= @datatimeStar AND d.Ordv_EarlyRepairTime < @datatimeEnd) " +
            "OR (d.Ordv_RefinementTime >= @datatimeStar AND d.Ordv_RefinementTime < @datatimeEnd) " +
            "OR (d.Ordv_DesignerTime >= @datatimeStar AND d.Ordv_DesignerTime < @datatimeEnd))";

        /// <summary>
        /// PROCE_WageStatisticsOrderReceiptRecord(@datatimeStar, @datatimeEnd, @storeID): the payments taken in the period,
        /// each with its amount as PaidAmount and its order's type and price.
        /// </summary>
        private const string WageReceipts =
            "SELECT p.*, p.Pay_AmountOf AS PaidAmount, o.Ord_Type, o.Ord_SeriesPrice, o.Ord_DividedShop " +
            "FROM tb_ErpPayment p LEFT JOIN tb_ErpOrder o ON o.Ord_Number = p.Pay_OrdNumber " +
            "WHERE p.Pay_CreateDatetime >= @datatimeStar AND p.Pay_CreateDatetime < @datatimeEnd";

        /// <summary>
        /// PROCE_WageStatisticsSatisfactionScore(@datatimeStar, @datatimeEnd): the customers' ratings made in the period,
        /// summed per order, sub-order and rated item (MarkID of the survey item) as sumScores.
        /// </summary>
        private const string WageSatisfaction =
            "SELECT s.Sfs_OrderNumber, s.Sfs_OrderNumberDeputy, ss.Sfss_MarkID AS MarkID, " +
            "SUM(CAST(ISNULL(r.Sfrs_Scores, '0') AS int)) AS sumScores " +
            "FROM tb_ErpSatisfactionSurvey s LEFT JOIN tb_ErpSatisfactionSurveySet ss ON ss.ID = s.Sfs_SurveySetID " +
            "LEFT JOIN tb_ErpSatisfactionRatingSet r ON r.ID = s.Sfs_RatingSetID " +
            "WHERE s.Sfs_CreateTime >= @datatimeStar AND s.Sfs_CreateTime < @datatimeEnd " +
            "GROUP BY s.Sfs_OrderNumber, s.Sfs_OrderNumberDeputy, ss.Sfss_MarkID";

        /// <summary>
        /// PROCE_UpdateAggregationCustomer(@WhereString, @ReturnI OUTPUT) / PROCE_UpdateAggregationCustomerAll(@ReturnI OUTPUT):
        /// tempTB_AggregationCustomer is a view here, always up to date, so the procedures rebuild nothing and return the
        /// number of aggregated rows they cover.
        /// </summary>
        private static void UpdateAggregationCustomer(Executor e)
        {
            string number = Text(e, "WhereString");
            object count;
            if (number.Length > 0)
            {
                var p = new SqlServerStandInParameter("@__number", number);
                var probe = new Executor(e.Conn, new List<SqlServerStandInParameter> { p });
                probe.ExecuteBatch("SELECT COUNT(*) FROM tempTB_AggregationCustomer WHERE Cus_CustomerNumber = @__number OR GP_OrderNumber = @__number");
                count = probe.Results[0].Rows[0][0];
            }
            else count = Scalar(e, "SELECT COUNT(*) FROM tempTB_AggregationCustomer");
            SetOutput(e, "ReturnI", Convert.ToInt32(count));
        }
    }
}
