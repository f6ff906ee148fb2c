/*
 * Generates serial numbers for dress send-wash and rent/sale orders, tourist-consumption orders,
 * purchase orders and barcodes. It also wraps data-layer lookups and builds small SQL fragments.
 * The dress and purchase generators keep their counters in system-configuration records read and
 * saved through BLL_ErpSystemConfigure, and use GetView_Custom on a fresh BLL_ErpOrder to check
 * whether an order already holds a candidate number. Tourist numbers are derived from the newest
 * matching row in tb_ErpTwoSalesOrder. GetLastBarcodeCode returns the stored barcode in the
 * nine-character layout that GenerateNewBarcodeNumber(string) reads and advances.
 * CurrentSelectedOrderNumber is static, so every instance and caller shares one value.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// Does no setup of its own. The static generators below create instances this way only to
        /// reach the instance query method GetView_Custom.
        /// </summary>
        public BLL_ErpOrder()
        {
        }
        #region GetPrefix
        /// <summary>
        /// 获取订单编号前戴字符
        /// </summary>
        /// <param name="type">订单类型</param>
        /// <returns>前戴字符</returns>
        public static string GetPrefix(EnumPublic.OrderType type = EnumPublic.OrderType.OtherAppointment)
        {
            string StrName = "";
            // Each prefix is read from the current shop setting at call time, so a change to that
            // setting shows up on the next call.
            switch (type)
            {
                case EnumPublic.OrderType.WeddingAppointment:
                    StrName = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingOrdersPrefix;
                    break;
                case EnumPublic.OrderType.ChildrenAppointment:
                    StrName = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.ChildrensOrdersPrefix;
                    break;
                case EnumPublic.OrderType.PhotoAppointment:
                    StrName = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.PhotoOrdersPrefix;
                    break;
                case EnumPublic.OrderType.WeddingService:
                    StrName = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingServicesPrefix;
                    break;
                case EnumPublic.OrderType.OtherAppointment:
                    StrName = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.OtherAppointmentsPrefix;
                    break;
                // Any value not matched above, such as an integer cast to the enum, returns an
                // empty prefix.
                default:
                    break;
            }
            return StrName;
        }
        #endregion
        #region isSeriesNameUse
        /// <summary>
        /// 判断套系名称是不是被使用了
        /// </summary>
        /// <param name="strSeriesName">套系名称</param>
        /// <param name="strPackagesType">套系类型</param>
        /// <returns>返回是否被使用  true被使用 false--未被使用</returns>
        public bool isSeriesNameUse(string strSeriesName, int strPackagesType)
        {
            // Delegates directly to the data layer. True means the series name is already used for
            // that package type.
            return dal.isSeriesNameUse(strSeriesName, strPackagesType);
        }
        #endregion
        #region 生成一个新的主订单号
        /// <summary>
        /// 生成一个新的主订单号
        /// </summary>
        /// <param name="nowDate">需要生成订单号的时间</param>
        /// <param name="StrPrefix">订单前戴字符</param>
        /// <returns>订单号</returns>
        public static string GenerateNewMainOrderNo(DateTime nowDate, string StrPrefix)
        {
            // Number generation is done entirely by the static data-layer method. This wrapper
            // adds no checks.
            return DAL_ErpOrder.GenerateNewMainOrderNo(nowDate, StrPrefix);
        }
        #endregion
        #region 更新店铺的订单号
        /// <summary>
        /// 更新店铺的订单号
        /// </summary>
        /// <param name="LastNumber">当前的订单号</param>
        /// <param name="cName">操作人</param>
        /// <param name="nowDate">当前日期</param>
        /// <returns>true 有记录  false --无记录</returns>
        public static bool UpdateOrderNumberRecord(string LastNumber, string cName, DateTime nowDate)
        {
            return DAL_ErpOrder.UpdateOrderNumberRecord(LastNumber, cName, nowDate);
        }
        #endregion
        #region GenerateNewDressNumber
        /// <summary>
        /// 礼服出租、出售、送洗 生成订单号
        /// </summary>
        /// <param name="DressOrderType">礼服订单的类型</param>
        /// <returns>返回订单编号</returns>
        public static string GenerateNewDressNumber(EnumPublic.EnumDressOrderType DressOrderType)
        {
            BLL_ErpOrder myBLL = new BLL_ErpOrder();
            BLL_ErpSystemConfigure myConfigBLL = new BLL_ErpSystemConfigure();
            // Only 送洗 uses the send-wash counter. Every other dress order type falls through to
            // the rent/sale counter.
            if (DressOrderType == EnumPublic.EnumDressOrderType.送洗)
            {
                Model_ErpSystemConfigure myConfigModel = myConfigBLL.GetModel("Sconfig_Code", "DressSendWashOrderNumber");
                // An ID of zero or below is taken to mean no record exists yet. The first counter
                // is yyMM plus 0001, so March 2024 stores "24030001" and returns "SW24030001"
                // without a duplicate check.
                if (myConfigModel.ID <= 0)
                {
                    myConfigModel = new Model_ErpSystemConfigure();
                    string StrDateTime = SDateTime.Now.ToString("yyMM").Trim();
                    myConfigModel.Sconfig_Code = "DressSendWashOrderNumber";
                    myConfigModel.Sconfig_Name = "礼服送洗订单号";
                    myConfigModel.Sconfig_Value = StrDateTime + 1.ToString("d4");
                    myConfigModel.Sconfig_Type = "";
                    myConfigModel.Sconfig_Remark = "礼服送洗开订单时生成的订单单号";
                    myConfigModel.Sconfig_Order = 0;
                    myConfigModel.Sconfig_IsEnabled = true;
                    myConfigModel.Sconfig_CreateDatetime = SDateTime.Now;
                    myConfigModel.Sconfig_CreateName = "";
                    myConfigBLL.Add(myConfigModel);
                }
                else
                {
                    // The stored value is split into its yyMM part and its counter part. For
                    // "24030005" this gives "2403" and "0005". The trimmed value needs at least
                    // four characters for Substring to succeed.
                    string StrDateTime = myConfigModel.Sconfig_Value.Trim().Substring(0, 4).Trim();
                    string StrLastConfigValue = myConfigModel.Sconfig_Value.Trim().Substring(4, myConfigModel.Sconfig_Value.Trim().Length - 4).Trim();
                    int iFromIndex = 1;
                    //判断当前订单的自增长值是不是被其他人使用了，如果被使用将自增长值加1后重新生成一个不同的自增长值
                    while (true)
                    {
                        DataTable duplicateNumberTable = myBLL.GetView_Custom("tb_ErpDressSendWashOrder", "Dswo_Number = 'SW" + myConfigModel.Sconfig_Value + "'", "", "ID", -1, "").Tables[0];
                        if (duplicateNumberTable.Rows.Count > 0)
                        {
                            // When the stored month is older than the current yyMM, the counter
                            // restarts at 0001 in the current month.
                            if ((Convert.ToInt32(StrDateTime) < Convert.ToInt32(SDateTime.Now.ToString("yyMM"))))
                            {
                                myConfigModel.Sconfig_Value = SDateTime.Now.ToString("yyMM") + 1.ToString("d4");
                            }
                            else
                            {
                                // Candidates are built from the original counter plus iFromIndex.
                                // From "24030005" the tries are 24030006, then 24030007, and so
                                // on. d4 pads to at least four digits and lets larger counters
                                // grow longer.
                                myConfigModel.Sconfig_Value = StrDateTime + (Convert.ToInt32(StrLastConfigValue) + iFromIndex).ToString("d4");
                            }
                            // Each candidate is saved before the next duplicate check, so the
                            // record always holds the latest number tried.
                            myConfigBLL.Update(myConfigModel, "ID", "=", "ID");
                            iFromIndex += 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // The returned number is "SW" plus the trimmed stored value, for example
                // "SW24030006".
                return "SW" + myConfigModel.Sconfig_Value.Trim();
            }
            else
            {
                // Uses the same scheme as send-wash with its own record, but it checks Dsro_Number
                // in tb_ErpDressSaleRentalOrder and adds the prefix "RS".
                Model_ErpSystemConfigure myConfigModel = myConfigBLL.GetModel("Sconfig_Code", "DressRentSaleOrderNumber");
                if (myConfigModel.ID <= 0)
                {
                    myConfigModel = new Model_ErpSystemConfigure();
                    string StrDateTime = SDateTime.Now.ToString("yyMM").Trim();
                    myConfigModel.Sconfig_Code = "DressRentSaleOrderNumber";
                    myConfigModel.Sconfig_Name = "礼服出租、出售订单号";
                    myConfigModel.Sconfig_Value = StrDateTime + 1.ToString("d4");
                    myConfigModel.Sconfig_Type = "";
                    myConfigModel.Sconfig_Remark = "礼服出租、出售开订单时生成的订单单号";
                    myConfigModel.Sconfig_Order = 0;
                    myConfigModel.Sconfig_IsEnabled = true;
                    myConfigModel.Sconfig_CreateDatetime = SDateTime.Now;
                    myConfigModel.Sconfig_CreateName = "";
                    myConfigBLL.Add(myConfigModel);
                }
                else
                {
                    string StrDateTime = myConfigModel.Sconfig_Value.Trim().Substring(0, 4).Trim();
                    string StrLastConfigValue = myConfigModel.Sconfig_Value.Trim().Substring(4, myConfigModel.Sconfig_Value.Trim().Length - 4).Trim();
                    int iFromIndex = 1;
                    //判断当前订单的自增长值是不是被其他人使用了，如果被使用将自增长值加1后重新生成一个不同的自增长值
                    while (true)
                    {
                        DataTable duplicateNumberTable = myBLL.GetView_Custom("tb_ErpDressSaleRentalOrder", "Dsro_Number = 'RS" + myConfigModel.Sconfig_Value + "'", "", "ID", -1, "").Tables[0];
                        if (duplicateNumberTable.Rows.Count > 0)
                        {
                            if ((Convert.ToInt32(StrDateTime) < Convert.ToInt32(SDateTime.Now.ToString("yyMM"))))
                            {
                                myConfigModel.Sconfig_Value = SDateTime.Now.ToString("yyMM") + 1.ToString("d4");
                            }
                            else
                            {
                                myConfigModel.Sconfig_Value = StrDateTime + (Convert.ToInt32(StrLastConfigValue) + iFromIndex).ToString("d4");
                            }
                            myConfigBLL.Update(myConfigModel, "ID", "=", "ID");
                            iFromIndex += 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                return "RS" + myConfigModel.Sconfig_Value.Trim();
            }
        }
        #endregion
        #region GenerateNewOtherConsumeNumber
        /// <summary> 
        /// 生成游客消费的订单号
        /// 格式： TP + 2013 09 09 + 0001,只有编号一个维度的数据
        /// </summary> 
        /// <returns>订单号</returns> 
        public static string GenerateNewOtherConsumeNumber()
        {
            // This finds today's newest TP number by highest ID. SQL SUBSTRING counts from 1, so
            // start 3 skips "TP" and the next 12 characters are yyyyMMdd plus a four-digit
            // counter. The date comes from DateTime.Now.
            string StrSql = "select Top(1) substring(Tsorder_Number,3,12) as Tsorder_Number  from tb_ErpTwoSalesOrder where  Tsorder_Number like 'TP" + DateTime.Now.ToString("yyyyMMdd") + "%'  order by ID desc";
            DataTable OrderCodeSetDt = SQLHelper.Query(StrSql).Tables[0];
            string StrRetNumber = "";
            if (OrderCodeSetDt.Rows.Count > 0)
            {
                string StrFullNumber = OrderCodeSetDt.Rows[0]["Tsorder_Number"].ToString().Trim();
                // The first eight characters are the date and the rest is the counter. For
                // example, "202403050009" splits into "20240305" and "0009".
                string StrPartNumber = StrFullNumber.Substring(0, 8);
                string StrAfterPartNumber = StrFullNumber.Substring(8, StrFullNumber.Length - 8);

                // The counter is incremented numerically, so "0009" becomes 10, and the zeros lost
                // in conversion are padded back below.
                string FinalNumber = (Convert.ToInt32(StrAfterPartNumber) + 1).ToString();
                int CodeLen = FinalNumber.Length;

                // Zeros are added until the result matches the old counter length, so "10" becomes
                // "0010". A result longer than the old counter, such as 10000 from 9999, is kept
                // unpadded.
                for (int i = 0; i < StrAfterPartNumber.Length - CodeLen; i++)
                    FinalNumber = "0" + FinalNumber;

                StrRetNumber = "TP" + StrPartNumber + FinalNumber;
            }
            else
            {
                // When there is no order yet today, numbering starts at 0001, for example
                // "TP202403050001".
                StrRetNumber = "TP" + DateTime.Now.ToString("yyyyMMdd") + "0001";
            }
            return StrRetNumber;
        }
        #endregion
        #region 生成一个新的条形码编号
        /// <summary>
        /// 生成一个新的条形码编号
        /// </summary>
        /// <param name="pid">当前条形码数据记录主键</param>
        /// <returns>条形码编号</returns>
        public static string GenerateNewBarcodeNumber(int pid)
        {
            // The key is left-padded with zeros to nine characters, so 123 gives "000000123".
            // Longer keys are kept whole.
            return pid.ToString().PadLeft(9, '0');
        }
        #endregion
        #region 得到最后一个打印条形码数据对应的条形码编号
        /// <summary>
        /// 得到最后一个打印条形码数据对应的条形码编号
        /// </summary>
        /// <returns>条形码编号</returns>
        public static string GetLastBarcodeCode()
        {
            BLL_ErpSystemConfigure myConfigBLL = new BLL_ErpSystemConfigure();
            // Reads the stored last-printed barcode and creates the record on first use. An ID of
            // zero or below means no record was found.
            Model_ErpSystemConfigure myConfigModel = myConfigBLL.GetModel("Sconfig_Code", "PrintBarcodeNumber");
            if (myConfigModel.ID <= 0)
            {
                myConfigModel = new Model_ErpSystemConfigure();
                char[] StrDateTimeYearArray = SDateTime.Now.ToString("yy").Trim().ToCharArray();
                char[] StrDateTimeMonthArray = SDateTime.Now.ToString("MM").Trim().ToCharArray();
                myConfigModel.Sconfig_Code = "PrintBarcodeNumber";
                myConfigModel.Sconfig_Name = "打印条形码编号";
                // The layout is the last year digit, then the last month digit, then a five-digit
                // counter, then the first year digit, then the first month digit. For March 2024
                // this gives "4" "3" "00000" "2" "0", which is "430000020".
                myConfigModel.Sconfig_Value = StrDateTimeYearArray[1].ToString().Trim() + StrDateTimeMonthArray[1].ToString().Trim() + (0).ToString("d5") + StrDateTimeYearArray[0].ToString().Trim() + StrDateTimeMonthArray[0].ToString().Trim();
                myConfigModel.Sconfig_Type = "";
                myConfigModel.Sconfig_Remark = "打印条形码编号(前1位为年的最后一位，后1位为年的倒数第二位,其中间的9位为自增长数)";
                myConfigModel.Sconfig_Order = 0;
                myConfigModel.Sconfig_IsEnabled = true;
                myConfigModel.Sconfig_CreateDatetime = SDateTime.Now;
                myConfigModel.Sconfig_CreateName = "";
                myConfigBLL.Add(myConfigModel);
            }
            return myConfigModel.Sconfig_Value.Trim();
        }
        #endregion
        #region 生成一个新的条形码编号
        /// <summary>
        /// 生成一个新的条形码编号
        /// </summary>
        /// <param name="StrBarcodeNumber">上一次打印时生成的条形码</param>
        /// <returns>新的版条形码</returns>
        public static string GenerateNewBarcodeNumber(string StrBarcodeNumber)
        {
            string NewValue = "";
            // This unpacks the layout written by GetLastBarcodeCode. For "430000020", YearStart is
            // 4, MonthStart is 3, YearEnd is 2, MonthEnd is 0, and BarcodeValue is "00000".
            string YearStart = StrBarcodeNumber.Trim().Substring(0, 1);
            string YearEnd = StrBarcodeNumber.Substring(StrBarcodeNumber.Trim().Length - 2, 1);
            string MonthStart = StrBarcodeNumber.Trim().Substring(1, 1);
            string MonthEnd = StrBarcodeNumber.Substring(StrBarcodeNumber.Trim().Length - 1, 1);
            string BarcodeValue = StrBarcodeNumber.Substring(2, StrBarcodeNumber.Trim().Length - 4);

            char[] StrDateTimeYearArray = SDateTime.Now.ToString("yy").Trim().ToCharArray();
            char[] StrDateTimeMonthArray = SDateTime.Now.ToString("MM").Trim().ToCharArray();
            int ifromIndex = 0;
            // The date digits are reassembled in yyMM order, "2403" in the example, and compared
            // with the current yyMM to decide whether the counter continues.
            if ((YearEnd + YearStart + MonthEnd + MonthStart) == (StrDateTimeYearArray[0].ToString().Trim() + StrDateTimeYearArray[1].ToString().Trim() + StrDateTimeMonthArray[0].ToString().Trim() + StrDateTimeMonthArray[1].ToString().Trim()))
            {
                // The same month continues the counter. "430000020" gives 1, so the new value is
                // "430000120". Past 99999, d5 produces more than five digits.
                ifromIndex += Convert.ToInt32(BarcodeValue) + 1;
                NewValue = StrDateTimeYearArray[1].ToString().Trim() + StrDateTimeMonthArray[1].ToString().Trim() + ifromIndex.ToString("d5") + StrDateTimeYearArray[0].ToString().Trim() + StrDateTimeMonthArray[0].ToString().Trim();
            }
            else
            {
                // A different month restarts the counter at 00001 with the current date digits.
                NewValue = StrDateTimeYearArray[1].ToString().Trim() + StrDateTimeMonthArray[1].ToString().Trim() + (1).ToString("d5") + StrDateTimeYearArray[0].ToString().Trim() + StrDateTimeMonthArray[0].ToString().Trim();
            }
            BLL_ErpOrder tempBLL = new BLL_ErpOrder();
            // A candidate already stored as OPlist_SendNumber is rejected. This method does not
            // save the new value anywhere.
            DataTable checkDataTable = tempBLL.GetView_Custom("tb_ErpOrderProductList", "OPlist_SendNumber = '" + NewValue + "'", "", "ID", -1, "").Tables[0];
            if (checkDataTable.Rows.Count > 0)
            {
                // A taken number recurses with that number as input, which advances the counter by
                // one per call until a free value is found.
                NewValue = GenerateNewBarcodeNumber(NewValue);
            }
            return NewValue;
        }
        #endregion
        #region 生成新的采购单号
        /// <summary>
        /// 生成新的采购单号
        /// </summary>
        /// <returns>返回采购单单号</returns>
        public static string GenerateNewPurchaseNumber()
        {
            BLL_ErpOrder myBLL = new BLL_ErpOrder();
            BLL_ErpSystemConfigure myConfigBLL = new BLL_ErpSystemConfigure();
            // Purchase numbers use their own configuration record with the same yyMM plus
            // four-digit layout, and are returned without a prefix.
            Model_ErpSystemConfigure myConfigModel = myConfigBLL.GetModel("Sconfig_Code", "PurchaseOrderNumber");
            if (myConfigModel.ID <= 0)
            {
                myConfigModel = new Model_ErpSystemConfigure();
                string StrDateTime = SDateTime.Now.ToString("yyMM").Trim();
                myConfigModel.Sconfig_Code = "PurchaseOrderNumber";
                myConfigModel.Sconfig_Name = "采购单单号";
                // On first use the number is yyMM0001, for example "24030001". It is stored and
                // returned without a duplicate check.
                myConfigModel.Sconfig_Value = StrDateTime + 1.ToString("d4");
                myConfigModel.Sconfig_Type = "";
                myConfigModel.Sconfig_Remark = "申请采购单时生成的采购单";
                myConfigModel.Sconfig_Order = 0;
                myConfigModel.Sconfig_IsEnabled = true;
                myConfigModel.Sconfig_CreateDatetime = SDateTime.Now;
                myConfigModel.Sconfig_CreateName = "";
                myConfigBLL.Add(myConfigModel);
            }
            else
            {
                // Splits the stored value into yyMM and counter, the same way the dress generator
                // does.
                string StrDateTime = myConfigModel.Sconfig_Value.Trim().Substring(0, 4).Trim();
                string StrLastConfigValue = myConfigModel.Sconfig_Value.Trim().Substring(4, myConfigModel.Sconfig_Value.Trim().Length - 4).Trim();
                int iFromIndex = 1;
                //判断当前订单的自增长值是不是被其他人使用了，如果被使用将自增长值加1后重新生成一个不同的自增长值
                while (true)
                {
                    // A stored month older than now restarts at the current yyMM plus 0001.
                    if ((Convert.ToInt32(StrDateTime) < Convert.ToInt32(SDateTime.Now.ToString("yyMM"))))
                    {
                        myConfigModel.Sconfig_Value = SDateTime.Now.ToString("yyMM") + 1.ToString("d4");
                    }
                    else
                    {
                        myConfigModel.Sconfig_Value = StrDateTime + (Convert.ToInt32(StrLastConfigValue) + iFromIndex).ToString("d4");
                    }
                    // The candidate is saved before the lookup, so the record reflects the number
                    // returned or the last one tried.
                    myConfigBLL.Update(myConfigModel, "ID", "=", "ID");
                    // If Pord_PurchaseNumber already holds the candidate, iFromIndex grows and the
                    // next try is the original counter plus two, and so on.
                    DataTable dt = myBLL.GetView_Custom("tb_ErpPurchaseOrder", "Pord_PurchaseNumber = '" + myConfigModel.Sconfig_Value + "'", "", "ID", -1, "").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        iFromIndex += 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return myConfigModel.Sconfig_Value.Trim();
        }
        #endregion
        #region 把系统代号替换成名称
        /// <summary>
        /// 把系统代号替换成名称
        /// </summary>
        /// <param name="dtSystem"></param>
        /// <param name="StrSystemCode">要替换的代号</param>
        /// <returns>名称</returns>
        public static string SystemCodeGetSystemName(ref System.Data.DataTable dtSystem, object StrSystemCode)
        {
            // An empty or whitespace code returns the input as it is, with no query. A null
            // StrSystemCode throws on ToString.
            if (StrSystemCode.ToString().Trim().Length > 0)
            {
                // dtSystem acts as a cache kept by the caller. It is filled from
                // tb_ErpSystemCategory only when it has no rows, and ref lets the caller reuse it
                // across calls. It must not be null.
                if (!(dtSystem.Rows.Count > 0))
                {
                    dtSystem = SQLHelper.Query("select Sc_ClassCode,Sc_ClassName from tb_ErpSystemCategory").Tables[0];
                    // Rows.Find needs a primary key. A table passed in that already has rows must
                    // carry Sc_ClassCode as its key, as the one built here does.
                    dtSystem.PrimaryKey = new DataColumn[] { dtSystem.Columns["Sc_ClassCode"] };
                }
                string StrCNameTagvalue = "";
                string StrCCodeTagsvalue = StrSystemCode.ToString().Trim();
                // The input may hold several comma-separated codes. Each one is trimmed and looked
                // up separately, and blank entries are skipped.
                var TempListArray = new List<string>(StrCCodeTagsvalue.Split(new char[] { ',' }));
                foreach (string CCodeTagvalue in TempListArray)
                {
                    if (CCodeTagvalue.Trim().Length > 0)
                    {
                        // Codes with no matching row are dropped from the output rather than kept
                        // as codes.
                        DataRow ParaDataRow = dtSystem.Rows.Find(CCodeTagvalue.Trim());
                        if (ParaDataRow != null)
                        {
                            // Names are joined with a trailing comma, and the last comma is
                            // trimmed off on return. For example, codes "A,B" give "nameA,nameB".
                            StrCNameTagvalue += ParaDataRow["Sc_ClassName"].ToString().Trim() + ",";
                        }
                    }

                }
                if (StrCNameTagvalue.Trim().Length > 0)
                {
                    return StrCNameTagvalue.TrimEnd(new char[] { ',' });
                }
            }
            // When no code matched, the original value is returned untrimmed.
            return StrSystemCode.ToString();
        }
        #endregion
        #region 得到某个订单的订单主表的完整的实体信息
        /// <summary>
        /// 得到某个订单的订单主表的完整的实体信息
        /// </summary>
        /// <param name="StrOrderNumber">订单号</param>
        /// <returns>返回对应的实体类对象</returns>
        public Model_ErpOrder GetOrderModel(string StrOrderNumber)
        {
            // Delegates entirely to the data layer, which builds the order model from the order
            // number.
            return dal.GetOrderModel(StrOrderNumber);
        }
        #endregion
        #region CurrentSelectedOrderNumber(当前被选中的订单编号)
        /// <summary>
        /// 静态属性，在某些情况下需要记录当前的操作的订单是哪个
        /// </summary>
        public static string CurrentSelectedOrderNumber
        {
            get
            {
                // The getter returns the text before the first '(' and keeps the stored value
                // unchanged. For example, "W1001(旧单)" reads back as "W1001".
                string OrderNumberValue = _CurrentSelectedOrderNumber;
                if (OrderNumberValue.IndexOf('(') != -1)
                {
                    OrderNumberValue = OrderNumberValue.Substring(0, OrderNumberValue.IndexOf('('));
                }
                return OrderNumberValue;
            }
            set
            {
                // The setter stores the value as given. Because the field is static, every caller
                // shares the last value set.
                _CurrentSelectedOrderNumber = value;
            }
        }
        #endregion
        #region GetImportPhotoUpdateOrder
        /// <summary>
        /// 不选避开字段
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="filterFieldName">过滤字段1</param>
        /// <param name="operators">操作方式</param>
        /// <param name="overlookFieldList">不选的字段表之间用,分割</param>
        /// <returns></returns>
        public CommandInfo GetImportPhotoUpdateOrder(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null)
        {
            // Whatever was passed in overlookFieldList is replaced by this fixed list. Each piece
            // ends in a comma, so the concatenation is one comma-separated list of columns left
            // out of the update.
            overlookFieldList = System.String.Concat(new string[] {
				"ID,Ord_Number,Ord_SinceOrderNumber,Ord_Mc_Number,Ord_DividedShop,Ord_Type,Ord_Class,Ord_CustomerListID,Ord_MainContact,Ord_OrderClass,",
				"Ord_PhotographyCategory,Ord_CustomerSource,Ord_SeriesName,Ord_SeriesPrice,Ord_Discount,Ord_AfterDiscount,Ord_Authorize,Ord_AfterAuthorize,Ord_Price,",
				"Ord_IntoRegister,Ord_IntoBottom,Ord_LovedStyle,Ord_RealPickQuantity,Ord_PlusPickNumber,Ord_PhotoCategoryTheme,Ord_SelectionFilm,Ord_SelectionDesign,",
                 "Ord_Remark,Ord_CreateDateTime,Ord_CreateName"});

            // The data layer builds the update command from the model, matching on filterFieldName
            // with the given operator. The result is cast to CommandInfo, which throws if the
            // returned object is some other type.
            return (CommandInfo)this.IDal.GetUpdateCommandInfoObject(model, filterFieldName, operators, overlookFieldList, whereStr);
        }
        #endregion
        #region  GetView_Custom(得到视图中的数据)
        /// <summary>
        /// 得到视图中的数据
        /// </summary>
        /// <param name="StrViewName">视图名称</param>
        /// <param name="StrWhere">查询语句中的Where语句</param> 
        /// <param name="filedOrder">排序</param> 
        /// <param name="ShowColumnName">显示的字段*表示显示所有</param>
        /// <param name="TopCount">指定显示前几条数据</param>
        /// <param name="GroupBy">分组条件</param>
        /// <returns>返回结果数据集</returns>
        public DataSet GetView_Custom(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "*", int TopCount = -1, string GroupBy = "")
        {
            // The number generators call this with ShowColumnName "ID" and TopCount -1, and test
            // only Rows.Count on the first table.
            return dal.GetView_Custom(StrViewName, StrWhere, filedOrder, ShowColumnName, TopCount, GroupBy);
        }
        /// <summary>
        /// 得到视图数据集
        /// </summary>
        /// <param name="ExecuteSql">查询语句</param>
        /// <returns>返回得到得数据集</returns>
        public DataSet GetView_Custom(string ExecuteSql)
        {
            // Runs a complete SQL statement through the data layer instead of building one from
            // parts.
            return dal.GetView_Custom(ExecuteSql);
        }
        /// <summary>
        /// 得到视图中的数据
        /// </summary>
        /// <param name="StrViewName">视图名称</param>
        /// <param name="StrWhere">查询语句中的Where语句</param>
        ///  <param name="filedOrder">排序</param>
        /// <param name="ShowColumnName">显示的字段*表示显示所有</param>
        /// <param name="TopCount">指定显示前几条数据</param>
        /// <param name="StrGroupBy">分组条件</param>
        /// <returns>返回结果查询语句</returns>
        public string GetView_CustomReturnExecuteSql(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "*", int TopCount = -1, string StrGroupBy = "")
        {
            // Returns the SQL that the matching GetView_Custom overload would run, without
            // executing it.
            return dal.GetView_CustomReturnExecuteSql(StrViewName, StrWhere, filedOrder, ShowColumnName, TopCount, StrGroupBy);
        }
        #endregion
        #region IsEnter
        /// <summary>
        /// 判断是否该做是否换行
        /// </summary>
        /// <param name="StrCurrentText">当前字符</param>
        /// <param name="StrNotShowText">需要处理的字符</param>
        /// <returns>true 换行 false 不换行</returns>
        public bool IsEnter(string StrCurrentText, string StrNotShowText)
        {
            bool IsenterValue = false;
            // Null or empty StrNotShowText gives false. Otherwise it gives true if any non-blank
            // comma-separated entry, trimmed, equals the trimmed current text. For example, "a, b"
            // with " b" gives true.
            if (!string.IsNullOrEmpty(StrNotShowText))
            {
                string[] NotShowTextTagValue = StrNotShowText.Split(new char[] { ',' });
                for (int i = 0; i < NotShowTextTagValue.Length; i++)
                {
                    if (!string.IsNullOrEmpty(NotShowTextTagValue[i].Trim()))
                    {
                        if (NotShowTextTagValue[i].Trim() == StrCurrentText.Trim())
                        {
                            IsenterValue = true;
                        }
                    }
                }
            }
            return IsenterValue;
        }
        #endregion
        #region Func_GetDateTime
        /// <summary>
        /// 得到按日期查询的语句
        /// </summary>
        /// <param name="StrName">日期的字段名称</param>
        /// <param name="StartDateTime">开始日期</param>
        /// <param name="EndDateTime">结束日期</param>
        /// <param name="DateAddDays">日期操作，默认结束日期加1天</param>
        /// <param name="ConnectWord">连接字符</param>
        /// <returns>返回结果</returns>
        public string Func_GetDateTime(string StrName, string StartDateTime, string EndDateTime, int DateAddDays = 1, string ConnectWord = "And")
        {
            string strWhere = "";
            // With both dates set, the range runs from the start to the end plus DateAddDays days
            // minus one second. For 2024-03-01 to 2024-03-31 with the default of 1, this gives
            // '2024-03-01 00:00:00' to '2024-03-31 23:59:59'.
            if ((StartDateTime.Trim() != "" && EndDateTime.Trim() != ""))
            {
                strWhere = " " + ConnectWord + " (" + StrName + " between '" + Convert.ToDateTime(StartDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(EndDateTime).AddDays(DateAddDays).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')";
            }
            else if ((StartDateTime.Trim() != "" && EndDateTime.Trim() == ""))
            {
                // With only one date set, the filter is an exact match on that date at its parsed
                // time, not a whole-day range.
                strWhere = " " + ConnectWord + " " + StrName + " = '" + Convert.ToDateTime(StartDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            else if ((StartDateTime.Trim() == "" && EndDateTime.Trim() != ""))
            {
                // When both dates are blank, an empty string is returned. A null date throws on
                // Trim, and unparsable text throws in Convert.ToDateTime.
                strWhere = " " + ConnectWord + " " + StrName + " = '" + Convert.ToDateTime(EndDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            return strWhere;
        }
        #endregion
        #region Func_GetStoreWhere
        /// <summary>
        /// 得到存储过程的附加语句
        /// </summary>
        /// <param name="StrStoreWhere">附加语句</param>
        /// <param name="ConnectWord">连接词</param>
        /// <returns>返回结果</returns>
        public string Func_GetStoreWhere(string StrStoreWhere, string ConnectWord = "And")
        {
            // Prefixes the connect word with surrounding spaces, so "分店编号 = '01'" becomes " And
            // 分店编号 = '01'". An empty condition or an empty connect word returns StrStoreWhere
            // unchanged.
            if (!string.IsNullOrEmpty(StrStoreWhere) && !(string.IsNullOrEmpty(ConnectWord)))
            {
                StrStoreWhere = " " + ConnectWord + " " + StrStoreWhere;
            }
            return StrStoreWhere;
        }
        #endregion
    }
}
