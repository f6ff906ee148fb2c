/*
 * Turns submitted order product lines into a list of database commands, and reads back product and
 * pickup data for an order. TaoXiShangPing picks a path by order type and calls OrderProductInfo.
 * That method compares the submitted lines with the stored type "1" rows, emits update, insert and
 * delete commands for each row and its type "2" mirror row, and adds a product log entry.
 * OtherOrderAddOrderProduct builds type "2" lines that are already picked up and completed, with
 * stock and out-storage commands. The write methods only collect CommandInfo objects into the
 * Result's clist and never run them. SqlEscape doubles single quotes in values that are joined
 * into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Helper;
using Json;
using OBLERIX.Model.API;
using System.Collections;
using OBLERIX.Command;
using Newtonsoft.Json.Linq;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 开单商品订单
    /// </summary>
    public partial class BLL_ErpOrderProductList : BaseBLL.BaseBLL_ErpOrderProductList
    {
        public BLL_ErpOrderProductList()
        {

        }
        /// <summary>
        /// 婚纱开单、商品订单 都可用
        /// </summary>
        /// <param name="orderModel">订单Mode</param>
        /// <param name="jaarayList">(OPlist_Discount)折扣 (Prod_Number )商品编号
        /// <para>(Prod_Class)商品分类,  (Prod_Name)商品名称, (Prod_Unit)商品单位</para>
        /// <para> (Prod_CostPrice)商品成本价   (Prod_SalesPrice)商品售价   </para>
        /// <para>(OPlist_OrderNumber)订单编号   (OPlist_ProdQuantity)商品数量  </para>
        /// <para>(OPlist_OpenOrderRemark)商品备注  </para></param>
        public Result OtherOrderAddOrderProduct(Model_ErpTwoSalesOrder orderModel, JArray jaarayList)
        {
            #region
            // Gathers the escaped product numbers so that every product is loaded with one IN
            // query instead of one query per entry.
            List<string> listProdNumber = new List<string>();
            foreach (JObject jobject in jaarayList)
            {
                listProdNumber.Add(SqlEscape(jobject["Prod_Number"].ToString()));
            }
            BLL_ErpProduct blll = new BLL_ErpProduct();
            // For example, the numbers A1 and B2 are joined as A1','B2, and the quotes added
            // around the join make the filter ('A1','B2').
            string stindex = string.Join("','", listProdNumber);
            DataTable dtProduct = blll.GetList("Prod_Number in ('" + stindex + "')", "ID desc").Tables[0];
            // Keying the table on Prod_Number lets Rows.Find look a product up by its number.
            // Setting the key throws if the product table returns two rows with the same number.
            dtProduct.PrimaryKey = new DataColumn[] { dtProduct.Columns["Prod_Number"] };
            List<CommandInfo> list = new List<CommandInfo>();
            foreach (JObject jobject in jaarayList)
            {
                // The lookup uses the raw, unescaped number because the table holds the stored
                // values. If a number has no product row, dr is null and the first dr[...] access
                // below throws, so the whole batch is lost.
                DataRow dr = dtProduct.Rows.Find(jobject["Prod_Number"].ToString());
                Model_ErpOrderProductList orderProductModel = new Model_ErpOrderProductList();
                // The order number fills both the order number and the vice number, so each line
                // of this kind belongs to a group named after the order itself.
                orderProductModel.OPlist_DividedShop = orderModel.Tsorder_DividedShop;
                orderProductModel.OPlist_OrderNumber = orderModel.Tsorder_Number;
                orderProductModel.OPlist_ViceNumber = orderModel.Tsorder_Number;
                // Class, number, name, unit and both prices come from the product row, not from
                // the JSON entry. Only the quantity and the remark are read from the entry.
                orderProductModel.OPlist_Class = dr["Prod_Class"].ToString();
                orderProductModel.OPlist_ProdNumber = dr["Prod_Number"].ToString();
                orderProductModel.OPlist_ProdName = dr["Prod_Name"].ToString();
                orderProductModel.OPlist_Unit = dr["Prod_Unit"].ToString();
                orderProductModel.OPlist_CostPrice = Convert.ToDecimal(dr["Prod_CostPrice"]);
                orderProductModel.OPlist_ProdSoldPrice = Convert.ToDecimal(dr["Prod_SalesPrice"]);
                // The quantity is the entry's OPlist_ProdQuantity. Stock is reduced by this same
                // value below.
                orderProductModel.OPlist_ProdQuantity = Convert.ToInt32(jobject["OPlist_ProdQuantity"].ToString());
                orderProductModel.OPlist_OpenOrderRemark = jobject["OPlist_OpenOrderRemark"].ToString();
                // Each line gets a fresh unique identity from the DAL. OrderProductInfo uses this
                // identity to pair a line with its mirror row.
                orderProductModel.OPlist_UniquelyIdentity = DAL_ErpOrderProductList.GetPorductUniquelyIdentity();

                // The line is stored as already handed over: the less-quantity and pickup quantity
                // both equal the ordered quantity, status "1", and the order's creator and
                // creation time act as the pickup person and time.
                orderProductModel.OPlist_CompletedHadLessQuantity = orderProductModel.OPlist_ProdQuantity;
                orderProductModel.OPlist_PickupQuantity = orderProductModel.OPlist_ProdQuantity;
                orderProductModel.OPlist_PickupStatus = "1";//已取件
                orderProductModel.OPlist_PickupName = orderModel.Tsorder_CreateName;
                orderProductModel.OPlist_PickupTime = orderModel.Tsorder_CreateDatetime;
                orderProductModel.OPlist_PickupRemark = "";

                orderProductModel.OPlist_ArrangeNmae = "";
                orderProductModel.OPlist_ArrangeRemark = "";
                orderProductModel.OPlist_Batch = 0;
                orderProductModel.OPlist_CompletedName = "";
                orderProductModel.OPlist_CompletedQuantity = 0;
                orderProductModel.OPlist_CompletedStatus = "1";//已 完成
                orderProductModel.OPlist_IsExpedited = false;
                orderProductModel.OPlist_OldProductID = "";
                orderProductModel.OPlist_Remark = "";
                orderProductModel.OPlist_ReservationTakeName = "";
                orderProductModel.OPlist_ReworkRemark = "";
                orderProductModel.OPlist_ReworkRemark2 = "";
                orderProductModel.OPlist_ReworkStatus = "0";
                orderProductModel.OPlist_ReworName = "";
                orderProductModel.OPlist_ReworQuantity = 0;
                orderProductModel.OPlist_SelectFilmProductLog = "";
                orderProductModel.OPlist_SendName = "";
                orderProductModel.OPlist_SendNumber = "";
                orderProductModel.OPlist_SendStatus = "0";
                orderProductModel.OPlist_SendVendor = "";
                // Only a type "2" row is written here. OrderProductInfo writes a type "1" row and
                // also a type "2" mirror for each line.
                orderProductModel.OPlist_Type = "2";
                orderProductModel.OPlist_CreateDatetime = orderModel.Tsorder_CreateDatetime;
                orderProductModel.OPlist_CreateName = orderModel.Tsorder_CreateName;
                orderProductModel.OPlist_UpdateName = "";

                // The insert is queued before any stock command, so the command order for each
                // product is: insert the line, then reduce stock, then add the out-storage record.
                list.Add(dal.GetAddCommandInfo(orderProductModel));
                // 先判断是否缺货 有的话 减库存 
                if (dr["Prod_Availability"].ToString().Trim() == "1")
                {
                    // Stock is reduced and an out-storage record is added only when the product's
                    // trimmed Prod_Availability is "1". Any other value leaves both out for that
                    // product.
                    list.Add(blll.GetProductLessInventory(orderProductModel.OPlist_ProdNumber, orderProductModel.OPlist_ProdQuantity, true));
                    BLL_ErpProductOutStorage pOutStorageBll = new BLL_ErpProductOutStorage();
                    list.Add(pOutStorageBll.OtherOrderAddProductOutStorage(orderProductModel));
                }
            }
            #endregion
            // Success is always reported here. Any failure shows up only as an exception thrown
            // earlier.
            return new Result<object>() { clist = list, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        /// <summary>
        ///删除订单下所有商品数据 不能还原库存 添加到垃圾箱
        /// </summary>
        /// <param name="orderNumber"></param>
        public Result DeleteOrderProdcut(string orderNumber)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // A single delete command matches on order number alone, so it removes every line of
            // the order, of type "1" and type "2" alike. No stock command is queued with it.
            list.Add(dal.GetDeleteCommandInfo("OPlist_OrderNumber", "=", orderNumber));
            return new Result<object>() { clist = list, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        /// <summary>
        /// 婚纱开单 返回商品数据
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Model_ErpOrderProductList GetReservationPorduct(string orderNumber, string prodNumber, string type = "1")
        {
            // Passes the call straight to the DAL. Type defaults to "1".
            return dal.GetReservationPorduct(orderNumber, prodNumber, type);
        }

        public bool UpdatPorductViceNumber(int id, string viceNumber)
        {
            // Passes the call straight to the DAL, which sets the vice number of the row with this
            // ID.
            return dal.UpdatPorductViceNumber(id, viceNumber);
        }

        #region 通用订单商品信息操作

        /// <summary>
        /// 开单商品数据_根据ERP订单中不同的setTypwe执行不同的sql命令
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <param name="setTypwe"></param>
        public Result TaoXiShangPing(BLL_ErpOrder orderBll
            , BLL_ErpProduct productBll
            , BLL_ErpOrderProductList orderProductListBll
            , BLL_ErpOrdersPhotography orderPhotographyBll
            , BLL_ErpOrderProductLOG orderProductLogBll
            , BLL_ErpPackagesGiftMerchandise packageGifgBll
            , Api_ErpOrderModel erpOrder
            , Model_ErpOrder modelOrder
            , Hashtable htGroupList)
        {
            // Order types that match no case below skip product handling and return success with
            // an empty command list.
            Result result = new Result();
            // 存放需要操作的CONMMAND命令集
            List<CommandInfo> list = new List<CommandInfo>();

            switch (erpOrder.orderType)
            {
                case EnumPublic.OrderType.婚纱:
                case EnumPublic.OrderType.儿童:
                case EnumPublic.OrderType.写真:
                case EnumPublic.OrderType.商品:
                    // 开单商品数据
                    bool isProdSoldChange = false;
                    // The package code is passed in so that OrderProductInfo can log the package's
                    // gift products when a new order is saved.
                    result = OrderProductInfo(orderBll, productBll, orderProductListBll, orderPhotographyBll, erpOrder, modelOrder, orderProductLogBll, packageGifgBll, htGroupList, erpOrder.strTaoXiCode);
                    if (!result.Status)
                    {
                        // A failure from OrderProductInfo is returned unchanged, and none of its
                        // commands are kept.
                        return result;
                    }
                    // The cast holds because the only success return of OrderProductInfo is a
                    // Result<Model_ErpOrderProductList>.
                    list.AddRange(((Result<Model_ErpOrderProductList>)result).clist);

                    if (erpOrder.strTaoXiPrice != "true" && erpOrder.strTaoXiPrice.Trim() != "")
                    {
                        if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.EnableOrderCostControlSystem)
                        {
                            result = new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                            if (!result.Status)
                            {
                                return result;
                            }
                        }
                    }
                    break;
                case EnumPublic.OrderType.手工单:
                    bool isDocument = false;
                    // Manual orders pass an empty package code, so the package "_原始"/"_预约" logs in
                    // OrderProductInfo are never written for them.
                    result = OrderProductInfo(orderBll, productBll, orderProductListBll, orderPhotographyBll, erpOrder, modelOrder, orderProductLogBll, packageGifgBll, htGroupList, "".Trim());
                    if (!result.Status)
                    {
                        return result;
                    }
                    list.AddRange(((Result<Model_ErpOrderProductList>)result).clist);

                    result = new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                    if (!result.Status)
                    {
                        return result;
                    }
                    break;
            }
            // 返回 
            return new Result<Model_ErpOrderProductList>() { clist = list, Status = true, StatusCode = 1, StatusMsg = "完成" };
        }
        /// <summary>
        /// 检查订单里的套系价格是否低于成本，如果低于则权限验证；
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <returns></returns>
        public Result CheckDingDanChengBenGuanKong(Api_ErpOrderModel erpOrder)
        {
            // When the global cost-control setting is off, the check always passes.
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.EnableOrderCostControlSystem)
            {
                decimal decTaoXiPrice = 0;
                // If the package price does not parse, TryParse leaves it at 0. Then any positive
                // cost total fails the check.
                decimal.TryParse(erpOrder.strTaoXiPrice, out decTaoXiPrice);
                // Cost total = product amount + service amount, plus the sight/stage amount for
                // every order type except 商品. The 儿童 branch and the else branch add the same
                // amount.
                var allProductAmount = erpOrder.ProductAmount();
                allProductAmount += erpOrder.ServiceAmount();
                if (erpOrder.orderType == EnumPublic.OrderType.儿童)
                {
                    allProductAmount += erpOrder.SightOrStageAmount();
                }
                else if (erpOrder.orderType != EnumPublic.OrderType.商品)
                {
                    allProductAmount += erpOrder.SightOrStageAmount();
                }
                // The comparison is strict. Example: products 800, services 200, sight 0, discount
                // 0.9 give a threshold of 900. A price of 850 fails and 900 passes.
                if (decTaoXiPrice < allProductAmount * erpOrder.dec_OrderDiscounts)
                {
                    // Data carries an enum value so the caller can tell this failure apart from
                    // others and ask for authorization.
                    return new Result<EnumReturnMsg>() { Status = false, StatusCode = -1, StatusMsg = "您输入的套系价格低于订单总成本，无法保存！\r\n需要授权？", Data = EnumReturnMsg.单证套系价格低于成本 };
                }
            }
            return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        public Result CheckOrderProductInfo(Api_ErpOrderModel erpOrder)
        {
            // The match is on the exact, untrimmed "加急" with a null or empty UrgentTime. A time
            // made only of spaces passes here but is rejected by the trimmed check in
            // OrderProductInfo.
            var isNoUrgentTime = erpOrder.OrderProductData.FindAll(p => p.ProductUrgent == "加急" && String.IsNullOrEmpty(p.UrgentTime));
            if (isNoUrgentTime.Count > 0)
            {
                var IsTime = "";
                foreach (var item in isNoUrgentTime)
                {
                    // Each product name is wrapped and appended. Products A and B give 《A》《B》
                    // inside the message.
                    IsTime = IsTime + "《" + item.ProductName + "》";
                }

                return new Result<EnumReturnMsg>() { Status = false, StatusCode = -1, StatusMsg = "商品" + IsTime + "已选择了加急，加急日期不能为空", Data = EnumReturnMsg.商品加急时间不能为空 };
            }
            else
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
        }
        /// <summary>
        /// 开单商品数据_根据ERP订单中不同的setTypwe执行不同的sql命令
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <param name="isPhotoSelect"></param>
        /// <returns></returns>
        private Result OrderProductInfo(
            BLL_ErpOrder orderBll
            , BLL_ErpProduct productBll
            , BLL_ErpOrderProductList orderProductListBll
            , BLL_ErpOrdersPhotography orderPhotographyBll
            , Api_ErpOrderModel erpOrder
            , Model_ErpOrder modelOrder
            , BLL_ErpOrderProductLOG orderProductLogBll
            , BLL_ErpPackagesGiftMerchandise packageGifgBll
            , Hashtable htGroupList, string StrPackagesCode = "")
        {
            // orderProductList gathers the final models for the log. list gathers every command in
            // the order it must run.
            List<Model_ErpOrderProductList> orderProductList = new List<Model_ErpOrderProductList>();
            List<CommandInfo> list = new List<CommandInfo>();

            Model_ErpOrderProductList model = null;

            //原明细
            DataTable Old_tbl;
            // Loads only the stored type "1" rows of this order. Keying them on ID lets each
            // submitted ProductOrderID find its row.
            Old_tbl = orderProductListBll.GetList("OPlist_OrderNumber = '" + SqlEscape(modelOrder.Ord_Number) + "' and OPlist_Type = '1'", "ID desc").Tables[0];
            Old_tbl.PrimaryKey = new DataColumn[] { Old_tbl.Columns["ID"] };

            // Counted before any rows are removed in the loop below. Zero means the order had no
            // product rows yet, which decides which log entries are written.
            int ProductVCCount = Old_tbl.Rows.Count;

            //是否存在未分组商品
            bool SkipRecord = false;

            string StrVNumber = "";
            string StrProductNumber = "";
            // Builds two OR filters, one over vice numbers and one over the type "2" mirrors. Two
            // rows with vice numbers V1 and V2 give (Ordv_ViceNumber = 'V1') or (Ordv_ViceNumber =
            // 'V2').
            foreach (System.Data.DataRow dr in Old_tbl.Rows)
            {
                if (StrVNumber != "")
                {
                    StrVNumber += " or ";
                    StrProductNumber += " or ";
                }
                StrVNumber += "(Ordv_ViceNumber = '" + SqlEscape(dr["OPlist_ViceNumber"].ToString().Trim()) + "')";
                // A mirror row is paired with its type "1" row by the same order number and the
                // same unique identity.
                StrProductNumber += "(OPlist_OrderNumber = '" + SqlEscape(modelOrder.Ord_Number) + "' And OPlist_Type = '2' And OPlist_UniquelyIdentity = '" + SqlEscape(dr["OPlist_UniquelyIdentity"].ToString().Trim()) + "')";
            }
            if (String.IsNullOrEmpty(StrVNumber))
            {
                // 1=-1 is never true. With no stored rows the query returns nothing and still gets
                // a valid WHERE clause.
                StrVNumber = " 1=-1 ";
            }

            // Only the vice number and the two selection columns are needed, to check whether a
            // line was chosen through folder photo selection.
            var ViewOrderDigital = orderBll.GetView_Custom("tb_ErpOrderDigital", StrVNumber, "", "Ordv_ViceNumber,Ordv_SelectionFilm,Ordv_SelectedPhotoType").Tables[0];
            var list_ViewOrderDigital = new List<DataRow>();
            // The rows are copied into a List<DataRow> so they can be searched with a predicate
            // through Find.
            foreach (DataRow vrow in ViewOrderDigital.Rows)
            {
                list_ViewOrderDigital.Add(vrow);
            }


            if (String.IsNullOrEmpty(StrProductNumber))
            {
                StrProductNumber = " 1=-1 ";
            }
            // All columns are loaded because the mirror rows are turned back into full models and
            // updated.
            var Odata_PList = orderBll.GetView_Custom("tb_ErpOrderProductList", StrProductNumber, "", "*").Tables[0];
            var list_OPlist = new List<DataRow>();
            foreach (DataRow vrow in Odata_PList.Rows)
            {
                list_OPlist.Add(vrow);
            }


            // The loop index gives the display order: the first submitted line gets
            // OPlist_OrderByNumber 1.
            for (int i = 0; i < erpOrder.OrderProductData.Count; i++)
            {
                var ColumnModel = erpOrder.OrderProductData[i];

                // A non-empty ProductOrderID marks a line that is already stored and is being
                // edited.
                if (!String.IsNullOrEmpty(ColumnModel.ProductOrderID))// 修改
                {
                    model = null;
                    // Each matched row is removed from Old_tbl below. So if the same
                    // ProductOrderID is sent twice, the second Find returns null and the save
                    // fails with the error below.
                    DataRow dr = Old_tbl.Rows.Find(ColumnModel.ProductOrderID.Trim());
                    if (dr != null)
                    {
                        model = orderProductListBll.DataRowToModelByEntity(dr);
                        //判断是不是图片文件夹类型
                        bool IsFilmType = false;

                        #region 判断文件夹类型 
                        // Only lines that have a unique identity can be matched against the folder
                        // selection of their vice number's digital row.
                        if (!string.IsNullOrEmpty(model.OPlist_UniquelyIdentity.Trim()))
                        {
                            var orderDigitalRow = list_ViewOrderDigital.Find(p => p["Ordv_ViceNumber"].ToString().Trim() == model.OPlist_ViceNumber.Trim());
                            if (orderDigitalRow != null)
                            {
                                string strSelectionFilm = orderDigitalRow["Ordv_SelectionFilm"].ToString().Trim();
                                ProductSelectedPhotoInfo productInfo = new ProductSelectedPhotoInfo(strSelectionFilm, Model_ErpOrderDigital.GetSelectPhotoDirectoryType(orderDigitalRow["Ordv_SelectedPhotoType"].ToString().Trim()));
                                // When the line was chosen through folder selection, it keeps its
                                // stored vice number, because the group rebinding below is
                                // skipped.
                                IsFilmType = productInfo.CheckingProductFilmSelection(model.OPlist_UniquelyIdentity.Trim());
                            }

                        }
                        #endregion
                        // 只有 不是文件夹选片才会判断是否为 套系及分组
                        if (!IsFilmType)
                        {
                            // Rebinds the vice number from the submitted group name, or falls back
                            // to the default group.
                            BinOrderProductGroupData(ColumnModel, model, modelOrder, htGroupList, ref SkipRecord);
                        }






                        // 没取件才能修改取件备注
                        if (model.OPlist_PickupStatus.Trim() == "0")
                        {
                            model.OPlist_OpenOrderRemark = ColumnModel.strRemark.Trim();
                        }
                        //移除dr
                        Old_tbl.Rows.Remove(dr);
                    }
                    // A null model means the ID was not among this order's remaining type "1"
                    // rows. The whole save is rejected and all commands built so far are dropped.
                    if (model == null)
                    {
                        return new Result() { Status = false, StatusCode = -1, StatusMsg = "数据出错，重新点击保存试试！" };
                    }
                }
                else // 没有商品ID 为 添加信息
                {
                    // A new line starts with blank names and remarks and with status "0" for
                    // pickup, completion, rework and sending.
                    model = new Model_ErpOrderProductList();
                    model.OPlist_DividedShop = erpOrder.dividedShop;
                    model.OPlist_ArrangeNmae = "";
                    model.OPlist_ArrangeRemark = "";
                    model.OPlist_CompletedName = "";
                    model.OPlist_CompletedStatus = "0";
                    model.OPlist_OldProductID = "";
                    model.OPlist_PickupName = "";
                    model.OPlist_PickupRemark = "";
                    model.OPlist_PickupStatus = "0";
                    model.OPlist_Remark = "";
                    model.OPlist_ReservationTakeName = "";
                    model.OPlist_ReworkRemark = "";
                    model.OPlist_ReworkStatus = "0";
                    model.OPlist_ReworName = "";
                    model.OPlist_SelectFilmProductLog = "";
                    model.OPlist_SendName = "";
                    model.OPlist_SendNumber = "";
                    model.OPlist_SendStatus = "0";
                    model.OPlist_SendVendor = "";
                    model.OPlist_CreateName = "";
                    // The creation time comes from the request's strTime, and the creator name is
                    // left blank.
                    model.OPlist_CreateDatetime = erpOrder.strTime;
                    model.OPlist_UpdateName = "";



                    BinOrderProductGroupData(ColumnModel, model, modelOrder, htGroupList, ref SkipRecord);

                    // The new unique identity is shared by the type "1" row and its type "2"
                    // mirror inserted below.
                    model.OPlist_UniquelyIdentity = DAL_ErpOrderProductList.GetPorductUniquelyIdentity();

                    // Only new lines take name, number, cost, class, remark and source from the
                    // submitted entry.
                    model.OPlist_ProdName = ColumnModel.ProductName;
                    model.OPlist_ProdNumber = ColumnModel.ProductNumber;
                    model.OPlist_CostPrice = Convert.ToDecimal(ColumnModel.ProductCostPrice);
                    model.OPlist_Class = ColumnModel.ProductCategory.Trim();
                    model.OPlist_OpenOrderRemark = ColumnModel.strRemark;

                    model.OPlist_OpenOrderSource = ColumnModel.Source;
                }
                // From here on the fields are set for edited and new lines alike.
                model.OPlist_OrderNumber = modelOrder.Ord_Number;

                model.OPlist_OrderByNumber = i + 1;
                model.OPlist_ProdQuantity = ColumnModel.ProductQuantity;
                model.OPlist_ProdSoldPrice = ColumnModel.ProductSalePrice;
                // Batch and OriginalP both take the submitted ProductPQuantity.
                model.OPlist_Batch = ColumnModel.ProductPQuantity;
                model.OPlist_OriginalP = model.OPlist_Batch;
                model.OPlist_Unit = ColumnModel.ProductUnit.Trim();
                // The trimmed text "加急" marks the line as expedited. A blank urgent time then
                // rejects the whole save, and a time that cannot be parsed makes
                // Convert.ToDateTime throw.
                if (ColumnModel.ProductUrgent.Trim() == "加急")
                {
                    model.OPlist_IsExpedited = true;
                    if (ColumnModel.UrgentTime.Trim() == "")
                    {
                        return new Result() { Status = false, StatusCode = -1, StatusMsg = "商品《" + model.OPlist_ProdName.Trim() + "》已选择了加急，加急日期不能为空" };
                    }
                    model.OPlist_ExpeditedTime = Convert.ToDateTime(ColumnModel.UrgentTime);
                    // The expedited line is set to be picked up at the order's divided shop.
                    model.OPlist_ReservationTakeDividedShop = erpOrder.dividedShop;
                }
                else
                {
                    model.OPlist_IsExpedited = false;
                    // Lines that are not expedited get the helper's null date, and their pickup
                    // shop is cleared.
                    model.OPlist_ExpeditedTime = CustomPublicMethod.GetNullDateTime();
                    model.OPlist_ReservationTakeDividedShop = "";
                }
                // The reservation pickup time always follows the expedited time, or the null date.
                model.OPlist_ReservationTakeTime = model.OPlist_ExpeditedTime;
                // The row is typed "1" before its command is built. Type "2" is used only for the
                // mirror.
                model.OPlist_Type = "1";
                // A positive ID means the row was loaded from the database and needs an update.
                // Otherwise it is inserted.
                if (model.ID > 0)
                {
                    list.Add(orderProductListBll.GetUpdateCommandInfoByEntity<Model_ErpOrderProductList>(model));
                }
                else
                {
                    list.Add(orderProductListBll.GetAddCommandInfoByEntity<Model_ErpOrderProductList>(model));
                }


                //此处会循环更新
                #region 修改预约

                if (model.ID > 0)
                {
                    // Finds the mirror row by order number, type "2" and unique identity. It takes
                    // over order, vice number, quantity, price, batch, unit, expedite, cost and
                    // class, and keeps its own pickup and arrange fields.
                    var orderProductRow = list_OPlist.Find(p => p["OPlist_OrderNumber"].ToString().Trim() == modelOrder.Ord_Number.Trim()
                         && p["OPlist_Type"].ToString() == "2"
                         && p["OPlist_UniquelyIdentity"].ToString().Trim() == model.OPlist_UniquelyIdentity);
                    // An edited line whose mirror row cannot be found gets no mirror command.
                    if (orderProductRow != null)
                    {
                        var model_Reservation = orderProductListBll.DataRowToModelByEntity(orderProductRow);
                        model_Reservation.OPlist_OrderByNumber = model.OPlist_OrderByNumber;
                        model_Reservation.OPlist_ViceNumber = model.OPlist_ViceNumber;
                        model_Reservation.OPlist_ProdQuantity = model.OPlist_ProdQuantity;
                        model_Reservation.OPlist_ProdSoldPrice = model.OPlist_ProdSoldPrice;
                        model_Reservation.OPlist_Batch = model.OPlist_Batch;
                        model_Reservation.OPlist_OriginalP = model_Reservation.OPlist_Batch;
                        model_Reservation.OPlist_Unit = model.OPlist_Unit;
                        model_Reservation.OPlist_IsExpedited = model.OPlist_IsExpedited;
                        model_Reservation.OPlist_ExpeditedTime = model.OPlist_ExpeditedTime;
                        model_Reservation.OPlist_ReservationTakeTime = model.OPlist_ReservationTakeTime;
                        model_Reservation.OPlist_CostPrice = model.OPlist_CostPrice;
                        model_Reservation.OPlist_Class = model.OPlist_Class;
                        list.Add(orderProductListBll.GetUpdateCommandInfoByEntity<Model_ErpOrderProductList>(model_Reservation));
                    }
                }
                else
                {
                    // For a new line, the same model is retyped to "2" and queued again as an
                    // insert, giving the mirror row the same unique identity.
                    model.OPlist_Type = "2";
                    list.Add(orderProductListBll.GetAddCommandInfoByEntity<Model_ErpOrderProductList>(model));
                }
                #endregion
                // The model is kept for the product log snapshot after the loop.
                orderProductList.Add(model);
            }
            #region 删除商品
            // Rows still in Old_tbl were not submitted this time. Each is deleted together with
            // its type "2" mirror, if one exists.
            for (int i = 0; i < Old_tbl.Rows.Count; i++)
            {
                list.Add(orderProductListBll.GetDeleteCommandInfo("ID", "=", Old_tbl.Rows[i]["ID"].ToString().Trim()));
                // The mirror is matched on the old row's own order number and trimmed unique
                // identity, in the same way as in the edit branch.
                var orderProductRow = list_OPlist.Find(p => p["OPlist_OrderNumber"].ToString().Trim() == Old_tbl.Rows[i]["OPlist_OrderNumber"].ToString().Trim()
                      && p["OPlist_Type"].ToString() == "2"
                      && p["OPlist_UniquelyIdentity"].ToString().Trim() == Old_tbl.Rows[i]["OPlist_UniquelyIdentity"].ToString().Trim());
                if (orderProductRow != null)
                {
                    list.Add(orderProductListBll.GetDeleteCommandInfo("ID", "=", orderProductRow["ID"].ToString().Trim()));
                }
            }
            #endregion
            #region 添加商品操作日记 
            // Stays true unless the package logs are written. When true, a single "_修改" log entry
            // is written instead.
            var IstrueCount = true;

            string OStatus = "";
            // The log prefix depends on order type. 商品, 手工单 and other types leave it empty, so
            // their log type is only "_修改", "_原始" or "_预约".
            switch (erpOrder.orderType)
            {
                case EnumPublic.OrderType.婚纱:
                    OStatus = "婚纱开单";
                    break;
                case EnumPublic.OrderType.儿童:
                    OStatus = "儿童开单";
                    break;
                case EnumPublic.OrderType.写真:
                    OStatus = "写真开单";
                    break;
                case EnumPublic.OrderType.商品:
                    break;
            }

            // 新单 是否属于套系商品
            if (ProductVCCount <= 0)
            {
                // 是 添加订单中套系商品
                if (!String.IsNullOrEmpty(StrPackagesCode))
                {
                    // The package logs are written only when the order had no stored lines and its
                    // creation time or save time equals this request's time.
                    if (modelOrder.Ord_CreateDateTime.Equals(erpOrder.strTime) || modelOrder.Ord_SaveOrderDateTime.Equals(erpOrder.strTime))
                    {
                        // Loads the gift products of the package. Their numbers are joined below
                        // into an OR filter over the product table.
                        var packageDT = packageGifgBll.GetList("Pgm_PackagesCode='" + SqlEscape(StrPackagesCode) + "'", "ID desc").Tables[0];
                        var strSymbol = "";
                        foreach (DataRow dr in packageDT.Rows)
                        {
                            if (!string.IsNullOrEmpty(strSymbol))
                            {
                                strSymbol += " or ";
                            }
                            strSymbol += " (Prod_Number ='" + SqlEscape(dr["Pgm_ProductNumber"].ToString().Trim()) + "') ";
                        }
                        // A package with no gift rows writes no package logs, and the "_修改" entry
                        // is written instead.
                        if (packageDT.Rows.Count > 0)
                        {
                            DataTable dgvDT = new System.Data.DataTable();
                            DataTable alllist = productBll.GetList(strSymbol, "ID desc").Tables[0];
                            // Keyed on Prod_Number so each gift row can find its product with
                            // Rows.Find.
                            alllist.PrimaryKey = new DataColumn[] { alllist.Columns["Prod_Number"] };
                            for (int i = 0; i < packageDT.Rows.Count; i++)
                            {
                                // Gift products that are missing from the product table are left
                                // out of the snapshot.
                                DataRow dataRow = alllist.Rows.Find(packageDT.Rows[i]["Pgm_ProductNumber"].ToString().Trim());
                                if (dataRow != null)
                                {
                                    Hashtable ht = new Hashtable();
                                    // The gift's give type goes in as ProductVesting, which
                                    // decides the expedite and pickup columns in GetDgvToTable.
                                    ht["ProductVesting"] = packageDT.Rows[i]["Pgm_GiveType"].ToString().Trim();
                                    ht["OrderNumber"] = modelOrder.Ord_Number;
                                    ht["ProductQuantity"] = packageDT.Rows[i]["Pgm_Quantity"].ToString().Trim();
                                    // dgvDT starts with no columns. The first call adds them, and
                                    // each call appends one row.
                                    dgvDT = GetDgvToTable(dataRow, dgvDT, ht);
                                }
                            }

                            // The "_原始" entry stores the package's gift products as plain JSON.
                            string LOGJson = new JsontoDataTable().toJson(dgvDT);
                            Model_ErpOrderProductLOG modelLog = new Model_ErpOrderProductLOG();
                            modelLog.Ordplg_OrderNumber = modelOrder.Ord_Number;
                            modelLog.Ordplg_LOGType = OStatus + "_原始";
                            modelLog.Ordplg_ContentJson = LOGJson;
                            modelLog.Ordplg_CreateDatetime = erpOrder.strTime;
                            modelLog.Ordplg_CreateName = erpOrder.strUserID;
                            modelLog.Ordplg_CreateIP = "";
                            modelLog.Ordplg_SelectionFilmInfo = "";
                            list.Add(orderProductLogBll.GetAddCommandInfoByEntity<Model_ErpOrderProductLOG>(modelLog));


                            // The "_预约" entry stores the saved lines, with the table name put in
                            // front of the JSON.
                            string LOGJsonP = "tb_ErpOrderProductList" + new JsontoDataTable().toJson(GetDgvToTable(orderProductList, modelOrder.Ord_Number, true));
                            modelLog = new Model_ErpOrderProductLOG();
                            modelLog.Ordplg_OrderNumber = modelOrder.Ord_Number;
                            modelLog.Ordplg_LOGType = OStatus + "_预约";
                            modelLog.Ordplg_ContentJson = LOGJsonP;
                            modelLog.Ordplg_CreateDatetime = erpOrder.strTime;
                            modelLog.Ordplg_CreateName = erpOrder.strUserID;
                            modelLog.Ordplg_CreateIP = "";
                            modelLog.Ordplg_SelectionFilmInfo = "";
                            list.Add(orderProductLogBll.GetAddCommandInfoByEntity<Model_ErpOrderProductLOG>(modelLog));


                            // Both package entries stand in for the "_修改" entry, so it is not
                            // written.
                            IstrueCount = false;
                        }
                    }
                }
            }
            if (IstrueCount)
            {
                // The default log entry stores the saved lines in the same prefixed form as the
                // "_预约" entry.
                string LOGJson = "tb_ErpOrderProductList" + new JsontoDataTable().toJson(GetDgvToTable(orderProductList, modelOrder.Ord_Number, true));
                Model_ErpOrderProductLOG modelLog = new Model_ErpOrderProductLOG();
                modelLog.Ordplg_OrderNumber = modelOrder.Ord_Number;
                modelLog.Ordplg_LOGType = OStatus + "_修改";
                modelLog.Ordplg_ContentJson = LOGJson;
                modelLog.Ordplg_CreateDatetime = erpOrder.strTime;
                modelLog.Ordplg_CreateName = erpOrder.strUserID;
                modelLog.Ordplg_CreateIP = "";
                modelLog.Ordplg_SelectionFilmInfo = "";
                list.Add(orderProductLogBll.GetAddCommandInfoByEntity<Model_ErpOrderProductLOG>(modelLog));
            }
            #endregion

            // 返回 
            return new Result<Model_ErpOrderProductList>() { clist = list, Status = true, StatusCode = 1, StatusMsg = "成功！！" };
        }

        private Model_ErpOrderProductList DataRowToModelByEntity(System.Data.DataRow dtRow)
        {
            // Maps a row to the model through the DAL's generic mapper. The calls in this class
            // reach it through the BLL instance passed in.
            return (Model_ErpOrderProductList)dal.DataRowToModel<Model_ErpOrderProductList>(dtRow);
        }
        /// <summary>
        /// Builds a snapshot table of string columns for logging. OPlist_Type is always "0". When
        /// NumberType is true the expedited flag is copied; otherwise "0" is written.
        /// </summary>
        public DataTable GetDgvToTable(List<Model_ErpOrderProductList> pllist, string OrderNumber, bool NumberType)
        {
            DataTable table = new System.Data.DataTable();
            table.Columns.Add("OPlist_OrderNumber", typeof(string));
            table.Columns.Add("OPlist_Type", typeof(string));
            table.Columns.Add("OPlist_ProdNumber", typeof(string));
            table.Columns.Add("OPlist_ProdName", typeof(string));
            table.Columns.Add("OPlist_Batch", typeof(string));
            table.Columns.Add("OPlist_ProdSoldPrice", typeof(string));
            table.Columns.Add("OPlist_ProdQuantity", typeof(string));
            table.Columns.Add("OPlist_IsExpedited", typeof(string));
            table.Columns.Add("OPlist_PickupTime", typeof(string));
            for (int i = 0; i < pllist.Count; i++)
            {
                DataRow dataRow = table.NewRow();
                dataRow["OPlist_OrderNumber"] = OrderNumber;
                dataRow["OPlist_Type"] = "0";
                dataRow["OPlist_ProdNumber"] = pllist[i].OPlist_ProdNumber;
                dataRow["OPlist_ProdName"] = pllist[i].OPlist_ProdName;
                dataRow["OPlist_Batch"] = pllist[i].OPlist_Batch;
                dataRow["OPlist_ProdSoldPrice"] = pllist[i].OPlist_ProdSoldPrice;
                dataRow["OPlist_ProdQuantity"] = pllist[i].OPlist_ProdQuantity;
                if (NumberType)
                {
                    dataRow["OPlist_IsExpedited"] = pllist[i].OPlist_IsExpedited;
                }
                else
                {
                    dataRow["OPlist_IsExpedited"] = "0";
                }

                // The pickup time is copied as stored. New lines have no pickup time set in this
                // class.
                dataRow["OPlist_PickupTime"] = pllist[i].OPlist_PickupTime;
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>
        /// Appends one snapshot row for a product table row to Oldtbl. If Oldtbl has no columns
        /// yet, the same nine columns as the list overload are added first.
        /// </summary>
        public DataTable GetDgvToTable(DataRow dtRow, DataTable Oldtbl, Hashtable htData)
        {
            if (Oldtbl.Columns.Count <= 0)
            {
                Oldtbl.Columns.Add("OPlist_OrderNumber", typeof(string));
                Oldtbl.Columns.Add("OPlist_Type", typeof(string));
                Oldtbl.Columns.Add("OPlist_ProdNumber", typeof(string));
                Oldtbl.Columns.Add("OPlist_ProdName", typeof(string));
                Oldtbl.Columns.Add("OPlist_Batch", typeof(string));
                Oldtbl.Columns.Add("OPlist_ProdSoldPrice", typeof(string));
                Oldtbl.Columns.Add("OPlist_ProdQuantity", typeof(string));
                Oldtbl.Columns.Add("OPlist_IsExpedited", typeof(string));
                Oldtbl.Columns.Add("OPlist_PickupTime", typeof(string));
            }

            // A null product row adds nothing, but the columns are still created.
            if (dtRow != null)
            {
                DataRow dataRow = Oldtbl.NewRow();
                dataRow["OPlist_OrderNumber"] = htData["OrderNumber"].ToString().Trim();
                // The integer 0 is stored in a string column, matching the "0" written by the list
                // overload.
                dataRow["OPlist_Type"] = 0;
                dataRow["OPlist_ProdNumber"] = dtRow["Prod_Number"].ToString().Trim();
                dataRow["OPlist_ProdName"] = dtRow["Prod_Name"].ToString().Trim();
                dataRow["OPlist_Batch"] = dtRow["Prod_Batch"].ToString().Trim();
                dataRow["OPlist_ProdSoldPrice"] = dtRow["Prod_SalesPrice"].ToString().Trim();
                dataRow["OPlist_ProdQuantity"] = htData["ProductQuantity"].ToString().Trim();
                // Give type "1" copies the product's expedited flag and writes the literal text
                // NULL as the pickup time. Any other give type leaves both blank.
                if (htData["ProductVesting"].ToString().Trim() == "1")
                {
                    dataRow["OPlist_IsExpedited"] = dtRow["Prod_Expedited"].ToString().Trim();
                    dataRow["OPlist_PickupTime"] = "NULL";
                }
                else
                {
                    dataRow["OPlist_IsExpedited"] = "";
                    dataRow["OPlist_PickupTime"] = "";
                }
                Oldtbl.Rows.Add(dataRow);
            }
            return Oldtbl;
        }
        /// <summary>
        /// 绑定订单商品分组信息
        /// </summary>
        /// <param name="ColumnModel"></param>
        /// <param name="model"></param>
        /// <param name="modelOrder"></param>
        /// <param name="htGroupList"></param>
        /// <param name="IsNotGroup"></param>
        private void BinOrderProductGroupData(OBLERIX.Model.API.Api_ProductModel ColumnModel, Model_ErpOrderProductList model, Model_ErpOrder modelOrder, Hashtable htGroupList, ref bool IsNotGroup)
        {
            // Group rules: a known group name takes its vice number from htGroupList. An unknown,
            // empty or "未分组" name takes the smallest vice number in htGroupList, or Ord_Number +
            // "_001" when the table is empty.
            bool IsGroupFind = false;
            //判断商品是否有分组 
            if (!string.IsNullOrEmpty(ColumnModel.GroupName))
            {
                // "未分组" sets IsNotGroup through the ref parameter, and then falls through to the
                // default group.
                if (ColumnModel.GroupName.Trim() != "未分组")
                {
                    if (htGroupList.Count > 0)
                    {
                        // Keys are matched on the trimmed group name, so htGroupList is expected
                        // to hold trimmed names.
                        if (htGroupList.ContainsKey(ColumnModel.GroupName.Trim()))
                        {
                            IsGroupFind = true;
                            model.OPlist_ViceNumber = htGroupList[ColumnModel.GroupName.Trim()].ToString().Trim();

                        }
                    }

                }
                else
                {
                    IsNotGroup = true;
                }
            }
            if (!IsGroupFind)
            {
                if (htGroupList.Count > 0)
                {
                    List<string> li = new List<string>();
                    // Every value must be a string. The foreach cast throws InvalidCastException
                    // otherwise.
                    foreach (string value in htGroupList.Values)
                    {
                        li.Add(value);
                    }
                    // Sorting makes the default choice repeatable. With values ORD_002 and
                    // ORD_001, a line with an unknown group gets ORD_001.
                    li.Sort();
                    model.OPlist_ViceNumber = li[0];
                }
                else
                {
                    model.OPlist_ViceNumber = modelOrder.Ord_Number + "_001";
                }
            }
        }

        #endregion
        #region 后台 取件
        /// <summary>
        /// Returns the type "2" lines for the pickup grid. StrOrderType "1" selects the vice-number
        /// filter, and any other value filters on the order number.
        /// </summary>
        public OBLERIX.Command.Result GetProductListDataBySignCode(string ordCode, string vCode, string StrOrderType)
        {
            OBLERIX.BLL.BLL_ErpOrderProductList bll = new BLL_ErpOrderProductList();
            string strWhere = "";

            // With an empty vCode no filter is added, so every type "2" line of every order is
            // returned and the pickup check is skipped.
            if (!string.IsNullOrEmpty(vCode))
            {
                if (StrOrderType == "1")//婚纱
                {
                    // For type "1" the result holds this order's lines that have a blank vice
                    // number, plus every line under vCode.
                    strWhere = " And ((OPlist_OrderNumber ='" + SqlEscape(ordCode) + "' and OPlist_ViceNumber = '') or OPlist_ViceNumber = '" + SqlEscape(vCode) + "' )";
                }
                else
                {
                    strWhere = " And OPlist_OrderNumber ='" + SqlEscape(ordCode) + "'";
                }
            }
            // Columns are aliased to the grid headings. The database functions turn status,
            // expedite flag and reservation time into display text.
            string selSql = "tb_ErpOrderProductList.ID, OPlist_ViceNumber, OPlist_ProdNumber AS 商品编号, OPlist_ProdName AS 商品名称, dbo.fn_CheckTakePiecesStatus(OPlist_PickupStatus) AS 取件状态, dbo.fn_CheckIsExpedited(OPlist_IsExpedited) AS 加急, dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime)) AS 取件日期, dbo.fn_CheckDateTimeReturn_Time(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime)) AS 取件时间, OPlist_ReservationTakeName AS 取件人,User_Name AS 取件师, OPlist_ArrangeRemark AS 预约说明";
            // A left join to the user table supplies the pickup staff name from
            // OPlist_ReservationTakeName. Rows are sorted by vice number.
            string strSql = @" select " + selSql + " from tb_ErpOrderProductList Left Join tb_ErpUser on User_EmployeeID = OPlist_ReservationTakeName  where  OPlist_Type = '2'" + strWhere + " order by  OPlist_ViceNumber ASC";

            DataTable dt = dal.GetViewDataSetByCustomer(strSql).Tables[0];
            #region 判断是不是已经取件过
            if (!string.IsNullOrEmpty(vCode))
            {
                // Reads the pickup status of the vice number from the status view through its
                // tb_ErpOrderDigital row.
                strSql = " select 取件状态 from  tb_ErpOrderDigital Left Join CView_OrderPickupStatusVice on OPlist_ViceNumber = Ordv_ViceNumber where Ordv_ViceNumber = '" + SqlEscape(vCode) + "'";
                DataTable pickupStatusTable = dal.GetViewDataSetByCustomer(strSql).Tables[0];
                // At least one digital row for vCode is required. With none, Rows[0] throws.
                if (pickupStatusTable.Rows[0]["取件状态"].ToString().Trim() == "OK")
                {
                    // A finished pickup still returns the grid data, but with Status false, so the
                    // caller can show the lines and block another pickup.
                    return new Result<DataTable>() { Data = dt, Status = false, StatusCode = -1, StatusMsg = "商品取件已完成" };
                }
            }
            #endregion


            return new Result<DataTable>() { Data = dt, Status = true, StatusCode = 1, StatusMsg = "完成" };

        }
        #endregion

        private static string SqlEscape(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal. O'Neil
            // becomes O''Neil, and null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 订单商品表查询(查询列、条件不带where)
        /// </summary>
        public DataSet GetListProductList(string ShowColumnName, string StrWhere)
        {
            // The columns and condition are passed unchanged to BLL_ErpOrder.GetView_Custom. Any
            // values in StrWhere must already be escaped by the caller.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrderProductList", StrWhere, "", ShowColumnName);
        }

        /// <summary>
        /// 订单商品表联合订单表查询(查询列、条件不带where、排序)
        /// </summary>
        public DataSet GetListProductListAndOrder(string ShowColumnName, string StrWhere, string filedOrder)
        {
            // Same query with a left join to tb_ErpOrder on the order number. filedOrder is passed
            // as the sort clause.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrderProductList Left Join tb_ErpOrder on Ord_Number = OPlist_OrderNumber", StrWhere, filedOrder, ShowColumnName);
        }
    }
}
