/*
 * Returns one page of orders that match a set of filters, each order enriched with customer,
 * amount and either status or wedding-service details. Each filter entry in dicWhereList becomes
 * an SQL condition fragment, grouped by the table it touches, and a flag records that the table is
 * involved. With one flagged source, the page comes from GetListByPage on that source. Otherwise a
 * WITH query joins the sources; when customer filters are present, the customer-side order numbers
 * are intersected with the joined result and paged in memory. The page's order numbers then drive
 * one detail query per table, and the rows are merged into dynamic objects under PageIndex,
 * PageCount, TotalCount and List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using OBLERIX.Command;
using System.Dynamic;
using OBLERIX.StandardInterface;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using System.Data.SqlClient;
namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// 查询订单数据 【之前是分页（原有分页条件）查询，现在是（查询所有后）二次分页】
        /// </summary>
        /// <returns>返回结果</returns>
        public Result SearchErpOrderData(int pageIndex, int totalCount, int pageSize, bool isOpenOrder,bool isWedding, Dictionary<string, string> dicWhereList)
        {
            // Holds one dynamic object per order on the returned page, in the order the order rows
            // are loaded near the end.
            List<dynamic> list = new List<dynamic>();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();
            // whereIn collects status-table conditions joined with "and", whereInOr collects
            // pickup and service status conditions joined mostly with "or", whereInAnd holds the
            // debt and retake conditions applied to the joined set, whereIn2 holds the customer
            // query text, and whereAndOrOr is reused for the SQL text of the detail queries.
            string whereIn = "";
            string whereInAnd = "";
            string whereIn2 = "";
            string whereAndOrOr = "";
            string whereInOr = "";
            // Total number of matching orders. In the single-source path it is filled by reference
            // from GetListByPage, otherwise it is counted below.
            int recordCount = 0;
            List<OBLERIX.Model.Model_ErpOrder> lsModel_ErpOrder = new List<OBLERIX.Model.Model_ErpOrder>();
            //订单表
            string filterTableName = "tb_ErpOrder";
            //客户档案的筛选条件
            string filterCustomerWhere = "";
            //可能需要多表联合查询的条件
            string filterM_CardNumber = "";
            // filterM_CardNumber collects the order-number and name conditions joined with "or",
            // and filterMEXTRAS_Flag collects the remaining order-table conditions joined with
            // "and". Both end up as one "and" clause, as in "shop = 'x' and (number = 'y' or name
            // like '%z%')".
            string filterMEXTRAS_Flag = "";
            // Reused first for the FROM text of the page query (a table name, a derived table or a
            // join chain) and later for the SQL of the status detail query.
            string filterWEDDING_DAY = "";

            //判断有几个表需要联合查询
            Dictionary<string, bool> dicIsDisplay = new Dictionary<string, bool>();
            // Each flag is set when a filter touches that source. The number of set flags chooses
            // the single-source path or the join path, and the join path reads these keys back to
            // build its CTEs and joins.
            dicIsDisplay.Add("tb_ErpOrder", false);                     //订单表
            dicIsDisplay.Add("tempTB_AggregationCustomer", false);      //客户档案联合查询时存储数据的临时表
            dicIsDisplay.Add("tb_ErpOrderDigitalStatus", false);        //订单-虚拟表
            dicIsDisplay.Add("tb_ErpOrderRetakeRecord", false);         //补拍记录
            dicIsDisplay.Add("BView_OrderAmount", false);               //套系金额-表
            // Keys are compared after ToLower on both sides, so the key case does not matter here.
            // Keys that match none of the tests below add nothing.
            foreach (var item in dicWhereList.Keys)
            {
                string key = item;
                // An empty value means the filter is not in use, and its table is not flagged.
                if (string.IsNullOrEmpty(dicWhereList[key])) continue;
                // Non-null only when the value has the form "in (…)" or "not in (…)". For example,
                // "in (A, 'B')" becomes "in ('A','B')".
                string inList = SqlInList(dicWhereList[key]);
                // An order number is an exact match, added to the same "or" group as the name
                // filters, so an order matching any one of them passes that group.
                if (key.ToLower() == "Ord_Number".ToLower())//编号
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterM_CardNumber)) filterM_CardNumber += " or ";
                    filterM_CardNumber += key + " = '" + dicWhereList[key].Replace("'", "''") + "'";
                    continue;
                }

                // A name filter uses the quoted in-list when one is given, and otherwise a
                // substring LIKE match with quotes doubled.
                if (key.ToLower() == "Ord_SinceOrderNumber".ToLower() || key.ToLower() == "Ord_OrderPersonName".ToLower())//新郎、新娘
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterM_CardNumber)) filterM_CardNumber += " or ";
                    if (inList != null)
                    {
                        filterM_CardNumber = filterM_CardNumber + key + " " + inList + " ";
                    }
                    else
                        filterM_CardNumber += key + " like '%" + dicWhereList[key].Replace("'", "''") + "%'";
                    continue;
                }

                // The shop filter accepts an in-list or a single exact value, and is joined with
                // "and" to the other order-table conditions.
                if (key.ToLower() == "Ord_DividedShop".ToLower())//门店
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    if (inList != null)
                    {
                        filterMEXTRAS_Flag = filterMEXTRAS_Flag + key + " " + inList;
                    }
                    else
                        filterMEXTRAS_Flag += key + " = '" + dicWhereList[key].Replace("'", "''") + "'";
                    continue;
                }

                // These order fields are exact matches only. In-list values are not recognised for
                // them and are compared as literal text.
                if (key.ToLower() == "Ord_CustomerSource".ToLower() || key.ToLower() == "Ord_Class".ToLower()
                    || key.ToLower() == "Ord_Type".ToLower() || key.ToLower() == "Ord_OrderClass".ToLower()
                    || key.ToLower() == "Ord_SeriesName".ToLower())//客户来源 订单类型  拍摄类型  订单类别 套系名称
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    filterMEXTRAS_Flag += key + " = '" + dicWhereList[key].Replace("'", "''") + "'";
                    continue;
                }

                // This value is always treated as a comma-separated list, whether or not it is
                // wrapped in "in (…)". For example, "a, 'b'" becomes "in ('a','b')".
                if (key.ToLower() == "Ord_PhotographyCategory".ToLower())//摄影类&写真类
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    filterMEXTRAS_Flag += key + " in (" + SqlValues(dicWhereList[key]) + ")";
                    continue;
                }

                // The start bound compares the creation time against the value converted to
                // datetime, so a date-only value starts at midnight.
                if (key.ToLower() == "startdatetime")
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    filterMEXTRAS_Flag += " Ord_CreateDateTime" + " >= convert(datetime,'" + dicWhereList[key].Replace("'", "''") + "')";
                    continue;
                }

                // The text " 23:59:59.999" is appended to the value, so a date-only end bound
                // includes the whole of that day.
                if (key.ToLower() == "enddatetime")
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    filterMEXTRAS_Flag += " Ord_CreateDateTime" + " <= convert(datetime,'" + dicWhereList[key].Replace("'", "''") + " 23:59:59.999')";
                    continue;
                }
                // The two series-price bounds are compared with quoted values, and both are joined
                // with "and" to the other order-table conditions.
                if (key.ToLower() == "startseriesprice")
                {
                    dicIsDisplay[filterTableName] = true;
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    filterMEXTRAS_Flag += " Ord_SeriesPrice >= '" + dicWhereList[key].Replace("'", "''") + "' ";
                    continue;
                }
                if (key.ToLower() == "endseriesprice")
                {
                    dicIsDisplay[filterTableName] = true;

                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag)) filterMEXTRAS_Flag += " and ";
                    filterMEXTRAS_Flag += " Ord_SeriesPrice <= '" + dicWhereList[key].Replace("'", "''") + "'";
                    continue;
                }

                // Customer filters target the customer aggregation table. They are substring LIKE
                // matches joined with "or", so one search text can hit the name, its pinyin form
                // or the phone number.
                if (key.ToLower() == "Cus_Name".ToLower() || key.ToLower() == "Cus_Name_py".ToLower() || key.ToLower() == "Cus_Telephone".ToLower())//客户姓名  客户姓名拼音 客户手机号
                {
                    dicIsDisplay["tempTB_AggregationCustomer"] = true;
                    if (!string.IsNullOrEmpty(filterCustomerWhere)) filterCustomerWhere += " or ";
                    filterCustomerWhere += key + " like '%" + dicWhereList[key].Replace("'", "''") + "%'";
                    continue;
                }
                // Status and staff filters go to tb_ErpOrderDigitalStatus, the only table these
                // fragments are later run against.
                if (key.ToLower() == "ords_PhotographStatus".ToLower() ||
                    key.ToLower() == "ords_ProductPickupIntStatus".ToLower() ||
                    key.ToLower() == "ords_ServiceIntStatus".ToLower() ||
                    key.ToLower() == "ords_Photographer".ToLower() ||
                    key.ToLower() == "ords_MakeupArtist".ToLower() ||
                    key.ToLower() == "ords_BootDivision".ToLower())//不定人员
                {
                    // A value containing "in ()" is an empty list and is dropped before the table
                    // is flagged. Such a value alone never brings the status table into the query.
                    if (dicWhereList[key].ToString().Trim().ToLower().IndexOf("in ()") != -1) continue;
                    dicIsDisplay["tb_ErpOrderDigitalStatus"] = true;
                    // A value holding "<>" becomes a not-equal test on the quoted text after it.
                    // For example, "<>3" becomes "<> '3'".
                    if (inList == null && dicWhereList[key].IndexOf("<>") != -1) inList = "<> " + SqlValues(dicWhereList[key].Substring(dicWhereList[key].IndexOf("<>") + 2));
                    if (inList != null)
                    {
                        // Pickup and service status conditions collect in whereInOr, and all other
                        // status conditions are joined with "and" in whereIn. The two groups are
                        // merged after the loop.
                        if (key.ToLower().IndexOf("Ords_ProductPickupIntStatus".ToLower()) != -1 || key.ToLower().IndexOf("Ords_ServiceIntStatus".ToLower()) != -1)
                        {
                            if (!string.IsNullOrEmpty(whereInOr)) whereInOr += " or ";
                            whereInOr = whereInOr + key + " " + inList;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(whereIn)) whereIn += " and ";
                            whereIn = whereIn + key + " " + inList;
                        }
                    }
                    else
                    {
                        if (key.ToLower().IndexOf("Ords_ProductPickupIntStatus".ToLower()) != -1 || key.ToLower().IndexOf("Ords_ServiceIntStatus".ToLower()) != -1)
                        {
                            // For these two keys, a plain value of "2" is joined with "and" and
                            // any other value with "or". For example, pickup '1' read before
                            // service '2' gives "pickup = '1' and service = '2'", while the
                            // reverse order with values '2' then '1' gives "… = '2' or … = '1'".
                            if (!string.IsNullOrEmpty(whereInOr) && dicWhereList[key] == "2")
                            {
                                whereInOr += " and ";
                            }
                            else if (!string.IsNullOrEmpty(whereInOr))
                            {
                                whereInOr += " or ";
                            }
                            whereInOr = whereInOr + key + " = '" + dicWhereList[key].Replace("'", "''") + "'";//已完成
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(whereIn)) whereIn += " and ";
                            whereIn += key + " = '" + dicWhereList[key].Replace("'", "''") + "'";
                        }
                    }
                    continue;
                }
                // Flags the amount view and adds a condition that keeps orders where the first two
                // amount columns together exceed the third, with nulls counted as 0. The value
                // itself is not used.
                if (key.ToLower() == "Debt".ToLower() || key.ToLower() == "debt")//欠款
                {
                    dicIsDisplay["BView_OrderAmount"] = true;
                    if (!string.IsNullOrEmpty(whereInAnd)) whereInAnd += " and ";
                    whereInAnd += "  (isnull(套系金额,0)+isnull(加挑金额,0))>isnull(收款金额,0)  ";
                    continue;
                }
                // Flags the retake table. The condition keeps only orders that have a retake
                // record once that table is joined.
                if (key.ToLower() == "Retake".ToLower() || key.ToLower() == "retake")//补拍
                {
                    dicIsDisplay["tb_ErpOrderRetakeRecord"] = true;
                    if (!string.IsNullOrEmpty(whereInAnd)) whereInAnd += " and ";
                    whereInAnd += " (ordrr_ordnumber) is not null ";
                    continue;
                }
            }

            // whereInOr is bracketed before it joins whereIn, so its "or" terms cannot loosen the
            // surrounding "and". For example: "photographer = 'x' and (pickup = '1' or service =
            // '3')".
            if (string.IsNullOrEmpty(whereIn) && !string.IsNullOrEmpty(whereInOr)) whereIn = "(" + whereInOr + ")";
            else if (!string.IsNullOrEmpty(whereIn) && !string.IsNullOrEmpty(whereInOr)) whereIn = whereIn + " and (" + whereInOr + ")";

            DataTable dtList = new DataTable();
            DataTable dt = new DataTable();
            List<string> lsOrder_Number = new List<string>();
            BLL_ErpOrder bll = new BLL_ErpOrder();
            // lsIsDisplayTable lists the flagged sources. ls collects the order-number column of
            // each source that is joined, and ls[0] is the column every later join compares
            // against.
            List<string> lsIsDisplayTable = new List<string>();
            List<string> ls = new List<string>();
            foreach (var key in dicIsDisplay.Keys)
            {
                if (dicIsDisplay[key]) lsIsDisplayTable.Add(key);
            }
            // Exactly one flagged source takes the single-source path. With no flags, the join
            // path runs and falls back to the whole order table.
            if (lsIsDisplayTable.Count == 1)
            {
                // Picks the order-number column of the single source. The page's order numbers are
                // read from this column once the page is fetched.
                switch (lsIsDisplayTable[0])
                {
                    case "tb_ErpOrder":
                        ls.Add("Ord_Number");
                        break;
                    case "tempTB_AggregationCustomer":
                        ls.Add("GP_OrderNumber");
                        break;
                    case "tb_ErpOrderDigitalStatus":
                        ls.Add("ords_OrdNumber");
                        break;
                    case "tb_ErpOrderRetakeRecord":
                        ls.Add("ordrr_OrdNumber");
                        break;
                    case "BView_OrderAmount":
                        ls.Add("Order_Number");
                        break;
                    default: break;
                }
                filterWEDDING_DAY = "";
                if (lsIsDisplayTable[0].Equals("tb_ErpOrderDigitalStatus"))
                {
                    // The status table is wrapped in a derived table whose row_number column is
                    // named ID, so GetListByPage can order on "Id desc". Its rows are limited by
                    // whereIn.
                    filterWEDDING_DAY = " (select distinct row_number()OVER(ORDER BY ords_OrdNumber DESC) as ID, ords_OrdNumber from tb_ErpOrderDigitalStatus where " + whereIn + " ) as t   ";
                }
                else if (lsIsDisplayTable[0].Equals("tb_ErpOrderRetakeRecord"))
                {
                    // The retake source has no condition of its own, because the retake filter
                    // only asks that a record exists.
                    filterWEDDING_DAY = " (select distinct row_number()OVER(ORDER BY ordrr_OrdNumber DESC) as ID, ordrr_OrdNumber from tb_ErpOrderRetakeRecord) as t  ";
                }
                else
                {
                    // The order table, the customer table and the amount view are paged by name
                    // directly.
                    filterWEDDING_DAY = lsIsDisplayTable[0];
                }
                // TableName is set on a separate BLL_ErpOrder instance, so this instance's table
                // is left as it is while that one pages the chosen source.
                bll.TableName = filterWEDDING_DAY;
                // Only the groups belonging to the single flagged source can be non-empty here.
                // For the order table, this gives, for example, "shop = 'x' and (number = 'y')".
                string whereAnd = "";
                if (!string.IsNullOrEmpty(filterMEXTRAS_Flag))
                {
                    if (!string.IsNullOrEmpty(whereAnd)) whereAnd += " and ";
                    whereAnd += filterMEXTRAS_Flag;
                }
                if (!string.IsNullOrEmpty(filterM_CardNumber))
                {
                    if (!string.IsNullOrEmpty(whereAnd)) whereAnd += " and ";
                    whereAnd = whereAnd + "(" + filterM_CardNumber + ") ";
                }
                if (!string.IsNullOrEmpty(filterCustomerWhere))
                {
                    if (!string.IsNullOrEmpty(whereAnd)) whereAnd += " and ";
                    whereAnd = whereAnd + "(" + filterCustomerWhere + ") ";
                }
                if (!string.IsNullOrEmpty(whereInAnd))
                {
                    if (!string.IsNullOrEmpty(whereAnd)) whereAnd += " and ";
                    whereAnd += whereInAnd;
                }
                // GetListByPage returns one page and writes totalCount and recordCount by
                // reference.
                dt = bll.GetListByPage(whereAnd, "Id desc", pageIndex, pageSize, ref totalCount, ref recordCount).Tables[0];
                lsOrder_Number.AddRange(dt.AsEnumerable().Select(d => d.Field<string>(ls[0])).ToList());
            }
            else
            {
                // The join path runs when there are no flags or more than one. It either pages in
                // SQL or, when customer filters are present, pages in memory.
                filterWEDDING_DAY = "";
                string whereAnd = "";
                string dyInnerLeftTable = "";
                whereIn2 = "";

                // When customer filters are present, the customer table is queried first. It is
                // inner-joined to the order table when order filters exist, and to the distinct
                // status order numbers when status filters exist. All matches are kept, without
                // paging.
                if (lsIsDisplayTable.FindAll(p => p == "tempTB_AggregationCustomer").Count > 0)
                {
                    whereIn2 = "";
                    var filterCI_PATIENT = " tempTB_AggregationCustomer ";
                    if (!string.IsNullOrEmpty(filterMEXTRAS_Flag))
                    {
                        filterCI_PATIENT = filterCI_PATIENT + " inner join tb_ErpOrder  on GP_OrderNumber=Ord_Number";
                    }
                    if (!string.IsNullOrEmpty(whereIn))
                    {
                        filterCI_PATIENT = filterCI_PATIENT + @" inner join
                                    (select distinct  ords_OrdNumber 
                                    from tb_ErpOrderDigitalStatus  where " + whereIn + ") t  on GP_OrderNumber=ords_OrdNumber";
                    }

                    whereIn2 += "( select row_number()OVER(ORDER BY tempTB_AggregationCustomer.ID DESC) as ID, " +
                       "GP_OrderNumber from ";
                    // The resulting text reads "select * from ( select row_number() …
                    // GP_OrderNumber from <joins> where ( customer or-group ) and order-filters )
                    // as t1".
                    whereIn2 += filterCI_PATIENT + "  where ( " + filterCustomerWhere + " ) " + (string.IsNullOrEmpty(filterMEXTRAS_Flag) ? "" : " and " + filterMEXTRAS_Flag) + " ) as t1 ";
                    whereIn2 = " select * from  " + whereIn2;
                    DataTable dtCustomer = new DataTable();
                    if (!string.IsNullOrEmpty(whereIn2))
                    {
                        dtCustomer = bll.GetView_Custom(whereIn2).Tables[0];
                    }

                    // With no customer match, lsOrder_Number stays empty. The customer flag is
                    // still set, so the in-memory branch below runs and its intersection comes out
                    // empty.
                    if (dtCustomer.Rows.Count > 0)
                        lsOrder_Number = dtCustomer.AsEnumerable().Select(d => d.Field<string>("GP_OrderNumber")).ToList();
                }
                StringBuilder sb = new StringBuilder();
                // Builds one CTE per remaining source, named t1, t2 and so on after the size of
                // ls. In the same pass it builds the join chain in filterWEDDING_DAY. The customer
                // table is skipped because it was handled above.
                foreach (var key in lsIsDisplayTable)
                {
                    string key2 = key;
                    if (key2.Equals("tempTB_AggregationCustomer"))
                    {
                        continue;
                    }
                    string keys = key2;
                    switch (key2)
                    {
                        // The order table's CTE carries its own order conditions and row numbers,
                        // and it is left-joined when it is not the first source.
                        case "tb_ErpOrder":
                            dyInnerLeftTable = "left";
                            ls.Add("Ord_Number");
                            whereAnd = "";
                            if (!string.IsNullOrEmpty(filterMEXTRAS_Flag))
                            {
                                if (!string.IsNullOrEmpty(whereAnd)) whereAnd += " and ";
                                whereAnd += filterMEXTRAS_Flag;
                            }
                            if (!string.IsNullOrEmpty(filterM_CardNumber))
                            {
                                if (!string.IsNullOrEmpty(whereAnd)) whereAnd += " and ";
                                whereAnd = whereAnd + "(" + filterM_CardNumber + ") ";
                            }

                            // The first CTE opens with "with" and later ones with a comma, so the
                            // text in sb has to be built in this sequence.
                            sb.AppendLine(" " + (string.IsNullOrEmpty(sb.ToString()) ? "with" : ",") + " t" + ls.Count + " as ");
                            sb.AppendLine(" ( ");
                            sb.AppendLine(" select row_number()OVER(ORDER BY ID DESC) as ID,Ord_Number  from tb_ErpOrder "
                                + (!string.IsNullOrEmpty(whereAnd) ? " where " + whereAnd + "  " : "") + " ");
                            sb.AppendLine(")");
                            // The join uses the CTE name. For example, the second source added to
                            // ls is joined as t2.
                            keys = "t" + ls.Count;
                            break;
                        case "tb_ErpOrderDigitalStatus":
                            // The status CTE is inner-joined, so only orders with a status row
                            // matching whereIn remain.
                            dyInnerLeftTable = " inner ";
                            ls.Add("ords_OrdNumber");
                            sb.AppendLine("  " + (string.IsNullOrEmpty(sb.ToString()) ? "with" : ",") + " t" + ls.Count + " as ");
                            sb.AppendLine(@"( ");
                            sb.AppendLine("select distinct  ords_OrdNumber from tb_ErpOrderDigitalStatus  where " + whereIn + " ");
                            sb.AppendLine(") ");
                            keys = "t" + ls.Count;
                            break;
                        case "tb_ErpOrderRetakeRecord":
                            dyInnerLeftTable = "left";
                            ls.Add("ordrr_OrdNumber");
                            sb.AppendLine("  " + (string.IsNullOrEmpty(sb.ToString()) ? "with" : ",") + " t" + ls.Count + " as ");
                            sb.AppendLine(@"( ");
                            sb.AppendLine(" select distinct  ordrr_OrdNumber from tb_ErpOrderRetakeRecord");
                            sb.AppendLine(@") ");
                            keys = "t" + ls.Count;
                            break;
                        // The amount view has no CTE. It is left-joined by its own name on
                        // Order_Number.
                        case "BView_OrderAmount":
                            dyInnerLeftTable = "left";
                            ls.Add("Order_Number");
                            break;
                        default:
                            break;
                    }
                    // The first source becomes the FROM item, and each later one is joined on
                    // ls[0] equal to its own order-number column. For example, order and status
                    // filters give "t1 inner join t2 on Ord_Number=ords_OrdNumber".
                    filterWEDDING_DAY = filterWEDDING_DAY + (ls.Count != 1 ? " " + dyInnerLeftTable + " join " + keys + " on " + ls[0] + "=" + ls[ls.Count - 1] : keys);
                }

                // With no filters at all the chain is empty, and withData reads the whole order
                // table.
                if (string.IsNullOrEmpty(filterWEDDING_DAY)) filterWEDDING_DAY = filterTableName;
                // withData numbers the joined rows by ID ascending and exposes Ord_Number. The
                // debt and retake conditions are applied here because they refer to the joined
                // columns.
                sb.AppendLine("  " + (string.IsNullOrEmpty(sb.ToString()) ? "with" : ",") + " withData as ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select  row_number()OVER(ORDER BY ID ) as ID ,Ord_Number    from  " + filterWEDDING_DAY + (string.IsNullOrEmpty(whereInAnd) ? "" : " where " + whereInAnd));
                sb.AppendLine(@") ");
                string tempSql = sb.ToString();
                // Without customer filters the page is cut in SQL from the row numbers. For
                // example, pageIndex 2 with pageSize 20 reads rows 21 to 40.
                if (lsOrder_Number.Count == 0 && !dicIsDisplay["tempTB_AggregationCustomer"])
                {
                    var sql = tempSql + " select * from withData  where id  BETWEEN " + ((pageIndex - 1) * pageSize + 1) + " and " + pageIndex * pageSize;
                    dt = bll.GetView_Custom(sql).Tables[0];

                    // The count query runs the same CTE text again, without the page limit.
                    sql = tempSql + " select count(*) from withData  ";
                    recordCount = Convert.ToInt32(bll.GetView_Custom(sql).Tables[0].Rows[0][0].ToString());

                    totalCount = recordCount > 0 ? (recordCount / pageSize) + 1 : 0;

                    lsOrder_Number.AddRange(dt.AsEnumerable().Select(d => d.Field<string>("Ord_Number")).ToList());
                }
                else
                {
                    // The first customerCount entries are the customer matches, and everything
                    // appended after them comes from withData.
                    int customerCount = lsOrder_Number.Count;
                    var sql = tempSql + " select * from withData ";
                    dt = bll.GetView_Custom(sql).Tables[0];

                    lsOrder_Number.AddRange(dt.AsEnumerable().Select(d => d.Field<string>("Ord_Number")).ToList());


                    // Intersect keeps the customer-side order and drops duplicates. For example,
                    // customer [A,B,C] and withData [C,A,D] give [A,C].
                    lsOrder_Number = lsOrder_Number.Take(customerCount).Intersect(lsOrder_Number.Skip(customerCount)).ToList();
                    recordCount = lsOrder_Number.Count;
                    totalCount = recordCount > 0 ? (recordCount / pageSize) + 1 : 0;


                    // The page is cut in memory. For example, 45 matches with pageSize 20 on page
                    // 3 fails the first test, so GetRange(40, 5) is used.
                    if (lsOrder_Number.Count > pageIndex * pageSize) lsOrder_Number = lsOrder_Number.GetRange((pageIndex - 1) * pageSize, pageSize);
                    else lsOrder_Number = lsOrder_Number.GetRange((pageIndex - 1) * pageSize, lsOrder_Number.Count - (pageIndex - 1) * pageSize);
                }
            }
            // Without order numbers, no order rows are loaded and the list stays empty. Loaded
            // rows come back in ID-descending order, and that order is the one kept in the output.
            string where = "";
            if (lsOrder_Number.Count > 0)
            {
                where = " Ord_Number in ( '" + string.Join("','", lsOrder_Number.ToArray()) + "')";
            }
            if (!string.IsNullOrEmpty(where)) dtList = this.GetList(where, "ID desc").Tables[0];

            if (lsOrder_Number.Count > 0)
            {
                DataTable dtCustomer = new DataTable();
                DataTable dtOrder = new DataTable();
                DataTable dtWedding = new DataTable();
                DataTable dtOrderAmount = new DataTable();

                // Four "or" chains keyed by order number, so each detail table is read with a
                // single query for the whole page.
                string whereInTemp = "";
                string whereInStatus = "";
                string whereInAmount = "";
                string whereInWedding = "";
                foreach (DataRow dr in dtList.Rows)
                {
                    var modelErpOrder = (Model_ErpOrder)this.dal.DataRowToModel<Model_ErpOrder>(dr);
                    lsModel_ErpOrder.Add(modelErpOrder);
                    string Ord_Number = LinQExtensions.ToString_s(dr["Ord_Number"]);
                    if (!string.IsNullOrEmpty(whereInTemp))
                    {
                        whereInTemp += " or ";
                        whereInStatus += " or ";
                        whereInAmount += " or ";
                        whereInWedding += " or ";

                    }
                    whereInTemp = whereInTemp + " (GP_OrderNumber = '" + Ord_Number + "') ";
                    whereInStatus = whereInStatus + " (Ords_OrdNumber = '" + Ord_Number + "') ";
                    whereInAmount = whereInAmount + "( Order_Number ='" + Ord_Number + "' )";
                    whereInWedding = whereInWedding + " ( Ws_Number ='" + Ord_Number + "' ) ";
                }
                // Order numbers with no row in the order table produce no model, so this can be
                // empty even when the page query found numbers.
                if (lsModel_ErpOrder.Count > 0)
                {
                    //客户表
                    if (!string.IsNullOrEmpty(whereInTemp))
                    {
                        whereAndOrOr = " select * from tempTB_AggregationCustomer where " + whereInTemp;
                        dtCustomer = GetView_Custom(whereAndOrOr).Tables[0];
                    }
                    // An order type filter of "3" loads wedding-service rows instead of status
                    // rows. ContainsKey uses the dictionary's own key comparison, unlike the
                    // lowercased comparisons in the filter loop.
                    if (dicWhereList.ContainsKey("Ord_Type") && dicWhereList["Ord_Type"] == "3")
                    {
                        whereAndOrOr = " select * from tb_ErpWeddingService where " + whereInWedding;
                        dtWedding = GetView_Custom(whereAndOrOr).Tables[0];
                    }

                    // Any other order type, or no type filter at all, loads status rows. This
                    // condition is repeated unchanged at each point where the two cases split.
                    if ((dicWhereList.ContainsKey("Ord_Type") && dicWhereList["Ord_Type"] != "3") || (!dicWhereList.ContainsKey("Ord_Type")))
                    {
                        //订单表
                        if (isOpenOrder)
                        {
                            // isOpenOrder starts from photography rows inner-joined to status rows
                            // on the vice number, so only statuses with a photography row appear.
                            // It adds a per-sight retake count and the digital columns.
                            filterWEDDING_DAY = @"select tb_ErpOrderDigitalStatus.*,tb_ErpOrdersPhotography.Ordpg_Sights,
                                            tb_ErpOrdersPhotography.Ordpg_PhotographyStatus, tb_ErpOrdersPhotography.Ordpg_PhotographyTime,
		                                    (select count(*) from tb_ErpOrderRetakeRecord where Ordrr_SightsIDNumber = Ordpg_IDNumber) as Retake ,
		                                    tb_ErpOrderDigital.Ordv_ClothingStatus,Ordv_FilmSelectionStatus,Ords_ProductPickupStatus,
                                            Ordv_ViceNumber,Ordv_EarlyRepairName,Ordv_EarlyRepairTime,Ordv_EarlyRepairStatus,
		                                    Ordv_FilmSelectionName,Ordv_FilmSelectionTime,Ordv_FilmSelectionStatus,Ordv_DesignerName,
		                                    Ordv_DesignerTime,Ordv_DesignerStatus,Ordv_RefinementName,Ordv_RefinementTime,
		                                    Ordv_RefinementStatus,Ordv_LookDesignName,Ordv_LookDesignTime,Ordv_LookDesignStatus,
		                                    Ordv_LookDesignClaim,Ordv_IntoRegisterQuantity,Ordv_IntoBottomQuantity,Ordv_IntoRegisterAddPickQuantity,Ordv_IntoBottomAddPickQuantity
                                      from tb_ErpOrdersPhotography inner join tb_ErpOrderDigitalStatus  
                                            on Ords_ViceNumber = Ordpg_ViceNumber 
                                            left join tb_ErpOrderDigital on Ordv_Number=ordpg_Number and 
                                            ordv_ViceNumber=tb_ErpOrderDigitalStatus.Ords_ViceNumber";
                            filterWEDDING_DAY = filterWEDDING_DAY + " where " + whereInStatus;
                            dtOrder = GetView_Custom(filterWEDDING_DAY).Tables[0];
                        }
                        else
                        {
                            // Without isOpenOrder, every status row of the page's orders is
                            // returned, with the digital columns left-joined and null when no
                            // digital row matches.
                            filterWEDDING_DAY = @"select tb_ErpOrderDigitalStatus.*,
		                                    tb_ErpOrderDigital.Ordv_ClothingStatus,Ordv_FilmSelectionStatus,Ords_ProductPickupStatus,
		                                    Ordv_ViceNumber,Ordv_EarlyRepairName,Ordv_EarlyRepairTime,Ordv_EarlyRepairStatus,
		                                    Ordv_FilmSelectionName,Ordv_FilmSelectionTime,Ordv_FilmSelectionStatus,Ordv_DesignerName,
		                                    Ordv_DesignerTime,Ordv_DesignerStatus,Ordv_RefinementName,Ordv_RefinementTime,
		                                    Ordv_RefinementStatus,Ordv_LookDesignName,Ordv_LookDesignTime,Ordv_LookDesignStatus,Ordv_ViceNumber,
		                                    Ordv_LookDesignClaim,Ordv_IntoRegisterQuantity,Ordv_IntoBottomQuantity,Ordv_IntoRegisterAddPickQuantity,Ordv_IntoBottomAddPickQuantity
                                      from  tb_ErpOrderDigitalStatus  
                                            left join tb_ErpOrderDigital on  Ordv_ViceNumber = Ords_ViceNumber ";
                            filterWEDDING_DAY = filterWEDDING_DAY + " where " + whereInStatus;
                            dtOrder = GetView_Custom(filterWEDDING_DAY).Tables[0];
                        }

                    }

                    //套系金额
                    whereAndOrOr = " select * from BView_OrderAmount where  " + whereInAmount;
                    // Amount rows are loaded for every page, whatever filters were used.
                    dtOrderAmount = GetView_Custom(whereAndOrOr).Tables[0];

                    foreach (Model_ErpOrder model in lsModel_ErpOrder)
                    {
                        dynamic expando = new ExpandoObject();
                        // Each order's related rows are looked up in the loaded tables in memory
                        // with DataTable.Select.
                        var modelInThe = dtOrderAmount.Select("Order_Number='" + model.Ord_Number + "'");//订单数据

                        var modelCustomer = dtCustomer.Select("GP_OrderNumber='" + model.Ord_Number + "'");//客户数据
                        // These start as empty arrays, so the child loops add nothing for a table
                        // that was not queried.
                        var modelOrder = new DataRow[0];//订单表数据 tb_ErpOrderDigitalStatus
                        var modelWedding = new DataRow[0];//婚礼数据
                        if (dicWhereList.ContainsKey("Ord_Type") && dicWhereList["Ord_Type"] == "3")
                        {
                            modelWedding = dtWedding.Select(" Ws_Number='" + model.Ord_Number + "'");//婚礼数据
                        }
                        if ((dicWhereList.ContainsKey("Ord_Type") && dicWhereList["Ord_Type"] != "3") || (!dicWhereList.ContainsKey("Ord_Type")))
                        {
                            modelOrder = dtOrder.Select("Ords_OrdNumber='" + model.Ord_Number + "'");//订单表数据
                        }

                        expando.Ord_Number = model.Ord_Number;
                        expando.Ord_CreateDateTime = model.Ord_CreateDateTime.ToString("yyyy-MM-dd");
                        expando.Ord_SinceOrderNumber = model.Ord_SinceOrderNumber;
                        expando.Ord_Type = model.Ord_Type;
                        // Enum.GetName returns null when no member of EnumPublic.OrderType has
                        // that number, so Ord_TypeName can be null.
                        expando.Ord_TypeName = Enum.GetName(typeof(EnumPublic.OrderType), Convert.ToInt32(model.Ord_Type));
                        expando.Ord_OrderClass = model.Ord_OrderClass;
                        expando.Ord_CustomerSource = model.Ord_CustomerSource;
                        expando.Ord_PhotographyCategory = model.Ord_PhotographyCategory;
                        expando.Ord_SeriesName = model.Ord_SeriesName;
                        expando.Ord_OrderPersonName = model.Ord_OrderPersonName;
                        expando.Ord_SeriesPrice = model.Ord_SeriesPrice;
                        if (modelInThe.Length > 0)
                        {
                            // Debt is the first amount plus the second minus the received amount,
                            // with DBNull counted as 0. For example, 5000 + 800 - 3000 = 2800.
                            expando.Debt = ((!Convert.IsDBNull(modelInThe[0]["套系金额"]) ? Convert.ToDecimal(modelInThe[0]["套系金额"]) : 0M) + (!Convert.IsDBNull(modelInThe[0]["加挑金额"]) ? Convert.ToDecimal(modelInThe[0]["加挑金额"]) : 0M) - (!Convert.IsDBNull(modelInThe[0]["收款金额"]) ? Convert.ToDecimal(modelInThe[0]["收款金额"]) : 0M));
                        }
                        else
                        {
                            // With no amount row, the whole series price is reported as the debt.
                            expando.Debt = model.Ord_SeriesPrice;
                        }
                        // Only the first matching customer row is used. With no customer row, each
                        // customer field is an empty string, so these members are always present.
                        if (modelCustomer.Length > 0)
                        {
                            expando.Cus_Name = modelCustomer[0]["Cus_Name"];
                            expando.Cus_Sex_cs = modelCustomer[0]["Cus_Sex_cs"];
                            expando.Cus_Telephone = modelCustomer[0]["Cus_Telephone"];
                            expando.Mc_CradNumber = modelCustomer[0]["Mc_CradNumber"];
                            expando.M_Cus_QQ = modelCustomer[0]["M_Cus_QQ"];
                            expando.Cus_DayForMarriage = modelCustomer[0]["Cus_DayForMarriage"];
                            expando.Cus_DayForMarriageLunar = modelCustomer[0]["Cus_DayForMarriageLunar"];
                            expando.Age_String = modelCustomer[0]["Age_String"];

                        }
                        else
                        {
                            expando.Cus_Name = "";
                            expando.Cus_Sex_cs = "";
                            expando.Cus_Telephone = "";
                            expando.Mc_CradNumber = "";
                            expando.M_Cus_QQ = "";
                            expando.Cus_DayForMarriage = "";
                            expando.Cus_DayForMarriageLunar = "";
                            expando.Age_String = "";
                        }

                        expando.Ord_Remark = model.Ord_Remark;
                        expando.Ord_CreateName = model.Ord_CreateName;
                        List<dynamic> childList = new List<dynamic>();

                        if ((dicWhereList.ContainsKey("Ord_Type") && dicWhereList["Ord_Type"] != "3") || (!dicWhereList.ContainsKey("Ord_Type")))
                        {
                            // Each status row becomes one child item. The sight name, photography
                            // status and time come from different columns depending on
                            // isOpenOrder.
                            foreach (DataRow childRow in modelOrder)
                            {
                                dynamic childItem = new ExpandoObject();
                                // Only the isOpenOrder query supplies the Ordpg_ and Retake
                                // columns, so RePhotograph is set only in this branch.
                                if (isOpenOrder)
                                {
                                    childItem.Ords_SightsName = childRow["Ordpg_Sights"];
                                    childItem.RePhotograph = childRow["Retake"];
                                    childItem.Ords_PhotographStatus = childRow["Ords_PhotographStatus"];
                                    childItem.Ords_PhotographMinTime = childRow["Ordpg_PhotographyTime"];
                                }
                                else
                                {
                                    childItem.Ords_SightsName = childRow["Ords_SightsName"];
                                    childItem.Ords_PhotographStatus = childRow["Ords_PhotographStatus"];
                                    childItem.Ords_PhotographMinTime = childRow["Ords_PhotographMinTime"];
                                }
                                childItem.Ordv_EarlyRepairStatus = childRow["Ordv_EarlyRepairStatus"];
                                childItem.Ordv_EarlyRepairName = childRow["Ordv_EarlyRepairName"];
                                childItem.Ordv_EarlyRepairTime = childRow["Ordv_EarlyRepairTime"];
                                childItem.Ordv_FilmSelectionName = childRow["Ordv_FilmSelectionName"];
                                childItem.Ordv_FilmSelectionTime = childRow["Ordv_FilmSelectionTime"];
                                childItem.Ordv_FilmSelectionStatus = childRow["Ordv_FilmSelectionStatus"];
                                childItem.Ordv_DesignerName = childRow["Ordv_DesignerName"];
                                childItem.Ordv_DesignerTime = childRow["Ordv_DesignerTime"];
                                childItem.Ordv_DesignerStatus = childRow["Ordv_DesignerStatus"];
                                childItem.Ordv_RefinementName = childRow["Ordv_RefinementName"];
                                childItem.Ordv_RefinementTime = childRow["Ordv_RefinementTime"];
                                childItem.Ordv_RefinementStatus = childRow["Ordv_RefinementStatus"];
                                childItem.Ordv_LookDesignName = childRow["Ordv_LookDesignName"];
                                childItem.Ordv_LookDesignTime = childRow["Ordv_LookDesignTime"];
                                childItem.Ordv_LookDesignStatus = childRow["Ordv_LookDesignStatus"];
                                childItem.Ordv_LookDesignClaim = childRow["Ordv_LookDesignClaim"];
                                childItem.Ords_Photographer = childRow["Ords_Photographer"];
                                childItem.Ords_PhotographyAssistant = childRow["Ords_PhotographyAssistant"];

                                childItem.Ords_MakeupArtist = childRow["Ords_MakeupArtist"];
                                childItem.Ords_MakeupAssistant = childRow["Ords_MakeupAssistant"];
                                childItem.Ords_BootDivision = childRow["Ords_BootDivision"];
                                childItem.Ords_BootDivisionAssistant = childRow["Ords_BootDivisionAssistant"];
                                childItem.Ordv_ClothingStatus = childRow["Ordv_ClothingStatus"];

                                childItem.Ordv_ViceNumber = childRow["Ordv_ViceNumber"];
                                childItem.Ords_ProductPickupStatus = childRow["Ords_ProductPickupStatus"];
                                childItem.Ords_ProductPickupTime = childRow["Ords_ProductPickupTime"];
                                childItem.Ords_ServiceCount = childRow["Ords_ServiceCount"];
                                childItem.Ords_ServiceStatus = childRow["Ords_ServiceStatus"];

                                // These order-level quantities are overwritten for each child row,
                                // so the last row's values remain. With no child rows they are
                                // never set on the expando.
                                expando.Ord_IntoRegister = childRow["Ordv_IntoRegisterQuantity"];
                                expando.Ord_IntoBottom = childRow["Ordv_IntoBottomQuantity"];
                                expando.Ord_IntoPickRegister = childRow["Ordv_IntoRegisterAddPickQuantity"];
                                expando.Ord_IntoPickBottom = childRow["Ordv_IntoBottomAddPickQuantity"];

                                childList.Add(childItem);
                            }
                        }
                        else if (dicWhereList.ContainsKey("Ord_Type") && dicWhereList["Ord_Type"] == "3")
                        {
                            // Wedding rows fill Ordv_ViceNumber and Ords_ServiceStatus from their
                            // own columns, so wedding and status children share those field names.
                            foreach (DataRow childRow in modelWedding)
                            {
                                dynamic childItem = new ExpandoObject();

                                childItem.Ordv_ViceNumber = childRow["Ws_ViceNumber"];
                                childItem.Ws_ProdName = childRow["Ws_ProdName"];
                                childItem.Ws_ProdQuantity = childRow["Ws_ProdQuantity"];

                                childItem.Ords_ServiceStatus = childRow["Ws_Status"];
                                childItem.Ws_WeddingDate = childRow["Ws_WeddingDate"];
                                childItem.Ws_Serviceman1 = childRow["Ws_Serviceman1"];
                                childItem.Ws_Serviceman2 = childRow["Ws_Serviceman2"];

                                childList.Add(childItem);
                            }
                        }

                        expando.Child = childList;
                        list.Add(expando);
                    }
                }
            }

            // PageCount comes from totalCount and TotalCount from recordCount, whichever path set
            // them.
            dynamic exP = new ExpandoObject();
            exP.PageIndex = pageIndex;
            exP.PageCount = totalCount;
            exP.TotalCount = recordCount;
            exP.List = list;
            return new Result<dynamic>() { Data = exP, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 条件值是 in (…) 或 not in (…) 列表时，返回其各项经 SqlValues 重写后的列表，否则返回 null
        /// </summary>
        private static string SqlInList(string value)
        {
            // The match needs lowercase "in (" with exactly one space. Anything else returns null,
            // and callers fall back to a plain comparison. For example, "not in (1,2)" gives "not
            // in ('1','2')".
            Match match = Regex.Match(value, @"^\s*(not\s+)?in \((.*)\)\s*$", RegexOptions.Singleline);
            return match.Success ? match.Groups[1].Value + "in (" + SqlValues(match.Groups[2].Value) + ")" : null;
        }

        /// <summary>
        /// 以逗号分隔的各项去掉两侧空白与单引号，转义其中的单引号，写成带单引号的值
        /// </summary>
        private static string SqlValues(string values)
        {
            // Items are split on commas, trimmed of spaces and outer quotes, and inner quotes are
            // doubled. For example, " 'a' , O'Neil" gives "'a','O''Neil'", and an empty string
            // gives "''".
            return string.Join(",", values.Split(',').Select(v => "'" + v.Trim().Trim('\'').Replace("'", "''") + "'").ToArray());
        }
    }
}
