/*
 * Keeps dress records and the dress sale, rental, reservation and laundry orders in the database,
 * and answers paged list and order lookups for them. Save methods collect CommandInfo objects from
 * the per-table BLL helpers and pass the whole list to BaseBllOperate.ExecuteSqlTran, reading a
 * positive result as success, so the rows of one save are written together. Order saves first
 * settle the order number, looping until a generated number is not yet stored. They then either
 * reload the stored order or start a blank one, delete stored detail rows missing from the
 * incoming list, and add or update the rest. Text values placed into hand-built filters go through
 * EscapeSqlText first, and the image folder helpers build paths on the configured server's share
 * and create them when missing.
 */
using OBLERIX.BLL.Common;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Data;
using System.IO;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 礼服解析
    /// </summary>
    public class BLL_ErpDressFrom : BaseBLL_ErpDressFrom
    {
        /// <summary>
        /// The constructor does nothing itself; every query here goes through the dal field, which
        /// this class uses without declaring and so gets from its base class.
        /// </summary>
        public BLL_ErpDressFrom()
        { }

        /// <summary>
        /// 获取最大的礼服编号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Dsfm_DressNumber()
        {
            // Passes straight to the data layer, with no checks or caching in between.
            return dal.Get_Max_Dsfm_DressNumber();
        }

        /// <summary>
        /// 查询视图
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_tb_ErpDressFrom(string StrWhere)
        {
            // The filter text reaches the data layer unchanged, so any quotes in values placed
            // into it must already be doubled, as EscapeSqlText does for the other queries in this
            // class.
            return dal.View_tb_ErpDressFrom(StrWhere);
        }

        /// <summary>
        /// 根据服装编号，查询出相应的服装类型，若没有查询出，则返回空，若服装编号对应了多个服装类型则返回最后一次使用的服装类型
        /// </summary>
        /// <param name="Dsfm_DressNumber">服装编号</param>
        /// <returns>如果没有查询到相应的礼服，返回空</returns>
        public string GetDressTypeName(string Dsfm_DressNumber)
        {
            // Delegates to the data layer; the choice between several matching types is made
            // there, not here.
            return dal.GetDressTypeName(Dsfm_DressNumber);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // A null becomes an empty string, and each single quote is doubled so the value stays
            // one SQL text literal; for example Tom's becomes Tom''s inside '...'.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 获取礼服图片保存路径
        /// </summary>
        /// <returns></returns>
        public static string GetDressFromPath()
        {
            // The configuration is read again on every call. The path is the server name or IP
            // between a leading double backslash and the ShareDirectory$ share's 礼服\原图 folder; a
            // server "host" gives \\host\ShareDirectory$\礼服\原图.
            Model_Config config = new BLL_Config().GetModel_SysConfig();
            string serverDirectory = "\\\\" + config.ServerHostOrIP + "\\ShareDirectory$\\礼服\\原图";
            // Directory.CreateDirectory also makes any missing parent folders, so the first call
            // on a new server sets up the whole tree before the path is returned.
            if (!Directory.Exists(serverDirectory))//如果不存在就创建file文件夹
            {
                Directory.CreateDirectory(serverDirectory);
            }
            return serverDirectory;
        }

        /// <summary>
        /// 获取礼服图片保存路径
        /// </summary>
        /// <returns></returns>
        public static string GetDressFromPathSmall()
        {
            // Same steps as GetDressFromPath, but ending in the 缩略图 folder, so full images and
            // thumbnails sit side by side under the same 礼服 folder on the same share.
            Model_Config config = new BLL_Config().GetModel_SysConfig();
            string serverDirectory = "\\\\" + config.ServerHostOrIP + "\\ShareDirectory$\\礼服\\缩略图";
            if (!Directory.Exists(serverDirectory))//如果不存在就创建file文件夹
            {
                Directory.CreateDirectory(serverDirectory);
            }
            return serverDirectory;
        }

        /// <summary>
        /// 查询礼服列表
        /// </summary>
        /// <param name="keywork">查询关键字</param>
        /// <param name="paymentType">礼服类型</param>
        /// <param name="bOnCheck">是否只用查询在架的礼服</param>
        /// <param name="pageIndex">当前查询页码</param>
        /// <param name="pageSize">每页行数</param>
        /// <returns></returns>
        public DataTable GetErpDressFromList(string keywork, string paymentType, bool bOnCheck, int pageIndex, int pageSize)
        {
            // Every clause is written with a leading "And ", and the leading connector of the
            // first one is trimmed off at the end. bOnCheck picks exactly one state: true lists
            // only rows whose Dsfm_IsEnabled is '1', false only rows with '0', never both.
            string strWhere = "";
            if (bOnCheck)
            {
                strWhere += "And Dsfm_IsEnabled = '1' ";
            }
            else
            {
                strWhere += "And Dsfm_IsEnabled = '0' ";
            }

            // The trimmed, escaped keyword is matched as a substring of either the custom number
            // or the name; "A12" gives like '%A12%'. The parentheses keep the "or" from splitting
            // the And chain.
            if (!string.IsNullOrEmpty(keywork))
            {
                strWhere += "And (Dsfm_DressCustomNumber like '%" + EscapeSqlText(keywork.Trim())
                           + "%' or Dsfm_DressName like '%" + EscapeSqlText(keywork.Trim()) + "%') ";
            }
            // The type code must match exactly; unlike the keyword, it is not trimmed first.
            if (!string.IsNullOrEmpty(paymentType))
            {
                strWhere += "And Dsfm_DressTypeCode = '" + EscapeSqlText(paymentType) + "' ";
            }
            var viewTableName = "BView_DressManaged";
            // Rows are ordered by creation time; no direction is written here, so the order is
            // whatever QueryDataTable does with a bare column name.
            var SortTxt = "Dsfm_CreateDateTime";   // 排序条件如：ID DESC
            var strFields = "Dsfm_DressNumber,Dsfm_DressCustomNumber,Dsfm_DressTypeCode,Dsfm_DressType,Dsfm_DressName,"
                + "Dsfm_DressBrand,Dsfm_DressSize,Dsfm_CostPrice,Dsfm_RentPrice,Dsfm_SalePrice,Dsfm_IsEnabled,"
                + "Dsfm_PlacedRegion,Dsfm_DressPhotoNames,Dsfm_DressBuyDate,Dsfm_DressRemark,"
                + "Dsfm_CreateDateTime,Dsfm_RentCount,Dsfm_SendWashCount,Dsfm_SaleStatus,Dsfm_PicturePath";  // 选取显示列如：ID,Name
            // TrimStart removes any leading run of the characters A, n and d. Since the first
            // clause is always "And Dsfm_IsEnabled ...", this leaves " Dsfm_IsEnabled = '1' And
            // ..." and stops at the space. Note that QueryDataTable takes pageSize before
            // pageIndex, the reverse of this method's parameters.
            return BLL_Com_Data.QueryDataTable(viewTableName, strFields, SortTxt, strWhere.TrimStart(new char[] { 'A', 'n', 'd' }), pageSize, pageIndex).Tables[0];
        }

        /// <summary>
        /// 添加或修改礼服资料信息
        /// </summary>
        /// <param name="fromModel"></param>
        /// <param name="EmployeeID">礼服资料分店</param>
        /// <returns></returns>
        public string AddOrUpdateDressFrom(Model_ErpDressFrom fromModel, string EmployeeID)
        {
            // Base number for this save: "LF", then the current time in the "yyyyMMHHmmssf" format
            // (year, month, hours, minutes, seconds and tenths of a second), then a random value
            // from 1 to 999. Each copy appends its position, so a quantity of 3 gives base+"1",
            // base+"2" and base+"3".
            string m_dressNumber = "LF" + DateTime.Now.ToString("yyyyMMHHmmssf") + new Random().Next(1, 1000);
            Model_ErpDressFrom dressModel = null;
            List<CommandInfo> listCmd = new List<CommandInfo>();

            string strDressPhotos = fromModel.Dsfm_DressPhotoNames ?? "";
            List<string> listDressNumber = new List<string>();
            // One row is built per unit of Dsfm_DressQuantity, so the requested quantity becomes a
            // row count and each row stores quantity 1. A quantity of zero or less adds no
            // command.
            for (int index = 0; index < fromModel.Dsfm_DressQuantity; index++)
            {
                dressModel = new Model_ErpDressFrom();
                dressModel.ID = fromModel.ID;
                dressModel.Dsfm_DividedShop = EmployeeID;
                // The model was just created, so unless its constructor fills the number in, copy
                // n gets the base number followed by n.
                if (string.IsNullOrEmpty(dressModel.Dsfm_DressNumber))
                {
                    dressModel.Dsfm_DressNumber = m_dressNumber + (index + 1);
                }
                // Without a custom number, each copy uses its own generated number as its custom
                // number. With one, every copy shares the same custom number.
                if (string.IsNullOrEmpty(fromModel.Dsfm_DressCustomNumber))
                {
                    dressModel.Dsfm_DressCustomNumber = dressModel.Dsfm_DressNumber;
                }
                else
                {
                    dressModel.Dsfm_DressCustomNumber = fromModel.Dsfm_DressCustomNumber;
                }
                dressModel.Dsfm_DressType = fromModel.Dsfm_DressType;
                dressModel.Dsfm_DressName = fromModel.Dsfm_DressName;
                dressModel.Dsfm_DressBrand = fromModel.Dsfm_DressBrand;
                dressModel.Dsfm_DressSize = fromModel.Dsfm_DressSize;
                dressModel.Dsfm_DressQuantity = 1;
                // Prices pass through Convert.ToDecimal, which turns a null into 0 instead of
                // failing.
                dressModel.Dsfm_CostPrice = Convert.ToDecimal(fromModel.Dsfm_CostPrice);
                dressModel.Dsfm_RentPrice = Convert.ToDecimal(fromModel.Dsfm_RentPrice);
                dressModel.Dsfm_SalePrice = Convert.ToDecimal(fromModel.Dsfm_SalePrice);
                dressModel.Dsfm_IsEnabled = fromModel.Dsfm_IsEnabled;
                dressModel.Dsfm_PlacedRegion = fromModel.Dsfm_PlacedRegion;
                dressModel.Dsfm_DressPhotoNames = strDressPhotos;
                dressModel.Dsfm_PicturePath = fromModel.Dsfm_PicturePath ?? "";
                dressModel.Dsfm_DressIntroduce = "";
                dressModel.Dsfm_DressDetail = "";
                dressModel.Dsfm_DressBuyDate = fromModel.Dsfm_DressBuyDate;
                dressModel.Dsfm_DressRemark = fromModel.Dsfm_DressRemark;
                // Creation time and creator are set on every copy; when the row is updated, the
                // column list passed to the update leaves these stored values untouched.
                dressModel.Dsfm_CreateDateTime = DateTime.Now;
                dressModel.Dsfm_CreateName = EmployeeID;
                dressModel.Dsfm_UpdateName = "";
                // ID is copied from the input, so a nonzero ID turns every copy into an update of
                // that same row instead of an insert. The update keeps the row's number and creation.
                if (dressModel.ID == 0)
                {
                    listCmd.Add(GetAddCommandInfo(dressModel, "ID"));
                }
                else
                {
                    listCmd.Add(GetUpdateCommandInfo(dressModel, "ID", "=", "ID,Dsfm_DressNumber,Dsfm_CreateDateTime,Dsfm_CreateName", null));
                }
                listDressNumber.Add(dressModel.Dsfm_DressNumber);
            }

            // All copies are sent in one transaction, so either every row is saved or the failure
            // text is returned.
            if (BaseBllOperate.ExecuteSqlTran(listCmd) > 0)
            {
                return "保存成功！";
            }
            else
            {
                return "保存失败！";
            }
        }

        /// <summary>
        /// 删除礼服资料
        /// </summary>
        /// <param name="dressNumber">礼服编号</param>
        /// <returns></returns>
        public bool DeleteDressFrom(string dressNumber, string UserName, string employeeId)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // Looks up the stored rows with exactly this number; when none match, the loop is
            // skipped and the method returns false without writing anything.
            var existWork = dal.GetViewDataSetByCustomer(" select * from tb_ErpDressFrom where  Dsfm_DressNumber = '" + EscapeSqlText(dressNumber) + "'").Tables[0];
            for (int i = 0; i < existWork.Rows.Count; i++)
            {
                string dressName = existWork.Rows[i]["Dsfm_DressName"].ToString();
                string DressCustomNumber = existWork.Rows[i]["Dsfm_DressCustomNumber"].ToString();
                string Dressnumber = existWork.Rows[i]["Dsfm_DressNumber"].ToString();
                //添加删除礼服信息命令
                list.Add(GetDeleteCommandInfo("ID", "=", existWork.Rows[0]["ID"].ToString().Trim(), null));
                // The log text names the dress, its number and its custom number, taken from the
                // row being deleted, so the deletion can be traced later.
                string oprLog = "删除礼服名称：" + dressName + "；礼服编号：" + Dressnumber + "；礼服自定义编号：" + DressCustomNumber;
                // A system log entry of type 礼服资料 goes into the same command list as the delete,
                // so the log and the deletion are committed or dropped together.
                list.Add(new BLL_ErpACVBSYS().GetAddCommandInfo(BLL_Com_Data.GetModelLog(EnumPublic.SystemLogsType.礼服资料.ToString(), oprLog, UserName, employeeId, oprLog, SDateTime.Now), "ID"));
            }
            // Returns true only when there was something to delete and the transaction reported a
            // positive count.
            if (list.Count > 0)
            {
                if (BaseBllOperate.ExecuteSqlTran(list) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 保存预选单
        /// </summary>
        public Result SavePreselectionOrder(
            int OrderType,
             Model_ErpCustomer customer,
             Model_ErpDressSaleRentalOrder DressRentalModel,
             List<Model_ErpDressSaleRentalDetail> DressRentalDetailList,
             Model_ErpUser erpUser)
        {
            // Fresh helper instances are created for each save, including a separate
            // BLL_ErpDressFrom used to read and update dress stock.
            BLL_ErpCustomer bll_ErpCustomer = new BLL_ErpCustomer();
            BLL_ErpOrder bll_ErpOrder = new BLL_ErpOrder();
            BLL_ErpDressSaleRentalOrder bll_ErpDressSaleRentalOrder = new BLL_ErpDressSaleRentalOrder();
            BLL_ErpDressSaleRentalDetail bll_ErpDressSaleRentalDetail = new BLL_ErpDressSaleRentalDetail();
            BLL_ErpDressFrom bll_ErpDressFrom = new BLL_ErpDressFrom();

            // Nothing is written until the end: customer, order, detail deletes, stock changes and
            // detail inserts or updates all go into this list and run as one transaction.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            bool isAdd = false;

            #region 保存客户信息


            // A customer with a blank number is treated as new and inserted with a number built
            // from the current time in "yyyyMMddHHmmssfff" format plus a trailing "1". A customer
            // that already has a number produces no command and is not updated.
            if (string.IsNullOrEmpty(customer.Cus_CustomerNumber.Trim()))
            {
                customer.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                customer.Cus_CustomizeNumber = "";
                customer.Cus_Type = "订单客户";
                customer.Cus_ServiceType = "Clothing";
                customer.Cus_CreateDateTime = System.DateTime.Now;
                customer.Cus_CreateName = erpUser.User_EmployeeID;
                cmdList.Add(bll_ErpCustomer.GetAddCommandInfo(customer, "ID"));
            }
            #endregion

            #region 保存订单信息

            if (string.IsNullOrEmpty(DressRentalModel.Dsro_Number))
            {
                isAdd = true;
                //获取订单类型并组合成订单号
                bool reCreateFlag = true;
                // Keeps asking BLL_ErpOrder for a fresh number of the matching type while the
                // number is still empty or already found in tb_ErpDressSaleRentalOrder. OrderType 0
                // is a sale, 1 a rental, 2 a reservation, and anything else uses the laundry type.
                while (reCreateFlag)
                {
                    //查询订单号在订单中是否存在
                    DataTable tableSelect = bll_ErpOrder.GetView_Custom("tb_ErpDressSaleRentalOrder", ("Dsro_Number = '" + EscapeSqlText(DressRentalModel.Dsro_Number) + "'"), "", "ID", -1, "").Tables[0];
                    // On the first pass the number is empty, so a new one is always generated even
                    // though the lookup ran with an empty number. The loop ends only once a lookup
                    // for the generated number finds no stored order.
                    if (string.IsNullOrEmpty(DressRentalModel.Dsro_Number) || tableSelect.Rows.Count > 0)
                    {
                        if (OrderType == 0)
                        {
                            DressRentalModel.Dsro_Number = BLL_ErpOrder.GenerateNewDressNumber(EnumPublic.EnumDressOrderType.出售订单);
                        }
                        else if (OrderType == 1)
                        {
                            DressRentalModel.Dsro_Number = BLL_ErpOrder.GenerateNewDressNumber(EnumPublic.EnumDressOrderType.出租订单);
                        }
                        else if (OrderType == 2)
                        {
                            DressRentalModel.Dsro_Number = BLL_ErpOrder.GenerateNewDressNumber(EnumPublic.EnumDressOrderType.预约订单);
                        }
                        else
                        {
                            DressRentalModel.Dsro_Number = BLL_ErpOrder.GenerateNewDressNumber(EnumPublic.EnumDressOrderType.送洗订单);
                        }
                    }
                    else
                    {
                        reCreateFlag = false;
                    }
                }
            }


            // An order that came with a number is reloaded from the database, so only the update
            // stamps, the type and the detail rows below change on it. Other fields on the
            // passed-in model are replaced.
            if (!isAdd)
            {
                DressRentalModel = bll_ErpDressSaleRentalOrder.GetModel("Dsro_Number", DressRentalModel.Dsro_Number);
                DressRentalModel.Dsro_UpdateDateTime = System.DateTime.Now;
                DressRentalModel.Dsro_UpdateName = erpUser.User_EmployeeID;
            }
            else
            {
                // A new order keeps only its number from the incoming model. It is stamped with
                // the user's shop, the customer number (possibly the one just generated above),
                // the creation time and the current employee as handler.
                DressRentalModel = new Model_ErpDressSaleRentalOrder() { Dsro_Number = DressRentalModel.Dsro_Number };
                DressRentalModel.Dsro_DividedShop = erpUser.User_DividedShop;
                DressRentalModel.Dsro_CustomerNumber = customer.Cus_CustomerNumber;
                DressRentalModel.Dsro_CreateDateTime = System.DateTime.Now;
                DressRentalModel.Dsro_HandledName = erpUser.User_EmployeeID;
            }

            // OrderType maps to the stored type as follows: 0 (sale) gives "2", 1 (rental) gives
            // "0", 2 (reservation) gives "1". Any other OrderType leaves Dsro_Type as loaded, or
            // as the new model's default.
            if (OrderType == 0)
            {
                DressRentalModel.Dsro_Type = "2";
            }
            else if (OrderType == 1)
            {
                DressRentalModel.Dsro_Type = "0";
            }
            else if (OrderType == 2)
            {
                DressRentalModel.Dsro_Type = "1";
            }



            if (!isAdd)
            {
                // The stored order is written back whole; only the ID column is excluded from the
                // update.
                cmdList.Add(bll_ErpDressSaleRentalOrder.GetUpdateCommandInfo(DressRentalModel, "ID", "=", "ID", null));
            }
            else
            {
                cmdList.Add(bll_ErpDressSaleRentalOrder.GetAddCommandInfo(DressRentalModel, "ID"));
            }

            #endregion

            #region 保存订单的明细

            // 删除不需要的订单详情信息
            if (!isAdd)
            {
                // Detail rows that still carry an ID are kept. Rows stored for this order but
                // missing from the incoming list are deleted below. The 0, which no stored row
                // has, keeps the "not in" list from being empty.
                List<int> listAlreadyIDs = new List<int>() { 0 };
                foreach (var item in DressRentalDetailList)
                {
                    if (item.ID > 0)
                        listAlreadyIDs.Add(item.ID);
                }
                DataTable detailTable = bll_ErpDressSaleRentalDetail.GetList(" Dsrd_Number = '" + EscapeSqlText(DressRentalModel.Dsro_Number) + "' ", "ID desc").Tables[0];
                // DataTable.Select runs on the rows already loaded. With incoming IDs 5 and 7 the
                // expression is " ID not in (0,5,7) ", so a stored row with ID 9 is selected and
                // deleted.
                DataRow[] detailRows = detailTable.Select(" ID not in (" + string.Join(",", listAlreadyIDs.ToArray()) + ") ");

                for (int i = 0; i < detailRows.Length; i++)
                {
                    cmdList.Add(bll_ErpDressSaleRentalDetail.GetDeleteCommandInfo("ID", "=", detailRows[i]["ID"], null));

                    // For a reservation, each removed line gives its dress back one unit of stock:
                    // the dress row is read by number, its quantity is raised by one, and the
                    // whole row is queued as an update.
                    if (OrderType == 2)
                    {
                        //如果为预约单，则需要把礼服数量自动+1
                        var dressFromModel = bll_ErpDressFrom.GetModel("Dsfm_DressNumber", detailRows[i]["Dsrd_DressNumber"].ToString().Trim());
                        dressFromModel.Dsfm_DressQuantity = dressFromModel.Dsfm_DressQuantity + 1;
                        cmdList.Add(bll_ErpDressFrom.GetUpdateCommandInfo(dressFromModel, "ID", "=", "ID", null));
                    }
                }
            }

            // 添加或修改礼服订单详情


            for (int i = 0; i < DressRentalDetailList.Count; i++)
            {
                // A line with no positive ID is new. It is tied to this order's number and stamped
                // with creator and time, and its return fields start blank.
                if (DressRentalDetailList[i].ID <= 0)
                {
                    DressRentalDetailList[i].Dsrd_Number = DressRentalModel.Dsro_Number;
                    DressRentalDetailList[i].Dsrd_CreateDateTime = System.DateTime.Now;
                    DressRentalDetailList[i].Dsrd_CreateName = erpUser.User_EmployeeID;
                    // Convert.ToDateTime(null) yields DateTime.MinValue, which is the starting
                    // return time of a new line.
                    DressRentalDetailList[i].Dsrd_BackTime = Convert.ToDateTime(null);
                    DressRentalDetailList[i].Dsrd_BackRemark = "";
                    // Reservations leave the return status empty and take one unit from the
                    // dress's stored quantity, so stock 2 becomes 1. Sales and rentals start at
                    // "3", and other order types keep the status the line arrived with.
                    if (OrderType == 2)
                    {
                        DressRentalDetailList[i].Dsrd_BackStatus = "";
                        //如果为预约单，则需要把礼服数量自动-1
                        var dressFromModel = bll_ErpDressFrom.GetModel("Dsfm_DressNumber", DressRentalDetailList[i].Dsrd_DressNumber.ToString().Trim());
                        dressFromModel.Dsfm_DressQuantity = dressFromModel.Dsfm_DressQuantity - 1;
                        cmdList.Add(bll_ErpDressFrom.GetUpdateCommandInfo(dressFromModel, "ID", "=", "ID", null));
                    }
                    else if (OrderType == 0 || OrderType == 1)
                    {
                        DressRentalDetailList[i].Dsrd_BackStatus = "3";
                    }
                    // Each new line is queued after any stock change for its dress, in the order
                    // the lines were passed in.
                    cmdList.Add(bll_ErpDressSaleRentalDetail.GetAddCommandInfo(DressRentalDetailList[i], "ID"));
                }
                else
                {
                    // Existing lines get update stamps and are written back with all their other
                    // fields as received, excluding only the ID.
                    DressRentalDetailList[i].Dsrd_UpdateName = erpUser.User_EmployeeID;
                    DressRentalDetailList[i].Dsrd_UpdateDateTime = System.DateTime.Now;
                    cmdList.Add(bll_ErpDressSaleRentalDetail.GetUpdateCommandInfo(DressRentalDetailList[i], "ID", "=", "ID", null));
                }
            }

            #endregion

            if (cmdList.Count > 0)
            {
                // One transaction for the whole order; success reports StatusCode 1 and failure
                // -1.
                if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
                {
                    return new Result() { Status = true, StatusCode = 1, StatusMsg = "保存成功！" };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "保存失败！" };
                }
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "保存失败，无数据保存！" };
            }
        }


        /// <summary>
        /// 保存送洗单
        /// </summary>
        /// <param name="model_ErpDressSendWashOrder"></param>
        /// <param name="list"></param>
        /// <param name="userModel"></param>
        /// <returns></returns>
        public Result SaveSendWashOrder(Model_ErpDressSendWashOrder model_ErpDressSendWashOrder, List<Model_ErpDressSendWashDetail> list, Model_ErpUser userModel)
        {
            BLL_ErpOrder bll_ErpOrder = new BLL_ErpOrder();
            BLL_ErpDressSendWashOrder bll_ErpDressSendWashOrder = new BLL_ErpDressSendWashOrder();
            BLL_ErpDressSendWashDetail bll_ErpDressSendWashDetail = new BLL_ErpDressSendWashDetail();
            bool bIsNew = false;

            #region 保存订单信息

            // An empty laundry order number marks a new order; numbers are generated with the 送洗订单
            // type until one is not yet stored in tb_ErpDressSendWashOrder.
            if (string.IsNullOrEmpty(model_ErpDressSendWashOrder.Dswo_Number))
            {
                bIsNew = true;
                //获取订单类型并组合成订单号
                bool reCreateFlag = true;
                while (reCreateFlag)
                {
                    //查询订单号在订单中是否存在
                    DataTable tableSelect = bll_ErpOrder.GetView_Custom("tb_ErpDressSendWashOrder", ("Dswo_Number = '" + EscapeSqlText(model_ErpDressSendWashOrder.Dswo_Number) + "'"), "", "ID", -1, "").Tables[0];
                    // As with the sale and rental order, the first pass always generates, because
                    // the number starts empty; later passes regenerate only while the lookup still
                    // finds a match.
                    if (string.IsNullOrEmpty(model_ErpDressSendWashOrder.Dswo_Number) || tableSelect.Rows.Count > 0)
                    {
                        model_ErpDressSendWashOrder.Dswo_Number = BLL_ErpOrder.GenerateNewDressNumber(EnumPublic.EnumDressOrderType.送洗订单);
                    }
                    else
                    {
                        reCreateFlag = false;
                    }
                }
            }
            // One timestamp serves every stamp in this save, so the order and its new lines carry
            // identical times.
            DateTime dateNow = DateTime.Now;
            List<CommandInfo> cmdList = new List<CommandInfo>();
            if (!bIsNew)
            {
                // An existing laundry order is reloaded by number. A new one starts blank and
                // carries only its new number, shop and creator fields.
                model_ErpDressSendWashOrder = bll_ErpDressSendWashOrder.GetModel("Dswo_Number", model_ErpDressSendWashOrder.Dswo_Number);
                model_ErpDressSendWashOrder.Dswo_UpdateDateTime = dateNow;
                model_ErpDressSendWashOrder.Dswo_UpdateName = userModel.User_EmployeeID;
            }
            else
            {
                model_ErpDressSendWashOrder = new Model_ErpDressSendWashOrder() { Dswo_Number = model_ErpDressSendWashOrder.Dswo_Number };
                model_ErpDressSendWashOrder.Dswo_DividedShop = userModel.User_DividedShop;
                model_ErpDressSendWashOrder.Dswo_CreateDateTime = dateNow;
                model_ErpDressSendWashOrder.Dswo_CreateName = userModel.User_EmployeeID;
            }
            #endregion

            if (!bIsNew)
            {
                // The reloaded order is written back whole with only its update stamps changed; ID
                // is the one column excluded.
                cmdList.Add(bll_ErpDressSendWashOrder.GetUpdateCommandInfo(model_ErpDressSendWashOrder, "ID", "=", "ID", null));
            }
            else
            {
                cmdList.Add(bll_ErpDressSendWashOrder.GetAddCommandInfo(model_ErpDressSendWashOrder, "ID"));
            }

            #region 保存订单的明细
            // 删除不需要的订单详情信息
            if (!bIsNew)
            {
                // The 0, which no stored row has, keeps the "not in" list below from being empty.
                List<int> listAlreadyIDs = new List<int>() { 0 };
                foreach (var item in list)
                {
                    if (item.ID > 0)
                        listAlreadyIDs.Add(item.ID);
                }
                DataTable detailTable = bll_ErpDressSendWashDetail.GetList(" Dswd_Number = '" + EscapeSqlText(model_ErpDressSendWashOrder.Dswo_Number) + "' ", "ID desc").Tables[0];
                // Stored lines whose IDs are not in the incoming list are deleted; incoming IDs 3
                // and 4 give " ID not in (0,3,4) ".
                DataRow[] detailRows = detailTable.Select(" ID not in (" + string.Join(",", listAlreadyIDs.ToArray()) + ") ");
                for (int i = 0; i < detailRows.Length; i++)
                {
                    cmdList.Add(bll_ErpDressSendWashDetail.GetDeleteCommandInfo("ID", "=", detailRows[i]["ID"], null));
                }
            }

            // 添加或修改礼服订单详情
            for (int i = 0; i < list.Count; i++)
            {
                // A new line keeps its dress, quantity and prices, and gets the order number,
                // creator, an empty return time, status "3" (not returned) and an empty remark.
                Model_ErpDressSendWashDetail modelIF = list[i];
                // Only new lines produce a command. A line with a positive ID is neither changed
                // nor rewritten; it is only kept out of the delete filter above.
                if (modelIF.ID <= 0)
                {
                    modelIF.Dswd_Number = model_ErpDressSendWashOrder.Dswo_Number;
                    modelIF.Dswd_CreateDatetime = dateNow;
                    modelIF.Dswd_CreateName = userModel.User_EmployeeID;
                    // Convert.ToDateTime(null) gives DateTime.MinValue as the starting return
                    // time.
                    modelIF.Dswd_BackTime = Convert.ToDateTime(null);
                    modelIF.Dswd_BackStatus = "3";
                    modelIF.Dswd_BackRemark = "";
                    cmdList.Add(bll_ErpDressSendWashDetail.GetAddCommandInfo(modelIF, "ID"));
                }
            }

            #endregion

            if (cmdList.Count > 0)
            {
                // The order and all line changes commit together; a positive count reports success
                // with StatusCode 1.
                if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
                {
                    return new Result() { Status = true, StatusCode = 1, StatusMsg = "保存成功！" };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "保存失败！" };
                }
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "保存失败，无需要处理的数据！" };
            }

        }

        /// <summary>
        /// 获取礼服订单的基本信息和详情信息
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public Result GetDressOrderData(string orderNumber)
        {
            BLL_ErpOrder bll_ErpOrder = new BLL_ErpOrder();
            // The header is read from the order joined to the user table on the handler, which
            // supplies the handler's User_Name next to the order's own columns.
            DataTable table = bll_ErpOrder.GetView_Custom("tb_ErpDressSaleRentalOrder Left Join tb_ErpUser on User_EmployeeID = Dsro_HandledName", ("Dsro_Number = '" + EscapeSqlText(orderNumber) + "'"), "", "Dsro_Type,Dsro_CreateName,Dsro_Amount,Dsro_MortgageAmount,Dsro_TakeDressTime,Dsro_ReservationBackTime,User_Name,Dsro_CreateDateTime,Dsro_Remark,Dsro_CustomerNumber", -1, "").Tables[0];
            // Detail lines are joined to the dress records by dress number to add custom number,
            // size and photo names. ID is qualified with the detail table because the dress table
            // has an ID column too, and the result keeps the detail line's ID.
            DataTable tableDetail = bll_ErpOrder.GetView_Custom(@"tb_ErpDressSaleRentalDetail Left Join tb_ErpDressFrom on Dsfm_DressNumber = Dsrd_DressNumber", "Dsrd_Number = '" + EscapeSqlText(orderNumber) + "'", "", "tb_ErpDressSaleRentalDetail.ID,Dsrd_DressNumber,Dsfm_DressCustomNumber,Dsrd_DressName,Dsfm_DressSize,Dsrd_CostPrice,Dsrd_RentPrice,Dsrd_SalePrice,Dsfm_DressPhotoNames", -1, "").Tables[0];

            // The same ExpandoObject is used as a dictionary to add header columns by name at run
            // time, and through dynamic to add List. A caller sees properties such as Dsro_Type
            // next to List.
            dynamic resultModel = new ExpandoObject();
            IDictionary<string, object> resultModelD = resultModel as IDictionary<string, object>;
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // Only the first header row is used, and every value is turned into a string,
                    // so a database null becomes an empty string.
                    resultModelD.Add(table.Columns[i].ColumnName, table.Rows[0][table.Columns[i].ColumnName].ToString());
                }
                // List holds the detail DataTable as it is, and may have no rows. Success here
                // reports StatusCode 0.
                resultModel.List = tableDetail;
                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 0,
                    StatusMsg = "查询成功！",
                    Data = resultModel
                };
            }
            else
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "无法查询出相应的数据！"
                };
            }
        }

        /// <summary>
        /// 获取礼服送洗订单的基本信息和详情信息
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public Result GetSendWashOrderData(string orderNumber)
        {
            BLL_ErpOrder bll_ErpOrder = new BLL_ErpOrder();
            // The laundry header is joined to the user table on the creator, not on a handler, so
            // User_Name is the person who created the order.
            DataTable table = bll_ErpOrder.GetView_Custom("tb_ErpDressSendWashOrder Left Join tb_ErpUser on User_EmployeeID = Dswo_CreateName", ("Dswo_Number = '" + EscapeSqlText(orderNumber) + "'"), "", "Dswo_SendWashTime,Dswo_ReservationBackTime,User_Name,Dswo_Remark", -1, "").Tables[0];
            // Unlike the sale and rental lookup, the detail columns here carry no line ID, only
            // dress number, names, size, prices and photos.
            DataTable tableDetail = bll_ErpOrder.GetView_Custom(@"tb_ErpDressSendWashDetail Left Join tb_ErpDressFrom on Dsfm_DressNumber = Dswd_DressNumber", "Dswd_Number = '" + EscapeSqlText(orderNumber) + "'", "", "Dswd_DressNumber,Dsfm_DressCustomNumber,Dswd_DressName,Dsfm_DressSize,Dswd_CostPrice,Dswd_SalePrice,Dsfm_DressPhotoNames", -1, "").Tables[0];

            dynamic resultModel = new ExpandoObject();
            IDictionary<string, object> resultModelD = resultModel as IDictionary<string, object>;
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    resultModelD.Add(table.Columns[i].ColumnName, table.Rows[0][table.Columns[i].ColumnName].ToString());
                }
                resultModel.List = tableDetail;
                // Same result shape as GetDressOrderData, but success reports StatusCode 1.
                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "查询成功！",
                    Data = resultModel
                };
            }
            else
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "无法查询出相应的数据！"
                };
            }
        }

        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="strSearchKey">搜索关键词</param>
        /// <param name="strSearchType">订单类型（出租/出售）</param>
        /// <param name="strSerachStatus">筛选订单的状态（未还/马上取/马上还）</param>
        /// <param name="dressDay">距离取衣/未还多少天</param>
        /// <returns></returns>
        public DataTable GetDressOrderListByPage(int pageIndex, int pageSize, string strSearchKey, string strSearchType, string strSerachStatus, int dressDay)
        {
            // Clauses are joined with " and " only after something is already in the filter, so
            // the filter never starts with a connector and is passed on without trimming.
            string strWhere = "";
            if (!string.IsNullOrEmpty(strSearchKey))
            {
                if (!string.IsNullOrEmpty(strWhere))
                {
                    strWhere += " and ";
                }
                string searchKey = EscapeSqlText(strSearchKey);
                // The escaped key is matched as a substring of the order number, customer name,
                // 客户拼音 and phone, all inside one parenthesised "or" group.
                strWhere += "( 订单号 like '%" + searchKey + "%' or 客户姓名 like '%" + searchKey + "%' or 客户拼音 like '%" + searchKey + "%' or 客户电话 like '%" + searchKey + "%' )";
            }
            if (!string.IsNullOrEmpty(strSearchType))
            {
                if (!string.IsNullOrEmpty(strWhere))
                {
                    strWhere += " and ";
                }
                // The requested type (出租 or 出售) is matched, escaped like the key.
                strWhere += " 订单类型 = '" + EscapeSqlText(strSearchType) + "' ";
            }
            if (!string.IsNullOrEmpty(strSerachStatus))
            {
                if (!string.IsNullOrEmpty(strWhere))
                {
                    strWhere += " and ";
                }
                // dressDay sets a window counted from today. For "取衣" with dressDay 3,
                // DATEDIFF(day, GETDATE(), 取衣时间) must be 0 to 3, so pickups due today through
                // three days ahead are listed and past ones are not. "还衣" applies the same window
                // to 还衣时间 and also requires 是否还衣 to be '未还'. dressDay is an int, so it goes into
                // the text as plain digits.
                switch (strSerachStatus)
                {
                    case "取衣":
                        strWhere += " (DATEDIFF(day, GETDATE(), 取衣时间) between 0 and " + dressDay + ")";
                        break;
                    case "还衣":
                        strWhere += " (DATEDIFF(day, GETDATE(), 还衣时间) between 0 And " + dressDay + ") And 是否还衣 = '未还'";
                        break;
                    default:
                        break;
                }
            }
            // The report view exposes the Chinese column names used in the filter and field list,
            // and rows come newest first by 录单时间.
            var viewTableName = "BView_DressOrderReport";
            var SortTxt = "录单时间 DESC";   // 排序条件如：ID DESC
            var strFields = "订单号,客户姓名,客户电话,订单类型,应付金额,已付金额,欠款金额,应收押金,已收押金,未退押金,取衣时间,还衣时间,是否还衣,订单状态,接单人,录单人员,录单时间,订单备注";
            // 选取显示列如：ID,Name
            return BLL_Com_Data.QueryDataTable(viewTableName, strFields, SortTxt, strWhere, pageSize, pageIndex).Tables[0];
        }

        #region 保存押金收取数据
        /// <summary>
        /// 保存押金收取数据
        /// </summary>
        /// <param name="dyData"></param>
        /// <returns></returns>
        public Result SaveDressDepositReceivablesData(Model_ErpDressDepositReceivables dyData)
        {
            BLL_ErpDressDepositReceivables bll_ErpDressDepositReceivables = new BLL_ErpDressDepositReceivables();
            List<CommandInfo> list = new List<CommandInfo>();

            // The deposit record is inserted exactly as passed in; this method sets none of its
            // fields, and the single command still runs through the transaction helper.
            list.Add(bll_ErpDressDepositReceivables.GetAddCommandInfo(dyData, "ID"));
            if (BaseBllOperate.ExecuteSqlTran(list) > 0)
            {
                return new Result()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "保存成功！"
                };
            }
            return new Result()
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "保存失败！"
            };
        }
        #endregion

        #region 保存后期收款数据
        /// <summary>
        /// 保存订单后期收款数据
        /// </summary>
        /// <returns></returns>
        public Result SaveDressOrderPaymentData(Model_ErpPayment dyData)
        {
            BLL_ErpOrder bll_ErpOrder = new BLL_ErpOrder();
            BLL_ErpPayment bll_ErpPayment = new BLL_ErpPayment();
            //开单营业员
            System.Data.DataTable table = bll_ErpOrder.GetView_Custom("tb_ErpDressSaleRentalOrder", ("Dsro_Number='" + EscapeSqlText(dyData.Pay_OrdNumber) + "'"), "", "Dsro_CreateName", -1, "").Tables[0];

            List<CommandInfo> list = new List<CommandInfo>();
            // Every payment saved here is stamped with the current time, category 后期收款 and
            // Pay_Type 2, replacing whatever the caller put in those fields.
            dyData.Pay_CreateDatetime = System.DateTime.Now;
            dyData.Pay_Category = "后期收款";
            dyData.Pay_OpenSingle = table.Rows[0]["Dsro_CreateName"].ToString();
            dyData.Pay_Type = 2;
            list.Add(bll_ErpPayment.GetAddCommandInfo(dyData, "ID"));

            if (BaseBllOperate.ExecuteSqlTran(list) > 0)
            {
                return new Result()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "保存成功！"
                };
            }
            else
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "保存失败,无操作数据"
                };
            }
        }
        #endregion

        ///<summary>   
        /// 保存还衣数据
        ///</summary>   
        /// <returns></returns>
        public Result SaveDressBackData(string detailType, string detailID, string backStatusText, Model_ErpUser userModel)
        {
            BLL_ErpDressSendWashDetail bll_ErpDressSendWashDetail = new BLL_ErpDressSendWashDetail();
            BLL_ErpDressSaleRentalDetail bll_ErpDressSaleRentalDetail = new BLL_ErpDressSaleRentalDetail();
            string backStatus = "";
            List<CommandInfo> list = new List<CommandInfo>();
            // The status text maps to codes: 已还 gives "1", 报损 gives "2", 未还 gives "3". Other text
            // leaves the code empty.
            switch (backStatusText.Trim())
            {
                case "已还":
                    backStatus = "1";
                    break;
                case "报损":
                    backStatus = "2";
                    break;
                case "未还":
                    backStatus = "3";
                    break;
                default:
                    break;
            }
            // Only the exact text "送洗" selects a laundry line; any other detailType is treated as
            // a sale or rental line.
            if (detailType.Equals("送洗"))
            {
                // detailID must be a number, since Convert.ToInt32 throws a FormatException on
                // other text.
                Model_ErpDressSendWashDetail model = bll_ErpDressSendWashDetail.GetModel(Convert.ToInt32(detailID));
                model.Dswd_BackStatus = backStatus;
                // Setting a line back to "3" (未还) clears the return time through GetNullDateTime
                // and blanks the name. Any other code records now and the current employee as the
                // return.
                if (backStatus == "3")
                {
                    model.Dswd_BackTime = CustomPublicMethod.GetNullDateTime();
                    model.Dswd_BackName = "";
                }
                else
                {
                    model.Dswd_BackTime = DateTime.Now;
                    model.Dswd_BackName = userModel.User_EmployeeID;
                }
                model.Dswd_UpdateDatetime = DateTime.Now;
                model.Dswd_UpdateName = userModel.User_EmployeeID;
                list.Add(bll_ErpDressSendWashDetail.GetUpdateCommandInfo(model, "ID", "=", "ID", null));
            }
            else
            {
                // Same steps as the laundry branch, applied to the sale or rental detail fields.
                Model_ErpDressSaleRentalDetail model = bll_ErpDressSaleRentalDetail.GetModel(Convert.ToInt32(detailID));
                model.Dsrd_BackStatus = backStatus;
                if (backStatus == "3")
                {
                    model.Dsrd_BackTime = CustomPublicMethod.GetNullDateTime();
                    model.Dsrd_BackName = "";
                }
                else
                {
                    model.Dsrd_BackTime = DateTime.Now;
                    model.Dsrd_BackName = userModel.User_EmployeeID;
                }
                model.Dsrd_UpdateDateTime = DateTime.Now;
                model.Dsrd_UpdateName = userModel.User_EmployeeID;
                list.Add(bll_ErpDressSaleRentalDetail.GetUpdateCommandInfo(model, "ID", "=", "ID", null));
            }
            if (list.Count > 0)
            {
                // The single update runs as a transaction; a positive count reports success with
                // StatusCode 1.
                if (BaseBllOperate.ExecuteSqlTran(list) > 0)
                {
                    return new Result() { Status = true, StatusCode = 1, StatusMsg = "保存成功！" };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "保存失败！" };
                }
            }
            else
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "没做任何修改，不需要保存！" };
            }
        }
    }
}
