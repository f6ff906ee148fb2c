/*
 * Searches hospital customer records using a dictionary of filter keys and returns one page of
 * display rows. Each recognised key becomes either a SQL condition on tb_ErpHospitalClient or a
 * status value that later becomes a CTE over tb_ErpHospitalProduct. Each flagged table is queried
 * for matching order numbers, and when the sort field is recognised only numbers found in every
 * flagged table's result are kept. The order comes from the list of the table that owns the sort
 * field. The page slice of numbers is then re-queried with computed columns, turned into
 * ExpandoObject rows in that order, and wrapped in a Result with paging totals.
 */
using OBLERIX.BLL.Common;
using OBLERIX.Command;
using OBLERIX.DAL;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 医护客户
    /// </summary>
    public partial class BLL_ErpHospitalClient : OBLERIX.BLL.BaseBLL.BaseBLL_ErpHospitalClient
    {
        /// <summary>
        /// 搜索医护客户信息
        /// </summary>
        public Result SearchHospitalClient(Dictionary<string, string> SearchTextDictionary, int pageIndex, int pageSize
            , string orderByField = "ID", int sortBy = 1)
        {
            // The key only has to be present; a value outside -1, 0, 1 and 2 adds no condition,
            // but it still flags the client table, so the search runs without a filter on that
            // column.
            if (!SearchTextDictionary.ContainsKey("Hct_CustomerOrders"))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "[Hct_CustomerOrders]不能为空"
                };
            }
            else
            {
                // Only a null or empty sort field falls back to ID. An unknown name sets neither
                // order clause, so no table is added to dtList and the result is an empty page
                // with TotalCount 0.
                if (string.IsNullOrEmpty(orderByField))
                {
                    orderByField = "ID";
                }

                int totalCount = 0, pageCount = 0;
                // These flags record which tables must be queried. Filters and the sort field set
                // them, and later the number of true flags is how many result lists an order
                // number must appear in to be kept.
                Dictionary<string, bool> searchDBTables = new Dictionary<string, bool>();
                searchDBTables.Add("tb_ErpHospitalClient", false);
                searchDBTables.Add("tb_ErpHospitalProduct", false);

                // whereClient collects equality, range and reminder conditions joined by And;
                // searchText collects the LIKE groups, which are appended after all of them.
                string whereClient = "";
                string searchText = "";
                //医院产品 发货 模块
                string Hpt_SendOutStatus = "";
                //医院产品 完成 模块
                string Hpt_CompletedStatus = "";
                //医院产品 取货 模块
                string Hpt_PickupStatus = "";

                // Conditions are appended in dictionary key order. Keys such as
                // Hct_BabyBirthday_End, Hct_CreateDatetime_End, NowYearBirthday_End and
                // ReminderDays fall to the default branch and are read only by their partner key's
                // case.
                foreach (var item in SearchTextDictionary.Keys)
                {
                    switch (item)
                    {
                        default:
                            break;
                        case "Hct_CustomerOrders":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            // The value is spliced into the SQL unquoted, and only for the four
                            // literal values matched below.
                            switch (SearchTextDictionary[item])
                            {
                                default:
                                    break;
                                // -1 pairs the order value with birthday type 1 and a birthday
                                // earlier than SDateTime.Now, whose string form is embedded in
                                // quotes.
                                case "-1"://新寶寶
                                    if (!string.IsNullOrEmpty(whereClient))
                                    {
                                        whereClient += " And ";
                                    }
                                    whereClient += item + " = " + SearchTextDictionary[item]
                                        + " And Hct_BirthdayType = 1 And Hct_BabyBirthday < '" + SDateTime.Now + "'";//小于当前时间
                                    break;
                                // 0 pairs the order value with either a type 1 birthday at or
                                // after SDateTime.Now, or any type 0 record.
                                case "0"://未下单
                                    if (!string.IsNullOrEmpty(whereClient))
                                    {
                                        whereClient += " And ";
                                    }
                                    whereClient += item + " = " + SearchTextDictionary[item]
                                        + " And ((Hct_BirthdayType = 1  And Hct_BabyBirthday >= '" + SDateTime.Now + "') or Hct_BirthdayType = 0)";//大于当前时间
                                    break;
                                case "1":
                                case "2":
                                    if (!string.IsNullOrEmpty(whereClient))
                                    {
                                        whereClient += " And ";
                                    }
                                    whereClient += item + " = " + SearchTextDictionary[item] + " ";
                                    break;
                            }
                            break;
                        case "SearchText":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            // The escaped text is matched as a substring against both names, the
                            // output of dbo.fn_ChineseToSpell for both names, and both mobile
                            // numbers, all inside one parenthesised OR group.
                            string search = SqlText(SearchTextDictionary[item]);
                            if (!string.IsNullOrEmpty(searchText))
                            {
                                searchText += " And ";
                            }
                            searchText += "(Hct_CustomerName like'%" + search + "%'"
                                + " or Hct_BabyName like'%" + search + "%'"
                                + " or dbo.fn_ChineseToSpell(Hct_CustomerName) like '%" + search + "%'"
                                + " or dbo.fn_ChineseToSpell(Hct_BabyName) like '%" + search + "%'"
                                + " or Hct_MyselfMobile like '%" + search + "%'"
                                + " or Hct_HusbandMobile like '%" + search + "%')";
                            break;
                        // Exact-match filters: the value is quoted after its single quotes are
                        // doubled, e.g. O'Brien becomes 'O''Brien'. When Hct_BabyBirthday_Start is
                        // also present, Hct_BirthdayType is added a second time by that case.
                        case "Hct_CustomerGroups":
                        case "Hct_BusinessIntention":
                        case "Hct_CustomerRegions":
                        case "Hct_Retail":
                        case "Hct_SingleHospital":
                        case "Hcr_BusinessType":
                        case "Hct_Oddnumber":
                        case "Hct_HomeAddress":
                        case "Hct_HusbandAddress":
                        case "Hct_MaidenAddress":
                        case "Hct_BirthdayType":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            if (!string.IsNullOrEmpty(whereClient))
                            {
                                whereClient += " And ";
                            }
                            whereClient += item + " = '" + SqlText(SearchTextDictionary[item]) + "'";
                            break;
                        case "Hct_BabyBirthday_Start":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            // The end bound is empty when no matching _End key exists. The stored
                            // birthday is converted with style 120 before the range built by
                            // BLL_Com_Data.GetDateTime is applied.
                            string bStart = SearchTextDictionary[item];
                            string bEnd = "";
                            if (SearchTextDictionary.ContainsKey("Hct_BabyBirthday_End"))
                            {
                                bEnd = SearchTextDictionary["Hct_BabyBirthday_End"];
                            }
                            if (!string.IsNullOrEmpty(whereClient))
                            {
                                whereClient += " And ";
                            }
                            whereClient += BLL_Com_Data.GetDateTime("convert(datetime,Hct_BabyBirthday,120)", bStart, bEnd, 1, "");
                            if (SearchTextDictionary.ContainsKey("Hct_BirthdayType"))
                            {
                                whereClient += " And Hct_BirthdayType = '" + SqlText(SearchTextDictionary["Hct_BirthdayType"]) + "'";
                            }
                            break;
                        case "Hct_CreateDatetime_Start":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            string createdStart = SearchTextDictionary[item];
                            string createdEnd = "";
                            if (SearchTextDictionary.ContainsKey("Hct_CreateDatetime_End"))
                            {
                                createdEnd = SearchTextDictionary["Hct_CreateDatetime_End"];
                            }
                            if (!string.IsNullOrEmpty(whereClient))
                            {
                                whereClient += " And ";
                            }
                            // Same start/end pattern as the birthday range, applied directly to
                            // Hct_CreateDatetime.
                            whereClient += BLL_Com_Data.GetDateTime("Hct_CreateDatetime", createdStart, createdEnd, 1, "");
                            break;
                        case "NowYearBirthday":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            string birthdayStart = SearchTextDictionary[item];
                            string birthdayEnd = "";
                            if (SearchTextDictionary.ContainsKey("NowYearBirthday_End"))
                            {
                                birthdayEnd = SearchTextDictionary["NowYearBirthday_End"];
                            }
                            if (!string.IsNullOrEmpty(whereClient))
                            {
                                whereClient += " And ";
                            }
                            // The range is applied to the value from
                            // dbo.Fun_GetGregorianCalendarNowYearBirthday computed from the
                            // birthday and Hct_AreLunar, not to the stored birthday.
                            whereClient += BLL_Com_Data.GetDateTime("dbo.Fun_GetGregorianCalendarNowYearBirthday(Hct_BabyBirthday,Hct_AreLunar)", birthdayStart, birthdayEnd, 1, "");
                            break;
                        case "Hct_CustomerName":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            //客户姓名或者宝宝姓名
                            if (!string.IsNullOrEmpty(searchText))
                            {
                                searchText += " And ";
                            }
                            // The customer-name filter also matches the baby's name, using the
                            // same escaped value in both LIKE terms.
                            searchText += "(" + item + " like '%" + SqlText(SearchTextDictionary[item]) + "%'"
                                + " or Hct_BabyName like '%" + SqlText(SearchTextDictionary[item]) + "%')";
                            break;
                        case "Hct_MyselfMobile":
                            searchDBTables["tb_ErpHospitalClient"] = true;
                            //母亲手机 或者父亲手机
                            if (!string.IsNullOrEmpty(searchText))
                            {
                                searchText += " And ";
                            }
                            searchText += "(" + item + " like '%" + SqlText(SearchTextDictionary[item]) + "%'"
                                + " or Hct_HusbandMobile like '%" + SqlText(SearchTextDictionary[item]) + "%')";
                            break;
                        case "ReminderSettings":
                            // Loads the reminder setting row whose ID is the given value; with no
                            // row, this key adds no condition.
                            DataTable hrsTable = dal.GetViewDataSetByCustomer(@"select Hrs_RemindDays,Hrs_RemindConditions from tb_ErpHospitalRemindSettings where ID ='" + SqlText(SearchTextDictionary[item]) + "'").Tables[0];
                            if (hrsTable.Rows.Count > 0)
                            {
                                int reminderDays = 0;
                                if (SearchTextDictionary.ContainsKey("ReminderDays"))
                                {
                                    // ReminderDays widens the window and defaults to 0.
                                    // Convert.ToInt32 throws on non-numeric text, here and for
                                    // Hrs_RemindDays below.
                                    reminderDays = System.Convert.ToInt32(SearchTextDictionary["ReminderDays"]);
                                }
                                int lastRemindDay = 0;
                                int dayTemp = System.Convert.ToInt32(hrsTable.Rows[0]["Hrs_RemindDays"].ToString());
                                // Example: Hrs_RemindDays 30 and ReminderDays 7 give lastRemindDay
                                // 37.
                                lastRemindDay = dayTemp + System.Convert.ToInt32(reminderDays);
                                if (!string.IsNullOrEmpty(whereClient))
                                {
                                    whereClient += " And ";
                                }
                                string reminderSql = "";
                                // Condition 0 keeps type 0 records whose day count from
                                // dbo.Fun_GetAgeDay lies between Hrs_RemindDays and lastRemindDay,
                                // e.g. 30 to 37. The bounds are written as quoted literals.
                                if (hrsTable.Rows[0]["Hrs_RemindConditions"].ToString() == "0")
                                {
                                    reminderSql = "(case when Hct_BirthdayType = 0 then dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar)) else null end)";
                                    whereClient += " (" + reminderSql + " BETWEEN '" + hrsTable.Rows[0]["Hrs_RemindDays"].ToString() + "' And '" + lastRemindDay + "')";
                                }
                                else if (hrsTable.Rows[0]["Hrs_RemindConditions"].ToString() == "1")
                                {
                                    // Condition 1 keeps type 1 records whose day count since 280
                                    // days before the converted date lies between
                                    // 280-(ReminderDays+Hrs_RemindDays) and 280-Hrs_RemindDays,
                                    // e.g. 280-37=243 to 280-30=250.
                                    reminderSql = "(case when Hct_BirthdayType = 1 then datediff(day,dateadd(day,-280,cast(dbo.Fun_GetGregorianCalendar([Hct_BabyBirthday],[Hct_AreLunar]) as datetime)),getdate()) else null end)";
                                    whereClient += " (" + reminderSql + " BETWEEN '" + (280 - (reminderDays + dayTemp)).ToString() + "' And '" + (280 - dayTemp) + "')";
                                }
                            }
                            break;
                        case "Hpt_SendOutStatus":
                            // The three product status filters are only stored here and turned
                            // into CTEs after the loop, so their order in the dictionary does not
                            // matter.
                            Hpt_SendOutStatus = SearchTextDictionary[item];
                            searchDBTables["tb_ErpHospitalProduct"] = true;
                            break;
                        case "Hpt_CompletedStatus":
                            Hpt_CompletedStatus = SearchTextDictionary[item];
                            searchDBTables["tb_ErpHospitalProduct"] = true;
                            break;
                        case "Hpt_PickupStatus":
                            Hpt_PickupStatus = SearchTextDictionary[item];
                            searchDBTables["tb_ErpHospitalProduct"] = true;
                            break;
                    }
                }


                string wayIndexWhere = "desc";
                // sortBy 0 sorts ascending; any other value sorts descending.
                if (sortBy == 0)
                {
                    wayIndexWhere = " asc";//asc
                }
                else
                {
                    wayIndexWhere = " desc";//desc
                }
                string orderByWhereClient = "", orderByWhereProduct = "";
                // The sort field decides which table's query carries the order clause, and that
                // table's list is read first when the lists are merged.
                switch (orderByField)
                {
                    case "ID":
                    case "Hct_Oddnumber":
                    case "Hct_CustomerName":
                    case "Hct_BabyName":
                    case "Hct_BabySex":
                    case "Hct_BirthdayType":
                    case "Hct_BabyBirthday":
                    case "Hct_AreLunar":
                    case "Hct_MyselfMobile":
                    case "Hct_HusbandMobile":
                    case "Hct_MessageSingle":
                    case "Hct_BabyFeeding":
                    case "Hct_CustomerRegions":
                    case "Hct_CustomerGroups":
                    case "Hct_CustomerOrders":
                    case "Hcr_BusinessType":
                    case "Hct_BusinessIntention":
                    case "Hct_SingleHospital":
                    case "Hct_Retail":
                    case "Hct_Remarks":
                    case "Hct_CreateDatetime":
                    case "Hct_HomeAddress":
                    case "Hct_HusbandAddress":
                    case "Hct_MaidenAddress":
                    case "Hct_CreateName":
                        searchDBTables["tb_ErpHospitalClient"] = true;
                        orderByWhereClient = " order by " + orderByField + " " + wayIndexWhere;
                        break;
                    // These names exist only as computed aliases in the final query, so the client
                    // list is ordered by ID instead.
                    case "IsLunar":
                    case "BabyAge":
                    case "BabyDays":
                    case "PregnancyDays":
                        searchDBTables["tb_ErpHospitalClient"] = true;
                        orderByWhereClient = " order by ID " + wayIndexWhere;
                        break;
                    case "Hpt_SendOutStatus":
                    case "Hpt_SendOutDateTime":
                    case "Hpt_SendOutName":
                    case "Hpt_CompletedStatus":
                    case "Hpt_CompletedDateTime":
                    case "Hpt_CompletedName":
                    case "Hpt_PickupStatus":
                    case "Hpt_PickupDateTime":
                    case "Hpt_PickupName":
                        searchDBTables["tb_ErpHospitalProduct"] = true;
                        // Product fields order the product query; that list leads the merge.
                        orderByWhereProduct = " order by " + orderByField + " " + wayIndexWhere;

                        break;
                }

                // Free-text groups join after the other conditions, or stand alone when there are
                // none.
                if (!string.IsNullOrEmpty(whereClient) && !string.IsNullOrEmpty(searchText))
                {
                    whereClient += " And " + searchText;
                }
                else if (string.IsNullOrEmpty(whereClient) && !string.IsNullOrEmpty(searchText))
                {
                    whereClient = searchText;
                }

                DataTable dtClient = new DataTable(), dtProduct = new DataTable();
                if (System.Convert.ToBoolean(searchDBTables["tb_ErpHospitalClient"]))
                {
                    if (!string.IsNullOrEmpty(whereClient))
                    {
                        // The where keyword is added only when conditions exist, so a client table
                        // flagged by the sort field alone returns every order number.
                        whereClient = " where " + whereClient;
                    }
                    //主表中查询到的满足条件的数据
                    dtClient = dal.GetViewDataSetByCustomer("select Hct_Oddnumber from tb_ErpHospitalClient " + whereClient + orderByWhereClient).Tables[0];
                }
                // Each recognised status value becomes one CTE. Its name comes from
                // listWhere.Count+1, so the CTEs are named t1, t2, t3 in the order send-out,
                // completed, pickup, with no gaps when a status is skipped.
                if (System.Convert.ToBoolean(searchDBTables["tb_ErpHospitalProduct"]))
                {
                    string sqlWhere = "";
                    List<string> listWhere = new List<string>();
                    if (!string.IsNullOrEmpty(Hpt_SendOutStatus))
                    {
                        switch (Hpt_SendOutStatus)
                        {
                            // -1 keeps order numbers that have both rows with status 0 and rows
                            // with status 1, by inner-joining two DISTINCT helper CTEs.
                            case "-1":
                                sqlWhere = @"tA1 as
                            (
                            select DISTINCT Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_SendOutStatus = 0
                            )
                            ,tA2 as
                            (
                            select DISTINCT Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_SendOutStatus = 1
                            )
                            ,t" + (listWhere.Count + 1) + @" AS
                            (
                            select DISTINCT tA1.Hpt_OrderNumber from tA1 inner Join tA2 on tA1.Hpt_OrderNumber = tA2.Hpt_OrderNumber
                            )";
                                listWhere.Add(sqlWhere);
                                break;
                            case "0":
                            case "1":
                                // 0 or 1 selects order numbers with that status; this CTE has no
                                // DISTINCT, so one order can appear several times until the
                                // Distinct applied when the lists are merged.
                                sqlWhere = "t" + (listWhere.Count + 1)
                                    + " as \r\n                            (\r\n"
                                    + "                            select Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_SendOutStatus = " + Hpt_SendOutStatus
                                    + " )";
                                listWhere.Add(sqlWhere);
                                break;
                        }
                    }
                    // Completed status follows the same -1/0/1 scheme, using helper CTEs tB1 and
                    // tB2.
                    if (!string.IsNullOrEmpty(Hpt_CompletedStatus))
                    {
                        switch (Hpt_CompletedStatus)
                        {
                            case "-1":
                                sqlWhere = @"tB1 AS
                            (
                            select DISTINCT Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_CompletedStatus = 0
                            )
                            ,tB2 as
                            (
                            select DISTINCT Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_CompletedStatus = 1
                            )
                            ,t" + (listWhere.Count + 1) + @" AS
                            (
                            select DISTINCT tB1.Hpt_OrderNumber from tB1 inner Join tB2 on tB1.Hpt_OrderNumber = tB2.Hpt_OrderNumber
                            )";
                                listWhere.Add(sqlWhere);
                                break;
                            case "0":
                            case "1":
                                sqlWhere = "t" + (listWhere.Count + 1)
                                    + @" AS 
                            (
                            select Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_CompletedStatus = " + Hpt_CompletedStatus + ")";
                                listWhere.Add(sqlWhere);
                                break;
                        }
                    }
                    // Pickup status follows the same scheme, using helper CTEs tC1 and tC2.
                    if (!string.IsNullOrEmpty(Hpt_PickupStatus))
                    {
                        switch (Hpt_PickupStatus)
                        {
                            case "-1":
                                sqlWhere = @"tC1 AS
                            (
                            select DISTINCT Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_PickupStatus = 0
                            )
                            ,tC2 AS
                            (
                            select DISTINCT Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_PickupStatus = 1
                            )
                            ,t" + (listWhere.Count + 1) + @" AS 
                            (
                            select DISTINCT tC1.Hpt_OrderNumber from tC1 inner Join tC2 on tC1.Hpt_OrderNumber = tC2.Hpt_OrderNumber
                            )";
                                listWhere.Add(sqlWhere);
                                break;
                            case "0":
                            case "1":
                                sqlWhere = "t" + (listWhere.Count + 1)
                                    + @" AS 
                            (
                            select Hpt_OrderNumber from tb_ErpHospitalProduct where Hpt_PickupStatus = " + Hpt_PickupStatus + ")";
                                listWhere.Add(sqlWhere);
                                break;
                        }
                    }
                    sqlWhere = "";
                    string inner = "";
                    // The first CTE opens the with clause and the select from t1. Each later tN is
                    // inner-joined to t(N-1) on the order number, so only orders that pass every
                    // status filter remain. Example with send-out 1 and pickup -1: with t1 as
                    // (...),tC1 AS (...),tC2 AS (...),t2 AS (...) select t1.Hpt_OrderNumber AS
                    // Hct_Oddnumber from t1 inner join t2 on t2.Hpt_OrderNumber =
                    // t1.Hpt_OrderNumber.
                    for (int i = 0; i < listWhere.Count; i++)
                    {
                        if (string.IsNullOrEmpty(sqlWhere))
                        {
                            sqlWhere += "with " + listWhere[i].Trim();
                            inner = inner + " select t" + (i + 1) + ".Hpt_OrderNumber AS Hct_Oddnumber from t" + (i + 1) + " ";
                        }
                        else
                        {
                            sqlWhere += "," + listWhere[i].Trim();
                            inner = inner + " inner join t" + (i + 1) + " on t" + (i + 1) + ".Hpt_OrderNumber = t" + i + ".Hpt_OrderNumber ";
                        }
                    }
                    if (!string.IsNullOrEmpty(sqlWhere))
                    {
                        //查询到的满足子表的订单字符串
                        dtProduct = dal.GetViewDataSetByCustomer(sqlWhere + inner + orderByWhereProduct).Tables[0];
                    }
                    else
                    {
                        // With no CTE, because the product table was flagged only by sorting or by
                        // status values other than -1, 0 and 1, every client's order number is
                        // returned through the left join, ordered by the product column.
                        dtProduct = dal.GetViewDataSetByCustomer("select Hct_Oddnumber from tb_ErpHospitalClient left join tb_ErpHospitalProduct on Hpt_OrderNumber = Hct_Oddnumber" + orderByWhereProduct).Tables[0];
                    }
                }

                List<string> orderByList = new List<string>();
                List<DataTable> dtList = new List<DataTable>();
                // The table owning the order clause goes first so that its order survives the
                // grouping below. With neither clause set, dtList stays empty.
                if (orderByWhereClient.Trim().Length > 0)
                {
                    dtList.Add(dtClient);
                    dtList.Add(dtProduct);
                }
                else if (orderByWhereProduct.Trim().Length > 0)
                {
                    dtList.Add(dtProduct);
                    dtList.Add(dtClient);
                }


                // The number of flagged tables is the minimum occurrence count an order number
                // needs.
                List<string> searchDBTableList = new List<string>();//搜索参束的主体表
                foreach (var item in searchDBTables)
                {
                    if (System.Convert.ToBoolean(item.Value))
                    {
                        searchDBTableList.Add(item.Key);
                    }
                }

                List<string> orderByListString = new List<string>();

                foreach (DataTable dt in dtList)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Distinct makes each table contribute a number at most once, so a
                        // number's count equals the number of tables that returned it. An
                        // unqueried table is still an empty DataTable and is skipped.
                        orderByListString.AddRange((
                            from d in dt.AsEnumerable()
                            select d.Field<string>("Hct_Oddnumber")
                        ).Distinct().ToList());
                    }
                }


                // GroupBy keeps keys in order of first appearance. Example with both tables
                // flagged: client list A,B,C and product list C,A keep A and C, in that order,
                // because B occurs only once.
                var v = from d in orderByListString
                        group d by d into g
                        where g.Count() >= searchDBTableList.Count
                        select new { g, count = g.Count() };

                foreach (var item in v)
                {
                    orderByList.Add(item.g.Key.ToString());
                }

                totalCount = orderByList.Count;
                // Ceiling division: 23 numbers with pageSize 10 give 3 pages.
                pageCount = totalCount > 0 ? (totalCount + pageSize - 1) / pageSize : 0;
                List<string> newOrderSubList = new List<string>();
                // pageIndex is 1-based. With 23 numbers and size 10, page 2 takes 10 from index
                // 10, page 3 takes the last 3 from index 20, and page 4 gets an empty list.
                if (orderByList.Count > pageIndex * pageSize)
                {
                    newOrderSubList = orderByList.GetRange((pageIndex - 1) * pageSize, pageSize);
                }
                else if (orderByList.Count >= (pageIndex - 1) * pageSize)
                {
                    newOrderSubList = orderByList.GetRange((pageIndex - 1) * pageSize, orderByList.Count - (pageIndex - 1) * pageSize);
                }

                string ods = "";

                foreach (var item in newOrderSubList)
                {
                    // Builds a comma-separated list of quoted, escaped order numbers for an IN
                    // clause; an empty page leaves ods empty and skips the detail query.
                    ods += "'" + SqlText(item) + "',";
                }

                List<object> ListData = new List<object>();
                DataTable clientTable = new DataTable();
                if (!string.IsNullOrEmpty(ods))
                {
                    ods = "Hct_Oddnumber in (" + ods.TrimEnd(',') + ")";
                    // Adds computed columns per order. BabyAge, BabyDays, IsLunar and
                    // PregnancyDays come from the database functions. Each product status is ''
                    // when the order has no product rows, 未发/未完/未取 when the status sum is 0, OK
                    // when the sum equals the row count, and 部分OK otherwise. Each date and name
                    // column comes from the product row with the latest date for that stage.
                    string cols = "ID,Hct_Oddnumber,Hct_CustomerName,Hct_BabyName,Hct_BabySex,Hct_BirthdayType,Hct_BabyBirthday,Hct_FamilyPhone,Hct_Husbandphone,Hct_Maidenphone,"
                        + @"
                dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar),dbo.Fun_GetGregorianCalendarNowYearBirthday(Hct_BabyBirthday,Hct_AreLunar)) as BabyAge,
                (case when Hct_BirthdayType = 0 then dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar)) else null end) as BabyDays,
                (case when dbo.Fun_GetGregorianCalendarNowYearBirthday([Hct_BabyBirthday],[Hct_AreLunar]) is not null then dbo.fn_CheckLunar(Hct_AreLunar) else '' end) as IsLunar,
                (case when Hct_BirthdayType = 1 then datediff(day,dateadd(day,-280,cast(dbo.Fun_GetGregorianCalendar([Hct_BabyBirthday],[Hct_AreLunar]) as datetime)),getdate()) else null end) as PregnancyDays,
                Hct_MyselfMobile,Hct_HusbandMobile,Hct_MessageSingle,Hct_BabyFeeding,Hct_CustomerRegions,Hct_CustomerGroups,Hct_CustomerOrders,Hcr_BusinessType,
                Hct_BusinessIntention,Hct_SingleHospital,Hct_Retail,Hct_Remarks,Hct_CreateDatetime,Hct_HomeAddress,Hct_HusbandAddress,Hct_MaidenAddress,Hct_CreateName,

                (case when (select Count(ID) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = 0 then ''
                else (case when (select Sum(Hpt_SendOutStatus) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = 0 then '未发' 
                else (case when (select Sum(Hpt_SendOutStatus) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = (select Count(ID) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) then 'OK' else '部分OK' end) end) end) AS Hpt_SendOutStatus,
                isnull((select top 1 dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Hpt_SendOutDateTime)) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber Order By Hpt_SendOutDateTime DESC),'') AS Hpt_SendOutDateTime,
                isnull((select top 1 dbo.fn_CheckUserIDGetUserName(Hpt_SendOutName) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber Order By Hpt_SendOutDateTime DESC),'') AS Hpt_SendOutName,
                (case when (select Count(ID) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = 0 then ''
                else (case when (select Sum(Hpt_CompletedStatus) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = 0 then '未完' 
                else (case when (select Sum(Hpt_CompletedStatus) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = (select Count(ID) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) then 'OK' else '部分OK' end) end) end) AS Hpt_CompletedStatus,
                isnull((select top 1 dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Hpt_CompletedDateTime)) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber Order By Hpt_CompletedDateTime DESC),'') AS Hpt_CompletedDateTime,
                isnull((select top 1 dbo.fn_CheckUserIDGetUserName(Hpt_CompletedName) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber Order By Hpt_CompletedDateTime DESC),'') AS Hpt_CompletedName,
                (case when (select Count(ID) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = 0 then ''
                else (case when (select Sum(Hpt_PickupStatus) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = 0 then '未取' 
                else (case when (select Sum(Hpt_PickupStatus) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) = (select Count(ID) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber) then 'OK' else '部分OK' end) end) end) AS Hpt_PickupStatus,
                isnull((select top 1 dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Hpt_PickupDateTime)) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber Order By Hpt_PickupDateTime DESC),'') AS Hpt_PickupDateTime,
                isnull((select top 1 dbo.fn_CheckUserIDGetUserName(Hpt_PickupName) from tb_ErpHospitalProduct where Hpt_OrderNumber = Hct_Oddnumber Order By Hpt_PickupDateTime DESC),'') AS Hpt_PickupName";
                    clientTable = dal.GetViewDataSetByCustomer("select " + cols + " from tb_ErpHospitalClient where " + ods).Tables[0];
                    // The IN query does not preserve list order, so rows are re-sorted by their
                    // position in the page slice, keeping the merged order.
                    foreach (DataRow dr in clientTable.Rows.Cast<DataRow>().OrderBy(r => newOrderSubList.IndexOf(r["Hct_Oddnumber"].ToString())))
                    {
                        dynamic d = new ExpandoObject();
                        d.ID = dr["ID"].ToString();
                        d.Hct_Oddnumber = dr["Hct_Oddnumber"].ToString();
                        d.Hct_CustomerName = dr["Hct_CustomerName"].ToString();
                        d.Hct_BabyName = dr["Hct_BabyName"].ToString();
                        d.Hct_BabySex = dr["Hct_BabySex"].ToString();
                        // Hct_BirthdayType 0 is shown as 宝宝生日; any other value, including empty,
                        // is shown as 预产期.
                        d.Hct_BirthdayType = dr["Hct_BirthdayType"].ToString().Trim() == "0" ? "宝宝生日" : "预产期";
                        d.Hct_BabyBirthday = dr["Hct_BabyBirthday"].ToString();
                        d.BabyAge = dr["BabyAge"].ToString();
                        d.BabyDays = dr["BabyDays"].ToString();
                        d.IsLunar = dr["IsLunar"].ToString();
                        d.PregnancyDays = dr["PregnancyDays"].ToString();
                        d.Hct_MyselfMobile = dr["Hct_MyselfMobile"].ToString();
                        d.Hct_HusbandMobile = dr["Hct_HusbandMobile"].ToString();
                        d.Hct_MessageSingle = dr["Hct_MessageSingle"].ToString();
                        d.Hct_BabyFeeding = dr["Hct_BabyFeeding"].ToString();
                        d.Hct_CustomerRegions = dr["Hct_CustomerRegions"].ToString();
                        d.Hct_CustomerGroups = dr["Hct_CustomerGroups"].ToString();
                        // 0 is shown as 未订单, 1 as 已订单, and anything else as 已流失.
                        d.Hct_CustomerOrders = dr["Hct_CustomerOrders"].ToString().Trim() == "0" ? "未订单" : dr["Hct_CustomerOrders"].ToString().Trim() == "1" ? "已订单" : "已流失";
                        d.Hcr_BusinessType = dr["Hcr_BusinessType"].ToString();
                        d.Hct_BusinessIntention = dr["Hct_BusinessIntention"].ToString();
                        d.Hct_SingleHospital = dr["Hct_SingleHospital"].ToString();
                        d.Hct_Retail = dr["Hct_Retail"].ToString();
                        d.Hct_Remarks = dr["Hct_Remarks"].ToString();
                        d.Hct_CreateDatetime = dr["Hct_CreateDatetime"].ToString();
                        d.Hct_HomeAddress = dr["Hct_HomeAddress"].ToString();
                        d.Hct_HusbandAddress = dr["Hct_HusbandAddress"].ToString();
                        d.Hct_MaidenAddress = dr["Hct_MaidenAddress"].ToString();
                        // User IDs are mapped to names through BLL_ErpOrderView.GetUserName rather
                        // than the raw column text.
                        d.Hct_CreateName = BLL_ErpOrderView.GetUserName(dr["Hct_CreateName"]);

                        d.Hpt_SendOutStatus = dr["Hpt_SendOutStatus"].ToString();
                        d.Hpt_SendOutDateTime = dr["Hpt_SendOutDateTime"].ToString();
                        d.Hpt_SendOutName = BLL_ErpOrderView.GetUserName(dr["Hpt_SendOutName"]);
                        d.Hpt_CompletedStatus = dr["Hpt_CompletedStatus"].ToString();
                        d.Hpt_CompletedDateTime = dr["Hpt_CompletedDateTime"].ToString();
                        d.Hpt_CompletedName = BLL_ErpOrderView.GetUserName(dr["Hpt_CompletedName"]);
                        d.Hpt_PickupStatus = dr["Hpt_PickupStatus"].ToString();
                        d.Hpt_PickupDateTime = dr["Hpt_PickupDateTime"].ToString();
                        d.Hpt_PickupName = BLL_ErpOrderView.GetUserName(dr["Hpt_PickupName"]);

                        // The three phone columns also pass through BLL_ErpOrderView.GetUserName
                        // instead of ToString.
                        d.Hct_FamilyPhone = BLL_ErpOrderView.GetUserName(dr["Hct_FamilyPhone"]);
                        d.Hct_Husbandphone = BLL_ErpOrderView.GetUserName(dr["Hct_Husbandphone"]);
                        d.Hct_Maidenphone = BLL_ErpOrderView.GetUserName(dr["Hct_Maidenphone"]);

                        ListData.Add(d);
                    }
                }

                dynamic ExpandoObjects = new ExpandoObject();
                ExpandoObjects.PageIndex = pageIndex;
                // PageSize reports the rows actually returned, not the requested size; e.g. the
                // last page of 23 with size 10 reports 3.
                ExpandoObjects.PageSize = clientTable.Rows.Count;
                ExpandoObjects.PageCount = pageCount;
                ExpandoObjects.TotalCount = totalCount;
                ExpandoObjects.List = ListData;

                return new Result<object>
                {
                    Data = ExpandoObjects,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功"
                };
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
