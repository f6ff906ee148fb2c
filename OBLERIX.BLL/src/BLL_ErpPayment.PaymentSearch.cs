/*
 * Runs the paged order-payment search. Caller filters become SQL fragments for up to four sources,
 * and each source is queried only for the order numbers it matches. The numbers are then kept only
 * if every flagged source returned them. The source carrying the requested sort goes first in that
 * list so its order survives the grouping, and the page is cut from the result. For the page's
 * numbers, order, customer and amount details are loaded in three bulk queries and pickup status
 * in one query per order, then each row is shaped into a dynamic object returned inside a Result
 * with paging counts.
 */
using OBLERIX.BLL.Common;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPayment
    {
        /// <summary>
        /// 查询订单收款数据
        /// </summary>
        /// <param name="SearchTextDictionary"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderByField"></param>
        /// <param name="sortBy"></param>
        /// <returns></returns>
        public Result SearchOrderPaymentData(Dictionary<string, string> SearchTextDictionary, int pageIndex, int pageSize, string orderByField = "Ord_SaveOrderDateTime", int sortBy = 1)
        {
            int totalCount = 0;
            int pageCount = 0;
            string pickupStatus = "未取";

            // A null or empty sort field falls back to the save date, which the switch below maps
            // to tb_ErpOrder.
            if (string.IsNullOrEmpty(orderByField))
                orderByField = "Ord_SaveOrderDateTime";

            // Flags which of the four sources must be queried. A source is set to true by a filter
            // on its columns or by sorting on one of them, and the count of true entries later
            // becomes the number of sources an order number must appear in.
            Dictionary<string, bool> searchDBTableDictionary = new Dictionary<string, bool>();
            searchDBTableDictionary.Add("tb_ErpOrder", false);
            searchDBTableDictionary.Add("BView_OrderAmount", false);
            searchDBTableDictionary.Add("tempTB_AggregationCustomer", false);
            searchDBTableDictionary.Add("tb_ErpOrderDigitalStatus", false);

            // SQL fragments built from the filters: equality conditions on tb_ErpOrder, OR-ed LIKE
            // conditions on the since-order number and on customer fields, the arrears condition,
            // and the pickup status list.
            string winhereText = "";
            string andoWhereText = "";
            string wheareTextCustomer = "";
            string andoTextAmount = "";
            string pickupStatusWhereIn = "";


            BLL_Com_Data.GetQueryTextQueryColumn(SearchTextDictionary, "SearchText");
            // Add changes the caller's dictionary and throws if it already holds this key. Because
            // the key is always present, the loop always flags tb_ErpOrder and winhereText is
            // never empty, so that query always has a WHERE clause.
            SearchTextDictionary.Add("Ord_Class", "1");//查询订单类型
            foreach (var item in SearchTextDictionary.Keys)
            {
                // Keys are matched lower-cased, so their case does not matter, but the key as
                // given is written into the SQL as the column name; keys not listed here are
                // ignored.
                switch (item.ToLower())
                {
                    case "arrear":
                        // Only a non-empty value is parsed; Convert.ToBoolean accepts true or
                        // false text and throws FormatException on anything else. False adds no
                        // condition and leaves the amount view unflagged.
                        if (!string.IsNullOrEmpty(SearchTextDictionary[item]))
                        {
                            if (Convert.ToBoolean(SearchTextDictionary[item]))
                            {
                                searchDBTableDictionary["BView_OrderAmount"] = true;
                                // Keeps orders whose package amount plus add-on amount exceeds the
                                // amount received, with a missing add-on or received amount
                                // counted as zero.
                                andoTextAmount = "(套系金额+isnull(加挑金额,0))>isnull(收款金额,0)";
                            }
                        }
                        break;
                    case "ord_sinceordernumber":
                        searchDBTableDictionary["tb_ErpOrder"] = true;
                        if (!string.IsNullOrEmpty(andoWhereText))
                            andoWhereText += " or ";
                        // Entries are OR-ed, and the group is wrapped in parentheses and AND-ed
                        // onto winhereText after the loop. Single quotes are doubled to stay
                        // inside the SQL literal, so a value of 12 gives Ord_SinceOrderNumber
                        // like'%12%'.
                        andoWhereText += item + " like'%" + (SearchTextDictionary[item] ?? "").Replace("'", "''") + "%'";
                        break;
                    case "ord_orderpersonnumber":
                    case "ord_class":
                    case "ord_type":
                    case "ord_number":
                        searchDBTableDictionary["tb_ErpOrder"] = true;
                        if (!string.IsNullOrEmpty(winhereText))
                            winhereText += " And ";
                        // Exact matches are AND-ed, so the always-present Ord_Class entry
                        // contributes Ord_Class = '1'.
                        winhereText += item + " = '" + (SearchTextDictionary[item] ?? "").Replace("'", "''") + "'";
                        break;
                    case "cus_name":
                    case "cus_name_py":
                    case "cus_telephone":
                        searchDBTableDictionary["tempTB_AggregationCustomer"] = true;
                        if (!string.IsNullOrEmpty(wheareTextCustomer))
                            wheareTextCustomer += " or ";
                        // Customer conditions are OR-ed, so an order matches if any one of these
                        // columns contains its text.
                        wheareTextCustomer += item + " like '%" + (SearchTextDictionary[item] ?? "").Replace("'", "''") + "%'";
                        break;
                    case "pickupstatus":
                        pickupStatus = SearchTextDictionary[item];
                        // Only the trimmed value OK selects fully picked-up status rows; any other
                        // value selects rows that are 未取 or 部分已取.
                        if (pickupStatus.Trim() == "OK")
                            pickupStatusWhereIn = "'OK'";
                        else
                            pickupStatusWhereIn = "'未取','部分已取'";
                        searchDBTableDictionary["tb_ErpOrderDigitalStatus"] = true;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(andoWhereText))
            {
                if (!string.IsNullOrEmpty(winhereText))
                    winhereText += " And ";
                // Example: with an Ord_SinceOrderNumber filter of 12, winhereText becomes
                // Ord_Class = '1' And (Ord_SinceOrderNumber like'%12%').
                winhereText = winhereText + "(" + andoWhereText + ")";
            }

            string desc = "desc";
            // sortBy 0 means ascending; every other value, including the default 1, means
            // descending.
            if (sortBy == 0)
                desc = " asc";
            else
                desc = " desc";

            string ErpOder_OrderBy = "";
            string TempTB_OrderBy = "";
            string BView_OrderBy = "";
            string ErPOrderDigit_OrderBy = "";
            // Matching is case-sensitive and marks the sorted source as queried even without a
            // filter on it. A name not listed leaves all four order-by strings empty, so no table
            // is added to ordNumberAllName below and the search returns no rows.
            switch (orderByField)
            {
                case "Ord_Number":
                case "Ord_SinceOrderNumber":
                case "Ord_Type":
                case "Ord_PhotographyCategory":
                case "Ord_OrderPersonName":
                case "Ord_SeriesName":
                case "Ord_SeriesPrice":
                case "Ord_SaveOrderDateTime":
                    searchDBTableDictionary["tb_ErpOrder"] = true;
                    ErpOder_OrderBy = " order by " + orderByField + " " + desc;
                    break;
                case "Cus_Name":
                case "Cus_Sex_cs":
                case "Cus_Telephone":
                case "Mc_CradNumber":
                    searchDBTableDictionary["tempTB_AggregationCustomer"] = true;
                    TempTB_OrderBy = " order by " + orderByField + " " + desc;
                    break;
                case "CopeAmount":
                case "PlusPickAmount":
                case "PaymentAmount":
                case "ArrearAmount":
                    searchDBTableDictionary["BView_OrderAmount"] = true;
                    BView_OrderBy = " order by " + orderByField + " " + desc;
                    break;
                case "PickupStatus":
                    searchDBTableDictionary["tb_ErpOrderDigitalStatus"] = true;
                    // The pickup query groups by order number, so the sort uses the latest pickup
                    // time among each order's status rows.
                    ErPOrderDigit_OrderBy = " order by max(Ords_ProductPickupTime) " + desc;
                    break;
            }

            // Sources that are not queried stay as empty tables, which the merge loop skips by
            // their row count.
            DataTable erpOrderTable = new DataTable(), tempCustomerTable = new DataTable(), amountTable = new DataTable(), pickupTable = new DataTable();
            if (Convert.ToBoolean(searchDBTableDictionary["tb_ErpOrder"]))
                erpOrderTable = dal.GetViewDataSetByCustomer("select Ord_Number from tb_ErpOrder where " + winhereText + ErpOder_OrderBy).Tables[0];
            // Without a customer filter, a customer sort still queries the whole table, so every
            // customer row supplies its order number.
            if (Convert.ToBoolean(searchDBTableDictionary["tempTB_AggregationCustomer"]))
                tempCustomerTable = dal.GetViewDataSetByCustomer("select GP_OrderNumber AS Ord_Number from tempTB_AggregationCustomer" + (string.IsNullOrEmpty(wheareTextCustomer) ? "" : " where " + wheareTextCustomer) + TempTB_OrderBy).Tables[0];
            if (Convert.ToBoolean(searchDBTableDictionary["BView_OrderAmount"]))
                amountTable = dal.GetViewDataSetByCustomer("select Order_Number AS Ord_Number from BView_OrderAmount" + (string.IsNullOrEmpty(andoTextAmount) ? "" : " where " + andoTextAmount) + BView_OrderBy).Tables[0];
            // The IN subquery keeps orders with at least one status row in the chosen statuses,
            // and GROUP BY returns each such order number once.
            if (Convert.ToBoolean(searchDBTableDictionary["tb_ErpOrderDigitalStatus"]))
                pickupTable = dal.GetViewDataSetByCustomer("select Ords_OrdNumber AS Ord_Number from tb_ErpOrderDigitalStatus" + (string.IsNullOrEmpty(pickupStatusWhereIn) ? "" : " where ords_ordNumber in (select distinct ords_ordNumber from tb_ErpOrderDigitalStatus where Ords_ProductPickupStatus in (" + pickupStatusWhereIn + "))") + " group by Ords_OrdNumber" + ErPOrderDigit_OrderBy).Tables[0];

            List<string> ordNumberNameList = new List<string>();
            // The source holding the sort goes first because the grouping below keeps keys in the
            // order they first appear in tempList; the other sources only count toward the
            // membership test.
            List<DataTable> ordNumberAllName = new List<DataTable>();
            //按照查询切换顺序,排序订单号
            if (ErpOder_OrderBy.Trim().Length > 0)
            {
                ordNumberAllName.Add(erpOrderTable);
                ordNumberAllName.Add(tempCustomerTable);
                ordNumberAllName.Add(amountTable);
                ordNumberAllName.Add(pickupTable);
            }
            else if (TempTB_OrderBy.Trim().Length > 0)
            {
                ordNumberAllName.Add(tempCustomerTable);
                ordNumberAllName.Add(erpOrderTable);
                ordNumberAllName.Add(amountTable);
                ordNumberAllName.Add(pickupTable);
            }
            else if (BView_OrderBy.Trim().Length > 0)
            {
                ordNumberAllName.Add(amountTable);
                ordNumberAllName.Add(erpOrderTable);
                ordNumberAllName.Add(tempCustomerTable);
                ordNumberAllName.Add(pickupTable);
            }
            else if (ErPOrderDigit_OrderBy.Trim().Length > 0)
            {
                ordNumberAllName.Add(pickupTable);
                ordNumberAllName.Add(erpOrderTable);
                ordNumberAllName.Add(tempCustomerTable);
                ordNumberAllName.Add(amountTable);
            }

            // The number of flagged sources is how many times an order number must appear in
            // tempList to pass every filter.
            List<string> searchDBTableList = new List<string>();
            foreach (var item in searchDBTableDictionary)
            {
                if (Convert.ToBoolean(item.Value))
                    searchDBTableList.Add(item.Key);
            }

            List<string> tempList = new List<string>();
            foreach (var item in ordNumberAllName)
            {
                if (item.Rows.Count > 0)
                {
                    // Reference comparison: the customer table is merged as an intersection
                    // instead of a plain append.
                    if (tempCustomerTable == item)
                    {
                        List<string> tempNewList = new List<string>();//临时存储客户满足条件订单号
                        List<string> newOrdNumberName = item.AsEnumerable().Select(d => d.Field<string>("Ord_Number")).ToList();
                        // When earlier sources already filled tempList, only numbers also found
                        // here survive, each with all its earlier copies plus one more. Example:
                        // tempList A, A, B and customer rows A, C give A, A, A; B drops out and C
                        // is never added. A number with two customer rows is added twice over.
                        if (tempList.Count > 0)
                        {
                            foreach (var key in newOrdNumberName)
                            {
                                string findKeyString = tempList.Find(x => x == key);
                                if (!string.IsNullOrEmpty(findKeyString))
                                    tempNewList.AddRange(tempList.FindAll(x => x == key).Concat(new[] { key }));
                            }
                            tempList = tempNewList;//先判断公共订单号是否满足条件，后查询客户属性条件，减低查询次数
                        }
                        else
                            tempList.AddRange(newOrdNumberName);
                    }
                    else
                    {
                        // Other sources are appended as returned, so a number occurs once for each
                        // row it has in each source.
                        tempList.AddRange(item.AsEnumerable().Select(d => d.Field<string>("Ord_Number")).ToList());
                    }
                }
            }

            // An order passes only if its copies equal the number of flagged sources. Example:
            // tb_ErpOrder returns A, B and BView_OrderAmount returns B, C; tempList is A, B, B, C
            // and only B has two copies. Grouping keeps first-appearance order, so the first
            // source's sort carries through.
            var groupLinq = from g in tempList
                            group g by g into Group
                            where Group.Count() == searchDBTableList.Count
                            select new
                            {
                                orgGroup = Group,
                                rowCount = Group.Count()
                            };

            foreach (var item in groupLinq)
                ordNumberNameList.Add(item.orgGroup.Key.ToString());

            // When no table was queried, the whole concatenated list is used instead, and
            // it can hold the same number more than once.
            if (ordNumberNameList.Count == 0 && tempList.Count > 0 && searchDBTableList.Count == 0)
                ordNumberNameList = tempList;

            totalCount = ordNumberNameList.Count;
            // Example: 25 orders with pageSize 10 give 25 / 10 + 1 = 3 by integer division;
            // pageSize must not be zero once any order matches.
            pageCount = totalCount > 0 ? totalCount / pageSize + 1 : 0;

            List<string> keyList = new List<string>();
            // pageIndex is 1-based and must be at least 1, since GetRange throws on a negative
            // start. Example: 25 orders, pageSize 10, pageIndex 3: 25 is not above 30, so the
            // remaining 25 - 20 = 5 numbers from index 20 are taken; a page past the end leaves
            // keyList empty.
            if (ordNumberNameList.Count > pageIndex * pageSize)
                keyList = ordNumberNameList.GetRange((pageIndex - 1) * pageSize, pageSize);
            else if (ordNumberNameList.Count - (pageIndex - 1) * pageSize > 0)
                keyList = ordNumberNameList.GetRange((pageIndex - 1) * pageSize, ordNumberNameList.Count - (pageIndex - 1) * pageSize);

            DataTable dt = new DataTable();
            var newList = new List<dynamic>();
            if (keyList.Count > 0)
            {
                // The page's numbers are quoted and comma-joined into one IN list, and all three
                // detail sources are read for them whatever filters were used.
                string ordNumbers = "'" + string.Join("','", keyList) + "'";
                dt = dal.GetViewDataSetByCustomer("select Ord_Number,Ord_SinceOrderNumber,Ord_Type,Ord_PhotographyCategory,Ord_OrderPersonName,Ord_SeriesName,Ord_SeriesPrice,Ord_SaveOrderDateTime from tb_ErpOrder where Ord_Number in (" + ordNumbers.TrimEnd(',') + ")").Tables[0];
                var tempCustomerData = dal.GetViewDataSetByCustomer("select GP_OrderNumber,Cus_Name,Cus_Sex_cs,Cus_Telephone,Mc_CradNumber from tempTB_AggregationCustomer where GP_OrderNumber in (" + ordNumbers.TrimEnd(',') + ")").Tables[0];
                var amountData = dal.GetViewDataSetByCustomer("select Order_Number,套系金额,加挑金额,收款金额 from BView_OrderAmount where Order_Number in (" + ordNumbers.TrimEnd(',') + ")").Tables[0];
                // Items follow the row order of dt, not keyList, until the sort after the loop.
                foreach (DataRow orderRow in dt.Rows)
                {
                    // Order numbers are compared as integers, so the values must be numeric or
                    // Convert.ToInt64 throws.
                    var customerList = tempCustomerData.AsEnumerable().Where(x => Convert.ToInt64(x["GP_OrderNumber"]) == Convert.ToInt64(orderRow["Ord_Number"])).ToList();
                    var amountList = amountData.AsEnumerable().Where(x => Convert.ToInt64(x["Order_Number"]) == Convert.ToInt64(orderRow["Ord_Number"])).ToList();
                    dynamic orderItem = new ExpandoObject();
                    orderItem.Ord_Number = orderRow["Ord_Number"].ToString().Trim();
                    orderItem.Ord_SinceOrderNumber = orderRow["Ord_SinceOrderNumber"].ToString().Trim();
                    orderItem.Ord_Type = orderRow["Ord_Type"].ToString().Trim();
                    orderItem.Ord_PhotographyCategory = orderRow["Ord_PhotographyCategory"].ToString().Trim();
                    orderItem.Ord_OrderPersonName = orderRow["Ord_OrderPersonName"].ToString().Trim();
                    orderItem.Ord_SeriesName = orderRow["Ord_SeriesName"].ToString().Trim();
                    orderItem.Ord_SeriesPrice = orderRow["Ord_SeriesPrice"].ToString().Trim();
                    orderItem.Ord_SaveOrderDateTime = orderRow["Ord_SaveOrderDateTime"].ToString().Trim();
                    // Only the first matching customer row is used; an order with none gets empty
                    // strings so every item has the same members.
                    if (customerList.Count > 0)
                    {
                        DataRow customerRow = customerList[0];
                        orderItem.Cus_Name = customerRow["Cus_Name"].ToString().Trim();
                        orderItem.Cus_Sex_cs = customerRow["Cus_Sex_cs"].ToString().Trim();
                        orderItem.Cus_Telephone = customerRow["Cus_Telephone"].ToString().Trim();
                        orderItem.Mc_CradNumber = customerRow["Mc_CradNumber"].ToString().Trim();
                    }
                    else
                    {
                        orderItem.Cus_Name = "";
                        orderItem.Cus_Sex_cs = "";
                        orderItem.Cus_Telephone = "";
                        orderItem.Mc_CradNumber = "";
                    }
                    // A database NULL gives empty text from ToString, so missing amounts count as
                    // zero. Example: package 3000, add-on 500 and received 2000 give CopeAmount
                    // 3500 and ArrearAmount 1500.
                    decimal seriesPrice = 0, paymentAmount = 0, plusPrice = 0;
                    if (amountList.Count > 0)
                    {
                        DataRow amountRow = amountList[0];
                        if (!string.IsNullOrEmpty(amountRow["套系金额"].ToString()))
                            seriesPrice = Convert.ToDecimal(amountRow["套系金额"]);
                        if (!string.IsNullOrEmpty(amountRow["收款金额"].ToString()))
                            paymentAmount = Convert.ToDecimal(amountRow["收款金额"]);
                        if (!string.IsNullOrEmpty(amountRow["加挑金额"].ToString()))
                            plusPrice = Convert.ToDecimal(amountRow["加挑金额"]);
                    }
                    orderItem.CopeAmount = seriesPrice + plusPrice;
                    orderItem.PlusPickAmount = plusPrice;
                    orderItem.PaymentAmount = paymentAmount;
                    orderItem.ArrearAmount = seriesPrice + plusPrice - paymentAmount;
                    // Each row carries its order's own pickup status: OK when every sub-order is
                    // picked up, 未取 when none is or the order has no status row, else 部分已取.
                    List<string> pickupList = SQLHelper.Query("select Ords_ProductPickupStatus from tb_ErpOrderDigitalStatus where Ords_OrdNumber = @n", new SqlParameter("@n", orderRow["Ord_Number"].ToString())).Tables[0].AsEnumerable().Select(x => x[0].ToString().Trim()).ToList();
                    orderItem.PickupStatus = pickupList.Count > 0 && pickupList.All(x => x == "OK") ? "OK" : (pickupList.Contains("OK") || pickupList.Contains("部分已取") ? "部分已取" : "未取");
                    newList.Add(orderItem);
                }
            }

            // The page is re-sorted by the trimmed Ord_SaveOrderDateTime text, newest first,
            // whatever orderByField and sortBy were; the values compared are strings, not dates.
            newList = newList.OrderByDescending(tq => tq.Ord_SaveOrderDateTime).ToList();

            dynamic resultObj = new ExpandoObject();
            resultObj.PageIndex = pageIndex;
            // PageSize reports how many order rows were loaded for this page, not the requested
            // pageSize.
            resultObj.PageSize = dt.Rows.Count;
            resultObj.PageCount = pageCount;
            resultObj.TotalCount = totalCount;
            resultObj.List = newList;


            // Success is reported even when nothing matched; that case just has TotalCount 0 and
            // an empty List.
            Result result = new Result<object>()
            {
                Data = resultObj, Status = true, StatusCode = 1, StatusMsg = "成功"
            };
            return result;
        }
    }
}
