/*
 * Builds report filter options, reads and sorts out order photo-directory status, and starts
 * turning an API order submission into an order model; most other members hand their arguments
 * straight to the data-access object `dal`. GetDayMonthYearReport_QueryItem turns a fixed
 * dictionary into a two-level option list, and for three of its keys fills the second level from
 * the enabled system-category table through GetSystemCategory. BindOderModelData gives a new order
 * a number and then routes it by order type: photo-type orders go to CheckOrderAndBindData and
 * service orders go to CheckServiceAndBindData. Both routes validate first and bind only when
 * validation passes. Service binding fills a Model_ErpOrder and returns it inside the Result
 * without saving it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Dynamic;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务实体类，处理数据库方面，调用BLL_ErpOrder表操作类，请在此类编程 ^_*
    /// </summary>
    public partial class BLL_ErpOrder : BaseBLL.BaseBLL_ErpOrder
    {
        #region 报表统计

        #region 按项目展示的 日、月、年表报表

        /// <summary>
        /// 获取日、月、年表报表
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="storeNumber">店铺编号</param>
        /// <returns>result集合中包含的ExpandoObject包含键有：itemOption itemList。itemList中的项包括：secondOption</returns>
        public Result GetDayMonthYearReport_QueryItem(string userId, string storeNumber)
        {
            // Each key becomes a first-level option, and its value lists the second-level options
            // as comma-separated text. The switch below handles three keys by their name and
            // ignores their values, so their empty text is never used.
            Dictionary<string, string> items = new Dictionary<string, string>();
            items.Add("全部", "全部,收入,支出,押金,退押金,报损");
            items.Add("订单前期收入", "全部,预约收款,预约补款,全款");
            items.Add("订单后期收入", "");
            items.Add("散客消费收入", "");
            items.Add("其它收入", "");
            items.Add("礼服租售收入", "全部,礼服出租,礼服出售,礼服押金,退押金,报损");
            items.Add("会员充值", "");
            items.Add("服务卡消费", "");
            items.Add("摄友会收款", "全部,摄友会升级,摄友会返还款");
            items.Add("会员返现", "");
            items.Add("店面支出", "");
            items.Add("财务支出", "");
            // Holds one ExpandoObject per dictionary key, built in the order the foreach visits
            // the keys.
            List<dynamic> itemList = new List<dynamic>();

            // Loads the enabled categories once so GetSystemCategory need not query for each key.
            // Making Sc_ClassCode the primary key lets Rows.Find look up a parent code. The
            // assignment throws if the loaded codes are not unique or include nulls.
            DataTable systemTable = new BLL_ErpSystemCategory().GetList("Sc_IsDisable=0", "ID desc").Tables[0];
            systemTable.PrimaryKey = new DataColumn[] { systemTable.Columns["Sc_ClassCode"] };
            foreach (string item in items.Keys)
            {
                dynamic itemOption = new System.Dynamic.ExpandoObject();
                List<dynamic> secondList = new List<dynamic>();

                // Two income keys share one parent category code and the two expense keys each use
                // their own, so their second level reflects configured categories rather than
                // fixed text.
                switch (item)
                {
                    case "订单后期收入":
                    case "散客消费收入":
                        GetSystemCategory("BEBACDAJDFDDEACGJ", secondList, systemTable);
                        break;
                    case "店面支出":
                        GetSystemCategory("BEBACIAFBEDIGJJFE", secondList, systemTable);
                        break;
                    case "财务支出":
                        GetSystemCategory("BFAGBGBAEJBACEEHJ", secondList, systemTable);
                        break;
                    default:
                        // Trim then Split turns the text into entries; "全部,预约收款,预约补款,全款" gives
                        // four second options. A key with an empty value, such as "会员充值", gives
                        // [""] and so one second option whose text is empty.
                        List<string> currentItems = new List<string>(items[item].Trim().Split(','));
                        foreach (string forItem in currentItems)
                        {
                            dynamic secItems = new ExpandoObject();
                            secItems.secondOption = forItem;
                            secondList.Add(secItems);
                        }
                        break;
                }
                // Each entry exposes itemOption, the first-level text, and itemList, whose members
                // each carry a single secondOption.
                itemOption.itemOption = item;
                itemOption.itemList = secondList;
                itemList.Add(itemOption);
            }

            // Returns success whatever the category table holds; a missing parent category only
            // leaves that key's itemList empty.
            return new Result<List<object>>()
            {
                Data = itemList,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }

        /// <summary>
        /// 取指定类别的下级
        /// </summary>
        /// <param name="codeNode">父级类别编号</param>
        /// <param name="dynamicList">结果集合</param>
        /// <param name="systemTable">类别表，传入，避免每次查询</param>
        private void GetSystemCategory(string codeNode, List<dynamic> dynamicList, DataTable systemTable = null)
        {
            // The optional table lets a caller reuse one loaded category table. When none is
            // passed, the method loads and keys it the same way GetDayMonthYearReport_QueryItem
            // does.
            if (systemTable == null)
            {
                systemTable = new BLL_ErpSystemCategory().GetList("Sc_IsDisable=0", "ID desc").Tables[0];
                systemTable.PrimaryKey = new DataColumn[] { systemTable.Columns["Sc_ClassCode"] };
            }
            // Find works only because Sc_ClassCode is the primary key. If the parent code is
            // absent, for example because it is disabled, nothing is added and the list stays as
            // it was.
            DataRow dtRow = systemTable.Rows.Find(codeNode);
            if (dtRow != null)
            {
                // Children are the rows whose Sc_ParentCode equals the parent's class code, which
                // is codeNode itself. They keep the table's order, which is ID descending as
                // loaded.
                List<DataRow> drList = systemTable.AsEnumerable().Where(v => v.Field<string>("Sc_ParentCode") == dtRow.Field<string>("Sc_ClassCode")).ToList();
                foreach (DataRow dr in drList)
                {
                    dynamic item = new System.Dynamic.ExpandoObject();
                    // Results are appended to the caller's list; it is not cleared first, so
                    // earlier entries stay.
                    item.secondOption = dr["Sc_ClassName"].ToString();
                    dynamicList.Add(item);
                }
            }
        }
        #endregion


        /// <summary>
        /// 检查导片信息
        /// </summary>
        /// <param name="ord_SelectionFilm"></param>
        /// <param name="productName">产品名称</param>
        /// <param name="dType">类别</param>
        /// <returns></returns>
        public bool CheckingProductFilmSelection(string ord_SelectionFilm, string productName, Model_ErpOrder.DirectoryType dType)
        {
            // Null or whitespace-only selection text returns false without building
            // ProductSelectedPhotoInfo. Otherwise that object parses the text for the given
            // directory type and decides for the named product.
            bool status = false;
            if (ord_SelectionFilm != null)
            {
                if (ord_SelectionFilm.Trim().Length > 0)
                {
                    ProductSelectedPhotoInfo ppInfo = new ProductSelectedPhotoInfo(ord_SelectionFilm, dType);
                    status = ppInfo.CheckingProductFilmSelection(productName);
                }
            }
            return status;
        }

        /// <summary>
        /// 保存选片：选片清单、选片状态、时间与选片人、加选张数，以及入册品的副订单
        /// </summary>
        public bool SaveSelectionFilm(string CurrentCompanyInfoID, string viceNumber, string selectionFilmString, string userID, Model_ErpOrderDigital orderDigitalModel, List<Model_ErpOrderProductList> _OrderProductList, string _DesignValidation = null)
        {
            // All of the saving described above is done by the data-access call; this layer adds
            // no checks.
            return dal.SaveSelectionFilm(CurrentCompanyInfoID, viceNumber, selectionFilmString, userID, orderDigitalModel, _OrderProductList, _DesignValidation);
        }

        /// <summary>
        /// 根据订单号返回摄影阶段信息表
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns>datatable</returns>
        public DataTable GetOrderPhotographStageTable(string orderNumber, string viceNumber)
        {
            return dal.GetOrderPhotographStageTable(orderNumber, viceNumber);
        }

        /// <summary>
        /// 根据订单号返回产品列表选择集合
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public List<Model_ErpOrderProductList> GetOrderProductList(string orderNumber, string viceNumber, DAL.OrderProductType type)
        {
            // Turns each product row into a model and repairs identity fields so every returned
            // item has a distinct UniquelyIdentity within this list.
            List<Model_ErpOrderProductList> opList = new List<Model_ErpOrderProductList>();
            DataTable dt = dal.GetOrderProductTable(orderNumber, viceNumber, type);
            List<string> opUID = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Model_ErpOrderProductList orderProductList = dal.OrderProductDal.DataRowToModel(dt.Rows[i]);
                #region 更新已有的UID 没有的时候，把名字赋上去
                //赋值验证
                if (orderProductList.OPlist_ViceNumber == null || orderProductList.OPlist_ViceNumber.Trim().Length <= 0)
                {
                    orderProductList.OPlist_ViceNumber = viceNumber;
                }
                // A missing UID falls back to the product name, so unnamed duplicates collide on
                // that name in the check below.
                if (orderProductList.OPlist_UniquelyIdentity == null || orderProductList.OPlist_UniquelyIdentity.Trim().Length <= 0)
                {
                    orderProductList.OPlist_UniquelyIdentity = orderProductList.OPlist_ProdName;
                }
                //最小单元，含唯一标识UID验证，如果已经验证通过有这条记录则替换掉，否则直接加载即可
                if (!opUID.Contains(orderProductList.OPlist_UniquelyIdentity))
                {
                    opUID.Add(orderProductList.OPlist_UniquelyIdentity);
                }
                else
                {
                    orderProductList.OPlist_UniquelyIdentity = DAL_ErpOrderProductList.GetPorductUniquelyIdentity();
                }
                #endregion
                opList.Add(orderProductList);
            }
            opUID.Clear();
            opUID = null;
            return opList;
        }

        /// <summary>
        /// 更新记录备份文件夹路径
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="ord_PhotoBackupPath"></param>
        /// <returns></returns>
        public bool UpdateOrd_PhotoBackupPath(string orderNumber, string ord_PhotoBackupPath)
        {
            return dal.UpdateOrd_PhotoBackupPath(orderNumber, ord_PhotoBackupPath);
        }

        /// <summary>
        /// 更新记录相片文件夹路径
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="ord_PhotoPath"></param>
        /// <returns></returns>
        public bool UpdateOrd_PhotoPath(string orderNumber, string ord_PhotoPath)
        {
            return dal.UpdateOrd_PhotoPath(orderNumber, ord_PhotoPath);
        }

        /// <summary>
        /// 返回订单相片文件夹
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public string GetOrd_PhotoPath(string orderNumber)
        {
            return dal.GetOrd_PhotoPath(orderNumber);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpOrder GetModel(string orderNumber)
        {
            // Looks the order up by its Ord_Number column rather than by ID. The cast passes a
            // null result through and throws if some other object type comes back.
            return (Model_ErpOrder)dal.GetModelObject("Ord_Number", orderNumber);
        }

        /// <summary>
        /// 订单付款明细报表
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <param name="Order"></param>
        /// <returns></returns>
        public DataSet View_Customer_PaymentOrders(string StrWhere, string Order)
        {
            // The where and order text are passed on unchanged to the data-access call.
            return dal.View_Customer_PaymentOrders(StrWhere, Order);
        }

        /// <summary>
        /// 订单付款明细报表
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <param name="Order"></param>
        /// <returns></returns>
        public DataSet View_Customer_PaymentOrders2(string StrWhere, string Order)
        {
            return dal.View_Customer_PaymentOrders2(StrWhere, Order);
        }

        /// <summary>
        /// 根据订单号返回订单的大类别
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public EnumPublic.OrderType GetOrderType(string orderNumber)
        {
            return dal.GetOrderType(orderNumber);
        }

        /// <summary>
        /// 订单取片清单
        /// </summary>
        /// <param name="dirType"></param>
        /// <param name="pickupDayCount"></param>
        /// <param name="delStatus"></param>
        /// <returns></returns>
        public DataSet OrderPickupSelectList(Model_ErpOrder.DirectoryType dirType, int pickupDayCount, Model_ErpOrder.DirectoryBackupStatus delStatus)
        {
            return dal.OrderPickupSelectList(dirType, pickupDayCount, delStatus);
        }

        #region 删相片窗口

        /// <summary>
        /// 获取删相片的状态
        /// </summary>
        /// <param name="status"></param>
        /// <returns>未导片=0，已导片[未删除]=1，已导片且备份[未删除]=2，已删相片原文件=-1，已删备份片=-2，已删相片和备份片=-3</returns>
        public static string GetPhotoDelInfo(int status)
        {
            // Maps the numeric delete status to its label; any code other than the six listed
            // returns an empty string.
            string info = "";
            switch (status)
            {
                case 0: info = "未导片"; break;
                case 1: info = "已导片[未删除]"; break;
                case 2: info = "已导片且备份[未删除]"; break;
                case -1: info = "已删相片原文件"; break;
                case -2: info = "已删备份片"; break;
                case -3: info = "已删相片和备份片"; break;
            }
            return info;
        }

        /// <summary>
        /// 获取删相片的状态
        /// </summary>
        /// <param name="_Ord_PhotoPath">订单的 Ord_PhotoPath 或 vice.Ved_PhotoPath</param>
        /// <param name="dType"></param>
        /// <returns></returns>
        public static string GetPhotoDelInfo(string _Ord_PhotoPath, Model_ErpOrder.DirectoryType dType)
        {
            // A throwaway model carrying only the path is built so the model's own
            // GetPhotoDirectoryList can parse Ord_PhotoPath or Ved_PhotoPath into directory
            // entries.
            string photoDelInfo = "";
            Model_ErpOrder _ordPhotoDelInfo = new Model_ErpOrder();
            _ordPhotoDelInfo.Ord_PhotoPath = _Ord_PhotoPath;
            Model_ErpOrder.PhotoDirectoryList _ordPhotoDirectoryList = _ordPhotoDelInfo.GetPhotoDirectoryList();
            // A null or blank path, or a path with no directories, skips the classification and
            // ends as "未导片" below.
            if (_ordPhotoDelInfo.Ord_PhotoPath != null && _ordPhotoDelInfo.Ord_PhotoPath.Trim().Length > 0 && _ordPhotoDirectoryList.AllDirectoryPathList.Count > 0)
            {
                string _photobackupDelType = "";
                // Joins the BackupStatus names of the chosen directory type, for example
                // "NotImported,HasImportedAndBackedUp,". The tests below look for names inside
                // this text.
                foreach (Model_ErpOrder.PhotoDirectoryItem pdItem in _ordPhotoDirectoryList[dType])
                {
                    _photobackupDelType = _photobackupDelType + pdItem.BackupStatus.ToString() + ",";
                }

                // The branches are checked in priority order and the first match wins, so any
                // directory still not imported or not backed up makes the whole order "未删",
                // whatever the others hold.
                if (_photobackupDelType.Contains(Model_ErpOrder.DirectoryBackupStatus.NotImported.ToString())
                    || _photobackupDelType.Contains(Model_ErpOrder.DirectoryBackupStatus.HasImportedAndNoBackedUp.ToString()))
                {
                    photoDelInfo += "未删";
                }
                else if (_photobackupDelType.Contains(Model_ErpOrder.DirectoryBackupStatus.HasImportedAndTheOriginalImageHasBeenDeleted.ToString()))
                {
                    // Because photoDelInfo is still empty here, the += lines yield just "未删" or
                    // "[已删除]". Original files deleted together with a successful backup gives
                    // "部分备份片[已删除]".
                    if (_photobackupDelType.Contains(Model_ErpOrder.DirectoryBackupStatus.BackupDirectoryImageFileSuccessful.ToString()))
                    {
                        photoDelInfo = "部分备份片[已删除]";
                    }
                    else
                    {
                        photoDelInfo += "[已删除]";
                    }

                }
                else if (_photobackupDelType.Contains(Model_ErpOrder.DirectoryBackupStatus.BackupDirectoryImageFileSuccessful.ToString()))
                {
                    photoDelInfo = "备份片[已删除]";
                }
                else if (_photobackupDelType.Contains(Model_ErpOrder.DirectoryBackupStatus.HasImportedAndBackedUp.ToString()))
                {
                    photoDelInfo = "相片和备份片[已删除]";
                }
                else
                {
                    photoDelInfo = "未导片";
                }
            }
            // Also covers an empty directory list for the given type, where the joined text is
            // empty and the else branch already chose "未导片".
            if (!(photoDelInfo.Trim().Length > 0))
            {
                photoDelInfo = "未导片";
            }

            return photoDelInfo;
        }

        /// <summary>
        /// 获取订单导片记录
        /// </summary>
        /// <returns></returns>
        public DataTable OrderPhotoImportRecordList()
        {
            return dal.OrderPhotoImportRecordList();
        }

        #endregion

        #region 订单提交

        public Result BindOderModelData(Model.API.Api_ErpOrderModel erpOrder, string strOrderPrefix, Model.API.Api_RegisterAndBottomQuantity apiRABquantity)
        {
            // This failure result is returned unchanged for any order type the switch does not
            // list.
            Result result = new Result()
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "未找到想要的订单类型"
            };
            // An OrderID of 0 marks a new order, and both branches generate a main order number
            // from the current time and prefix. When a custom number is shown, the prefix is also
            // put in front of it: prefix "A" and number "001" give "A001".
            if (erpOrder.OrderID == 0)
            {
                if (!erpOrder.bIsShowSinceOrderNumber)
                {
                    erpOrder.StrNewOrderNumber = GenerateNewMainOrderNo(SDateTime.Now, strOrderPrefix);
                }
                else
                {
                    erpOrder.SinceOrderNumber = strOrderPrefix + erpOrder.SinceOrderNumber;
                    erpOrder.StrNewOrderNumber = GenerateNewMainOrderNo(SDateTime.Now, strOrderPrefix);
                }
            }
            // The request object is changed in place, and the caller sees these changes. With
            // IsMagess false, ServiceCheck reached from here checks only the remark length.
            erpOrder.IsMagess = false;
            switch (erpOrder.orderType)
            {
                case EnumPublic.OrderType.Reservation:
                case EnumPublic.OrderType.CameraOrder:
                case EnumPublic.OrderType.VideoOrder:
                case EnumPublic.OrderType.Photography:
                    // The current instance is passed as orderBll, so binding loads existing orders
                    // through this same object.
                    result = CheckOrderAndBindData(this, erpOrder, apiRABquantity);
                    break;
                case EnumPublic.OrderType.Service:
                    result = CheckServiceAndBindData(this, erpOrder, apiRABquantity);
                    break;
            }
            return result;
        }


        /// <summary>
        /// 验证服务数据
        /// </summary>
        /// <param name="orderBll"></param>
        /// <param name="erpOrder"></param>
        /// <param name="apiRABquantity"></param>
        /// <returns></returns>
        Result CheckServiceAndBindData(BLL_ErpOrder orderBll, Model.API.Api_ErpOrderModel erpOrder, Model.API.Api_RegisterAndBottomQuantity apiRABquantity)
        {
            // A failed validation result is returned as it is, and binding runs only after it
            // passes.
            Result result = ServiceCheck(erpOrder);
            if (!result.Status)
            {
                return result;
            }
            result = BindServiceDataInfo(orderBll, erpOrder, apiRABquantity);
            return result;
        }
        /// <summary>
        /// 绑定服务数据信息
        /// </summary>
        /// <param name="orderBll"></param>
        /// <param name="erpOrder"></param>
        /// <param name="apiRABquantity"></param>
        /// <returns></returns>
        private Result BindServiceDataInfo(BLL_ErpOrder orderBll, Model.API.Api_ErpOrderModel erpOrder, Model.API.Api_RegisterAndBottomQuantity apiRABquantity)
        {
            Model_ErpOrder orderModel = null;
            // An existing order is reloaded by ID, and only its update stamp changes among the
            // audit fields. A new order takes the generated number, the type's integer value as
            // text, and a create stamp.
            if (erpOrder.OrderID > 0)
            {
                orderModel = orderBll.GetModel(erpOrder.OrderID);
                orderModel.Ord_UpdateDateTime = erpOrder.strTime;
                orderModel.Ord_UpdateName = erpOrder.strUserID;
            }
            else
            {
                orderModel = new Model_ErpOrder();
                orderModel.Ord_Number = erpOrder.StrNewOrderNumber;
                orderModel.Ord_Type = Convert.ToInt32(erpOrder.orderType).ToString();

                orderModel.Ord_CreateDateTime = erpOrder.strTime;
                orderModel.Ord_CreateName = erpOrder.strUserID;
            }
            DataTable dt = new DataTable();
            // With custom numbering on, the number is CustomPrefix plus SinceOrderNumber. If
            // BindOderModelData already put strOrderPrefix in front of SinceOrderNumber,
            // CustomPrefix goes in front of that result.
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsCustomOrderNumber)  //是否启用自定义单号
            {
                orderModel.Ord_SinceOrderNumber = erpOrder.CustomPrefix + erpOrder.SinceOrderNumber;   //前缀+单号
                // Single quotes are doubled because the value is placed inside a quoted SQL
                // literal in the filter text.
                string sinceOrderNumber = orderModel.Ord_SinceOrderNumber == null ? null : orderModel.Ord_SinceOrderNumber.Replace("'", "''");
                dt = new DataTable();
                // When the order already has a number, its own row is left out so that saving it
                // again does not count as reusing its custom number.
                if (!string.IsNullOrEmpty(orderModel.Ord_Number))   //订单编号不为空
                {
                    dt = new BLL_ErpOrder().GetView_Custom("tb_ErpOrder", "Ord_SinceOrderNumber = '" + sinceOrderNumber + "' and Ord_Number != '" + orderModel.Ord_Number.Trim().Replace("'", "''") + "'", "", "ID", -1, "").Tables[0];
                }
                else
                {
                    dt = new BLL_ErpOrder().GetView_Custom("tb_ErpOrder", "Ord_SinceOrderNumber = '" + sinceOrderNumber + "' ", "", "ID", -1, "").Tables[0];
                }
                // Any other order holding the same custom number rejects the submission before any
                // further fields are bound.
                if (dt.Rows.Count > 0)
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = "自定义单已被使用，不能重复使用！" };
                }
            }
            else  //没有使用自定单号
            {
                // Without custom numbering, a given number still takes CustomPrefix. A blank one
                // falls back to the generated main number, which is empty for an existing order,
                // because only new orders get one.
                if (!string.IsNullOrEmpty(erpOrder.SinceOrderNumber))   //如果单号不为空
                {
                    orderModel.Ord_SinceOrderNumber = erpOrder.CustomPrefix + erpOrder.SinceOrderNumber;
                }
                else  //如果单号为空
                {
                    orderModel.Ord_SinceOrderNumber = erpOrder.StrNewOrderNumber;
                }
            }
            // The dividing shop is filled only when empty, so an existing order keeps its stored
            // shop.
            if (orderModel.Ord_DividedShop == null || string.IsNullOrEmpty(orderModel.Ord_DividedShop.Trim()))
            {
                orderModel.Ord_DividedShop = erpOrder.dividedShop;
            }
            orderModel.Ord_Class = erpOrder.StrSaveClass;
            // Class "1" sets the save time only when the current one formats to an empty string,
            // so the first save time is kept on later edits.
            if (erpOrder.StrSaveClass == "1" && string.IsNullOrEmpty(Command.Command_Validate.DateTimeToString(orderModel.Ord_SaveOrderDateTime,"yyyy-MM-dd",false)))
            {
                orderModel.Ord_SaveOrderDateTime = erpOrder.strTime;
            }
            orderModel.Ord_CustomerSource = erpOrder.StrClientSource;
            orderModel.Ord_LovedStyle = erpOrder.strStyle;
            orderModel.Ord_PhotographyCategory = "服务套系";
            orderModel.Ord_SeriesName = "服务套系";//服务单类别
            // Price rules: null is rejected, blank becomes 0, text that parses is used, and
            // anything else is rejected. For example " 1999.00 " is trimmed and stored as 1999.00.
            decimal seriesPrice;
            if (erpOrder.strTaoXiPrice == null)
                return new Result { Status = false, StatusCode = -1, StatusMsg = "套系价格不能为空" };
            if (erpOrder.strTaoXiPrice.Trim() == "")
                orderModel.Ord_SeriesPrice = new decimal(0);
            else if (decimal.TryParse(erpOrder.strTaoXiPrice.Trim(), out seriesPrice))
                orderModel.Ord_SeriesPrice = seriesPrice;
            else
                return new Result { Status = false, StatusCode = -1, StatusMsg = "套系价格格式不正确" };

            // Only null is rejected here; whitespace trims to an empty class and is accepted.
            if (erpOrder.strOrderClass == null)
                return new Result { Status = false, StatusCode = -1, StatusMsg = "订单类别不能为空" };
            orderModel.Ord_OrderClass = erpOrder.strOrderClass.Trim();
            orderModel.Ord_Remark = erpOrder.strRemark;  //订单备注
            orderModel.Ord_HotelInfo = ""; //酒店信息
            // Nothing is saved here. A caller must read the model from the Data of this
            // Result<Model_ErpOrder> and persist it itself.
            return new Result<Model_ErpOrder>()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                Data = orderModel
            };
        }
        /// <summary>
        /// 验证服务数据是否异常
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <returns></returns>
        private Result ServiceCheck(Model.API.Api_ErpOrderModel erpOrder)
        {
            // The full set of required-field checks runs only when IsMagess is set. Otherwise only
            // the remark length is checked.
            if (erpOrder.IsMagess)
            {
                if (erpOrder.bIsShowSinceOrderNumber)
                {
                    // Inside the IsMagess branch these fields are trimmed or measured directly, so
                    // a null value throws instead of producing a failure result.
                    if (erpOrder.SinceOrderNumber.Trim() == "")
                    {
                        return new Result<OBLERIX.Command.EnumReturnMsg>
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "自定单号不能为空",
                            Data = EnumReturnMsg.NullError
                        };
                    }
                }
                if (erpOrder.strTaoXiPrice.Trim() == "")
                {
                    return new Result<OBLERIX.Command.EnumReturnMsg>
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "套系价格不能为空",
                            Data = EnumReturnMsg.NullError
                        };
                }
                if (string.IsNullOrEmpty(erpOrder.strOrderClass))
                {
                    return new Result<OBLERIX.Command.EnumReturnMsg>
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "订单类别不能为空",
                            Data = EnumReturnMsg.NullError
                        };
                }

                // The limit is applied after trimming, so 301 characters of text fail while 300
                // characters with extra spaces around them pass.
                if (erpOrder.strRemark.Trim().Length > 300)
                {
                    return new Result<OBLERIX.Command.EnumReturnMsg>
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "订单备注不能超过300字！",
                        Data = EnumReturnMsg.NullError
                    };
                }

                return new Result
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "验证通过"
                };
            }
            else
            {
                // The same 300-character remark limit as the branch above, the only check in this
                // path.
                if (erpOrder.strRemark.Trim().Length > 300)
                {
                    return new Result<OBLERIX.Command.EnumReturnMsg>
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "订单备注不能超过300字！",
                        Data = EnumReturnMsg.NullError
                    };
                }

                return new Result
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "验证通过"
                };
            }
        }

        /// <summary>
        /// 验证订单并绑定
        /// </summary>
        /// <param name="orderBll">订单orderbll</param>
        /// <param name="erpOrder">订单信息页面</param>
        /// <param name="registerBottomQuantity">导片数量</param>
        /// <returns></returns>
        public Result CheckOrderAndBindData(BLL_ErpOrder orderBll, Model.API.Api_ErpOrderModel erpOrder, Model.API.Api_RegisterAndBottomQuantity registerBottomQuantity)
        {
            // Same validate-then-bind order as the service path, for reservation, camera, video
            // and photography orders. A failed check returns before any binding.
            Result result = OrderCheck(erpOrder);
            if (!result.Status)
            {
                return result;
            }
            result = BindOrderDataInfo(orderBll, erpOrder, registerBottomQuantity);
            return result;
        }
        #endregion

        #endregion
    }
}
