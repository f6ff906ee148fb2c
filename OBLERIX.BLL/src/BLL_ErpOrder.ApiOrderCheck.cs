/*
 * Validates and maps an incoming API order request onto a stored order model. OrderCheck tests the
 * request fields in a fixed order and returns a failed result for the first problem it finds, or a
 * success result. BindOrderDataInfo either loads the existing order (when OrderID is positive) or
 * creates a new one, copies the request values onto it, and checks that a custom order number is
 * not already used when the global setting turns custom numbers on. It also fills the caller's
 * registerBottomQuantity object in place. Several numeric strings are converted with Convert,
 * which throws on text that is not a number; OrderCheck screens the series price only when
 * IsMagess is set.
 */
using System;
using OBLERIX.Command;
using OBLERIX.Model;
using System.Data;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model.API;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        #region API
        /// <summary>
        /// Returns a failed Result with StatusCode -1 when the custom number is taken, otherwise a
        /// Result&lt;Model_ErpOrder&gt; carrying the filled model; orderBll is used only to load an
        /// existing order.
        /// </summary>
        public Result BindOrderDataInfo(BLL_ErpOrder orderBll, Api_ErpOrderModel erpOrder,Api_RegisterAndBottomQuantity registerBottomQuantity)
        {
            Model_ErpOrder model = null;
            // A positive OrderID is the update path, so only the update stamps are written; a new
            // model gets Ord_Number from StrNewOrderNumber and the create stamps instead.
            if (erpOrder.OrderID > 0)
            {
                model = orderBll.GetModelByEntity(erpOrder.OrderID);
                model.Ord_Type = Convert.ToInt32(erpOrder.orderType).ToString();
                model.Ord_UpdateDateTime = erpOrder.strTime;
                model.Ord_UpdateName = erpOrder.strUserID;
            }
            else
            {
                model = new Model_ErpOrder();
                model.Ord_Number = erpOrder.StrNewOrderNumber;
                model.Ord_Type = Convert.ToInt32(erpOrder.orderType).ToString();
                model.Ord_CreateDateTime = erpOrder.strTime;
                model.Ord_CreateName = erpOrder.strUserID;

         
            }
            // With custom numbers on, the stored number is prefix plus number, e.g. "A" + "1001"
            // gives "A1001", and tb_ErpOrder is then searched for another row holding that value.
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsCustomOrderNumber)
            {
                //自定义单号
                model.Ord_SinceOrderNumber = erpOrder.CustomPrefix + erpOrder.SinceOrderNumber;
                DataTable dt = new DataTable();
                // Apostrophes are doubled so the value fits inside the quoted literal of the
                // filter string; a null number is searched as "".
                string sinceOrderNumber = model.Ord_SinceOrderNumber == null ? "" : model.Ord_SinceOrderNumber.Replace("'", "''");
                // When the model has an Ord_Number, rows of that same order are excluded, so
                // saving an order with its own custom number is not counted as a duplicate.
                if (!string.IsNullOrEmpty(model.Ord_Number))
                {
                    dt = new BLL_ErpOrder().GetView_Custom("tb_ErpOrder", "Ord_SinceOrderNumber = '" + sinceOrderNumber + "' and Ord_Number != '" + model.Ord_Number.Trim().Replace("'", "''") + "'", "", "ID", -1, "").Tables[0];
                }
                else
                {
                    dt = new BLL_ErpOrder().GetView_Custom("tb_ErpOrder", "Ord_SinceOrderNumber = '" + sinceOrderNumber + "' ", "", "ID", -1, "").Tables[0];
                }
                // Any matching row ends the bind with a failure, and the model is not returned.
                if (dt.Rows.Count > 0)
                {
                    return new Result()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "自定义单已被使用，不能重复使用！"
                    };
                }
            }
            else
            {
                // Without the setting there is no duplicate check; an empty custom number falls
                // back to StrNewOrderNumber.
                if (!string.IsNullOrEmpty(erpOrder.SinceOrderNumber))
                {
                    model.Ord_SinceOrderNumber = erpOrder.CustomPrefix + erpOrder.SinceOrderNumber;
                }
                else {
                    model.Ord_SinceOrderNumber = erpOrder.StrNewOrderNumber;
                }
            }
            // The shop is written only when blank, so a loaded order keeps the shop it already
            // has.
            if (model.Ord_DividedShop == null || (string.IsNullOrEmpty(model.Ord_DividedShop.Trim())))
            {
                model.Ord_DividedShop = erpOrder.dividedShop;
            }
            model.Ord_Class = erpOrder.StrSaveClass;
            // The save time is set only for class "1" when the stored save time formats to an
            // empty string, so the first save time is kept on later binds.
            if (erpOrder.StrSaveClass == "1" && (string.IsNullOrEmpty(Command_Validate.DateTimeToString(model.Ord_SaveOrderDateTime,"yyyy-MM-dd"))))
            {
                model.Ord_SaveOrderDateTime = erpOrder.strTime;
            }
            model.Ord_CustomerSource = erpOrder.StrClientSource;
            model.Ord_LovedStyle = erpOrder.strStyle;
            model.Ord_PhotographyCategory = erpOrder.strParentTaoXiName.Trim();

            model.Ord_SeriesName = erpOrder.strTaoXiName.Trim();
            // The series price stays 0 when the trimmed strTaoXiPrice is empty.
            decimal series_price = new decimal(0);
            if (!string.IsNullOrEmpty(erpOrder.strTaoXiPrice.Trim()))
            {
                series_price = Convert.ToDecimal(erpOrder.strTaoXiPrice.Trim());
            }
            model.Ord_OrderClass = erpOrder.strOrderClass;
            model.Ord_PackageName = erpOrder.strPackageName;
            decimal package_price = Convert.ToDecimal(string.IsNullOrEmpty(erpOrder.strPackagePrice) ? "0" : erpOrder.strPackagePrice);
            model.Ord_PackagePrice = package_price;
            // The stored series price includes the package price: series "1999" and package "500"
            // give 2499, while Ord_PackagePrice stays 500.
            model.Ord_SeriesPrice = series_price + model.Ord_PackagePrice;
            // The annotation is cleared on every bind, for new and loaded orders alike.
            model.Ord_OrderAnnotation = "";

            //入册 入底 册数 检查
            if (erpOrder.bIsShowIntoRegisterAndIntoBottom)
            {
                // These counts are written only when the flag is set; otherwise the caller's
                // object keeps its previous values, while an empty package count becomes 0.
                registerBottomQuantity.IntoRegisterQuantity = Convert.ToInt32(erpOrder.strNumIntoRegister);
                registerBottomQuantity.IntoBottomQuantity = Convert.ToInt32(erpOrder.strNumIntoBottom);

                registerBottomQuantity.IntoRegisterQuantityPackage = Convert.ToInt32(string.IsNullOrEmpty(erpOrder.strRegisterQuantityPackage) ? "0" : erpOrder.strRegisterQuantityPackage);
                registerBottomQuantity.IntoBottomQuantityPackage = Convert.ToInt32(string.IsNullOrEmpty(erpOrder.strBottomQuantityPackage) ? "0" : erpOrder.strBottomQuantityPackage);
            }
            model.Ord_Remark = erpOrder.strRemark;
            model.Ord_HotelInfo = erpOrder.strHotelInfo;
            return new Result<Model_ErpOrder>()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                Data = model
            };
        }

        /// <summary>
        /// Loads the stored order through the data layer; BindOrderDataInfo uses the result
        /// directly on the update path.
        /// </summary>
        private Model_ErpOrder GetModelByEntity(int id)
        {
            return dal.GetModelByEntity(id);
        }

        /// <summary>
        /// 订单验证
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <returns></returns>
        public Result OrderCheck(Api_ErpOrderModel erpOrder)
        {
            //添加时验证
            if (erpOrder.IsMagess)
            {
                // The checks inside IsMagess run only for that case, and the first failing check
                // returns at once.
                if (erpOrder.bIsShowSinceOrderNumber) {
                    if (erpOrder.SinceOrderNumber.Trim() == "")
                    {
                        return new Result<EnumReturnMsg>()
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "自定单号不能为空",
                            Data = EnumReturnMsg.Fail
                        };
                    }
                }
                
                if (string.IsNullOrEmpty(erpOrder.strTaoXiName))
                {
                    return new Result<EnumReturnMsg>()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "套系名称不能为空",
                        Data = EnumReturnMsg.Fail
                    };
                }

                if (string.IsNullOrEmpty(erpOrder.strOrderClass))
                {
                    return new Result<EnumReturnMsg>()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "订单类别不能为空",
                        Data = EnumReturnMsg.Fail
                    };
                }

                
                if (string.IsNullOrEmpty(erpOrder.strTaoXiPrice))
                {
                    return new Result<EnumReturnMsg>()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "套系价格不能为空",
                        Data = EnumReturnMsg.Fail
                    };
                }
                else
                {
                    decimal price = new decimal(0);
                    // TryParse only confirms the format; the parsed value is discarded and
                    // BindOrderDataInfo converts the string again.
                    if (!decimal.TryParse(erpOrder.strTaoXiPrice.Trim(), out price))
                    {
                        return new Result<EnumReturnMsg>()
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "套系价格格式错误",
                            Data = EnumReturnMsg.Fail
                        };
                    }
                }
            }
            // The quantity checks run whether or not IsMagess is set; bottom is tested before
            // register, so only the bottom message is returned when both are empty.
            if (erpOrder.strNumIntoBottom.ToString().Trim() == "")
            {
                return new Result<EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "入底不能为空",
                    Data = EnumReturnMsg.Fail
                };
            }
            else if (erpOrder.strNumIntoRegister.ToString().Trim() == "")
            {
                return new Result<EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "入册不能为空",
                    Data = EnumReturnMsg.Fail
                };
            }


            // Length is measured after Trim, so 300 characters with extra surrounding spaces still
            // pass.
            if (erpOrder.strRemark.Trim().Length > 300)
            {
                return new Result<EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "订单备注不能超过300字！",
                    Data = EnumReturnMsg.Fail
                };
            }

            // A null hotel info skips this check.
            if (erpOrder.strHotelInfo!=null && erpOrder.strHotelInfo.Trim().Length > 300)
            {
                return new Result<EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "酒店信息不能超过300字！",
                    Data = EnumReturnMsg.Fail
                };
            }

            // Reached only when every check above has passed, with StatusCode 1.
            return new Result<EnumReturnMsg>()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "数据验证成功！",
                Data = EnumReturnMsg.Fail
            };
        }
        #endregion

    }
}
