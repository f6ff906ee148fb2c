/*
 * Records a late-stage second sale on an order and, in the same transaction, books stock out for
 * each listed product whose Prod_Availability is "1". SaveOrderLatePlusPick first validates the
 * dynamic input. It then builds one Model_ErpPlusPickItems row, with product names and cost prices
 * taken either from product lookups or from a plain name list. Out-storage and inventory commands
 * are queued ahead of that row, and everything runs together through
 * BaseBllOperate.ExecuteSqlTran.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPayment
    {
        /// <summary> 保存订单后期二销 </summary>
        public Result SaveOrderLatePlusPick(dynamic plusPickDynamic)
        {
            // The input is dynamic, so these members are bound at run time, and each check returns
            // a failure Result before any command is built.
            if (string.IsNullOrEmpty(plusPickDynamic.Plu_DividedShop))
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[Plu_DividedShop]不能为空" };
            if (string.IsNullOrEmpty(plusPickDynamic.Plu_OrdNumber))
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[Plu_OrdNumber]不能为空" };
            // A missing vice number is rejected only when the order's Ord_Type parses to 驻店类;
            // other order types may leave it empty. Enum.Parse throws if Ord_Type is not a defined
            // name or value.
            if (string.IsNullOrEmpty(plusPickDynamic.Plu_OrdViceNumber))
            {
                Model_ErpOrder order = new BLL_ErpOrder().GetOrderModel(plusPickDynamic.Plu_OrdNumber);
                if ((EnumPublic.OrderType)Enum.Parse(typeof(EnumPublic.OrderType), order.Ord_Type) == EnumPublic.OrderType.驻店类)
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[Plu_OrdViceNumber]不能为空" };
                }
            }

            /*公共*/
            BLL_ErpPlusPickItems bll = new BLL_ErpPlusPickItems();
            // Collects every command so stock movements and the second-sale row succeed or fail as
            // one transaction.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            #region 二销第一条记录

            Model_ErpPlusPickItems model = new Model_ErpPlusPickItems();
            model.Plu_Number = BLL_ErpCustomer.GetLateStagePlusPickNumber();
            model.Plu_OrdNumber = plusPickDynamic.Plu_OrdNumber;
            model.Plu_OrdViceNumber = plusPickDynamic.Plu_OrdViceNumber;
            model.Plu_DividedShop = plusPickDynamic.Plu_DividedShop;//分店
            model.Plu_Amount = Convert.ToDecimal(plusPickDynamic.Plu_Amount);//付款金额
            model.Plu_CreateTime = Convert.ToDateTime(plusPickDynamic.Plu_CreateTime);//创建时间
            model.Plu_RecordedPerson = plusPickDynamic.Plu_RecordedPerson;//记录人
            model.Plu_OpenSingle = plusPickDynamic.Plu_OpenSingle;//团购开单
            model.Plu_TwoPinsCategory = plusPickDynamic.Plu_TwoPinsCategory;//二品分类
            model.Plu_SourceType = "0";//导入来源：手动导入
            string costPriceArr = "";
            string goodsNameArr = "";
            /*递推不同产品名称*/
            if (!string.IsNullOrEmpty(plusPickDynamic.Plu_GoodsNumber))
            {
                string productNumbers = plusPickDynamic.Plu_GoodsNumber;
                // Each comma-separated product number is wrapped in single quotes with embedded
                // quotes doubled, e.g. "A1,B'2" becomes "'A1','B''2'" after the trailing comma is
                // trimmed at the query call.
                string[] arrays = productNumbers.Split(',');
                List<string> list = new List<string>(arrays);
                string dynamicArr = "";
                foreach (string strs in list)
                {
                    string str = strs;
                    dynamicArr = dynamicArr + "'" + str.Replace("'", "''") + "',";
                }
                //查询该团购券相关的二销品相关信息
                DAL_ErpProduct dalProduct = new DAL.DAL_ErpProduct();
                System.Data.DataTable dt = dalProduct.GetProduct_RemoveThumbnail(dynamicArr.TrimEnd(','));
                // Names and costs follow the row order of the query result, so a number with no
                // matching product adds nothing to either list.
                if (dt.Rows.Count > 0)
                {
                    BLL_ErpProductOutStorage bllOutStorage = new BLL_ErpProductOutStorage();
                    foreach (DataRow row in dt.Rows)
                    {
                        goodsNameArr = goodsNameArr + row["Prod_Name"].ToString().Trim() + ",";
                        costPriceArr = costPriceArr + row["Prod_CostPrice"].ToString().Trim() + ",";
                        // Only these rows get an out-storage record plus an inventory decrease,
                        // each for a quantity of one.
                        if (row["Prod_Availability"].ToString().Trim() == "1")
                        {
                            Model_ErpProductOutStorage modelOutStorage = new Model_ErpProductOutStorage();
                            modelOutStorage.Pos_DividedShop = plusPickDynamic.Plu_DividedShop;
                            modelOutStorage.Pos_ProductCategory = row["Prod_Class"].ToString();
                            modelOutStorage.Pos_ProductNumber = row["Prod_Number"].ToString();
                            modelOutStorage.Pos_OutQuantity = 1;
                            modelOutStorage.Pos_OutTime = plusPickDynamic.CreateDateTime;
                            modelOutStorage.Pos_Remark = "订单后期，二销自动减库存";
                            modelOutStorage.Pos_OutName = plusPickDynamic.Plu_RecordedPerson;
                            cmdList.Add(bllOutStorage.GetAddCommandInfo(modelOutStorage, "ID"));
                            cmdList.Add(dalProduct.GetProductLessInventory(modelOutStorage.Pos_ProductNumber, modelOutStorage.Pos_OutQuantity, true));
                        }
                    }
                }
            }
            else
            {
                // Without product numbers, the given names are stored as they are, and one zero
                // cost is written per comma-separated name, e.g. "X,Y" gives costs "0,0".
                goodsNameArr = plusPickDynamic.Plu_Goods;
                string tempName = plusPickDynamic.Plu_Goods;
                string[] nameArrs = tempName.Split(',');
                List<string> nameList = new List<string>(nameArrs);
                foreach (string strs in nameList)
                {
                    string str = strs;
                    costPriceArr += "0,";
                }
            }
            // Both lists were built with a trailing comma, which is removed before storing.
            model.Plu_Goods = goodsNameArr.TrimEnd(',');
            model.Plu_GoodsCosts = costPriceArr.TrimEnd(',');   /*成本*/
            #endregion
            // The second-sale row is queued last, after any stock commands.
            cmdList.Add(bll.GetAddCommandInfo(model, "ID"));
            // A positive result from the transactional execution counts as success; anything else
            // returns the failure Result.
            if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
    }
}
