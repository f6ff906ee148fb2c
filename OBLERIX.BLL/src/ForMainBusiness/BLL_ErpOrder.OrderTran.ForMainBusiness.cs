/*
 * The three opening forms differ only in which customer prefixes they pass and whether a default
 * sub-order is added; all of them go through OrderTran. OrderTran reads the hashtable through
 * Text, Flag, Number, DateOrNull and DateOrNow, and queues parameterized statements built by
 * Insert and Update in one list. It runs two lookups first, the order-number check and the
 * card-points read. SQLHelper.ExecuteSqlTran then runs the list, and the order-number counter is
 * advanced through UpdateOrderNumberRecord only after a positive result. The guest-adding method
 * follows the same build-then-run pattern.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 门市开单（写真、儿童、婚纱）与预约加客保存订单的事务。开单窗体把各自算好的 SQL（景点、商品、服务、亲友客人、接单人员、日志）
    /// 放在 ht["Update"]，其余字段放在哈希表中：主客人（R 或 A、B 前缀的 Cus 字段）、订单（Ord 前缀）、收款与会员卡积分。
    /// 这里把它们放进同一事务：新增或更新主客人，新增（连同默认子单；编号已被占用的新订单不保存，提交后推进编号计数）或更新订单，执行 ht["Update"]，有收款时记一笔收款，有会员卡时加介绍积分并记录。
    /// </summary>
    public partial class BLL_ErpOrder
    {
        /// <summary>写真开单保存（主客人为 R 前缀）。返回受影响的行数，失败时不大于 0。</summary>
        public int SQLCDoorCity_OnSinglePortraitFormMain_Tran(Hashtable ht)
        {
            // With the single prefix "R", Cus_Sex is written only when RCusSex is present.
            return OrderTran(ht, new string[] { "R" }, true);
        }

        /// <summary>儿童开单保存（主客人即宝宝，为 R 前缀）。返回受影响的行数，失败时不大于 0。</summary>
        public int SQLCDoorCity_OnSingleChildrenFormMain_Tran(Hashtable ht)
        {
            // 宝宝的客户类型为“儿童”（儿童开单按 Cus_Type = '儿童' 查找宝宝）
            ht["RCusType"] = "儿童";
            // 儿童开单的每个拍摄次数各是一个子单，由开单窗体的 SQL 新增
            return OrderTran(ht, new string[] { "R" }, false);
        }

        /// <summary>婚纱开单保存（先生为 A 前缀，女士为 B 前缀）。返回受影响的行数，失败时不大于 0。</summary>
        public int SQLCDoorCity_OnSingleWeddingFormMain_Tran(Hashtable ht)
        {
            // With two prefixes and no per-prefix sex key, A is saved as Cus_Sex false and B as
            // true.
            return OrderTran(ht, new string[] { "A", "B" }, true);
        }

        /// <summary>
        /// 预约加客保存：新增两位客人（Name1 先生、Name2 女士，编号 ManNumber、WomenNumber）为意向客户；
        /// isNewOrder 为 true 时再以 NowOrderNumber 新增一张预约（意向）订单，客人列表为 CustomerListID，主联系人为 MainContactStr。
        /// 返回受影响的行数，失败时不大于 0。
        /// </summary>
        public int SQLCameraControlBook_SuperSmallForm_AddingGuestsSuperSmallForm_Tran(Hashtable ht, bool isNewOrder)
        {
            // Each entry holds the suffix used for the Name, Telephone and similar keys, the key
            // of the customer number, and the sex flag. For example "2" reads Name2 and
            // WomenNumber and saves Cus_Sex true.
            List<CommandInfo> commands = new List<CommandInfo>();
            string[][] people = { new string[] { "1", "ManNumber", "0" }, new string[] { "2", "WomenNumber", "1" } };
            foreach (string[] person in people)
            {
                // A guest is written only when the number key exists and the name is not blank.
                if (!ht.ContainsKey(person[1]) || Text(ht, "Name" + person[0]) == "")
                {
                    continue;
                }
                Dictionary<string, object> fields = new Dictionary<string, object>();
                fields["Cus_CustomerNumber"] = Text(ht, person[1]);
                fields["Cus_Type"] = "意向客户";
                fields["Cus_Status"] = "意向";
                fields["Cus_ServiceType"] = "Dress";
                fields["Cus_Name"] = Text(ht, "Name" + person[0]);
                fields["Cus_Sex"] = person[2] == "1";
                fields["Cus_Telephone"] = Text(ht, "Telephone" + person[0]);
                fields["Cus_QQ"] = Text(ht, "QQ" + person[0]);
                fields["Cus_MicroSignal"] = Text(ht, "MicroSignal" + person[0]);
                fields["Cus_Region"] = Text(ht, "Region" + person[0]);
                fields["Cus_Address"] = Text(ht, "Address" + person[0]);
                fields["Cus_WorkUnit"] = Text(ht, "WorkUnit" + person[0]);
                // FixedPhone, Marriage and MarriageLunar carry no suffix, so both guests receive
                // the same fixed phone and wedding date.
                fields["Cus_FixedPhone"] = Text(ht, "FixedPhone");
                fields["Cus_Birthday"] = DateOrNull(Text(ht, "Birthday" + person[0]));
                fields["Cus_BirthdayLunar"] = Flag(ht["BirthdayLunar" + person[0]]);
                fields["Cus_DayForMarriage"] = DateOrNull(Text(ht, "Marriage"));
                fields["Cus_DayForMarriageLunar"] = Flag(ht["MarriageLunar"]);
                fields["Cus_CreateName"] = Text(ht, "UserName");
                // An unparsable or missing StrTime falls back to the current time.
                fields["Cus_CreateDateTime"] = DateOrNow(Text(ht, "StrTime"));
                commands.Add(Insert("tb_ErpCustomer", fields));
            }
            if (isNewOrder)
            {
                Dictionary<string, object> order = new Dictionary<string, object>();
                order["Ord_Number"] = Text(ht, "NowOrderNumber");
                order["Ord_Class"] = "0";
                order["Ord_DividedShop"] = Text(ht, "DividedShop");
                order["Ord_CustomerListID"] = Text(ht, "CustomerListID");
                order["Ord_MainContact"] = Text(ht, "MainContactStr");
                order["Ord_CreateName"] = Text(ht, "UserName");
                order["Ord_CreateDateTime"] = DateOrNow(Text(ht, "StrTime"));
                commands.Add(Insert("tb_ErpOrder", order));
            }
            // When neither guest nor order qualifies, 0 is returned without touching the database.
            if (commands.Count == 0)
            {
                return 0;
            }
            int result = SQLHelper.ExecuteSqlTran(commands);
            if (result > 0 && isNewOrder)
            {
                // The counter is advanced after the transaction and outside it, so this call
                // cannot roll back rows already saved.
                UpdateOrderNumberRecord(Text(ht, "NowOrderNumber"), Text(ht, "UserName"), SDateTime.Now);
            }
            return result;
        }

        /// <summary>
        /// Queues the statements in this order: main customers, order with optional default
        /// sub-order, the form's ready-made SQL, payment, then card points. It returns the
        /// transaction result, or 0 when nothing was queued or the new order number is already
        /// taken.
        /// </summary>
        private int OrderTran(Hashtable ht, string[] customerPrefixes, bool addSubOrder)
        {
            List<CommandInfo> commands = new List<CommandInfo>();
            string userName = Text(ht, "UserName");
            // All created and updated rows in this call share one timestamp, taken from StrTime or
            // else the current time.
            DateTime now = DateOrNow(Text(ht, "StrTime"));

            // 主客人
            foreach (string p in customerPrefixes)
            {
                string number = Text(ht, p + "CusNumber");
                // When the IsBool key exists, its flag alone decides whether the guest was
                // entered. For example, RCusIsBool "0" skips R even when a name is present.
                // Without that key, a non-blank name counts as entered.
                bool entered = ht.ContainsKey(p + "CusIsBool") ? Flag(ht[p + "CusIsBool"]) : Text(ht, p + "CusName") != "";
                // No row is written for a guest without a customer number.
                if (!entered || number == "")
                {
                    continue;
                }
                Dictionary<string, object> fields = new Dictionary<string, object>();
                fields["Cus_Name"] = Text(ht, p + "CusName");
                // An explicit sex key wins, and only "1" means true; for two-prefix forms the
                // prefix decides instead. Otherwise Cus_Sex is left out of the statement.
                if (ht.ContainsKey(p + "CusSex"))
                {
                    fields["Cus_Sex"] = Text(ht, p + "CusSex") == "1";
                }
                else if (customerPrefixes.Length > 1)
                {
                    fields["Cus_Sex"] = p == "B";
                }
                // PutIf adds a column only when its key exists, so an update leaves absent fields
                // untouched, while a key holding an empty string writes ''.
                PutIf(fields, "Cus_Telephone", ht, p + "CusTelephone");
                PutIf(fields, "Cus_QQ", ht, p + "CusQQ");
                PutIf(fields, "Cus_MicroSignal", ht, p + "CusMicroSignal");
                PutIf(fields, "Cus_WorkUnit", ht, p + "CusWorkUnit");
                PutIf(fields, "Cus_Region", ht, p + "CusRegion");
                PutIf(fields, "Cus_Address", ht, p + "CusAddress");
                PutIf(fields, "Cus_Zodiac", ht, p + "CusZodiac");
                PutIf(fields, "Cus_Relations", ht, p + "CusRelations");
                PutIf(fields, "Cus_ServiceType", ht, p + "CusServiceType");
                // The per-prefix key is preferred, with the shared key as fallback. For example,
                // when ACusFixedPhone is absent, A gets CusFixedPhone.
                PutIf(fields, "Cus_FixedPhone", ht, ht.ContainsKey(p + "CusFixedPhone") ? p + "CusFixedPhone" : "CusFixedPhone");
                PutIf(fields, "Cus_CustomerSource", ht, ht.ContainsKey(p + "CusCustomerSource") ? p + "CusCustomerSource" : "CusCustomerSource");
                PutIf(fields, "Cus_Type", ht, ht.ContainsKey(p + "CusType") ? p + "CusType" : "CusType");
                // Status has no per-prefix key, so every main customer receives the same value.
                PutIf(fields, "Cus_Status", ht, "CusStatus");
                // Birthday columns are written only when the key exists; an unparsable date is
                // stored as NULL.
                if (ht.ContainsKey(p + "CusBirthday"))
                {
                    fields["Cus_Birthday"] = DateOrNull(Text(ht, p + "CusBirthday"));
                    fields["Cus_BirthdayLunar"] = Flag(ht[p + "CusBirthdayLunar"]);
                }
                if (ht.ContainsKey("CusDayForMarriage"))
                {
                    fields["Cus_DayForMarriage"] = DateOrNull(Text(ht, "CusDayForMarriage"));
                    fields["Cus_DayForMarriageLunar"] = Flag(ht["CusDayForMarriageLunar"]);
                }
                // The CusBool flag picks an update of the row with this customer number. Otherwise
                // a new row is inserted with the number, creator and shop.
                if (Flag(ht[p + "CusBool"]))
                {
                    fields["Cus_UpdateName"] = userName;
                    fields["Cus_UpdateDateTime"] = now;
                    commands.Add(Update("tb_ErpCustomer", fields, "Cus_CustomerNumber", number));
                }
                else
                {
                    fields["Cus_CustomerNumber"] = number;
                    fields["Cus_CreateName"] = userName;
                    fields["Cus_CreateDateTime"] = now;
                    fields["Cus_DividedShop"] = Text(ht, "OrdDividedShop");
                    commands.Add(Insert("tb_ErpCustomer", fields));
                }
            }

            // 订单
            string ordNumber = Text(ht, "OrdNumber");
            bool newOrder = false;
            // Without an order number or an OrdType key the order section is skipped, but the form
            // SQL, payment and points steps still run.
            if (ordNumber != "" && ht.ContainsKey("OrdType"))
            {
                Dictionary<string, object> order = new Dictionary<string, object>();
                PutIf(order, "Ord_SinceOrderNumber", ht, "OrdSinceOrderNumber");
                PutIf(order, "Ord_DividedShop", ht, "OrdDividedShop");
                PutIf(order, "Ord_Type", ht, "OrdType");
                PutIf(order, "Ord_Class", ht, "OrdClass");
                PutIf(order, "Ord_CustomerSource", ht, "OrdCustomerSource");
                PutIf(order, "Ord_PhotographyCategory", ht, "OrdPhotographyCategory");
                PutIf(order, "Ord_SeriesName", ht, "OrdSeriesName");
                // Unlike the PutIf fields, the amounts are always written, and a missing or
                // unparsable value becomes 0.
                order["Ord_SeriesPrice"] = Number(ht["OrdSeriesPrice"]);
                order["Ord_Discount"] = Number(ht["OrdDiscount"]);
                order["Ord_AfterDiscount"] = Number(ht["OrdAfterDiscount"]);
                order["Ord_Authorize"] = Number(ht["OrdAuthorize"]);
                order["Ord_AfterAuthorize"] = Number(ht["OrdAfterAuthorize"]);
                order["Ord_Price"] = Number(ht["OrdPrice"]);
                // Convert.ToInt32 rounds a decimal to the nearest whole number, with halves going
                // to the even neighbour: 2.5 becomes 2.
                order["Ord_IntoRegister"] = Convert.ToInt32(Number(ht["OrdIntoRegister"]));
                order["Ord_IntoBottom"] = Convert.ToInt32(Number(ht["OrdIntoBottom"]));
                PutIf(order, "Ord_LovedStyle", ht, "OrdLovedStyle");
                PutIf(order, "Ord_Remark", ht, "OrdRemark");
                PutIf(order, "Ord_Mc_Number", ht, "OrdMc_Number");
                PutIf(order, "Ord_CustomerListID", ht, "CustomerListID");
                PutIf(order, "Ord_MainContact", ht, "MainContact");
                // This check runs before the queued statements execute, so it is not part of their
                // transaction.
                object exists = SQLHelper.GetSingle("select count(1) from tb_ErpOrder where Ord_Number = @Ord_Number", new SqlParameter("@Ord_Number", ordNumber));
                if (exists != null && Convert.ToInt32(exists) > 0)
                {
                    // 新开订单的编号已被占用：推进编号计数，不保存
                    if (!Flag(ht["CCusBool"]))
                    {
                        UpdateOrderNumberRecord(ordNumber, userName, SDateTime.Now);
                        return 0;
                    }
                    // When CCusBool is true, an existing order number means an update of that
                    // order.
                    order["Ord_UpdateName"] = userName;
                    order["Ord_UpdateDateTime"] = now;
                    commands.Add(Update("tb_ErpOrder", order, "Ord_Number", ordNumber));
                }
                else
                {
                    order["Ord_Number"] = ordNumber;
                    order["Ord_CreateName"] = userName;
                    order["Ord_CreateDateTime"] = now;
                    commands.Add(Insert("tb_ErpOrder", order));
                    if (addSubOrder)
                    {
                        // 新订单的默认子单（订单号_001）
                        Dictionary<string, object> digital = new Dictionary<string, object>();
                        digital["Ordv_Number"] = ordNumber;
                        // For order number 1001 the default sub-order number is 1001_001.
                        digital["Ordv_ViceNumber"] = ordNumber + "_001";
                        digital["Ordv_DigitalNumber"] = 0;
                        digital["Ordv_CreateDatetime"] = now;
                        digital["Ordv_CreateName"] = userName;
                        commands.Add(Insert("tb_ErpOrderDigital", digital));
                    }
                    // Only the insert path sets this flag, so an updated order never advances the
                    // counter.
                    newOrder = true;
                }
            }

            // 开单窗体算好的 SQL
            if (Text(ht, "Update") != "")
            {
                // The form's SQL is added as raw text with no parameters, after the customer and
                // order statements, so it runs after them inside the same transaction.
                commands.Add(new CommandInfo(ht["Update"].ToString(), new SqlParameter[0]));
            }

            // 收款
            decimal paid = Number(ht["OrdPrice"]);
            if (paid > 0 && Text(ht, "PaymentMethod") != "")
            {
                Dictionary<string, object> payment = new Dictionary<string, object>();
                payment["Pay_OrdNumber"] = ordNumber;
                payment["Pay_AmountOf"] = paid;
                payment["Pay_PaymentMethod"] = Text(ht, "PaymentMethod");
                payment["Pay_Remark"] = Text(ht, "PaymentRemark");
                payment["Pay_Category"] = Text(ht, "PaymentCategory");
                payment["Pay_OpenSingle"] = Text(ht, "OpenSingle");
                payment["Pay_ThePayee"] = userName;
                payment["Pay_DividedShop"] = Text(ht, "OrdDividedShop");
                payment["Pay_CreateName"] = userName;
                payment["Pay_CreateDatetime"] = now;
                commands.Add(Insert("tb_ErpPayment", payment));
            }

            // 会员卡介绍积分
            string card = Text(ht, "McNumber");
            // IntPoint goes through Number and is then rounded to a whole number; zero or a
            // negative value skips the points step.
            int points = Convert.ToInt32(Number(ht["IntPoint"]));
            if (card != "" && points > 0)
            {
                // The current balance is read before the transaction runs and serves as the log's
                // starting figure.
                object existing = SQLHelper.GetSingle("select Mcps_AvailablePoints from tb_ErpMemberCardPoints where Mcps_Number = @Number", new SqlParameter("@Number", card));
                int before = existing == null || existing == DBNull.Value ? 0 : Convert.ToInt32(existing);
                // A null result leads to inserting a new points row. A DBNull value takes the
                // update path, where isnull treats it as 0.
                if (existing == null)
                {
                    Dictionary<string, object> account = new Dictionary<string, object>();
                    account["Mcps_Number"] = card;
                    account["Mcps_AvailablePoints"] = points;
                    account["Mcps_TotalPoints"] = points;
                    account["Mcps_UpdateName"] = userName;
                    account["Mcps_UpdateDateTime"] = now;
                    commands.Add(Insert("tb_ErpMemberCardPoints", account));
                }
                else
                {
                    // The increment is done in SQL, so both available and total points grow by the
                    // awarded amount.
                    commands.Add(new CommandInfo("update tb_ErpMemberCardPoints set Mcps_AvailablePoints = isnull(Mcps_AvailablePoints, 0) + @Points,"
                        + " Mcps_TotalPoints = isnull(Mcps_TotalPoints, 0) + @Points, Mcps_UpdateName = @User, Mcps_UpdateDateTime = @Now where Mcps_Number = @Number",
                        new SqlParameter[] { new SqlParameter("@Points", points), new SqlParameter("@User", userName), new SqlParameter("@Now", now), new SqlParameter("@Number", card) }));
                }
                Dictionary<string, object> log = new Dictionary<string, object>();
                log["MPlg_Number"] = card;
                log["MPlg_OrderNumber"] = ordNumber;
                log["MPlg_Type"] = "介绍积分";
                log["MPlg_OriginalPoints"] = before;
                log["MPlg_UsePoints"] = Convert.ToInt32(Number(ht["UsePoints"]));
                // For example, 120 points before and 30 awarded logs 150 existing. UsePoints is
                // recorded but not subtracted.
                log["MPlg_ExistingPoints"] = before + points;
                log["MPlg_Remark"] = Text(ht, "Remark");
                log["MPlg_DividedShop"] = Text(ht, "OrdDividedShop");
                log["MPlg_CreateName"] = userName;
                log["MPlg_CreateDatetime"] = now;
                commands.Add(Insert("tb_ErpMemberCardPointsLOG", log));
            }

            if (commands.Count == 0)
            {
                return 0;
            }
            // The result is whatever ExecuteSqlTran returns for the whole list; the counter below
            // moves only when it is positive.
            int result = SQLHelper.ExecuteSqlTran(commands);
            // 新订单提交后才推进订单编号计数
            if (result > 0 && newOrder)
            {
                UpdateOrderNumberRecord(ordNumber, userName, SDateTime.Now);
            }
            return result;
        }

        private static CommandInfo Insert(string table, Dictionary<string, object> fields)
        {
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (KeyValuePair<string, object> field in fields)
            {
                names.Add("[" + field.Key + "]");
                values.Add("@" + field.Key);
                parameters.Add(new SqlParameter("@" + field.Key, field.Value ?? DBNull.Value));
            }
            return new CommandInfo("insert into " + table + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", values) + ")", parameters.ToArray());
        }

        private static CommandInfo Update(string table, Dictionary<string, object> fields, string keyColumn, string keyValue)
        {
            List<string> sets = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (KeyValuePair<string, object> field in fields)
            {
                sets.Add("[" + field.Key + "] = @" + field.Key);
                parameters.Add(new SqlParameter("@" + field.Key, field.Value ?? DBNull.Value));
            }
            parameters.Add(new SqlParameter("@Key__", keyValue));
            return new CommandInfo("update " + table + " set " + string.Join(", ", sets) + " where [" + keyColumn + "] = @Key__", parameters.ToArray());
        }

        /// <summary>
        /// Copies a trimmed string only when the key exists with a non-null value; otherwise the
        /// column stays out of the statement.
        /// </summary>
        private static void PutIf(Dictionary<string, object> fields, string column, Hashtable ht, string key)
        {
            if (ht.ContainsKey(key) && ht[key] != null)
            {
                fields[column] = ht[key].ToString().Trim();
            }
        }

        /// <summary>
        /// A missing key or null value gives "", so callers test for blank rather than null.
        /// </summary>
        private static string Text(Hashtable ht, string key)
        {
            return ht.ContainsKey(key) && ht[key] != null ? ht[key].ToString().Trim() : "";
        }

        /// <summary>
        /// Only "true" or "1", in any case and with spaces trimmed, count as true. A boxed bool
        /// true works because its string is "True", while "yes" gives false.
        /// </summary>
        private static bool Flag(object value)
        {
            if (value == null)
            {
                return false;
            }
            string text = value.ToString().Trim().ToLower();
            return text == "true" || text == "1";
        }

        /// <summary>
        /// Parsing uses the current culture; null or text such as "abc" gives 0.
        /// </summary>
        private static decimal Number(object value)
        {
            decimal number;
            return value != null && decimal.TryParse(value.ToString().Trim(), out number) ? number : 0m;
        }

        /// <summary>
        /// Returns DBNull.Value rather than null so the result can be used directly as a parameter
        /// value.
        /// </summary>
        private static object DateOrNull(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, out date) ? (object)date : DBNull.Value;
        }

        private static DateTime DateOrNow(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, out date) ? date : DateTime.Now;
        }
    }
}
