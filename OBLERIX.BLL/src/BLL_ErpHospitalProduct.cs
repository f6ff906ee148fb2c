/*
 * Handles per-person hospital product records: it creates them from catalog products, updates
 * their send-out, completion and pickup states, deletes them by ID lists and searches them by ID
 * or order number. Each write method builds a list of CommandInfo objects through the dal member
 * and runs them together in one ExecuteSqlTran call. Success is reported only when that call
 * returns a positive count. Inputs arrive as dynamic objects whose members are read as strings.
 * Search results are reshaped into ExpandoObjects, with user names and enum names resolved.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace OBLERIX.BLL
{
    public class BLL_ErpHospitalProduct : BaseBLL_ErpHospitalProduct
    {
     #region 个人商品管理
        /// <summary>
        /// 个人商品管理-个人商品入库
        /// </summary>
        /// <param name="productDynamic">商品[动态对象数据]</param>
        /// <returns></returns>
        public Result SaveHospitalProduct(dynamic productDynamic)
        {
            // ID holds a comma-separated list of catalog product IDs, such as "3,x,7".
            string ids = productDynamic.ID;
            List<string> list_id = new List<string>(ids.Split(','));
            // Keeps only items that int.TryParse accepts, so "3,x,7" becomes ["3","7"] and empty
            // items from "3,,7" are dropped as well.
            list_id = list_id.FindAll(item => { int n; return int.TryParse(item, out n); });
            // Joining with "','" lets the list sit inside the quoted IN clause below, giving ID in
            // ('3','7').
            string id = string.Join("','", list_id);//产品ID
            // An IN list returns one row per matching product, so repeated IDs such as "3,3" still
            // produce only one new record.
            DataTable dt = dal.GetViewDataSetByCustomer($"select * from tb_ErpProduct where ID in ('{id}')").Tables[0];
            DateTime now = SDateTime.Now;
            List<CommandInfo> list = new List<CommandInfo>();
            Model.Model_ErpHospitalProduct hpt_Product = null;
            // Each catalog row becomes one new record with quantity 1, zero fulfilled inventory
            // and every send-out, completion and pickup status at 0.
            foreach (DataRow row in dt.Rows)
            {
                #region 
                hpt_Product = new Model.Model_ErpHospitalProduct();
                // The record number is "HPT_" followed by a freshly generated id.
                hpt_Product.Hpt_Number = "HPT_" + CustomPublicMethod.GenerateId().ToString().Trim();
                hpt_Product.Hpt_OrderNumber = productDynamic.Hpt_OrderNumber;
                hpt_Product.Hpt_ProductNumber = row["Prod_Number"].ToString().Trim();
                hpt_Product.Hpt_ProductName = row["Prod_Name"].ToString().Trim();
                hpt_Product.Hpt_ProductClass = row["Prod_Class"].ToString().Trim(); ;
                // Convert.ToDecimal and Convert.ToInt32 throw InvalidCastException if the catalog
                // column holds DBNull.
                hpt_Product.Hpt_ProductCostPrice = Convert.ToDecimal(row["Prod_CostPrice"]);
                hpt_Product.Hpt_ProductSalesPrice = Convert.ToDecimal(row["Prod_SalesPrice"]);
                hpt_Product.Hpt_ProductBatch = Convert.ToInt32(row["Prod_Batch"]);
                hpt_Product.Hpt_ProductUnit = row["Prod_Unit"].ToString().Trim();
                hpt_Product.Hpt_ProductLessInventory = Convert.ToInt32(row["Prod_Availability"]);
                hpt_Product.Hpt_CreateName = productDynamic.Hpt_CreateName;
                hpt_Product.Hpt_ProductQuantity = 1;
                hpt_Product.Hpt_HadLessInventoryQuantity = 0;
                hpt_Product.Hpt_SendOutVendor = "";
                hpt_Product.Hpt_SendOutName = "";
                hpt_Product.Hpt_SendOutStatus = 0;
                hpt_Product.Hpt_CompletedName = "";
                hpt_Product.Hpt_CompletedStatus = 0;
                hpt_Product.Hpt_PickupName = "";
                hpt_Product.Hpt_PickupStatus = 0;
                hpt_Product.Hpt_Remark = "";
                // The creation time comes from the caller's Hpt_CreateDateTime.
                hpt_Product.Hpt_CreateDateTime = Convert.ToDateTime(productDynamic.Hpt_CreateDateTime);
                hpt_Product.Hpt_UpdateName = "";
                #endregion
                // Commands are only collected here; nothing is written until the transaction below
                // runs.
                list.Add(dal.GetAddCommandInfo(hpt_Product));
            }
            // All inserts run in one transaction. A positive affected count is the only success
            // case.
            if (ExecuteSqlTran(list) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
        /// <summary>
        /// 个人商品管理-个人商品订单更新
        /// </summary>
        /// <param name="productDynamic">商品[动态对象数据]</param>
        /// <returns></returns>
        public Result UpdateHospitalProduct(dynamic productDynamic)
        {
            string id = productDynamic.ID;
            // Only a single numeric ID is accepted here, unlike the comma-separated lists used by
            // save and delete.
            if (string.IsNullOrEmpty(id) || !Command_Validate.IsNumeric(id))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "ID不能为空或ID不是数字" };
            }
            else
            {
                // The stored record is loaded and then fully rewritten, so fields not touched
                // below keep their stored values.
                Model.Model_ErpHospitalProduct ercp = GetModel(Convert.ToInt32(id));
                List<CommandInfo> list = new List<CommandInfo>();
                // A non-empty vendor marks the item as sent out and stamps it with the update time
                // and user. An empty or missing vendor clears all four send-out fields, so callers
                // must resend the vendor on every update to keep it.
                if (!string.IsNullOrEmpty((string)productDynamic.Hpt_SendOutVendor))
                {
                    ercp.Hpt_SendOutStatus = 1;
                    ercp.Hpt_SendOutVendor = productDynamic.Hpt_SendOutVendor;
                    ercp.Hpt_SendOutDateTime = Convert.ToDateTime(productDynamic.Hpt_UpdateDateTime);
                    ercp.Hpt_SendOutName = productDynamic.Hpt_UpdateName;
                }
                else
                {
                    ercp.Hpt_SendOutStatus = 0;
                    ercp.Hpt_SendOutVendor = "";
                    ercp.Hpt_SendOutDateTime = CustomPublicMethod.GetNullDateTime();
                    ercp.Hpt_SendOutName = "";
                }
                // Completion is set only when the value parses to exactly 1. Sending "0" or
                // omitting it resets completion, and a non-numeric string makes Convert.ToInt32
                // throw FormatException.
                if (!string.IsNullOrEmpty((string)productDynamic.Hpt_CompletedStatus) && Convert.ToInt32(productDynamic.Hpt_CompletedStatus)== 1)
                {
                    ercp.Hpt_CompletedStatus = 1;
                    ercp.Hpt_CompletedDateTime = Convert.ToDateTime(productDynamic.Hpt_UpdateDateTime);
                    ercp.Hpt_CompletedName = productDynamic.Hpt_UpdateName;
                }
                else
                {
                    ercp.Hpt_CompletedStatus = 0;
                    ercp.Hpt_CompletedDateTime = CustomPublicMethod.GetNullDateTime();
                    ercp.Hpt_CompletedName = "";
                }
                // Pickup follows the same rule as completion: 1 sets it with time and user, and
                // anything else clears it.
                if (!string.IsNullOrEmpty((string)productDynamic.Hpt_PickupStatus) && Convert.ToInt32(productDynamic.Hpt_PickupStatus) == 1)
                {
                    ercp.Hpt_PickupStatus = 1;
                    ercp.Hpt_PickupDateTime = Convert.ToDateTime(productDynamic.Hpt_UpdateDateTime);
                    ercp.Hpt_PickupName = productDynamic.Hpt_UpdateName;
                }
                else
                {
                    ercp.Hpt_PickupStatus = 0;
                    ercp.Hpt_PickupDateTime = CustomPublicMethod.GetNullDateTime();
                    ercp.Hpt_PickupName = "";
                }
                // The remark and update fields are always overwritten from the input, even when
                // the caller leaves them empty.
                ercp.Hpt_Remark = productDynamic.Hpt_Remark;
                ercp.Hpt_UpdateDateTime = productDynamic.Hpt_UpdateDateTime;
                ercp.Hpt_UpdateName = productDynamic.Hpt_UpdateName;
                list.Add(dal.GetUpdateCommandInfo(ercp));
                if (ExecuteSqlTran(list) > 0)
                {
                    return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
                }
            }
        }
        /// <summary>
        /// 个人商品管理-删除
        /// </summary>
        /// <param name="productDynamic"></param>
        /// <returns></returns>
        public Result DeleteHospitalProduct(dynamic productDynamic)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // Unlike save, this list is not filtered first.
            string ids = productDynamic.ID;
            List<string> list_id = new List<string>(ids.Split(','));
            foreach (string item in list_id)
            {
                // Any empty or non-numeric item throws FormatException here, before any delete
                // command has been executed.
                int id=Convert.ToInt32(item);
                // One delete command per ID, so "4,5" yields deletes for ID = 4 and ID = 5, run
                // together below.
                list.Add(dal.GetDeleteCommandInfo("ID", "=", id));
            }
            if (ExecuteSqlTran(list) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
        /// <summary>
        /// 个人商品管理-查询
        /// </summary>
        /// <param name="recordDynamic"></param>
        /// <returns></returns>
        public Result SearchHospitalProduct(dynamic recordDynamic)
        {
            string id_str = recordDynamic.ID;
            string hptorder_number = recordDynamic.Hpt_OrderNumber;
            // At least one of ID or order number is required. The error text names only the order
            // number.
            if (string.IsNullOrEmpty(hptorder_number) && string.IsNullOrEmpty(id_str))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数错误，错误参数为[Hpt_OrderNumber]" };
            }
            else
            {
                string where_str = "";
                if (!string.IsNullOrEmpty(id_str))
                {
                    // Single quotes are doubled so the value stays inside its SQL string literal.
                    where_str = $"ID = '{id_str.Replace("'", "''")}'";
                }
                if (!string.IsNullOrEmpty(hptorder_number))
                {
                    // When both filters are given they are combined, giving for example ID = '5'
                    // And Hpt_OrderNumber = 'A1'.
                    if (!string.IsNullOrEmpty(where_str))
                    {
                        where_str += " And ";
                    }
                    where_str += $"Hpt_OrderNumber = '{hptorder_number.Replace("'", "''")}'";
                }
                List<Model.Model_ErpHospitalProduct> hpt_model = GetModelList(where_str);
                List<object> dataList = new List<object>();
                foreach (Model.Model_ErpHospitalProduct item in hpt_model)
                {
                    dynamic returnDynamic = new ExpandoObject();
                    returnDynamic.ID = item.ID;
                    returnDynamic.Hpt_OrderNumber = item.Hpt_OrderNumber;
                    returnDynamic.Hpt_ProductSalesPrice = item.Hpt_ProductSalesPrice;
                    returnDynamic.Hpt_ProductLessInventory = item.Hpt_ProductLessInventory;
                    returnDynamic.Hpt_ProductNumber = item.Hpt_ProductNumber;
                    returnDynamic.Hpt_ProductName = item.Hpt_ProductName;
                    returnDynamic.Hpt_ProductQuantity = item.Hpt_ProductQuantity;
                    returnDynamic.Hpt_SendOutVendor = item.Hpt_SendOutVendor;
                    // The stored send-out, completion and pickup names are passed through
                    // GetUserName before being returned.
                    returnDynamic.Hpt_SendOutName = BLL_ErpOrderView.GetUserName(item.Hpt_SendOutName);
                    // Dates are formatted through DateTimeToString, which also receives the
                    // placeholder dates written on reset.
                    returnDynamic.Hpt_SendOutDateTime = OtherCommonModel.DateTimeToString(item.Hpt_SendOutDateTime);
                    // Status integers are turned into enum member names; Enum.GetName returns null
                    // for a value with no matching member.
                    returnDynamic.Hpt_CompletedStatus = Enum.GetName(typeof(EnumPublic.ProductCompletedStatusEnum), item.Hpt_CompletedStatus);
                    returnDynamic.Hpt_CompletedName = BLL_ErpOrderView.GetUserName(item.Hpt_CompletedName);
                    returnDynamic.Hpt_CompletedDateTime = OtherCommonModel.DateTimeToString(item.Hpt_CompletedDateTime);
                    returnDynamic.Hpt_PickupStatus = Enum.GetName(typeof(EnumPublic.ProductTakePiecesStatusEnum), item.Hpt_PickupStatus);
                    returnDynamic.Hpt_PickupName = BLL_ErpOrderView.GetUserName(item.Hpt_PickupName);
                    returnDynamic.Hpt_PickupDateTime = OtherCommonModel.DateTimeToString(item.Hpt_PickupDateTime);
                    returnDynamic.Hpt_Remark = item.Hpt_Remark;
                    dataList.Add(returnDynamic);
                }
                // An empty list is still returned as success when no records match.
                return new Result<object>() { Data = dataList, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
        }
        #endregion
    }
}
