/*
 * Backs the store workflow screens with SQL Server reads through SQLHelper and one transactional
 * write. Most readers build a SELECT, add the caller's condition text after "where 1=1" (so it
 * must be empty or start with "and"), and sort by ID. The three booking reminders share
 * ReservationRemind. It wraps an aliased inner query so the caller's condition can name the
 * Chinese alias columns. The save method turns numbered hashtable entries into parameterised
 * UPDATE commands and runs them in a single SQLHelper.ExecuteSqlTran call. The methods share no
 * state and can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 门市流程窗体（MainBusiness）用到的订单查询
    /// </summary>
    public partial class BLL_ErpOrder
    {
        /// <summary>
        /// 各员工未完成的数码工作：初修、精修、设计中派给此员工且状态不是已完成（2）的附属单数。
        /// strWhere 为员工表的条件（如本店）。
        /// </summary>
        public DataSet QueryAdata(string strWhere)
        {
            // Each count is a correlated subquery run per employee. A NULL status is read as '0',
            // so an assigned but unstarted job counts as open, and only status '2' drops a row
            // from the count.
            string sql = "select u.User_EmployeeID, u.User_Name,"
                + " (select count(1) from tb_ErpOrderDigital d where d.Ordv_EarlyRepairName = u.User_EmployeeID and isnull(d.Ordv_EarlyRepairStatus, '0') <> '2') as Ord_EarlyRepairCout,"
                + " (select count(1) from tb_ErpOrderDigital d where d.Ordv_RefinementName = u.User_EmployeeID and isnull(d.Ordv_RefinementStatus, '0') <> '2') as Ord_RefinementCount,"
                + " (select count(1) from tb_ErpOrderDigital d where d.Ordv_DesignerName = u.User_EmployeeID and isnull(d.Ordv_DesignerStatus, '0') <> '2') as Ord_DesignerCount"
                + " from tb_ErpUser u";
            // strWhere is added as it stands after "where", so it must be a complete condition
            // that can use the alias u. An empty value returns every user.
            if (!string.IsNullOrEmpty(strWhere))
            {
                sql += " where " + strWhere;
            }
            // The order by goes last so it follows any where clause.
            return SQLHelper.Query(sql + " order by u.ID");
        }

        /// <summary>
        /// 会员卡（按会员卡编号）：卡号、卡类型与持卡人姓名
        /// </summary>
        public DataSet GetView_DoorCityInputMemberCard(string mcNumber)
        {
            // The left join keeps a card that has no matching customer, with NULL name and
            // telephone. The card number is passed as a parameter, not spliced into the text.
            return SQLHelper.Query("select m.*, c.Cus_Name, c.Cus_Telephone from tb_ErpMemberCard m left join tb_ErpCustomer c on c.Cus_CustomerNumber = m.Mc_CustomerNumber"
                + " where m.Mc_Number = @Mc_Number", new SqlParameter("@Mc_Number", mcNumber));
        }

        /// <summary>
        /// 取件（发出、返工、完成、取走）用的订单商品：商品与数量；发出（厂商）、发出日期（"日期/经手人"）；
        /// 返工（"返工[备注]"，未返工为"未返"）、返工日期；完成、取走（"OK" 或空）与其日期（"日期/经手人"）；各环节经手人编号。
        /// strAndWhere 为以 and 开头的条件（如 OPlist_ViceNumber）。
        /// </summary>
        public DataSet GetView_DoorCityTotakePieceHairPiece(string strAndWhere)
        {
            // Style 120 cut to varchar(10) keeps only the date part, and a slash and the handler's
            // name follow it. The name is empty when no user matches. The rework date has no name
            // because no user join exists for the rework handler.
            return SQLHelper.Query("select p.ID, p.OPlist_ViceNumber, p.OPlist_ProdName AS 商品名称, p.OPlist_ProdQuantity AS 数量,"
                + " isnull(p.OPlist_SendVendor, '') AS 发出, case when p.OPlist_SendTime is null then '' else convert(varchar(10), p.OPlist_SendTime, 120) + '/' + isnull(us.User_Name, '') end AS 发出日期,"
                + " case when isnull(p.OPlist_ReworkStatus, '0') = '1' then '返工[' + isnull(p.OPlist_ReworkRemark, '') + ']' else '未返' end AS 返工,"
                + " case when p.OPlist_ReworkTime is null then '' else convert(varchar(10), p.OPlist_ReworkTime, 120) end AS 返工日期,"
                + " case when isnull(p.OPlist_CompletedStatus, '0') = '1' then 'OK' else '' end AS 完成,"
                + " case when p.OPlist_CompletedTime is null then '' else convert(varchar(10), p.OPlist_CompletedTime, 120) + '/' + isnull(uc.User_Name, '') end AS 完成日期,"
                + " case when isnull(p.OPlist_PickupStatus, '0') = '1' then 'OK' else '' end AS 取走,"
                + " case when p.OPlist_PickupTime is null then '' else convert(varchar(10), p.OPlist_PickupTime, 120) + '/' + isnull(up.User_Name, '') end AS 取走日期,"
                + " p.OPlist_SendStatus, p.OPlist_CompletedStatus, isnull(p.OPlist_SendNameCode, '') AS OPlist_SendNameCode, isnull(p.OPlist_ReworNameCode, '') AS OPlist_ReworNameCode,"
                + " isnull(p.OPlist_CompletedNameCode, '') AS OPlist_CompletedNameCode, isnull(p.OPlist_PickupNameCode, '') AS OPlist_PickupNameCode"
                + " from tb_ErpOrderProductList p left join tb_ErpUser us on us.User_EmployeeID = p.OPlist_SendNameCode"
                + " left join tb_ErpUser uc on uc.User_EmployeeID = p.OPlist_CompletedNameCode left join tb_ErpUser up on up.User_EmployeeID = p.OPlist_PickupNameCode"
                + " where 1=1 " + strAndWhere + " order by p.ID");
        }

        /// <summary>
        /// 保存取件各环节的修改：ht["Count"] 行中有 ht["ID"+i] 的各行，按带的键更新发出（SendStatus、SendVendor、SendName、SendTime）、
        /// 返工（ReworkStatus、ReworName、ReworkTime、ReworkRemark）、完成（CompletedStatus、CompletedName、CompletedTime）
        /// 或取走（PickupStatus、PickupName、PickupTime），并记下修改人与时间。返回更新的行数；没有要更新的行时返回 -1。
        /// </summary>
        public int SQLCDoorCity_HairPieceSingleSmallForm_Tran(System.Collections.Hashtable ht)
        {
            // All commands are collected first so they run together in one transaction at the end.
            System.Collections.Generic.List<CommandInfo> commands = new System.Collections.Generic.List<CommandInfo>();
            // A missing Count means zero rows, which leads to the -1 return.
            int count = ht["Count"] == null ? 0 : System.Convert.ToInt32(ht["Count"]);
            // Each step lists, in pairs, the hashtable key stem and target column for status, an
            // optional extra value, handler name and time. The completed and pickup steps have no
            // extra value, so their third pair is null.
            string[][] steps =
            {
                new string[] { "SendStatus", "OPlist_SendStatus", "SendVendor", "OPlist_SendVendor", "SendName", "OPlist_SendNameCode", "SendTime", "OPlist_SendTime" },
                new string[] { "ReworkStatus", "OPlist_ReworkStatus", "ReworkRemark", "OPlist_ReworkRemark", "ReworName", "OPlist_ReworNameCode", "ReworkTime", "OPlist_ReworkTime" },
                new string[] { "CompletedStatus", "OPlist_CompletedStatus", null, null, "CompletedName", "OPlist_CompletedNameCode", "CompletedTime", "OPlist_CompletedTime" },
                new string[] { "PickupStatus", "OPlist_PickupStatus", null, null, "PickupName", "OPlist_PickupNameCode", "PickupTime", "OPlist_PickupTime" }
            };
            // Keys carry the row index as a suffix. With Count 3 the loop looks for ID0, ID1 and
            // ID2.
            for (int i = 0; i < count; i++)
            {
                // A row without an ID key is skipped, and the loop still goes on to later indexes.
                if (!ht.ContainsKey("ID" + i))
                {
                    continue;
                }
                // One row can produce up to four updates. A row with SendStatus1 and PickupStatus1
                // present gives two separate commands for the same ID.
                foreach (string[] step in steps)
                {
                    // A step is written only when its status key is present. The name and time
                    // keys alone do not trigger an update.
                    if (!ht.ContainsKey(step[0] + i))
                    {
                        continue;
                    }
                    System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
                    // Status, handler and time are always set together. A present status with no
                    // name key writes an empty string over the stored handler code.
                    string sets = step[1] + " = @Status, " + step[5] + " = @Name, " + step[7] + " = @Time";
                    parameters.Add(new SqlParameter("@Status", ht[step[0] + i] ?? ""));
                    parameters.Add(new SqlParameter("@Name", ht[step[4] + i] ?? ""));
                    // A missing time writes NULL and clears the stored time, unlike status and
                    // name, which become empty strings.
                    parameters.Add(new SqlParameter("@Time", ht[step[6] + i] ?? System.DBNull.Value));
                    // Only the send step (vendor) and the rework step (remark) carry the fourth
                    // column.
                    if (step[2] != null)
                    {
                        sets += ", " + step[3] + " = @Extra";
                        parameters.Add(new SqlParameter("@Extra", ht[step[2] + i] ?? ""));
                    }
                    // Without UpdateName the modifier becomes an empty string. Without
                    // UpdateDateTime the current server time at command build is used.
                    parameters.Add(new SqlParameter("@UpdateName", ht["UpdateName" + i] ?? ""));
                    parameters.Add(new SqlParameter("@UpdateDateTime", ht["UpdateDateTime" + i] ?? System.DateTime.Now));
                    // Convert.ToInt32 throws on a non-numeric ID before any command is executed.
                    parameters.Add(new SqlParameter("@ID", System.Convert.ToInt32(ht["ID" + i])));
                    commands.Add(new CommandInfo("update tb_ErpOrderProductList set " + sets + ", OPlist_UpdateName = @UpdateName, OPlist_UpdateDateTime = @UpdateDateTime where ID = @ID",
                        parameters.ToArray()));
                }
            }
            // -1 tells callers that nothing was sent, which is different from a transaction that
            // ran and updated rows.
            if (commands.Count == 0)
            {
                return -1;
            }
            return SQLHelper.ExecuteSqlTran(commands);
        }

        /// <summary>
        /// 相片冲印管理：附属单的冲印相片（名称、数量、面积）与发件、返工、完成状态。
        /// strAndWhere 为以 and 开头的条件（如 Opps_OrderNumber）。
        /// </summary>
        public DataSet GetView_DoorCityPhotosPrintsPrintManage(string strAndWhere)
        {
            // A NULL status fails the equality test, so it shows as 未返 or 未完. isnull around the
            // convert turns a missing time into an empty string.
            return SQLHelper.Query("select ID, Opps_OrderNumber, Opps_PhotoName AS 相片名称, Opps_PhotoQuantity AS 数量, Opps_PhotoArea AS 面积, Opps_SendStatus,"
                + " isnull(Opps_SendVendor, '') AS 是否发出, isnull(convert(varchar(10), Opps_SendTime, 120), '') AS 发出日期,"
                + " case when Opps_ReworkStatus = '1' then '返工/[' + isnull(Opps_ReworkRemark, '') + ']' else '未返' end AS 返工, isnull(convert(varchar(10), Opps_ReworkTime, 120), '') AS 返工日期,"
                + " case when Opps_CompletedStatus = '1' then 'OK' else '未完' end AS 是否完成, isnull(convert(varchar(10), Opps_CompletedTime, 120), '') AS 完成日期"
                + " from tb_ErpOrderPhotoPrints where 1=1 " + strAndWhere + " order by ID");
        }

        /// <summary>
        /// 预约拍照的安排：每个拍摄景点的拍摄日期、时间与摄影师、摄影助理、化妆师、化妆助理、引导师（员工编号）。
        /// strAndWhere 为以 and 开头的条件（如 Ordpg_Number）。
        /// </summary>
        public DataSet GetView_CameraControlBookReservationPhotographed(string strAndWhere)
        {
            // The date and the time both come from the same column. Style 108 cut to varchar(5)
            // keeps hours and minutes. Sorting by vice number first keeps each sub-order's spots
            // together.
            return SQLHelper.Query("select p.ID, p.Ordpg_Number AS OrdPg_Number, p.Ordpg_ViceNumber AS 附属单号, p.Ordpg_Sights AS 景点,"
                + " convert(varchar(10), p.Ordpg_ReservationPhotographyTime, 120) AS 拍摄日期, convert(varchar(5), p.Ordpg_ReservationPhotographyTime, 108) AS 拍摄时间,"
                + " p.Ordpg_ReservationPhotographyName AS 摄影师, p.Ordpg_ReservationPhotographyAssistant AS 摄影助理, p.Ordpg_ReservationMakeupArtist AS 化妆师,"
                + " p.Ordpg_ReservationMakeupAssistant AS 化妆助理, p.Ordpg_ReservationBootDivision AS 引导师"
                + " from tb_ErpOrdersPhotography p where 1=1 " + strAndWhere + " order by p.Ordpg_ViceNumber, p.ID");
        }

        /// <summary>
        /// 预约取件的安排：附属单的商品与取件日期、时间、取件人（员工编号）。strWhere 为条件（如 OPlist_ViceNumber）。
        /// </summary>
        public DataSet GetView_CameraControlBookReservationTakePieces(string strWhere)
        {
            // Unlike the other readers, strWhere here is a full condition without a leading "and".
            // Empty falls back to 1=1.
            return SQLHelper.Query("select p.ID, p.OPlist_ViceNumber, p.OPlist_ProdName AS 商品名称, p.OPlist_ProdQuantity AS 数量,"
                + " convert(varchar(10), p.OPlist_ReservationTakeTime, 120) AS 取件日期, convert(varchar(5), p.OPlist_ReservationTakeTime, 108) AS 取件时间,"
                + " p.OPlist_ReservationTakeName AS 取件人 from tb_ErpOrderProductList p where " + (string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere) + " order by p.ID");
        }

        /// <summary>
        /// 预约提醒（选片、看设计、选礼服）共用：本店已预约的附属单，含订单号、附属单号、两位客人、套系、预约时间（列名为 timeAlias）与预约的员工。
        /// version 为订单类型（0 婚纱、1 儿童、2 写真；-1 或空为全部）；timeCondition 为用预约时间列名写的条件，可为空。
        /// </summary>
        private DataSet ReservationRemind(string timeColumn, string staffColumn, string timeAlias, string staffAlias, string timeCondition, string version, string shop)
        {
            // The shop is always filtered as a parameter, and the order type is added only when it
            // is given.
            System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
            parameters.Add(new SqlParameter("@Shop", shop));
            // timeColumn, staffColumn and both aliases are spliced in as identifiers. The three
            // wrappers pass fixed names. Sub-orders with no booking time in that column are left
            // out.
            string inner = "select o.Ord_Number AS 订单号, d.Ordv_ViceNumber AS 附属单号, dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS 客户姓名1,"
                + " dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS 客户姓名2, o.Ord_SeriesName AS 套系名称, d." + timeColumn + " AS " + timeAlias + ","
                + " u.User_Name AS " + staffAlias + " from tb_ErpOrder o inner join tb_ErpOrderDigital d on d.Ordv_Number = o.Ord_Number"
                + " left join tb_ErpUser u on u.User_EmployeeID = d." + staffColumn
                + " where d." + timeColumn + " is not null and o.Ord_DividedShop = @Shop";
            // Both "-1" and an empty version mean every order type.
            if (!string.IsNullOrEmpty(version) && version != "-1")
            {
                inner += " and o.Ord_Type = @Type";
                parameters.Add(new SqlParameter("@Type", version));
            }
            // The wrapper exposes the alias names, so timeCondition can be written against 选片时间
            // and similar names, which the inner where cannot see.
            string sql = "select * from (" + inner + ") t";
            if (!string.IsNullOrEmpty(timeCondition))
            {
                sql += " where " + timeCondition;
            }
            // Rows sort by booking time, and the order number breaks ties between equal times.
            return SQLHelper.Query(sql + " order by " + timeAlias + ", 订单号", parameters.ToArray());
        }

        /// <summary>预约选片提醒：列名 选片时间、选片人；strDispatchTime 为用"选片时间"写的条件</summary>
        public DataSet GetView_CameraControlBookReservationFilmSelectionRemind(string strDispatchTime, string strVersion, string shop)
        {
            // The three wrappers differ only in which booking time and staff columns they read and
            // in the Chinese aliases they expose.
            return ReservationRemind("Ordv_ReservationFilmSelectionTime", "Ordv_ReservationFilmSelectionName", "选片时间", "选片人", strDispatchTime, strVersion, shop);
        }

        /// <summary>预约看设计提醒：列名 看设计时间、看设计人；strWhereDate 为用"看设计时间"写的条件</summary>
        public DataSet GetView_CameraControlBookReservationLookDesignRemind(string strWhereDate, string strType, string shop)
        {
            return ReservationRemind("Ordv_ReservationLookDesignTime", "Ordv_ReservationLookDesignName", "看设计时间", "看设计人", strWhereDate, strType, shop);
        }

        /// <summary>预约选礼服提醒：列名 选礼服时间、选礼服人；strWhere 为用"选礼服时间"写的条件</summary>
        public DataSet GetView_CameraControlBookReservationSelectDressRemind(string strWhere, string columnType, string shop)
        {
            return ReservationRemind("Ordv_ReservationClothingTime", "Ordv_ReservationClothingName", "选礼服时间", "选礼服人", strWhere, columnType, shop);
        }

        /// <summary>
        /// 预约拍照提醒：strOrd 为附属单号列表（已加引号、逗号分隔）中本店的拍摄景点，含订单号、客人、景点、拍摄时间与摄影、化妆人员姓名。
        /// strType 为订单类型（-1 或空为全部），strOrder 为排序。
        /// </summary>
        public DataSet GetView_CameraControlBookReservationPhotographedRemind(string strOrd, string strType, string strOrder, string shop)
        {
            System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
            parameters.Add(new SqlParameter("@Shop", shop));
            // strOrd goes straight into the IN list. An empty value becomes '' so the SQL stays
            // valid and matches only empty vice numbers.
            string sql = "select p.Ordpg_ViceNumber, o.Ord_Number AS 订单号, dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS 客户姓名1, dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS 客户姓名2,"
                + " p.Ordpg_Sights AS 景点, p.Ordpg_ReservationPhotographyTime AS 拍摄时间, u1.User_Name AS 摄影师, u2.User_Name AS 化妆师"
                + " from tb_ErpOrdersPhotography p inner join tb_ErpOrder o on o.Ord_Number = p.Ordpg_Number"
                + " left join tb_ErpUser u1 on u1.User_EmployeeID = p.Ordpg_ReservationPhotographyName left join tb_ErpUser u2 on u2.User_EmployeeID = p.Ordpg_ReservationMakeupArtist"
                + " where o.Ord_DividedShop = @Shop and p.Ordpg_ViceNumber in (" + (string.IsNullOrEmpty(strOrd) ? "''" : strOrd) + ")";
            // As in ReservationRemind, "-1" or empty skips the order-type filter.
            if (!string.IsNullOrEmpty(strType) && strType != "-1")
            {
                sql += " and o.Ord_Type = @Type";
                parameters.Add(new SqlParameter("@Type", strType));
            }
            // strOrder is a raw order-by expression. Without it the rows sort by vice number.
            return SQLHelper.Query(sql + " order by " + (string.IsNullOrEmpty(strOrder) ? "p.Ordpg_ViceNumber" : strOrder), parameters.ToArray());
        }

        /// <summary>
        /// 婚庆服务的预约安排：订单的服务项目（编号、类型、成本价、售价、名称、数量）、状态、服务日期、时间、两位服务人员（员工编号）和备注，
        /// 列序即婚庆预约窗体添加服务时按位置填的格子。strAndWhere 为以 and 开头的条件（如 Ws_Number）。
        /// </summary>
        public DataSet GetView_CameraControlBookReservationWedding(string strAndWhere)
        {
            // The service date and time both come from Ws_WeddingDate, split by styles 120 and
            // 108. The status column goes through a database function rather than being returned
            // raw.
            return SQLHelper.Query("select ID, Ws_ProdNumber, Ws_Type, Ws_ProdCostPrice, Ws_ProdSoldPrice, Ws_ProdName AS 服务内容, Ws_ProdQuantity AS 数量,"
                + " dbo.fn_CheckWeddingServiceStatus(Ws_Status) AS 服务状态, convert(varchar(10), Ws_WeddingDate, 120) AS 服务日期, convert(varchar(5), Ws_WeddingDate, 108) AS 服务时间,"
                + " Ws_Serviceman1 AS 服务人员1, Ws_Serviceman2 AS 服务人员2, Ws_Remark AS 服务备注"
                + " from tb_ErpWeddingService where 1=1 " + strAndWhere + " order by ID");
        }

        /// <summary>
        /// 数码安排工作：附属单（VID）的订单号、客人姓名（列名按版本：0 婚纱 男宾姓名/女宾姓名，1 儿童 家长姓名/宝贝姓名，
        /// 2 写真 客户姓名，其它 男/家姓名、女/宝姓名）、初修、精修、设计的预约人员（姓名与编号）和期限。
        /// strAndWhere 为以 and 开头、用 VID 与 Ord_DividedShop 写的条件。
        /// </summary>
        public DataSet GetView_DoorCityDigitalArrangeAnPaiWork(string strAndWhere, string isVis)
        {
            // isVis picks only the alias names. The data is always the first and, where shown,
            // second customer from fn_GetCustomer.
            string[] names;
            switch (isVis)
            {
                case "0":
                    names = new[] { "男宾姓名", "女宾姓名" };
                    break;
                case "1":
                    names = new[] { "家长姓名", "宝贝姓名" };
                    break;
                case "2":
                    names = new[] { "客户姓名" };
                    break;
                default:
                    // The brackets are needed because these aliases contain a slash.
                    names = new[] { "[男/家姓名]", "[女/宝姓名]" };
                    break;
            }
            // For the single-name version 2 the second fn_GetCustomer call is left out, so the
            // outer column list and the inner select both have one name column.
            string nameColumns = "dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS " + names[0] + (names.Length > 1 ? ", dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS " + names[1] : "");
            // The columns in the order the arrangement screen lays out its cells: order, customers, then early repair, design
            // and refinement staff with their deadlines; the staff numbers last.
            string columns = "VID, 订单号, " + string.Join(", ", names) + ", 初修师, 初修期限, 设计师, 设计期限, 精修师, 精修期限,"
                + " Ordv_ReservationEarlyRepairName, Ordv_ReservationRefinementName, Ordv_ReservationDesignerName";
            // The inner query also returns Ord_DividedShop so strAndWhere can filter by shop, even
            // though the outer column list does not return it.
            string inner = "select d.ID AS VID, o.Ord_DividedShop, o.Ord_Number AS 订单号, " + nameColumns + ","
                + " ue.User_Name AS 初修师, d.Ordv_ReservationEarlyRepairTime AS 初修期限, ur.User_Name AS 精修师, d.Ordv_ReservationRefinementTime AS 精修期限,"
                + " ud.User_Name AS 设计师, d.Ordv_ReservationDesignerTime AS 设计期限,"
                + " d.Ordv_ReservationEarlyRepairName, d.Ordv_ReservationRefinementName, d.Ordv_ReservationDesignerName"
                + " from tb_ErpOrderDigital d inner join tb_ErpOrder o on o.Ord_Number = d.Ordv_Number"
                + " left join tb_ErpUser ue on ue.User_EmployeeID = d.Ordv_ReservationEarlyRepairName"
                + " left join tb_ErpUser ur on ur.User_EmployeeID = d.Ordv_ReservationRefinementName"
                + " left join tb_ErpUser ud on ud.User_EmployeeID = d.Ordv_ReservationDesignerName";
            // strAndWhere filters the wrapped result, so it uses the aliases VID and 订单号 or
            // Ord_DividedShop, not the table prefixes.
            return SQLHelper.Query("select " + columns + " from (" + inner + ") t where 1=1 " + strAndWhere + " order by VID");
        }

        /// <summary>
        /// 订单报表打印的订单资料，每个附属单一行（没有附属单的订单一行）：订单号、自编单号、显示单号（自编单号或订单号）、两位客人的姓名、电话、生日与性别、会员卡、金额、欠款、
        /// 入底入册、引导师、取件阶段、摄影类别、客户来源、接单人员、套系、折扣与授权、录入人、备注，
        /// 以及附属单的拍照（第一个拍摄景点）、初修、选片、精修、设计、看设计状态，预约拍照、拍照、选片、看设计时间，摄影、化妆、服装、初修、选片、精修、设计、看设计人员姓名，订单的取件状态与取件日期。
        /// strAndWhere 为以 and 开头的条件（如 Ord_ShowNumber）。
        /// </summary>
        public DataSet GetView_OrderReportPrintData(string strAndWhere)
        {
            // The left join on tb_ErpOrderDigital gives an order with no sub-order one row with a
            // NULL VID. The photography join takes only the lowest-ID shoot of each sub-order, so
            // the rows stay one per sub-order. The show number falls back to Ord_Number when the
            // self-made number is NULL or empty, and the entry clerk falls back to the raw
            // Ord_CreateName when no user matches.
            string inner = "select d.ID AS VID, o.Ord_Number, o.Ord_SinceOrderNumber, case when isnull(o.Ord_SinceOrderNumber, '') = '' then o.Ord_Number else o.Ord_SinceOrderNumber end AS Ord_ShowNumber,"
                + " dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS Ord_CustomerName1, dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS Ord_CustomerName2,"
                + " dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS Ord_CustomerTelephone1, dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS Ord_CustomerTelephone2,"
                + " o.Ord_CustomerBirthday1, o.Ord_CustomerBirthday2, o.Ord_CustomerSex1, o.Ord_CustomerSex2, o.Ord_Mc_Number, o.Ord_Price,"
                + " dbo.fn_GetOrderArrears(o.Ord_Number) AS Ord_OrderArrears, o.Ord_IntoBottom, o.Ord_IntoRegister, o.Ord_BootDivision, o.Ord_TakenStages,"
                + " o.Ord_PhotographyCategory, o.Ord_CustomerSource, dbo.fn_GetUserName(o.Ord_Number) AS Ord_OrdersPerson, o.Ord_SeriesName, o.Ord_SeriesPrice,"
                + " o.Ord_Discount, o.Ord_Authorize, o.Ord_AfterDiscount, o.Ord_AfterAuthorize, isnull(uc.User_Name, o.Ord_CreateName) AS Ord_EntryClerkName, o.Ord_Remark,"
                + " p.Ordpg_PhotographyStatus AS Ord_PhotographyStatus, d.Ordv_EarlyRepairStatus AS Ord_EarlyRepairStatus, d.Ordv_FilmSelectionStatus AS Ord_FilmSelectionStatus,"
                + " d.Ordv_RefinementStatus AS Ord_RefinementStatus, d.Ordv_DesignerStatus AS Ord_DesignerStatus, d.Ordv_LookDesignStatus AS Ord_LookDesignStatus,"
                + " dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS Ord_TakePiecesStatus, p.Ordpg_ReservationPhotographyTime AS Ord_AppointmentTime, p.Ordpg_PhotographyTime AS Ord_PhotographyTime,"
                + " d.Ordv_FilmSelectionTime AS Ord_FilmSelectionTime, d.Ordv_LookDesignTime AS Ord_LookDesignTime, dbo.fn_GetOrderPickupDate(o.Ord_Number) AS Ord_PickupDate,"
                + " up.User_Name AS Ord_Photographer, um.User_Name AS Ord_MakeupArtist, ucl.User_Name AS Ord_ClothingName, ue.User_Name AS Ord_EarlyRepairName,"
                + " uf.User_Name AS Ord_FilmSelectionName, ur.User_Name AS Ord_RefinementName, ud.User_Name AS Ord_DesignerName, ul.User_Name AS Ord_LookDesignName"
                + " from tb_ErpOrder o left join tb_ErpUser uc on uc.User_EmployeeID = o.Ord_CreateName"
                + " left join tb_ErpOrderDigital d on d.Ordv_Number = o.Ord_Number"
                + " left join tb_ErpOrdersPhotography p on p.ID = (select min(p2.ID) from tb_ErpOrdersPhotography p2 where p2.Ordpg_ViceNumber = d.Ordv_ViceNumber)"
                + " left join tb_ErpUser up on up.User_EmployeeID = p.Ordpg_Photographer left join tb_ErpUser um on um.User_EmployeeID = p.Ordpg_MakeupArtist"
                + " left join tb_ErpUser ucl on ucl.User_EmployeeID = d.Ordv_ClothingName left join tb_ErpUser ue on ue.User_EmployeeID = d.Ordv_EarlyRepairName"
                + " left join tb_ErpUser uf on uf.User_EmployeeID = d.Ordv_FilmSelectionName left join tb_ErpUser ur on ur.User_EmployeeID = d.Ordv_RefinementName"
                + " left join tb_ErpUser ud on ud.User_EmployeeID = d.Ordv_DesignerName left join tb_ErpUser ul on ul.User_EmployeeID = d.Ordv_LookDesignName";
            // Filtering the wrapped query lets strAndWhere use output aliases such as
            // Ord_ShowNumber.
            return SQLHelper.Query("select * from (" + inner + ") t where 1=1 " + strAndWhere + " order by VID");
        }
    }
}
