/*
 * Serves two order tasks. One looks up an order and returns its header fields together with a
 * child list of staff records for a requested job type, where each staff employee ID is rewritten
 * as "ID|Name". The other works out stock movements for a service product whose completion state
 * changed and returns them as database commands. GetEmployeeNameByID and EscapeQuoteValue support
 * both. Neither method runs its commands or saves anything itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data;
using OBLERIX.Helper;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using Newtonsoft.Json;
using OBLERIX.Model.API;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// 根据订单编号获取对应拍照或者选片或者看版员工列表
        /// </summary>
        /// <param name="ordNumber">订单编号</param>
        /// <param name="type">获取类型（拍照/选片/看版）</param>
        /// <returns></returns>
        public Result SelectOrderNumberGetPhotographyInfo(string ordNumber, string type)
        {
            // All users are loaded once, so each ID lookup below is done in memory against the
            // User_EmployeeID and User_Name columns.
            DataTable dtEmp = new BLL_ErpUser().GetAllList("ID desc").Tables[0];

            // An empty order number returns a failure before any query is made.
            if (!string.IsNullOrEmpty(ordNumber))
            {
                DataTable dtOrder = dal.SelectOrderNumberGetInfo (ordNumber);

                if (dtOrder.Rows.Count > 0)
                {
                    // An ExpandoObject lets the order's columns become properties at runtime.
                    // ChildList is set first, depending on the type, and the header fields are
                    // added after it.
                    dynamic result = new System.Dynamic.ExpandoObject();
                    if (type.Equals("拍照"))
                    {
                        BLL_ErpOrdersPhotography bllPg = new BLL_ErpOrdersPhotography();

                        // The order number is quote-escaped because it is joined into the filter
                        // text.
                        DataTable dtPg = bllPg.GetList(" Ordpg_Number='" + EscapeQuoteValue(ordNumber) + "' ", "ID desc").Tables[0];

                        // ChildList holds this same DataTable, so the edits made in the loop below
                        // show up in the returned result.
                        result.ChildList = dtPg;

                        // Each of the six staff columns becomes "ID|Name". For example, "E001"
                        // with a matching user "Li" becomes "E001|Li". An unmatched ID gives
                        // "E001|", and an empty or DBNull value gives "|".
                        for (int i = 0; i < dtPg.Rows.Count; i++)
                        {
                            dtPg.Rows[i]["Ordpg_ReservationPhotographyName"] = dtPg.Rows[i]["Ordpg_ReservationPhotographyName"] + "|" + GetEmployeeNameByID(dtEmp, dtPg.Rows[i]["Ordpg_ReservationPhotographyName"].ToString());
                            dtPg.Rows[i]["Ordpg_ReservationPhotographyAssistant"] = dtPg.Rows[i]["Ordpg_ReservationPhotographyAssistant"] + "|" + GetEmployeeNameByID(dtEmp, dtPg.Rows[i]["Ordpg_ReservationPhotographyAssistant"].ToString());
                            dtPg.Rows[i]["Ordpg_ReservationMakeupArtist"] = dtPg.Rows[i]["Ordpg_ReservationMakeupArtist"] + "|" + GetEmployeeNameByID(dtEmp, dtPg.Rows[i]["Ordpg_ReservationMakeupArtist"].ToString());
                            dtPg.Rows[i]["Ordpg_ReservationMakeupAssistant"] = dtPg.Rows[i]["Ordpg_ReservationMakeupAssistant"] + "|" + GetEmployeeNameByID(dtEmp, dtPg.Rows[i]["Ordpg_ReservationMakeupAssistant"].ToString());
                            dtPg.Rows[i]["Ordpg_ReservationBootDivision"] = dtPg.Rows[i]["Ordpg_ReservationBootDivision"] + "|" + GetEmployeeNameByID(dtEmp, dtPg.Rows[i]["Ordpg_ReservationBootDivision"].ToString());
                            dtPg.Rows[i]["Ordpg_ReservationBootDivisionAssistant"] = dtPg.Rows[i]["Ordpg_ReservationBootDivisionAssistant"] + "|" + GetEmployeeNameByID(dtEmp, dtPg.Rows[i]["Ordpg_ReservationBootDivisionAssistant"].ToString());
                        }
                    }

                    // A type that matches none of the listed values leaves ChildList unset, so the
                    // result carries only the order's header fields.
                    if (type.Equals("选片") || type.Equals("看版") || type.Equals("选礼服"))
                    {
                        BLL_ErpOrderDigital bllPg = new BLL_ErpOrderDigital();

                        DataTable dtPg = bllPg.GetErpOrderDigitalAndStatusData(ordNumber);

                        // Rows whose pickup status is "OK" are dropped. Field<string> yields null
                        // for DBNull, and null is not equal to "OK", so those rows are kept.
                        List<DataRow> Dr = dtPg.AsEnumerable().Where(d => d.Field<string>("Ords_ProductPickupStatus") != "OK").ToList();

                        List<object> childlist = new List<object>();

                        for (int r = 0; r < Dr.Count; r++)
                        {

                            // Each remaining row becomes its own expando, keyed by column name.
                            dynamic childItem = new System.Dynamic.ExpandoObject();
                            var childFields = (IDictionary<string, object>)childItem;

                            for (int i = 0; i < dtPg.Columns.Count; i++)
                            {
                                // Only the staff column that matches the requested type is
                                // rewritten as "ID|Name", and the change is made in the DataRow
                                // itself.
                                if (dtPg.Columns[i].ColumnName.Equals("Ordv_ReservationFilmSelectionName")
                                    || dtPg.Columns[i].ColumnName.Equals("Ordv_ReservationLookDesignName")
                                    || dtPg.Columns[i].ColumnName.Equals("Ordv_ReservationClothingName"))
                                {
                                    if (type.Equals("选片"))
                                    {
                                        Dr[r]["Ordv_ReservationFilmSelectionName"] = Dr[r]["Ordv_ReservationFilmSelectionName"] + "|" + GetEmployeeNameByID(dtEmp, Dr[r]["Ordv_ReservationFilmSelectionName"].ToString());
                                    }
                                    else if (type.Equals("看版"))
                                    {
                                        Dr[r]["Ordv_ReservationLookDesignName"] = Dr[r]["Ordv_ReservationLookDesignName"] + "|" + GetEmployeeNameByID(dtEmp, Dr[r]["Ordv_ReservationLookDesignName"].ToString());
                                    }
                                    else if (type.Equals("选礼服"))
                                    {
                                        Dr[r]["Ordv_ReservationClothingName"] = Dr[r]["Ordv_ReservationClothingName"] + "|" + GetEmployeeNameByID(dtEmp, Dr[r]["Ordv_ReservationClothingName"].ToString());
                                    }
                                }

                                // Values are stored with ToString, so DBNull becomes "" and
                                // numbers become text.
                                childFields.Add(dtPg.Columns[i].ColumnName, Dr[r][dtPg.Columns[i].ColumnName].ToString());
                            }


                            childlist.Add(childItem);
                        }

                        // For these types ChildList is a list of expandos, not a DataTable as in
                        // the photography branch.
                        result.ChildList = childlist;

                    }

                    // Only the first order row is used. IDictionary.Add throws if a key already
                    // exists, so an order column named ChildList would fail here.
                    var resultFields = (IDictionary<string, object>)result;

                    for (int i = 0; i < dtOrder.Columns.Count; i++)
                    {
                        resultFields.Add(dtOrder.Columns[i].ColumnName, dtOrder.Rows[0][dtOrder.Columns[i].ColumnName]);
                    }

                    // Success uses StatusCode 1 with the expando as Data, and both failures use
                    // -1.
                    return new Result<object>() { Status = true, StatusCode = 1, StatusMsg = "完成", Data = result };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "未查询到相应数据" };
                }
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "单号不能为空" };
            }
        }


        /// <summary>
        /// Returns the User_Name of the first row whose User_EmployeeID matches, or "" when the ID
        /// is empty or nothing matches. The ID goes into a DataTable.Select expression, so its
        /// quotes are escaped.
        /// </summary>
        private string GetEmployeeNameByID(DataTable dt, string EmployeeID)
        {
            if (string.IsNullOrEmpty(EmployeeID))
            {
                return "";
            }

            DataRow[] Dr = dt.Select(" User_EmployeeID = '" + EscapeQuoteValue(EmployeeID) + "' ");

            if (Dr.Length > 0)
            {
                return Dr[0]["User_Name"].ToString();
            }
            else
            {
                return "";
            }
        }

        private static string EscapeQuoteValue(string value)
        {
            // Doubling single quotes lets the value sit inside a quoted literal in SQL or
            // DataTable.Select filters. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the insert and update commands for the caller to run, for example in one
        /// transaction. Through ref it also sets model.Ws_CompletedHadLessQuantity, which the
        /// caller must save. The list is empty when no available product has the model's product
        /// number.
        /// </summary>
        public List<CommandInfo> GetLessInventory(TokenModel token, ref Model_ErpWeddingService model, DateTime StrTime, string StrUserID)
        {
            BLL_ErpProduct bllProduct = new BLL_ErpProduct();
            BLL_ErpProductOutStorage bllOutStorage = new BLL_ErpProductOutStorage();
            BLL_ErpProductIntStorage bllIntStorage = new BLL_ErpProductIntStorage();

            List<CommandInfo> cmdList = new List<CommandInfo>();

            //获取商品数量
            DataTable dtProduct = GetView_Custom("tb_ErpProduct", "Prod_Number = '" + EscapeQuoteValue(model.Ws_ProdNumber) + "' And Prod_Availability = 1", "", "*", -1, "").Tables[0];

            if (dtProduct.Rows.Count > 0)
            {
                // Only the first matching product row is used.
                Model_ErpProduct mProduct = bllProduct.DataRowToModel(dtProduct.Rows[0]);

                // Status "1" brings the deducted count up or down to match Ws_ProdQuantity. Any
                // other status returns the whole deducted count to stock.
                if (model.Ws_Status == "1")
                {
                    // Example: old 2 and new 5 lower stock by 3 and record an out-storage of 3.
                    // Old 5 and new 3 raise stock by 2 and record an in-storage of 2. Equal values
                    // take the else branch and record an in-storage of 0.
                    int oldCompletedHadLessQuantity = model.Ws_CompletedHadLessQuantity;
                    int completedHadLessQuantity = model.Ws_ProdQuantity;

                    // The new count is written to the model before the commands are built, so the
                    // caller persists it along with the stock change.
                    model.Ws_CompletedHadLessQuantity = completedHadLessQuantity;

                    if (completedHadLessQuantity > oldCompletedHadLessQuantity)
                    {
                        mProduct.Prod_Quantity = mProduct.Prod_Quantity - (completedHadLessQuantity - oldCompletedHadLessQuantity);

                        //自动出货
                        Model_ErpProductOutStorage outModel = new Model_ErpProductOutStorage();
                        outModel.Pos_OutQuantity = completedHadLessQuantity - oldCompletedHadLessQuantity;
                        outModel.Pos_DividedShop = token.diviShop;
                        outModel.Pos_ProductCategory = mProduct.Prod_Class;
                        outModel.Pos_ProductNumber = mProduct.Prod_Number;
                        outModel.Pos_Remark = "服务商品，服务完成自动出库";
                        outModel.Pos_OutTime = StrTime;
                        outModel.Pos_OutName = StrUserID;

                        // The out-storage insert is built with "ID" passed as the key column and
                        // is not run here.
                        cmdList.Add(bllOutStorage.GetAddCommandInfo(outModel, "ID"));
                    }
                    else
                    {
                        mProduct.Prod_Quantity = mProduct.Prod_Quantity + (oldCompletedHadLessQuantity - completedHadLessQuantity);

                        //如果已完成数量小于原已完成数量则入库
                        Model_ErpProductIntStorage intModel = new Model_ErpProductIntStorage();

                        intModel.Pis_PurchaseQuantity = oldCompletedHadLessQuantity - completedHadLessQuantity;
                        intModel.Pis_DividedShop = token.diviShop;
                        intModel.Pis_ProductCategory = mProduct.Prod_Class;
                        intModel.Pis_ProductNumber = mProduct.Prod_Number;
                        // Returned stock is valued at the product's cost price, with a blank
                        // vendor.
                        intModel.Pis_PurchasePrice = mProduct.Prod_CostPrice;
                        intModel.Pis_PurchaseVendor = "";
                        intModel.Pis_Remark = "服务商品，由已完成数量" + oldCompletedHadLessQuantity + "修改为" + completedHadLessQuantity;
                        intModel.Pis_CreateName = StrUserID;
                        intModel.Pis_CreateDatetime = StrTime;


                        cmdList.Add(bllIntStorage.GetAddCommandInfo(intModel, "ID"));
                    }
                }
                else
                {
                    //如果为未完成则入库之前的已出库数量
                    Model_ErpProductIntStorage intModel = new Model_ErpProductIntStorage();

                    // Example: if 4 had been deducted, stock rises by 4, an in-storage of 4 is
                    // recorded, and the counter is reset to 0. If the counter is already 0, an
                    // in-storage of 0 is recorded.
                    mProduct.Prod_Quantity = mProduct.Prod_Quantity + model.Ws_CompletedHadLessQuantity;

                    intModel.Pis_PurchaseQuantity = model.Ws_CompletedHadLessQuantity;

                    model.Ws_CompletedHadLessQuantity = 0;

                    intModel.Pis_DividedShop = token.diviShop;
                    intModel.Pis_ProductCategory = mProduct.Prod_Class;
                    intModel.Pis_ProductNumber = mProduct.Prod_Number;
                    intModel.Pis_PurchasePrice = mProduct.Prod_CostPrice;
                    intModel.Pis_PurchaseVendor = "";
                    intModel.Pis_Remark = "服务商品，由已完成修改为未完成自动入库之前已出库的数量";
                    intModel.Pis_CreateName = StrUserID;
                    intModel.Pis_CreateDatetime = StrTime;
                    cmdList.Add(bllIntStorage.GetAddCommandInfo(intModel, "ID"));
                }

                // The product's update audit fields are stamped on every path that reaches this
                // point.
                mProduct.Prod_UpdateDateTime = StrTime;
                mProduct.Prod_UpdateName = StrUserID;

                // The product update is added last, after the storage record, and is matched on
                // ID.
                cmdList.Add(bllProduct.GetUpdateCommandInfo(mProduct, "ID", "=", "ID", null));
            }

            return cmdList;
        }
    }
}
