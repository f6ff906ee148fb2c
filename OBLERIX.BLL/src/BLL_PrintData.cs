/*
 * Builds the line-by-line content of small-ticket receipts for three kinds of record: payments on
 * a reservation order, payments on a wedding-planning follow-shoot order, and a single income or
 * expense ledger entry. Each public Get…Info method loads the shop's company row and its printer
 * setting, falling back to a machine-type default. It turns that setting into a Hashtable with
 * SetPrintData, queries the records, and passes everything to the matching Create… method. A
 * Create… method emits PrintPageCount copies; each copy is a List<object> of lines, and each line
 * is a List<PrintConfig> of text runs tagged with style names and padded by ToDataSpace.
 * Reservation receipts also draw a serial number from a counter row in the system configuration
 * table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using OBLERIX.Model;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Command;
using System.Collections;
using OBLERIX.Helper;
using System.Linq;
using OBLERIX.StandardInterface;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 收款小票打印详细数据
    /// </summary>
    public class BLL_PrintData
    {
        /// <summary>
        /// Runs the ad-hoc table queries and raw SQL batches of the Get…Info methods, and the
        /// customer lookup in CreateIndividualOrderPrintData.
        /// </summary>
        private BLL_ErpOrder orbll = new BLL_ErpOrder();
        /// <summary>
        /// Loads the company row by its Company_DividedShop key; its Company_Name is the fallback
        /// receipt title.
        /// </summary>
        private BLL_ErpCompanyInfo cpifbll = new BLL_ErpCompanyInfo();
        private BLL_ErpPrinterSetNow ptsnbll = new BLL_ErpPrinterSetNow();
        private BLL_ErpPrinterTemplateSet pttsbll = new BLL_ErpPrinterTemplateSet();
        /// <summary>
        /// Reads the payment view filtered by order number; the receipt's payment lines come from
        /// its rows.
        /// </summary>
        private BLL_ErpPayment ptbll = new BLL_ErpPayment();

        /// <summary>
        /// 获得收款详细打印信息
        /// </summary>
        /// <param name="User_EmployeeID"></param>
        /// <param name="StrOrdNumber">预约订单号</param>
        /// <returns></returns>
        public List<List<object>> GetOrderPayInfo(string companyId,string User_EmployeeID,string StrOrdNumber,string SelectIID)
        {
            // Returns the copies of a reservation-order payment receipt. It returns an empty list
            // when the order number matches no order, and null when the order has no
            // customer-group members. SelectIID is a comma list of payment IDs to print; when it
            // selects nothing, every payment on the order is printed.
            dynamic printData = new System.Dynamic.ExpandoObject();            
            Model_ErpCompanyInfo modelInfo = cpifbll.GetModel("Company_DividedShop",companyId);
            DataTable dtPrinterTemplate = orbll.GetView_Custom("tb_ErpPrinterTemplateSet", " TptSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.预约单) + "'", "", "*", -1, "").Tables[0];
            
            //查找当前机器设置
            DataTable tblSet = orbll.GetView_Custom("tb_ErpPrinterSetNow", "PrintSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.预约单) + "' and PrintSet_PrintDefault = '1' and PrintSet_DividedShopNumber='" + ToSqlValue(companyId) + "'", "", "*", -1, "").Tables[0];
            // The first query looks for the shop's default reservation setting
            // (PrintSet_PrintDefault = '1'). Only when none exists is the row whose
            // PrintSet_MachineType equals the reservation type used. If both are empty,
            // SetPrintData returns an empty Hashtable and the title falls back to the company
            // name.
            if (tblSet.Rows.Count == 0)
            {
                //如果没有本机器的打印设置就取一项默认的设置
                tblSet = orbll.GetView_Custom("tb_ErpPrinterSetNow", "PrintSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.预约单) + "' and PrintSet_MachineType = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.预约单) + "' and PrintSet_DividedShopNumber='" + ToSqlValue(companyId) + "'", "", "*", -1, "").Tables[0];
            }
            // From here on printHashTable carries the title, remark and font settings, plus the
            // computed CopeAmount, ModelInfo and Arrear that CreatePrintData reads back by key.
            // The company name becomes the title only when the Hashtable has no PrintTitle key,
            // which happens only when no setting row was found.
            Hashtable printHashTable = SetPrintData(tblSet);//本打印的其他设置项

            //打印标题设置
            if (!printHashTable.ContainsKey("PrintTitle"))
                printHashTable["PrintTitle"] = modelInfo.Company_Name;
            // Two SELECT statements are joined with ';' and run as one batch; the code reads the
            // telephone result as table ds and the order result as ds1. The order query shows
            // Ord_SinceOrderNumber when it is non-empty and Ord_Number otherwise. It aliases the
            // customer and taker names as 客户姓名 and 接单人, and CreatePrintData reads 接单人.
            string sql = orbll.GetView_CustomReturnExecuteSql("tb_ErpCompanyInfo", "Company_DividedShop = '" + ToSqlValue(companyId) + "'", "", "Company_Telephone", -1, "");
            sql += ";" + orbll.GetView_CustomReturnExecuteSql("tb_ErpOrder left join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber", "Ord_Number = '" + ToSqlValue(StrOrdNumber) + "' ", "", "case when Ord_SinceOrderNumber != '' then Ord_SinceOrderNumber else Ord_Number end Ord_SinceOrderNumber,Ord_SeriesPrice,Ord_Type,Cus_Name AS 客户姓名,Ord_OrderPersonName as 接单人 ", -1, "");
            DataSet infoAndOrder = orbll.GetView_Custom(sql);
            DataTable tbl_Info = infoAndOrder.Tables["ds"], tbl_Order = infoAndOrder.Tables["ds1"];

            // With no matching order row the method returns an empty list, so nothing is printed
            // and no serial number is consumed.
            if (tbl_Order.Rows.Count > 0)
            {
                //获得客户信息
                Hashtable htClient = GetClientInfo(StrOrdNumber, tbl_Order.Rows[0]["Ord_Type"].ToString().Trim());
                //查找数据
                DataTable paymentTable = ptbll.View_ErpPayment("Pay_OrdNumber='" + ToSqlValue(StrOrdNumber) + "'").Tables[0];
                // rows starts as an empty array so that a failed filter below leaves it empty
                // rather than null.
                DataRow[] rows = new DataRow[0];
                try
                {
                    // SelectIID is placed inside an IN list. A blank or malformed value makes
                    // DataTable.Select throw; the empty catch swallows that and leaves rows empty.
                    rows = paymentTable.Select("  ID  in (" + SelectIID + ") ");
                }
                catch
                {
                }
                // No selected IDs, no matches, or a failed filter all fall back to printing every
                // payment of the order, in the table's row order.
                if (rows.Length == 0)
                {
                    List<DataRow> plist = new List<DataRow>();
                    // Copies each row of the payment table into the list, preserving order, so
                    // rows has the same DataRow type either way.
                    foreach (DataRow r in paymentTable.Rows)
                    {
                        plist.Add(r);
                    }
                    rows = plist.ToArray();
                } 

                //查找当前订单已经收取的费用            
                //查找当前订单系列销售的费用  
                #region 计算
                BLL_ErpOrder o = new BLL_ErpOrder();
                //当前订单收取的费用
                DataTable pay_dt = o.GetView_Custom("tb_ErpPayment", "Pay_OrdNumber='" + ToSqlValue(StrOrdNumber) + "' ", "", "sum(Pay_AmountOf) as Pay_AmountOf, Pay_OrdNumber, Pay_ReceivableProject ", -1, " Pay_OrdNumber, Pay_ReceivableProject").Tables[0];
                //直接升单 
                DataTable plu_dt = o.GetView_Custom("tb_ErpPlusPickItems", "Plu_OrdNumber='" + ToSqlValue(StrOrdNumber) + "' ", "", "sum(Plu_Amount) as Plu_Amount,Plu_OrdNumber,Plu_Goods ", -1, "Plu_OrdNumber,Plu_Goods").Tables[0];
                //订单相关   
                decimal PayAmount = 0;
                decimal PluAmount = 0;
                string otherPayProject = "";
                // Splits the selected payments. A row with a receivable project adds that project
                // name to a comma list. A row without one assigns the order's Ord_SeriesPrice to
                // PluAmount; because this is an assignment, several such rows contribute the
                // series price once.
                for (int i = 0; i < rows.Length; i++)
                {
                    if (!string.IsNullOrEmpty(rows[i]["Pay_ReceivableProject"].ToString()))
                    {
                        otherPayProject += rows[i]["Pay_ReceivableProject"].ToString() + ",";
                    }
                    else
                    {
                        // Each blank-project row re-reads Ord_SeriesPrice for the order from
                        // tb_ErpOrder.
                        PluAmount = Convert.ToDecimal(o.GetView_Custom("tb_ErpOrder", "Ord_Number='" + ToSqlValue(StrOrdNumber) + "' ", "", "Ord_SeriesPrice", -1, "").Tables[0].Rows[0]["Ord_SeriesPrice"]);
                    }
                }
                //查找其他订单项目
                if (otherPayProject != "")
                {
                    // Removes the comma appended after the last name so Split does not yield a
                    // final empty entry.
                    otherPayProject = otherPayProject.TrimEnd(',');

                    var otherProStr = otherPayProject.Split(',');
                    //去重复项
                    List<string> distinctProjects = new List<string>();
                    // Keeps the first occurrence of each project name in order, so a project paid
                    // in several instalments is looked up once against the upgrade totals.
                    foreach (var p in otherProStr)
                    {
                        if (!distinctProjects.Contains(p))
                        {
                            // Contains is an ordinal list search, so names differing only in
                            // spacing count as different projects.
                            distinctProjects.Add(p);
                        }
                    }
                    //抽出数组
                    var projectArr = distinctProjects.ToArray();
                    if (projectArr.Length > 0)
                    {
                        for (int i = 0; i < projectArr.Length; i++)
                        {
                            // plu_dt holds one row per Plu_Goods with its summed Plu_Amount, so
                            // the first match is the whole upgrade total for that project. A
                            // project with no upgrade row adds nothing.
                            DataRow[] plusPickRows = plu_dt.Select("Plu_Goods='" + projectArr[i] + "'");
                            if (plusPickRows.Length > 0)
                            {
                                //设置直接升单项累加
                                PayAmount += Convert.ToDecimal(plusPickRows[0]["Plu_Amount"]);
                            }
                            else
                            {
                                //无对应升单项，保留已累加金额
                                continue;
                            }
                        }
                    }
                }

                //收取的费用总数                
                decimal CopeAmount = PayAmount + PluAmount;
                #endregion

                // Worked example: selected rows with projects '', '相册' and '相册', a series price of
                // 3000 and a 相册 upgrade total of 500 give PluAmount 3000, PayAmount 500 and
                // CopeAmount 3500, printed as 应付金额.
                printHashTable["CopeAmount"] = CopeAmount;
                printHashTable["ModelInfo"] = modelInfo;
                // One query derives both balances. EarlyAmount is Ord_SeriesPrice and
                // EarlyReceivedAmount sums payments in categories 全款, 预约收款 and 预约补款. LateAmount
                // sums all upgrade items and LateReceivedAmount sums 后期收款 payments. isnull turns a
                // missing sum into 0.
                sql = "select Ord_SeriesPrice AS EarlyAmount,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment Where Pay_OrdNumber = Ord_Number And Pay_Category in ('全款','预约收款','预约补款')),0) AS EarlyReceivedAmount,isnull((select Sum(Plu_Amount) from tb_ErpPlusPickItems Where Plu_OrdNumber = Ord_Number),0) AS LateAmount,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment Where Pay_OrdNumber = Ord_Number And Pay_Category = '后期收款'),0) AS LateReceivedAmount from tb_ErpOrder Where Ord_Number = '"+ToSqlValue(StrOrdNumber)+"'";
                DataTable tbl = orbll.GetView_Custom(sql).Tables[0];
                // Both balances cover the whole order, not just the payments selected for this
                // receipt.
                string earlyArrears = (Convert.ToDecimal(tbl.Rows[0]["EarlyAmount"]) - Convert.ToDecimal(tbl.Rows[0]["EarlyReceivedAmount"])).ToString();
                string lateArrears =  (Convert.ToDecimal(tbl.Rows[0]["LateAmount"]) - Convert.ToDecimal(tbl.Rows[0]["LateReceivedAmount"])).ToString();
                //查询欠款
                decimal Arrear = Convert.ToDecimal(lateArrears) + Convert.ToDecimal(earlyArrears);
                // Example: a series price of 3000 with 2000 received, and upgrades of 500 with
                // nothing received, give 1000 + 500 = 1500 as 欠款. A negative value means more was
                // received than owed.
                printHashTable["Arrear"] = Arrear;

                // PrintPageCount is the copy count from global settings, clamped to 1–3.
                return CreatePrintData(modelInfo, PrintPageCount, printHashTable, rows, StrOrdNumber, tbl_Info, tbl_Order, htClient,User_EmployeeID);
            }
            else
            {
                List<List<object>> printDataList = new List<List<object>>();
                return printDataList;
            }
        }

        /// <summary>
        /// 获得收款详细打印信息(婚礼策划跟拍订单)
        /// </summary>
        /// <param name="StrOrdNumber"></param>
        /// <returns></returns>
        public List<List<object>> GetIndividualOrderPayInfo(string companyId, string User_EmployeeID,string StrOrdNumber,string SelectIID)
        {
            // Performs the same setup as GetOrderPayInfo but for the 个性化订单 print type. Order data
            // comes from tb_ErpTwoSalesOrder by Tsorder_Number, and every payment recorded under
            // that number is printed; SelectIID plays no part.
            dynamic printData = new System.Dynamic.ExpandoObject();            
            //公司信息和打印基本设置
            Model_ErpCompanyInfo modelInfo = cpifbll.GetModel("Company_DividedShop",companyId);
            //打印模型
            DataTable dtPrinterTemplate = orbll.GetView_Custom("tb_ErpPrinterTemplateSet", " TptSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.个性化订单) + "'", "", "*", -1, "").Tables[0];
            //查找当前机器设置
            DataTable tblSet = orbll.GetView_Custom("tb_ErpPrinterSetNow", "PrintSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.个性化订单) + "' and PrintSet_PrintDefault = '1' and PrintSet_DividedShopNumber='" + ToSqlValue(companyId) + "'", "", "*", -1, "").Tables[0];
            // Falls back to the machine-type setting when the shop has no default setting for this
            // type, as in GetOrderPayInfo.
            if (tblSet.Rows.Count == 0)
            {
                //如果没有本机器的打印设置就取一项默认的设置
                tblSet = orbll.GetView_Custom("tb_ErpPrinterSetNow", "PrintSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.个性化订单) + "' and PrintSet_MachineType = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.个性化订单) + "' and PrintSet_DividedShopNumber='" + ToSqlValue(companyId) + "'", "", "*", -1, "").Tables[0];
            }
            // CreateIndividualOrderPrintData reads only PrintTitle and 收款单说明 from this table.
            Hashtable printHashTable = SetPrintData(tblSet);//本打印的其他设置项

            //打印标题设置
            if (!printHashTable.ContainsKey("PrintTitle"))
                printHashTable["PrintTitle"] = modelInfo.Company_Name;
            string sql = orbll.GetView_CustomReturnExecuteSql("tb_ErpCompanyInfo", "Company_DividedShop = '" + ToSqlValue(companyId) + "'", "", "Company_Telephone", -1, "");
            // The order query selects every column. The Create method reads tsorder_Money,
            // tsorder_Number and the Tsorder_Customer… and Tsorder_Telephone fields from ds1.
            sql += ";" + orbll.GetView_CustomReturnExecuteSql("tb_ErpTwoSalesOrder", "Tsorder_Number = '" + ToSqlValue(StrOrdNumber) + "'", "", "*", -1, "");
            DataSet infoAndOrder = orbll.GetView_Custom(sql);
            DataTable tbl_Info = infoAndOrder.Tables["ds"], tbl_Order = infoAndOrder.Tables["ds1"];

            // An unknown order number yields an empty list.
            if (tbl_Order.Rows.Count > 0)
            {
                //查找数据
                DataTable paymentTable = ptbll.View_ErpPayment("Pay_OrdNumber='" + ToSqlValue(StrOrdNumber) + "'").Tables[0];

                // The payment table is passed whole. Unlike the reservation receipt, there is no
                // per-ID selection, no serial number and no precomputed Arrear; the debt is worked
                // out in the Create method.
                return CreateIndividualOrderPrintData(PrintPageCount, tbl_Info, tbl_Order, paymentTable, printHashTable, User_EmployeeID);
            }
            else
            {
                List<List<object>> printDataList = new List<List<object>>();
                return printDataList;
            }
        }

        /// <summary>
        /// 获得收支打印详细信息
        /// </summary>
        /// <param name="StrOrdNumber"></param>
        /// <returns></returns>
        public List<List<object>> GetExpensePrintDataInfo(string companyId, string User_EmployeeID,string StrOrdNumber,string SelectIID)
        {
            // Prints one ledger entry. StrOrdNumber is used as the ledger row ID in the income and
            // expense statistics query, and the 支出 print type selects the printer setting.
            dynamic printData = new System.Dynamic.ExpandoObject();            
            //公司信息和打印基本设置
            Model_ErpCompanyInfo modelInfo = cpifbll.GetModel("Company_DividedShop", companyId);
            //打印模型
            DataTable dtPrinterTemplate = orbll.GetView_Custom("tb_ErpPrinterTemplateSet", " TptSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.支出) + "'", "", "*", -1, "").Tables[0];
            //查找当前机器设置
            DataTable tblSet = orbll.GetView_Custom("tb_ErpPrinterSetNow", "PrintSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.支出) + "' and PrintSet_PrintDefault = '1' and PrintSet_DividedShopNumber='" + ToSqlValue(companyId) + "'", "", "*", -1, "").Tables[0];
            // Falls back to the machine-type setting when the shop has no default expense setting.
            if (tblSet.Rows.Count == 0)
            {
                //如果没有本机器的打印设置就取一项默认的设置
                tblSet = orbll.GetView_Custom("tb_ErpPrinterSetNow", "PrintSet_TemplateParentNumber = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.支出) + "' and PrintSet_MachineType = '" + Convert.ToInt32(EnumPublic.PrintTypeEnum.支出) + "' and PrintSet_DividedShopNumber='" + ToSqlValue(companyId) + "'", "", "*", -1, "").Tables[0];
            }
            // Only PrintTitle and 收款单说明 are read back for expense receipts.
            Hashtable printHashTable = SetPrintData(tblSet);//本打印的其他设置项

            //打印标题设置
            if (!printHashTable.ContainsKey("PrintTitle"))
                printHashTable["PrintTitle"] = modelInfo.Company_Name;
            // This batch has a single statement, so the telephone row arrives as table ds.
            string sql = orbll.GetView_CustomReturnExecuteSql("tb_ErpCompanyInfo", "Company_DividedShop = '" + ToSqlValue(companyId) + "'", "", "Company_Telephone", -1, "");
            DataSet infoAndOrder = orbll.GetView_Custom(sql);
            DataTable tbl_Info = infoAndOrder.Tables["ds"];

            //查找当前流水账的数据
            DataTable tbl_Order = BLL_ErpOrderView.GetData_FinancialManagementIncomeExpenditureStatistics(" where ID = '"+ToSqlValue(StrOrdNumber)+"' ", "");

            //用户表数据
            DataTable UserDt = new BLL_ErpUser().GetAllList("ID desc").Tables[0];

            // An ID with no ledger row gives an empty list.
            if (tbl_Order.Rows.Count > 0)
            {
                // UserDt holds every user, ordered by ID descending. The Create method uses it to
                // turn the 取款人 and 录单人 employee IDs into User_Name values.
                return CreateGetExpensePrintDataInfo(PrintPageCount, tbl_Info, tbl_Order, UserDt, printHashTable, User_EmployeeID);

            }
            else
            {
                List<List<object>> printDataList = new List<List<object>>();
                return printDataList;
            }
        }

        /// <summary>
        /// 支出打印输出
        /// </summary>
        /// <param name="PrintPageCount">小票打印份数</param>
        /// <param name="tbl_Info">数据</param>
        /// <param name="tbl2">打印数据表</param>
        /// <param name="printHashTable">打印设置参数</param>
        /// <returns></returns>
        public List<List<object>> CreateGetExpensePrintDataInfo(int PrintPageCount, DataTable tbl_Info, DataTable tbl2,DataTable UserDt, Hashtable printHashTable, string User_EmployeeID)
        {
            // Builds identical copies for one expense entry using only the first row of tbl2. The
            // total equals that row's 费用金额, and no serial number is drawn.
            List<List<object>> printDataList = new List<List<object>>();

            // Runs one iteration per copy; each copy gets fresh list objects, so pages share no
            // line instances.
            for (int pageindex = 0; pageindex < PrintPageCount; pageindex++)
            {
                #region 小票单打印
                List<object> printPageTypeList = new List<object>();//一页的数据
                List<PrintConfig> splitLineList = new List<PrintConfig>();//行数据
                //标题
                string title = printHashTable["PrintTitle"].ToString();
                string printTitle = title;
                // The title line is reset, centred and double height, and ends with a newline.
                splitLineList.Add(new PrintConfig()
                {
                    TypeList = GetParamTypeList("复位", "居中", "高加倍"),
                    TextInfo = printTitle + "\n"
                });
                printPageTypeList.Add(splitLineList);

                //显示数据 
                DataRow[] withdrawerRows = UserDt.Select(" User_EmployeeID = '" + tbl2.Rows[0]["取款人"].ToString() + "' ");//取款人
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "  支付人：" });
                // A matched withdrawer prints as the bare User_Name with no padding. An unmatched
                // ID prints 22 underlined spaces as a blank field.
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("下划线"), TextInfo = withdrawerRows.Length > 0 ? withdrawerRows[0]["User_Name"].ToString() : ToDataSpace(withdrawerRows.Length > 0 ? withdrawerRows[0]["User_Name"].ToString() : "", 22) ?? "" });
                printPageTypeList.Add(splitLineList);
                // DrawLine inserts a dashed separator line.
                printPageTypeList.Add(DrawLine());

                //总金额
                decimal CopeAmount = 0;   

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "收款项目：" });
                // ToDataSpace pads the value to 22 UTF-8 bytes so a short value fills the field. A
                // value longer than 22 bytes is printed without padding.
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = (tbl2.Rows.Count > 0 ? tbl2.Rows[0]["费用项目"].ToString() : "") + ToDataSpace((tbl2.Rows.Count > 0 ? tbl2.Rows[0]["费用项目"].ToString() : ""), 22) });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "  金  额：" });
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = (tbl2.Rows.Count > 0 ? tbl2.Rows[0]["费用金额"].ToString() : "") + ToDataSpace((tbl2.Rows.Count > 0 ? tbl2.Rows[0]["费用金额"].ToString() : ""), 22) });
                printPageTypeList.Add(splitLineList);
                // 录单人 is resolved to a name the same way as 取款人; an unmatched ID prints an empty
                // 经手人 followed by padding.
                DataRow[] dr = UserDt.Select(" User_EmployeeID = '" + tbl2.Rows[0]["录单人"].ToString() + "' ");
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "  经手人：" });
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = (dr.Length > 0 ? dr[0]["User_Name"].ToString() : "" ) + ToDataSpace((dr.Length > 0 ? dr[0]["User_Name"].ToString() : "" ), 22) });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "  说  明：" });
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = (tbl2.Rows.Count > 0 ? tbl2.Rows[0]["支出说明"].ToString() : "") + ToDataSpace((tbl2.Rows.Count > 0 ? tbl2.Rows[0]["支出说明"].ToString() : ""), 22) });
                printPageTypeList.Add(splitLineList);

                // Example: a 费用金额 of 150.00 makes CopeAmount, total, 总额 and 实付 all 150.00.
                CopeAmount += Convert.ToDecimal(tbl2.Rows.Count > 0 ? tbl2.Rows[0]["费用金额"].ToString() : "0");

                printPageTypeList.Add(DrawLine());

                decimal total = CopeAmount;

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "  总  额：" });
                // The decimal is concatenated with its padding, so the total prints with the scale
                // of the converted text.
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("下划线"), TextInfo = (total + ToDataSpace(total.ToString(), 22)) });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("复位"), TextInfo = "  实  付：" });
                // 实付 repeats the same total, since an expense entry has a single amount.
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("下划线"), TextInfo = (total + ToDataSpace(total.ToString(), 22)) });
                printPageTypeList.Add(splitLineList);

                string Pay_Remark = "";
                // The remark comes from the 收款单说明 print setting and is printed only when
                // non-blank; otherwise the 备注 field holds padding only.
                if (printHashTable.ContainsKey("收款单说明") && printHashTable["收款单说明"].ToString().Trim().Length > 0)
                {
                    Pay_Remark = printHashTable["收款单说明"].ToString().Trim();
                }
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  备  注：" });
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("取消下划线"), TextInfo = (Pay_Remark) + ToDataSpace((Pay_Remark.Trim()), 22) + "\n" });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                // tbl_Info must have a row, since Rows[0] is read; it comes from the company query
                // for companyId.
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("取消下划线"), TextInfo = "服务电话：" + tbl_Info.Rows[0]["Company_Telephone"].ToString().Trim() + "\n" });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("取消下划线"), TextInfo = "客户确认  \n" });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                // The print time is the current SDateTime.Now, formatted to seconds as yyyy-MM-dd
                // HH:mm:ss.
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("取消下划线", "居中"), TextInfo = "打印时间：" + Command_Validate.DateTimeToString(SDateTime.Now, "yyyy-MM-dd HH:mm:ss", false) });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig { TypeList = GetParamTypeList("取消下划线", "居中"), TextInfo = "\n谢谢惠顾！" });
                printPageTypeList.Add(splitLineList);

                // Each finished page is added once per copy, so the returned list has
                // PrintPageCount entries.
                printDataList.Add(printPageTypeList);
                #endregion
            }
            return printDataList;
        }

        /// <summary>
        /// 婚礼策划跟拍打印数据
        /// </summary>
        /// <param name="PrintPageCount">小票打印份数</param>
        /// <param name="tbl_Info">数据</param>
        /// <param name="tbl2">打印数据表</param>
        /// <param name="printHashTable">打印设置参数</param>
        /// <returns></returns>
        public List<List<object>> CreateIndividualOrderPrintData(int PrintPageCount, DataTable tbl_Info, DataTable tbl2, DataTable payDt, Hashtable printHashTable, string User_EmployeeID)
        {
            // Builds copies of the follow-shoot order receipt: the order number, the customer, one
            // block per payment in payDt order, then totals and footer. 应付 is the order's
            // tsorder_Money, 实付 is the sum of Pay_AmountOf, and 欠款 is their difference less
            // discounts.
            List<List<object>> printDataList = new List<List<object>>();

            for (int pageindex = 0; pageindex < PrintPageCount; pageindex++)
            {
                #region 小票单打印
                //总应收
                decimal CopeAmount = 0;                
                List<object> printPageTypeList = new List<object>();//一页的数据
                List<PrintConfig> splitLineList = new List<PrintConfig>();//行数据
                //标题
                string title = printHashTable["PrintTitle"].ToString();
                string printTitle = title;

                // The amount due is re-read from the first order row on each copy.
                CopeAmount = Convert.ToDecimal(tbl2.Rows[0]["tsorder_Money"].ToString());

                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位", "居中", "高加倍"), TextInfo = printTitle + "\n" });
                printPageTypeList.Add(splitLineList);

                //流程单号
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "流程单号：" });
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = tbl2.Rows[0]["tsorder_Number"].ToString() });
                printPageTypeList.Add(splitLineList);

                //如果没有信息
                if (tbl2.Rows.Count == 0)
                {
                }
                //如果有信息
                else
                {
                    #region 如果有信息
                    #region 客户信息
                    // sex stays empty when the name comes from the order row; only the
                    // tb_ErpCustomer lookup supplies it.
                    string sex = "";
                 

                    string Cus_Name = "";
                    string Cus_Telephone = "";
                    // The order's own customer name and phone take priority. The customer table is
                    // queried only when the order row has no name.
                    if (tbl2.Rows[0]["Tsorder_CustomerName"].ToString().Trim() != "")
                    {
                        Cus_Name = tbl2.Rows[0]["Tsorder_CustomerName"].ToString().Trim().Substring(0, 1) + tbl2.Rows[0]["Tsorder_CustomerName"].ToString().Trim().Substring(1, tbl2.Rows[0]["Tsorder_CustomerName"].ToString().Trim().Length - 1);
                        if (tbl2.Rows[0]["Tsorder_Telephone"].ToString().Trim() != "")
                        {
                            Cus_Telephone = tbl2.Rows[0]["Tsorder_Telephone"].ToString().Trim();
                        } 
                    
                    }
                    else
                    {
                        // Looks up the customer by Tsorder_CustomerNumber. If none is found, name,
                        // sex and phone all print as padding only.
                        DataTable tbl = orbll.GetView_Custom("tb_ErpCustomer", " Cus_CustomerNumber = '" + ToSqlValue(tbl2.Rows[0]["Tsorder_CustomerNumber"].ToString().Trim()) + "'", "", "Cus_Sex,Cus_Name,Cus_Telephone", -1, "").Tables[0];
                        if (tbl.Rows.Count > 0)
                        {
                            Cus_Name = tbl.Rows[0]["Cus_Name"].ToString().Trim();
                        
                            Cus_Telephone = tbl.Rows[0]["Cus_Telephone"].ToString().Trim();
                           
                            // GetChinaSex turns the stored Cus_Sex value into the printable text.
                            sex = Command_Validate.GetChinaSex(tbl.Rows[0]["Cus_Sex"]);
                        } 
                    } 

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "客户姓名：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = Cus_Name.ToString() + ToDataSpace(Cus_Name, 22) });
                    printPageTypeList.Add(splitLineList);


                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "  性  别：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = sex + ToDataSpace(sex, 22) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "联系电话：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = Cus_Telephone + ToDataSpace(Cus_Telephone, 22) });
                    printPageTypeList.Add(splitLineList);

                    #endregion 
                   

                    printPageTypeList.Add(DrawLine());
                    // These running totals cover every payment row: payAmount sums Pay_AmountOf
                    // and discountAmount sums the positive Pay_DiscountAmount values.
                    decimal payAmount = 0, dictAmount=0, discountAmount = 0;
                    for (int k = 0; k < payDt.Rows.Count; k++)
                    {
                        // Blank or non-positive discounts are ignored, so only positive values
                        // reduce the printed debt.
                        if (!string.IsNullOrEmpty(payDt.Rows[k]["Pay_DiscountAmount"].ToString().Trim()))
                            if (Convert.ToDecimal(payDt.Rows[k]["Pay_DiscountAmount"]) > 0)
                                discountAmount += Convert.ToDecimal(payDt.Rows[k]["Pay_DiscountAmount"]);

                        string proj = payDt.Rows[k]["Pay_ReceivableProject"].ToString().Trim() != "" ? payDt.Rows[k]["Pay_ReceivableProject"].ToString().Trim() : payDt.Rows[k]["Pay_ReceivableProject"].ToString().Trim();

                        // Each payment prints lines for project, method, amount, store clerk,
                        // cashier and remark.
                        splitLineList = new List<PrintConfig>();
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "收款项目：" });
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = proj + ToDataSpace(proj, 22) });
                        printPageTypeList.Add(splitLineList);

                        splitLineList = new List<PrintConfig>();
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "支付方式：" });
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = payDt.Rows[k]["Pay_PaymentMethodName"].ToString().Trim() + ToDataSpace(payDt.Rows[k]["Pay_PaymentMethodName"].ToString().Trim(), 22) });
                        printPageTypeList.Add(splitLineList);


                        splitLineList = new List<PrintConfig>();
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "  金  额：" });
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = payDt.Rows[k]["Pay_AmountOf"].ToString().Trim() + ToDataSpace(payDt.Rows[k]["Pay_AmountOf"].ToString().Trim(), 22) });
                        printPageTypeList.Add(splitLineList);
                        // The amount is added to the total after its line is printed; the printed
                        // text is the trimmed column value, not the converted decimal.
                        payAmount += Convert.ToDecimal(payDt.Rows[k]["Pay_AmountOf"].ToString());

                        splitLineList = new List<PrintConfig>();
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "  门  市：" });
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = payDt.Rows[k]["Pay_UserName"].ToString().Trim() + ToDataSpace(payDt.Rows[k]["Pay_UserName"].ToString().Trim(), 22) });
                        printPageTypeList.Add(splitLineList);
                        splitLineList = new List<PrintConfig>();
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "  收  银：" });
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = payDt.Rows[k]["Pay_ThePayeeName"].ToString().Trim() + ToDataSpace(payDt.Rows[k]["Pay_ThePayeeName"].ToString().Trim(), 22) });
                        printPageTypeList.Add(splitLineList);

                        splitLineList = new List<PrintConfig>();
                        // The remark is appended to its label in one run, without padding.
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "  说  明：" + payDt.Rows[k]["Pay_Remark"].ToString().Trim() });
                        printPageTypeList.Add(splitLineList);
                    }
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "应付金额：" });
                    // 应付 shows tsorder_Money as converted from text, trimmed and padded to 22
                    // bytes.
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (CopeAmount.ToString().Trim() + ToDataSpace(CopeAmount.ToString().Trim(), 22)) });
                    printPageTypeList.Add(splitLineList);



                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "实付金额：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (payAmount.ToString()) + ToDataSpace(payAmount.ToString(), 22) });
                    printPageTypeList.Add(splitLineList);



                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  欠  款：" });
                    // Example: tsorder_Money 5000, payments of 2000 and 1000 and a 200 discount
                    // print 应付 5000, 实付 3000, 欠款 1800 and 优惠 200.
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (CopeAmount - payAmount-discountAmount) + ToDataSpace((CopeAmount - payAmount-discountAmount).ToString(), 22) });
                    printPageTypeList.Add(splitLineList);

                    // The discount line appears only when some payment carried a positive
                    // discount.
                    if (discountAmount > 0)
                    {
                        splitLineList = new List<PrintConfig>();
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  优  惠：" });
                        splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (discountAmount.ToString().Trim() + ToDataSpace(discountAmount.ToString().Trim(), 22)) });
                        printPageTypeList.Add(splitLineList);
                    }
                    string Pay_Remark = "";
                    if (printHashTable.ContainsKey("收款单说明") && printHashTable["收款单说明"].ToString().Trim().Length > 0)
                    {
                        Pay_Remark = printHashTable["收款单说明"].ToString().Trim();
                    }
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  备  注：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = Pay_Remark + ToDataSpace((Pay_Remark.Trim()), 22) + "\n" });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    // The service telephone is read from the first company row and printed
                    // unpadded with a trailing newline.
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "服务电话：" + tbl_Info.Rows[0]["Company_Telephone"].ToString().Trim() + "\n" });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "客户确认  \n" });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线", "居中"), TextInfo = "打印时间：" + Command_Validate.DateTimeToString(SDateTime.Now, "yyyy-MM-dd HH:mm:ss", false) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线", "居中"), TextInfo = "\n谢谢惠顾！" });
                    printPageTypeList.Add(splitLineList);

                    #endregion
                }
                // The page is added whether or not the customer and payment section was built.
                printDataList.Add(printPageTypeList);
                #endregion
            }
            return printDataList;
        }

        //打印页数
        private int PrintPageCount
        {
            get
            {
                // Copies per receipt come from the global TicketPrintingNumber, clamped to 1–3: 0
                // or a negative value gives 1, and 5 gives 3.
                int num = BLL_SystemGlobalSetting.SysTemGlobalSetMoel.TicketPrintingNumber;
                if (num < 1)
                    num = 1;
                if (num > 3)
                    num = 3;
                return num;
            }
        }
        /// <summary>
        /// 输出打印数据
        /// </summary>
        /// <param name="PrintPageCount">小票打印份数</param>
        /// <param name="tbl_Info">打印数据表</param>
        /// <param name="printHashTable">打印设置参数</param>
        /// <returns></returns>
        public List<List<object>> CreatePrintData(Model_ErpCompanyInfo modelInfo, int PrintPageCount, Hashtable printHashTable, DataRow[] rows, string StrOrdNumber, DataTable tbl_Info, DataTable tbl_Order, Hashtable htClient, string User_EmployeeID)
        {
            // Builds reservation receipt copies from the selected payment rows, the client
            // Hashtable and the values GetOrderPayInfo stored in printHashTable (CopeAmount and
            // Arrear). It returns null when htClient is null.
            List<List<object>> printDataList = new List<List<object>>();


            for (int pageindex = 0; pageindex < PrintPageCount; pageindex++)
            {
                #region 小票单打印

                List<object> printPageTypeList = new List<object>();//一页的数据
                List<PrintConfig> splitLineList = new List<PrintConfig>();//行数据

                string title = printHashTable["PrintTitle"].ToString();
                string printTitle = title;

                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位", "居中", "高加倍"), TextInfo = printTitle + "\n" });
                printPageTypeList.Add(splitLineList);

                #region 预约单号
                //预约单号
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "流程单号：" });
                // Shows Ord_SinceOrderNumber as selected by GetOrderPayInfo, which substitutes
                // Ord_Number when it is empty.
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = tbl_Order.Rows[0]["Ord_SinceOrderNumber"].ToString() });
                printPageTypeList.Add(splitLineList);
                #endregion

                // A null client table ends the whole method with null, discarding the lines built
                // so far; GetOrderPayInfo passes that null on to its caller.
                if (htClient == null)//不存在客户信息单打印
                {
                    return null;
                }

                // Ord_Type '0' prints two customers, taken from the first two group rows, plus the
                // wedding date. Name and sex share a line, so they are padded to 10 and 6 bytes
                // instead of 22.
                if (tbl_Order.Rows[0]["Ord_Type"].ToString().Trim() == "0")//婚纱
                {
                    //名字
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "客户姓名：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrManName"].ToString() + ToDataSpace(htClient["StrManName"].ToString(), 10) });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "性别：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrManSex"].ToString() + ToDataSpace( htClient["StrManSex"].ToString(), 6)});
                    printPageTypeList.Add(splitLineList);

                    //联系方式
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "联系电话：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrManPhone"].ToString() + ToDataSpace( htClient["StrManPhone"].ToString(), 22)});
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "客户姓名：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrWoManName"].ToString() + ToDataSpace(htClient["StrWoManName"].ToString(), 10) });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "性别：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrWoManSex"].ToString()+ToDataSpace(htClient["StrWoManSex"].ToString(), 6) });
                    printPageTypeList.Add(splitLineList);

                    //婚期
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  婚  期：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrManMarriage"].ToString() + ToDataSpace(htClient["StrManMarriage"].ToString(), 22) });
                    printPageTypeList.Add(splitLineList);
                }
                else if (tbl_Order.Rows[0]["Ord_Type"].ToString().Trim() == "1")//儿童
                {
                    //名字
                    splitLineList = new List<PrintConfig>();
                    // Ord_Type '1' prints the child's name, then sex and age on one line, then the
                    // parent's name and phone.
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "宝贝姓名：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrChildName"].ToString() + ToDataSpace( htClient["StrChildName"].ToString(), 22) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = "  性  别：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrChildSex"].ToString()+ToDataSpace(htClient["StrChildSex"].ToString(), 8) });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "年龄：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrChildRAgeString"].ToString()+ToDataSpace( htClient["StrChildRAgeString"].ToString(), 8)});
                    printPageTypeList.Add(splitLineList);

                    //名字
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "家长姓名：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrParentName"].ToString() + ToDataSpace(htClient["StrParentName"].ToString(), 22) });
                    printPageTypeList.Add(splitLineList);

                    //联系方式
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "联系电话：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrParentPhone"].ToString() + ToDataSpace(htClient["StrParentPhone"].ToString(), 22) });
                    printPageTypeList.Add(splitLineList);
                }
                else
                {
                    // Any other Ord_Type prints the single main customer. GetClientInfo fills the
                    // StrMain… keys only for types 2, 3 and 4, so other types print blank fields.
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "客户姓名：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrMainName"].ToString() + ToDataSpace(htClient["StrMainName"].ToString(), 22) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  性  别：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrMainSex"].ToString() + ToDataSpace(htClient["StrMainSex"].ToString(), 22) });
                    printPageTypeList.Add(splitLineList);

                    //联系方式
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "联系电话：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = htClient["StrMainPhone"].ToString()+ToDataSpace(htClient["StrMainPhone"].ToString(), 22)});
                    printPageTypeList.Add(splitLineList);
                }

                printPageTypeList.Add(DrawLine());

                // payAmount is the printed 实付 total; PayAmount and PluAmount split it by project
                // and are then added back together.
                decimal payAmount = 0, discountAmount=0;

                //订单相关
                decimal PayAmount = 0;

                //直接升单
                decimal PluAmount = 0;

                // Payments are printed from the last selected row to the first.
                int count = rows.Length - 1;

                for (int k = count; k >= 0; k--)
                {
                    // Positive discounts accumulate for the 优惠 line; blank ones are skipped.
                    if (!string.IsNullOrEmpty(rows[k]["Pay_DiscountAmount"].ToString().Trim()))
                        if (Convert.ToDecimal(rows[k]["Pay_DiscountAmount"].ToString().Trim()) > 0)
                             discountAmount += Convert.ToDecimal(rows[k]["Pay_DiscountAmount"].ToString().Trim());
                    
                    // Falls back to Pay_Category when the receivable project is blank, so plain
                    // order payments show their category name.
                    string proj = rows[k]["Pay_ReceivableProject"].ToString().Trim() != "" ? rows[k]["Pay_ReceivableProject"].ToString().Trim() : rows[k]["Pay_Category"].ToString().Trim();

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "收款项目：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = proj + ToDataSpace(proj, 22) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "支付方式：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = rows[k]["Pay_PaymentMethodName"].ToString().Trim() + ToDataSpace(rows[k]["Pay_PaymentMethodName"].ToString().Trim(),22) });
                    printPageTypeList.Add(splitLineList);


                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  金  额：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = rows[k]["Pay_AmountOf"].ToString().Trim() + ToDataSpace(rows[k]["Pay_AmountOf"].ToString().Trim(), 22) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  门  市：" });
                    // The 门市 field prints the order's 接单人 for every payment rather than a
                    // per-payment user.
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = tbl_Order.Rows[0]["接单人"] + ToDataSpace(tbl_Order.Rows[0]["接单人"].ToString().Trim(), 22) });
                    printPageTypeList.Add(splitLineList);
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  收  银：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = rows[k]["Pay_ThePayeeName"].ToString().Trim() + ToDataSpace(rows[k]["Pay_ThePayeeName"].ToString().Trim(), 22) });
                    printPageTypeList.Add(splitLineList);

                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  说  明：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = rows[k]["Pay_Remark"].ToString().Trim() + ToDataSpace(rows[k]["Pay_Remark"].ToString().Trim(), 22) });
                    printPageTypeList.Add(splitLineList);

                    string project = rows[k]["Pay_ReceivableProject"].ToString().Trim();

                    // The split compares Pay_ReceivableProject with the four category names. Both
                    // sides are summed into payAmount, so the printed 实付 is the sum of every row's
                    // Pay_AmountOf either way; for example, rows of 1000 and 500 print 实付 1500.
                    if (project.Trim() == EnumPublic.PaymentCategoryEnum.预约收款.ToString() ||
                        project.Trim() == EnumPublic.PaymentCategoryEnum.预约补款.ToString() ||
                        project.Trim() == EnumPublic.PaymentCategoryEnum.全款.ToString() ||
                        project.Trim() == EnumPublic.PaymentCategoryEnum.后期收款.ToString())
                    {
                        //订单相关
                        PayAmount += Convert.ToDecimal(rows[k]["Pay_AmountOf"]);
                    }
                    else
                    {
                        //直接升单
                        PluAmount += Convert.ToDecimal(rows[k]["Pay_AmountOf"]);
                    }

                    // An empty text run with no style list acts as a blank line between payment
                    // blocks.
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TextInfo = "" });
                    printPageTypeList.Add(splitLineList);
                }
                printPageTypeList.Add(DrawLine());

                //当前订单实际金额=订单相关+直接升单
                payAmount = PayAmount + PluAmount;

                #region 小票总计
                //合计总金额
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "应付金额：" });
                // 应付 prints the CopeAmount computed in GetOrderPayInfo, not a sum taken here.
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (printHashTable["CopeAmount"].ToString().Trim()+ToDataSpace(printHashTable["CopeAmount"].ToString().Trim(), 22)) });
                printPageTypeList.Add(splitLineList);

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "实付金额：" });
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (payAmount.ToString()) + ToDataSpace(payAmount.ToString(), 22) });
                printPageTypeList.Add(splitLineList);


                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  欠  款：" });
                // 欠款 prints the stored Arrear, which covers the whole order rather than the
                // selected rows.
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = printHashTable["Arrear"].ToString().Trim() + ToDataSpace(printHashTable["Arrear"].ToString().Trim(), 22) });
                printPageTypeList.Add(splitLineList);

                //优惠金额
                if (discountAmount > 0)
                {
                    splitLineList = new List<PrintConfig>();
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  优  惠：" });
                    splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("下划线"), TextInfo = (discountAmount.ToString().Trim() + ToDataSpace(discountAmount.ToString().Trim(), 22)) });
                    printPageTypeList.Add(splitLineList);
                }
                //说明
                string Pay_Remark = "";
                if (printHashTable.ContainsKey("收款单说明") && printHashTable["收款单说明"].ToString().Trim().Length > 0)
                {
                    Pay_Remark = printHashTable["收款单说明"].ToString().Trim();
                }
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "  备  注：" });
                // The remark text comes from the 收款单说明 setting, padded to 22 bytes and followed by
                // a newline.
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = Pay_Remark + ToDataSpace((Pay_Remark.Trim()), 22) + "\n" });
                printPageTypeList.Add(splitLineList);
                #endregion

                #region 打印尾部加入各服务中心联系电话
                splitLineList = new List<PrintConfig>();
                // tbl_Info must have a row, since its first Company_Telephone is read for every
                // copy.
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "服务电话：" + tbl_Info.Rows[0]["Company_Telephone"].ToString().Trim() + "\n" });
                printPageTypeList.Add(splitLineList);
                #endregion
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线"), TextInfo = "客户确认  \n" });
                printPageTypeList.Add(splitLineList);
                #region 添加时间和联系电话
                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线", "居中"), TextInfo = "打印时间：" + Command_Validate.DateTimeToString(SDateTime.Now, "yyyy-MM-dd HH:mm:ss", false) });
                printPageTypeList.Add(splitLineList);
                #endregion
                #region 扫描打印流水号
                string serialNumberValue = "";
                // Only the first copy draws a serial number, so one receipt advances the counter
                // once. Later copies print the SNO label with nothing after it.
                if (pageindex == 0)
                {
                    serialNumberValue = GetSmallTicketSerialNumber(User_EmployeeID);
                }
                splitLineList = new List<PrintConfig>();
                // FontConversion is applied to the label only; the digits are appended after it.
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线","居中"), TextInfo = OtherCommonModel.FontConversion("  流水号：SNO") + serialNumberValue });
                printPageTypeList.Add(splitLineList);
                #endregion

                splitLineList = new List<PrintConfig>();
                splitLineList.Add(new PrintConfig() { TypeList = GetParamTypeList("取消下划线", "居中"), TextInfo = "\n谢谢惠顾！" });
                printPageTypeList.Add(splitLineList);

                printDataList.Add(printPageTypeList);
                #endregion
            }

            // Returns PrintPageCount pages when the client table was present.
            return printDataList;
        }

        /// <summary>
        /// 划线
        /// </summary>
        public List<PrintConfig> DrawLine()
        {
            // Returns a new single-run line on each call, so every page holds its own separator
            // object.
            List<PrintConfig> list = new List<PrintConfig>();
            list.Add(new PrintConfig() { TypeList = GetParamTypeList("复位"), TextInfo = " - - - - - - - - - - - - - - - -" });
            return list;
        }

        /// <summary>
        /// 收款小票打印机流水号自动生成1
        /// </summary>
        /// <returns></returns>
        private static string GetSmallTicketSerialNumber(string User_EmployeeID)
        {
            // Reads, advances and saves the receipt counter stored under Sconfig_Code
            // SmallTicketSerialNumber, and returns the value to print.
            BLL_ErpSystemConfigure sysConfig = new BLL_ErpSystemConfigure();
            Model_ErpSystemConfigure model = sysConfig.GetModel("Sconfig_Code", "SmallTicketSerialNumber");
            // An ID of 0 or less is taken to mean no counter row exists yet. A row starting at
            // 0000001 is created and that value is returned, so the first receipt gets 0000001.
            if (model.ID <= 0)//添加
            {
                model = new Model_ErpSystemConfigure();
                model.Sconfig_Code = "SmallTicketSerialNumber";
                model.Sconfig_Name = "小票收款打印流水号";
                model.Sconfig_Value = "0000001";
                model.Sconfig_IsEnabled = true;
                model.Sconfig_Remark = "小票收款单打印时候的序号(每张的号码重覆，每打一张这里垒加一)";
                model.Sconfig_Type = "";
                model.Sconfig_Order = 1;
                model.Sconfig_CreateDatetime = SDateTime.Now;
                // The creator is recorded as the employee whose print created the counter.
                model.Sconfig_CreateName = User_EmployeeID;
                sysConfig.Add(model);//执行添加
            }
            else//更新
            {
                // Increments the stored value and zero-pads it to seven digits, so 0000041 becomes
                // 0000042. Values past 9999999 print with more digits.
                model.Sconfig_Value = (Convert.ToInt32(model.Sconfig_Value) + 1).ToString("d7");
                // The creation time and creator fields are rewritten on every update, so they show
                // the latest print.
                model.Sconfig_CreateDatetime = SDateTime.Now;
                model.Sconfig_CreateName = User_EmployeeID;
                // The update is keyed on ID, and the caller receives the new value after it is
                // saved.
                sysConfig.Update(model, "ID", "=", "ID");
            }
            return model.Sconfig_Value;
        }

        /// <summary>
        /// 获得客户信息
        /// </summary>
        /// <param name="StrNumber"></param>
        private Hashtable GetClientInfo(string StrNumber, string StrOrderType)
        {
            // Every key is preset to an empty string so CreatePrintData can call ToString on any
            // key whatever the order type; keys a branch does not fill stay blank.
            Hashtable htClient = new Hashtable();
            htClient["StrChildName"] = "";
            htClient["StrChildSex"] = "";
            htClient["StrChildRAgeString"] = "";
            htClient["StrParentName"] = "";
            htClient["StrParentSex"] = "";
            htClient["StrParentPhone"] = "";
            htClient["StrManName"] = "";
            htClient["StrManSex"] = "";
            htClient["StrManPhone"] = "";
            htClient["StrManMarriage"] = "";
            htClient["StrWoManName"] = "";
            htClient["StrWoManSex"] = "";
            htClient["StrWoManPhone"] = "";
            htClient["StrMainName"] = "";
            htClient["StrMainPhone"] = "";
            htClient["StrMainSex"] = "";

            // Rows arrive ordered by GM_Master descending, so the group's master member comes
            // first.
            DataTable modelDt = GetClientData(StrNumber);


            // No group members means null, which makes CreatePrintData return null.
            if (modelDt.Rows.Count > 0)
            {
                int i;
                // For type '0', row 0 fills the StrMan… keys and row 1 the StrWoMan… keys; further
                // rows are ignored.
                if (StrOrderType.Trim() == "0")
                {
                    for (i = 0; i < modelDt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            htClient["StrManName"] = modelDt.Rows[i]["Cus_Name"].ToString().Trim();
                            htClient["StrManSex"] = modelDt.Rows[i]["Cus_Sex_cs"].ToString().Trim();
                            htClient["StrManPhone"] = modelDt.Rows[i]["Cus_Telephone"].ToString().Trim();


                            // The wedding date is kept only when it formats to a non-empty string,
                            // and a Cus_DayForMarriageLunar of '1' appends (农历).
                            if (Command_Validate.DateTimeToString(modelDt.Rows[i]["Cus_DayForMarriage"], "yyyy-MM-dd", false) != "")
                            {
                                htClient["StrManMarriage"] = Command_Validate.DateTimeToString(modelDt.Rows[i]["Cus_DayForMarriage"], "yyyy-MM-dd", false);
                                if (!string.IsNullOrEmpty(modelDt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim()) && modelDt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1")
                                {
                                    htClient["StrManMarriage"] = htClient["StrManMarriage"] + " (农历)";
                                }
                            }
                        }
                        else if (i == 1)
                        {
                            htClient["StrWoManName"] = modelDt.Rows[i]["Cus_Name"].ToString().Trim();
                            htClient["StrWoManSex"] = modelDt.Rows[i]["Cus_Sex_cs"].ToString().Trim();
                            htClient["StrWoManPhone"] = modelDt.Rows[i]["Cus_Telephone"].ToString().Trim();


                           
                            // Row 1's wedding date, when present, overwrites row 0's in
                            // StrManMarriage, the only date key that is printed.
                            if (Command_Validate.DateTimeToString(modelDt.Rows[i]["Cus_DayForMarriage"], "yyyy-MM-dd", false) != "")
                            {
                                htClient["StrManMarriage"] = Command_Validate.DateTimeToString(modelDt.Rows[i]["Cus_DayForMarriage"], "yyyy-MM-dd", false);
                                if (!string.IsNullOrEmpty(modelDt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim()) && modelDt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1")
                                {
                                    htClient["StrManMarriage"] = htClient["StrManMarriage"] + " (农历)";
                                }
                            }
                        }
                    }
                }
                else if (StrOrderType.Trim() == "1")
                {
                    for (i = 0; i < modelDt.Rows.Count; i++)
                    {
                            // For type '1', a master who is not the protagonist is the parent and
                            // a non-master protagonist is the child. Rows matching neither are
                            // skipped, and a later match overwrites an earlier one.
                            if (modelDt.Rows[i]["GM_Master"].ToString().Trim() == "1" && modelDt.Rows[i]["GM_ProtagonistCustomer"].ToString().Trim() == "0")
                            {
                                htClient["StrParentName"] = modelDt.Rows[i]["Cus_Name"].ToString().Trim();
                                htClient["StrParentPhone"] = modelDt.Rows[i]["Cus_Telephone"].ToString().Trim();
                                htClient["StrParentSex"] = modelDt.Rows[i]["Cus_Sex_cs"].ToString().Trim();
                            }
                            else if (modelDt.Rows[i]["GM_Master"].ToString().Trim() == "0" && modelDt.Rows[i]["GM_ProtagonistCustomer"].ToString().Trim() == "1")
                            {
                                htClient["StrChildName"] = modelDt.Rows[i]["Cus_Name"].ToString().Trim();
                                htClient["StrChildSex"] = modelDt.Rows[i]["Cus_Sex_cs"].ToString().Trim();
                                htClient["StrChildRAgeString"] = modelDt.Rows[i]["Age_String"].ToString().Trim();
                            }
                    }
                }
                else if (StrOrderType.Trim() == "2" || StrOrderType.Trim() == "3" || StrOrderType.Trim() == "4")  //婚庆、服务、摄影
                {
                    // Types 2, 3 and 4 take the first member as the main customer; other types
                    // keep the preset blanks.
                    if (modelDt.Rows.Count > 0)
                    {
                        htClient["StrMainName"] = modelDt.Rows[0]["Cus_Name"].ToString().Trim();
                        htClient["StrMainPhone"] = modelDt.Rows[0]["Cus_Telephone"].ToString().Trim();
                        htClient["StrMainSex"] = modelDt.Rows[0]["Cus_Sex_cs"].ToString().Trim();
                    }
                }

                // The Hashtable is returned even when the order type matched no branch.
                return htClient;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得客户数据
        /// </summary>
        /// <param name="StrNumber"></param>
        /// <returns></returns>
        private DataTable GetClientData(string StrNumber)
        {
            BLL_ErpOrder o = new BLL_ErpOrder();
            // Queries the customer-group view for members of the given order's group, sorted by
            // GM_Master descending. The selected columns include Cus_Sex_cs, Age_String, GM_Master
            // and GM_ProtagonistCustomer, which GetClientInfo reads.
            DataSet ds = o.GetView_Custom(o.GetView_CustomReturnExecuteSql("View_CustomerGroupAndCustomerGroupMembersAndErpCustomer",//查看_客群与客群成员和客户信息
                "GP_OrderNumber = '" + ToSqlValue(StrNumber) + "' ",//Grom_WhereSql客群_条件Sql
                "GM_Master DESC",//Grom_OrderBySql客群_排序Sql
                "Cus_Sex,Cus_Sex_cs,Age_String,Cus_Name,Cus_Telephone,Cus_MicroSignal,Cus_QQ,Cus_Address,Cus_Birthday,Cus_BirthdayLunar,Cus_DayForMarriage,Cus_DayForMarriageLunar,GM_Master,GM_ProtagonistCustomer",
                -1, ""));

            // A single statement's result comes back as table ds.
            return ds.Tables["ds"];
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, turning
            // a'b into a''b; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取打印参数列表
        /// </summary>
        /// <param name="paramInfo"></param>
        /// <returns></returns>
        public List<string> GetParamTypeList(params string[] paramInfo)
        {
            // Copies the style names in the order given; a call with no arguments yields an empty
            // list.
            List<string> result = new List<string>();
            for (int i = 0; i < paramInfo.Length; i++)
            {
                result.Add(paramInfo[i]);
            }
            return result;
        }

        /// <summary>
        /// 空格补全字符串位数
        /// </summary>
        /// <param name="txt">原字符串</param>
        /// <param name="totalNumber">预期长度</param>
        /// <returns></returns>
        public string ToDataSpace(string txt, int totalNumber)
        {
            // Measures the text in UTF-8 bytes, where an ASCII character is 1 byte and a Chinese
            // character 3. It returns only the padding, not the text.
            byte[] bt = System.Text.Encoding.UTF8.GetBytes(txt);
            // Text longer than the target gets no padding: 8 Chinese characters are 24 bytes, more
            // than 22, so "" is returned.
            if (bt.Length > totalNumber)
            {
                return "";
            }
            txt = "";
            // Example: "收款" is 6 bytes, so with totalNumber 10 it returns 4 spaces; an empty
            // string with 22 returns 22 spaces.
            for (int i = bt.Length; i < totalNumber; i++)
            {
                txt += " ";
            }
            return txt;
        }


        /// <summary>
        /// 处理打印参数
        /// </summary>
        /// <param name="tbl"></param>
        /// <returns></returns>
        private System.Collections.Hashtable SetPrintData(DataTable tbl)
        {
            // Parses the first setting row into a Hashtable; an empty table gives an empty
            // Hashtable with no PrintTitle key.
            Hashtable htParam2 = new Hashtable();
            if (tbl.Rows.Count > 0)
            {
                Hashtable htParam = new Hashtable();
                // PrintSet_PrintOtherDataJson holds items separated by ∥, each a key and a value
                // separated by ‖. For example, 收款单说明‖text∥制作单说明‖text2 yields two entries.
                if (tbl.Rows[0]["PrintSet_PrintOtherDataJson"].ToString().Trim() != "")
                {
                    string[] arrItem = tbl.Rows[0]["PrintSet_PrintOtherDataJson"].ToString().Trim().Split('∥');//打印客户写的标题
                    for (int i = 0; i < arrItem.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(arrItem[i].Trim()))
                        {
                            // Only recognised keys read keyStr[1]; an unrecognised key falls to
                            // default and is dropped.
                            string[] keyStr = arrItem[i].Trim().Split('‖');
                            switch (keyStr[0].Trim())
                            {
                                // Keys without a product prefix (预约单…) are stored under the 婚纱
                                // name, so whichever of the two forms appears later in the string
                                // wins.
                                case "预约单内容详情字体大小":
                                    htParam["婚纱预约单内容详情字体大小"] = keyStr[1].Trim();
                                    break;
                                case "婚纱预约单内容详情字体大小":
                                    htParam["婚纱预约单内容详情字体大小"] = keyStr[1].Trim();
                                    break;
                                case "儿童预约单内容详情字体大小":
                                    htParam["儿童预约单内容详情字体大小"] = keyStr[1].Trim();
                                    break;
                                case "写真预约单内容详情字体大小":
                                    htParam["写真预约单内容详情字体大小"] = keyStr[1].Trim();
                                    break;
                                case "婚庆预约单内容详情字体大小":
                                    htParam["婚庆预约单内容详情字体大小"] = keyStr[1].Trim();
                                    break;
                                case "服务预约单内容详情字体大小":
                                    htParam["服务预约单内容详情字体大小"] = keyStr[1].Trim();
                                    break;
                                case "预约单注意事项字体大小":
                                    htParam["婚纱预约单注意事项字体大小"] = keyStr[1].Trim();
                                    break;
                                case "婚纱预约单注意事项字体大小":
                                    htParam["婚纱预约单注意事项字体大小"] = keyStr[1].Trim();
                                    break;
                                case "儿童预约单注意事项字体大小":
                                    htParam["儿童预约单注意事项字体大小"] = keyStr[1].Trim();
                                    break;
                                case "写真预约单注意事项字体大小":
                                    htParam["写真预约单注意事项字体大小"] = keyStr[1].Trim();
                                    break;
                                case "婚庆预约单注意事项字体大小":
                                    htParam["婚庆预约单注意事项字体大小"] = keyStr[1].Trim();
                                    break;
                                case "服务预约单注意事项字体大小":
                                    htParam["服务预约单注意事项字体大小"] = keyStr[1].Trim();
                                    break;
                                case "预约单注意事项说明":
                                    htParam["婚纱预约单注意事项说明"] = keyStr[1].Trim();
                                    break;
                                case "婚纱预约单注意事项说明":
                                    htParam["婚纱预约单注意事项说明"] = keyStr[1].Trim();
                                    break;
                                case "儿童预约单注意事项说明":
                                    htParam["儿童预约单注意事项说明"] = keyStr[1].Trim();
                                    break;
                                case "写真预约单注意事项说明":
                                    htParam["写真预约单注意事项说明"] = keyStr[1].Trim();
                                    break;
                                case "婚庆预约单注意事项说明":
                                    htParam["婚庆预约单注意事项说明"] = keyStr[1].Trim();
                                    break;
                                case "服务预约单注意事项说明":
                                    htParam["服务预约单注意事项说明"] = keyStr[1].Trim();
                                    break;
                                case "制作单说明":
                                    htParam["制作单说明"] = keyStr[1].Trim();
                                    break;
                                case "礼服单说明":
                                    htParam["礼服单说明"] = keyStr[1].Trim();
                                    break;
                                case "收款单说明":
                                    htParam["收款单说明"] = keyStr[1].Trim();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // These two columns are always copied when a row exists, so PrintTitle is present
                // even when blank, and the company-name fallback in the Get…Info methods then does
                // not apply.
                htParam["预约LOG"] = tbl.Rows[0]["PrintSet_PrintSingleLOG"].ToString().Trim();
                htParam["PrintTitle"] = tbl.Rows[0]["PrintSet_PrintSingleTitle"].ToString().Trim();
                htParam2 = htParam;
            }
            // Callers always receive a Hashtable, never null, so their ContainsKey checks need no
            // null test.
            return htParam2;
        }
    }
}
