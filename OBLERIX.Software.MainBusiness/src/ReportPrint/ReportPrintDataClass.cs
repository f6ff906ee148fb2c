/*
 * Turns one order into a printed sheet. GetOrderReportData reads the order's view rows and product
 * list and flattens them into a string-keyed table. It adds the current shop's company columns and
 * passes the table to DrawingPrintModelBoard. That method loads a stored template by its English
 * name and builds a panel with one label per template field, filled from the table. It keeps the
 * panel in Nowpanel, renders it through PanelPicture and shows it in a modal preview, returning ""
 * on success and a Chinese message otherwise. NumGetStr writes amounts as Chinese uppercase money
 * by walking the reversed digit string, so each index is a power of ten.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Command;
using System.Collections;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Json;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// Holds no state between prints except Nowpanel, so each print rebuilds the panel from the
    /// template stored in the database.
    /// </summary>
    public class ReportPrintDataClass
    {
        /// <summary>
        /// The panel built by the latest DrawingPrintModelBoard call; PanelPicture reads it, so it
        /// must be assigned before the picture is taken.
        /// </summary>
        private Panel Nowpanel = new Panel();
        /// <summary>
        /// 进来订单
        /// </summary>
        /// <param name="OrderNumber">订单编号</param>
        /// <param name="VersionEnglishName">报表模板英文名</param>
        public string GetOrderReportData(string OrderNumber, string VersionEnglishName)
        {
            Hashtable htData = new Hashtable();
            Dictionary<string, string> dWhere = new Dictionary<string, string>();
            dWhere.Add("Ord_Number", OrderNumber);
            // The order is looked up by its show number in the view, and the same string is later
            // matched against OPlist_OrderNumber in the product list. If the view returns no row,
            // Rows[0] throws, and this method has no catch of its own.
            DataTable dt_Data = new BLL_ErpOrder().GetView_OrderReportPrintData(" and Ord_ShowNumber ='" + SqlText(OrderNumber) + "'").Tables[0];
            // The self-order number wins when it is not blank; otherwise the internal order number
            // is printed.
            htData["Ord_Number"] = (dt_Data.Rows[0]["Ord_SinceOrderNumber"].ToString().Trim() != "" ? dt_Data.Rows[0]["Ord_SinceOrderNumber"].ToString().Trim() : dt_Data.Rows[0]["Ord_Number"].ToString().Trim());
            htData["Ord_CustomerName1"] = dt_Data.Rows[0]["Ord_CustomerName1"].ToString().Trim();
            htData["Ord_CustomerName2"] = dt_Data.Rows[0]["Ord_CustomerName2"].ToString().Trim();
            htData["Ord_CustomerTelephone1"] = dt_Data.Rows[0]["Ord_CustomerTelephone1"].ToString().Trim();
            htData["Ord_CustomerTelephone2"] = dt_Data.Rows[0]["Ord_CustomerTelephone2"].ToString().Trim();
            htData["Ord_CustomerBirthday1"] = dt_Data.Rows[0]["Ord_CustomerBirthday1"].ToString().Trim();
            htData["Ord_CustomerBirthday2"] = dt_Data.Rows[0]["Ord_CustomerBirthday2"].ToString().Trim();
            // Only "0" maps to 男; every other value, including an empty one, prints as 女.
            htData["Ord_CustomerSex1"] = (dt_Data.Rows[0]["Ord_CustomerSex1"].ToString().Trim() == "0" ? "男" : "女");
            htData["Ord_CustomerSex2"] = (dt_Data.Rows[0]["Ord_CustomerSex2"].ToString().Trim() == "0" ? "男" : "女");
            htData["Ord_Mc_Number"] = dt_Data.Rows[0]["Ord_Mc_Number"].ToString().Trim();
            htData["Ord_Price"] = dt_Data.Rows[0]["Ord_Price"].ToString().Trim();
            htData["Ord_OrderArrears"] = dt_Data.Rows[0]["Ord_OrderArrears"].ToString().Trim();
            // "0" is shown as 全部, so a bottom value of 0 with a register value of 30 gives
            // "全部/30".
            string IntoBottom = (dt_Data.Rows[0]["Ord_IntoBottom"].ToString().Trim() == "0" ? "全部" : dt_Data.Rows[0]["Ord_IntoBottom"].ToString().Trim());
            htData["Ord_InBottomInBook"] = (IntoBottom + "/" + dt_Data.Rows[0]["Ord_IntoRegister"].ToString().Trim());
            htData["Ord_BootDivision"] = dt_Data.Rows[0]["Ord_BootDivision"].ToString().Trim();
            htData["Ord_TakenStages"] = dt_Data.Rows[0]["Ord_TakenStages"].ToString().Trim();
            htData["Ord_PhotographyCategory"] = dt_Data.Rows[0]["Ord_PhotographyCategory"].ToString().Trim();
            htData["Ord_CustomerSource"] = dt_Data.Rows[0]["Ord_CustomerSource"].ToString().Trim();
            htData["Ord_OrdersPerson"] = dt_Data.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
            htData["Ord_SeriesName"] = dt_Data.Rows[0]["Ord_SeriesName"].ToString().Trim();
            htData["Ord_SeriesPrice"] = dt_Data.Rows[0]["Ord_SeriesPrice"].ToString().Trim();
            htData["Ord_Discount"] = dt_Data.Rows[0]["Ord_Discount"].ToString().Trim();
            htData["Ord_Authorize"] = dt_Data.Rows[0]["Ord_Authorize"].ToString().Trim();
            htData["Ord_AfterDiscount"] = dt_Data.Rows[0]["Ord_AfterDiscount"].ToString().Trim();
            htData["Ord_AfterAuthorize"] = dt_Data.Rows[0]["Ord_AfterAuthorize"].ToString().Trim();
            htData["Ord_EntryClerkName"] = dt_Data.Rows[0]["Ord_EntryClerkName"].ToString().Trim();
            htData["Ord_Remark"] = dt_Data.Rows[0]["Ord_Remark"].ToString().Trim();
            htData["Ord_NowDatetime"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The printed detail name is the logged-in user's employee ID, not a value from the
            // order.
            htData["Ord_DetailsName"] = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // Products come newest first (ID desc), which sets the order of the lines built below.
            DataTable dt_OrderProducts =  ((BaseBllOperate)new BLL_ErpOrderProductList()).GetList("OPlist_OrderNumber='" + SqlText(OrderNumber) + "'", "ID desc").Tables[0];
            // Only the two named templates get extra fields; any other template keeps the view's
            // own Ord_TakenStages and single-row values.
            if (VersionEnglishName == "OrderReport_Children")
            {
                htData["Ord_TakenStages"] = "";
                // Each entry has the form "name  数量：n". Rows with the same product name are merged
                // by summing their quantities, so rows A×2, B×1, A×3 give "A  数量：5" and "B  数量：1".
                ArrayList TakenStagesList = new ArrayList();
                for (int i = 0; i < dt_OrderProducts.Rows.Count; i++)
                {
                    bool isNewProduct = true;
                    for (int j = 0; j < TakenStagesList.Count; j++)
                    {
                        string strTakenStages = TakenStagesList[j].ToString().Trim();
                        // The name is recovered as the text before "数量：", trimmed, and compared
                        // with the row's trimmed product name.
                        if (strTakenStages.Substring(0, strTakenStages.IndexOf("数量：")).Trim() == dt_OrderProducts.Rows[i]["OPlist_ProdName"].ToString().Trim())
                        {
                            // The stored quantity is the text after the first full-width colon; it
                            // is added to the row's quantity, and Convert.ToInt32 throws if either
                            // is not a whole number.
                            TakenStagesList[j] = dt_OrderProducts.Rows[i]["OPlist_ProdName"].ToString().Trim() + "  数量：" + (Convert.ToInt32(strTakenStages.Substring(strTakenStages.IndexOf("：") + 1, (strTakenStages.Length - (strTakenStages.IndexOf("：") + 1)))) + Convert.ToInt32(dt_OrderProducts.Rows[i]["OPlist_ProdQuantity"].ToString().Trim()));
                            isNewProduct = false;
                            break;
                        }
                    }
                    if (isNewProduct)
                    {
                        TakenStagesList.Add(dt_OrderProducts.Rows[i]["OPlist_ProdName"].ToString().Trim() + "  数量：" + dt_OrderProducts.Rows[i]["OPlist_ProdQuantity"].ToString().Trim());
                    }
                }
                // The merged entries are joined with CRLF so each product sits on its own line of
                // the label.
                for (int i = 0; i < TakenStagesList.Count; i++)
                {
                    if (i > 0)
                        htData["Ord_TakenStages"] = htData["Ord_TakenStages"] + "\r\n" + TakenStagesList[i].ToString();
                    else
                        htData["Ord_TakenStages"] = TakenStagesList[i].ToString();
                }
                string ArrTakenStages = "";
                string ArrClothingName = "";
                string ArrPhotographyStatus = "";//拍摄状态
                string ArrEarlyRepairStatus = "";//初修状态
                string ArrFilmSelectionStatus = "";//选片状态
                string ArrRefinementStatus = "";//精修状态
                string ArrDesignerStatus = "";//设计师状态
                string ArrLookDesignStatus = "";//看设计状态
                string ArrTakePiecesStatus = "";//是否打通
                string ArrAppointmentTime = "";//预约时间
                string ArrPhotographyTime = "";//拍摄时间
                string ArrFilmSelectionTime = "";//选片时间
                string ArrLookDesignTime = "";//看设计时间		              
                string ArrPickupDate = "";//客户取片时间
                string ArrPhotographer = "";//摄影师
                string ArrMakeupArtist = "";//化妆师
                string ArrEarlyRepairName = "";//初修师
                string ArrFilmSelectionName = "";//选片师
                string ArrRefinementName = "";//精修师
                string ArrDesignerName = "";//设计师					
                string ArrLookDesignName = "";// 排版师				
                // The view can return several rows for one order, one per sub-order; each column
                // below is folded across all of them.
                for (int k = 0; k < dt_Data.Rows.Count; k++)
                {
                    string Ord_TakenStages = dt_Data.Rows[k]["Ord_TakenStages"].ToString().Trim();
                    // The de-duplication is a substring test on the string built so far. A value
                    // that is already contained in an earlier one is dropped. An empty value always
                    // has an index of 0, so it is never appended. The same holds for every field in
                    // this loop. The sub-orders' statuses and staff names are joined with a comma;
                    // the stages here, the pickup status and date are the order's own, the same in
                    // every row, and dates are appended with no separator.
                    if (ArrTakenStages.IndexOf(Ord_TakenStages) == -1)
                    {
                        ArrTakenStages += Ord_TakenStages;
                    }
                    // Photography uses "0" for 未拍 and "2" for 拍摄中; any other code, "1" included,
                    // prints OK.
                    string Ord_PhotographyStatus = (dt_Data.Rows[k]["Ord_PhotographyStatus"].ToString().Trim() == "0" ? "未拍" : (dt_Data.Rows[k]["Ord_PhotographyStatus"].ToString().Trim() == "2" ? "拍摄中" : "OK"));
                    if (ArrPhotographyStatus.IndexOf(Ord_PhotographyStatus) == -1)
                    {
                        ArrPhotographyStatus += (ArrPhotographyStatus == "" ? "" : ",") + Ord_PhotographyStatus;
                    }

                    string Ord_ClothingName = dt_Data.Rows[k]["Ord_ClothingName"].ToString().Trim();
                    if (ArrClothingName.IndexOf(Ord_ClothingName) == -1)
                    {
                        ArrClothingName += (ArrClothingName == "" ? "" : ",") + Ord_ClothingName;
                    }
                    // Early repair, refinement and designer status use "0" for not started and "1"
                    // for in progress; any other value prints OK.
                    string Ord_EarlyRepairStatus = (dt_Data.Rows[k]["Ord_EarlyRepairStatus"].ToString().Trim() == "0" ? "未修" : (dt_Data.Rows[k]["Ord_EarlyRepairStatus"].ToString().Trim() == "1" ? "修片中" : "OK"));
                    if (ArrEarlyRepairStatus.IndexOf(Ord_EarlyRepairStatus) == -1)
                    {
                        ArrEarlyRepairStatus += (ArrEarlyRepairStatus == "" ? "" : ",") + Ord_EarlyRepairStatus;
                    }
                    // Film selection and look-design status have two states only: "0" is not done,
                    // and anything else is OK.
                    string Ord_FilmSelectionStatus = (dt_Data.Rows[k]["Ord_FilmSelectionStatus"].ToString().Trim() == "0" ? "未选" : "OK");
                    if (ArrFilmSelectionStatus.IndexOf(Ord_FilmSelectionStatus) == -1)
                    {
                        ArrFilmSelectionStatus += (ArrFilmSelectionStatus == "" ? "" : ",") + Ord_FilmSelectionStatus;
                    }
                    string Ord_RefinementStatus = (dt_Data.Rows[k]["Ord_RefinementStatus"].ToString().Trim() == "0" ? "未修" : (dt_Data.Rows[k]["Ord_RefinementStatus"].ToString().Trim() == "1" ? "修片中" : "OK"));
                    if (ArrRefinementStatus.IndexOf(Ord_RefinementStatus) == -1)
                    {
                        ArrRefinementStatus += (ArrRefinementStatus == "" ? "" : ",") + Ord_RefinementStatus;
                    }
                    string Ord_DesignerStatus = (dt_Data.Rows[k]["Ord_DesignerStatus"].ToString().Trim() == "0" ? "未设计" : (dt_Data.Rows[k]["Ord_DesignerStatus"].ToString().Trim() == "1" ? "设计中" : "OK"));
                    if (ArrDesignerStatus.IndexOf(Ord_DesignerStatus) == -1)
                    {
                        ArrDesignerStatus += (ArrDesignerStatus == "" ? "" : ",") + Ord_DesignerStatus;
                    }
                    string Ord_LookDesignStatus = (dt_Data.Rows[k]["Ord_LookDesignStatus"].ToString().Trim() == "0" ? "未看" : "OK");
                    if (ArrLookDesignStatus.IndexOf(Ord_LookDesignStatus) == -1)
                    {
                        ArrLookDesignStatus += (ArrLookDesignStatus == "" ? "" : ",") + Ord_LookDesignStatus;
                    }
                    // The take-pieces flag is copied as stored, with no mapping and no separator
                    // between distinct values.
                    string Ord_TakePiecesStatus = dt_Data.Rows[k]["Ord_TakePiecesStatus"].ToString().Trim();
                    if (ArrTakePiecesStatus.IndexOf(Ord_TakePiecesStatus) == -1)
                    {
                        ArrTakePiecesStatus += Ord_TakePiecesStatus;
                    }

                    // Dates are cut to yyyy-MM-dd, so two rows with the same day but different
                    // times collapse into one entry. A value that is not blank but cannot be
                    // parsed as a date makes Convert.ToDateTime throw. Sub-orders on different
                    // days give several dates, which a DateTime label cannot convert, so such a
                    // print stops with 生成模板时错误.
                    string Ord_AppointmentTime = (dt_Data.Rows[k]["Ord_AppointmentTime"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dt_Data.Rows[k]["Ord_AppointmentTime"]).ToString("yyyy-MM-dd"));
                    if (ArrAppointmentTime.IndexOf(Ord_AppointmentTime) == -1)
                    {
                        ArrAppointmentTime += Ord_AppointmentTime;
                    }
                    string Ord_PhotographyTime = (dt_Data.Rows[k]["Ord_PhotographyTime"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dt_Data.Rows[k]["Ord_PhotographyTime"]).ToString("yyyy-MM-dd"));
                    if (ArrPhotographyTime.IndexOf(Ord_PhotographyTime) == -1)
                    {
                        ArrPhotographyTime += Ord_PhotographyTime;
                    }
                    string Ord_FilmSelectionTime = (dt_Data.Rows[k]["Ord_FilmSelectionTime"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dt_Data.Rows[k]["Ord_FilmSelectionTime"]).ToString("yyyy-MM-dd"));
                    if (ArrFilmSelectionTime.IndexOf(Ord_FilmSelectionTime) == -1)
                    {
                        ArrFilmSelectionTime += Ord_FilmSelectionTime;
                    }
                    string Ord_LookDesignTime = (dt_Data.Rows[k]["Ord_LookDesignTime"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dt_Data.Rows[k]["Ord_LookDesignTime"]).ToString("yyyy-MM-dd"));
                    if (ArrLookDesignTime.IndexOf(Ord_LookDesignTime) == -1)
                    {
                        ArrLookDesignTime += Ord_LookDesignTime;
                    }

                    string Ord_PickupDate = (dt_Data.Rows[k]["Ord_PickupDate"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dt_Data.Rows[k]["Ord_PickupDate"]).ToString("yyyy-MM-dd"));
                    if (ArrPickupDate.IndexOf(Ord_PickupDate) == -1)
                    {
                        ArrPickupDate += Ord_PickupDate;
                    }

                    // Staff names are raw text; a name that is a substring of one already listed
                    // is not added, so "Li" after "Lin" is dropped.
                    string Ord_Photographer = (dt_Data.Rows[k]["Ord_Photographer"].ToString().Trim());
                    if (ArrPhotographer.IndexOf(Ord_Photographer) == -1)
                    {
                        ArrPhotographer += (ArrPhotographer == "" ? "" : ",") + Ord_Photographer;
                    }
                    string Ord_MakeupArtist = (dt_Data.Rows[k]["Ord_MakeupArtist"].ToString().Trim());
                    if (ArrMakeupArtist.IndexOf(Ord_MakeupArtist) == -1)
                    {
                        ArrMakeupArtist += (ArrMakeupArtist == "" ? "" : ",") + Ord_MakeupArtist;
                    }
                    string Ord_EarlyRepairName = (dt_Data.Rows[k]["Ord_EarlyRepairName"].ToString().Trim());
                    if (ArrEarlyRepairName.IndexOf(Ord_EarlyRepairName) == -1)
                    {
                        ArrEarlyRepairName += (ArrEarlyRepairName == "" ? "" : ",") + Ord_EarlyRepairName;
                    }
                    string Ord_FilmSelectionName = (dt_Data.Rows[k]["Ord_FilmSelectionName"].ToString().Trim());
                    if (ArrFilmSelectionName.IndexOf(Ord_FilmSelectionName) == -1)
                    {
                        ArrFilmSelectionName += (ArrFilmSelectionName == "" ? "" : ",") + Ord_FilmSelectionName;
                    }
                    string Ord_RefinementName = (dt_Data.Rows[k]["Ord_RefinementName"].ToString().Trim());
                    if (ArrRefinementName.IndexOf(Ord_RefinementName) == -1)
                    {
                        ArrRefinementName += (ArrRefinementName == "" ? "" : ",") + Ord_RefinementName;
                    }
                    string Ord_DesignerName = (dt_Data.Rows[k]["Ord_DesignerName"].ToString().Trim());
                    if (ArrDesignerName.IndexOf(Ord_DesignerName) == -1)
                    {
                        ArrDesignerName += (ArrDesignerName == "" ? "" : ",") + Ord_DesignerName;
                    }
                    string Ord_LookDesignName = (dt_Data.Rows[k]["Ord_LookDesignName"].ToString().Trim());
                    if (ArrLookDesignName.IndexOf(Ord_LookDesignName) == -1)
                    {
                        ArrLookDesignName += (ArrLookDesignName == "" ? "" : ",") + Ord_LookDesignName;
                    }
                }
                htData["Ord_TakenStages"] = ArrTakenStages;//拍摄阶段			  
                htData["Ord_ClothingName"] = ArrClothingName;//服装款式  
                htData["Ord_PhotographyStatus"] = ArrPhotographyStatus;//拍摄状态
                htData["Ord_EarlyRepairStatus"] = ArrEarlyRepairStatus;//初修状态
                htData["Ord_FilmSelectionStatus"] = ArrFilmSelectionStatus;//选片状态
                htData["Ord_RefinementStatus"] = ArrRefinementStatus;//精修状态
                htData["Ord_DesignerStatus"] = ArrDesignerStatus;//设计师状态
                htData["Ord_LookDesignStatus"] = ArrLookDesignStatus;//看设计状态
                htData["Ord_TakePiecesStatus"] = ArrTakePiecesStatus;//是否打通
                htData["Ord_AppointmentTime"] = ArrAppointmentTime;//预约时间
                htData["Ord_PhotographyTime"] = ArrPhotographyTime;//拍摄时间
                htData["Ord_FilmSelectionTime"] = ArrFilmSelectionTime;//选片时间
                htData["Ord_LookDesignTime"] = ArrLookDesignTime;//看设计时间		
                // The pickup date goes under the key OPlist_PickupDate, so a template field must
                // bind to that name to show it.
                htData["OPlist_PickupDate"] = ArrPickupDate;//客户取片时间
                htData["Ord_Photographer"] = ArrPhotographer;//摄影师
                htData["Ord_MakeupArtist"] = ArrMakeupArtist;//化妆师
                htData["Ord_EarlyRepairName"] = ArrEarlyRepairName;//初修师
                htData["Ord_FilmSelectionName"] = ArrFilmSelectionName;//选片师
                htData["Ord_RefinementName"] = ArrRefinementName;//精修师
                htData["Ord_DesignerName"] = ArrDesignerName;//设计师					
                htData["Ord_LookDesignName"] = ArrLookDesignName;// 排版师
            }
            else if (VersionEnglishName == "OrderReport_Wedding")
            {
                // The wedding template lists every product row as it comes, with no merging, three
                // spaces before 数量, and CRLF between lines. With no products, the view's
                // Ord_TakenStages is kept.
                for (int i = 0; i < dt_OrderProducts.Rows.Count; i++)
                {
                    if (i == 0)
                        htData["Ord_TakenStages"] = dt_OrderProducts.Rows[i]["OPlist_ProdName"].ToString().Trim()+"   数量："+dt_OrderProducts.Rows[i]["OPlist_ProdQuantity"].ToString().Trim();
                    else
                        htData["Ord_TakenStages"] = htData["Ord_TakenStages"] + "\r\n" + dt_OrderProducts.Rows[i]["OPlist_ProdName"].ToString().Trim() + "   数量：" + dt_OrderProducts.Rows[i]["OPlist_ProdQuantity"].ToString().Trim();
                }
            }
            // Company info is picked by the current shop's ID. Its columns are written into the
            // same table, so a company column with the same name as an order key replaces the
            // order value.
            DataTable dt_CompanyInfo = ((BaseBllOperate)new BLL_ErpCompanyInfo()).GetList("Company_DividedShop='" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
            // Each company key is first set to its own column name and then overwritten by the row
            // values below. With no company row, a label bound to a company column prints that
            // column's name.
            for (int j = 0; j < dt_CompanyInfo.Columns.Count; j++)
            {
                htData[dt_CompanyInfo.Columns[j].ToString().Trim()] = dt_CompanyInfo.Columns[j].ColumnName.Trim();
            }
            // With several company rows, the last one read wins; the rows are sorted ID desc, so
            // that is the lowest ID.
            for (int i = 0; i < dt_CompanyInfo.Rows.Count; i++)
            {
                for (int j = 0; j < dt_CompanyInfo.Columns.Count; j++)
                {
                    htData[dt_CompanyInfo.Columns[j].ToString().Trim()] = dt_CompanyInfo.Rows[i][dt_CompanyInfo.Columns[j].ToString().Trim()].ToString().Trim();
                }
            }
            // The returned string is the template step's status message, "" when the preview was
            // shown.
            return DrawingPrintModelBoard(VersionEnglishName, htData);
        }


        /// <summary>
        /// 生成本地模板
        /// </summary>
        /// <param name="EnglishName">模板英文名</param>
        /// <param name="htData">要打印的数据</param>
        public string DrawingPrintModelBoard(string EnglishName, Hashtable htData)
        {
            try
            {
                // Several templates with one English name resolve to the newest (ID desc), because
                // only row 0 is used.
                DataTable dt_ReportModel = ((BaseBllOperate)new BLL_ErpReportModel()).GetList("Rmd_EnglishName='" + SqlText(EnglishName) + "'", "ID desc").Tables[0];
                if (dt_ReportModel.Rows.Count > 0)
                {
                    // Rmd_StrJion holds the field list, one JSON row per label; Rmd_ModelJion
                    // holds the single page row with name, size and IsPrint. The presence of the
                    // field list decides whether printing goes on.
                    if (dt_ReportModel.Rows[0]["Rmd_StrJion"].ToString().Trim() != "")
                    {
                        JsontoDataTable json = new JsontoDataTable();
                        // A JSON or conversion failure anywhere below is caught by the outer catch
                        // and reported as 生成模板时错误.
                        DataTable dtModel = ((IJson<DataTable>)json).toObject(dt_ReportModel.Rows[0]["Rmd_ModelJion"].ToString().Trim());
                        Panel panel = new Panel();
                        panel.Name = dtModel.Rows[0]["Name"].ToString().Trim();
                        // The panel's pixel size from the template becomes the bitmap size in
                        // PanelPicture, and so the printed page size.
                        panel.Size = new Size(Convert.ToInt32(dtModel.Rows[0]["SizeWidth"].ToString().Trim()), Convert.ToInt32(dtModel.Rows[0]["SizeHigh"].ToString().Trim()));
                        panel.Location = new Point(0, 0);
                        // The designer saves IsPrint as "True"/"False". A background image is
                        // loaded only when it is true, and a missing or unreadable file stops the
                        // whole print with a message.
                        if (dtModel.Rows[0]["IsPrint"].ToString().Trim().ToLower() == "true")
                        {
                            try
                            {
                                FileStream fs = new FileStream(dt_ReportModel.Rows[0]["Rmd_PhotoPath"].ToString().Trim(), System.IO.FileMode.Open, FileAccess.Read);
                                // The image is copied into a new Bitmap, because an image loaded
                                // from a stream needs that stream to stay open; closing fs
                                // afterwards is only sound because of the copy.
                                Image image = new Bitmap(Image.FromStream(fs));
                                panel.BackgroundImageLayout = ImageLayout.Zoom;
                                panel.BackgroundImage = image;
                                fs.Close();
                            }
                            catch
                            {
                                return "模板图片不存在";
                            }
                        }
                        // Each field row supplies Name, Column (the key in htData), Type,
                        // position, size, Align, FontSize and the optional DateFormat, MoneyFormat
                        // and ToUpper.
                        DataTable dt = ((IJson<DataTable>)json).toObject(dt_ReportModel.Rows[0]["Rmd_StrJion"].ToString().Trim());
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Label label = new Label();
                            label.Name = dt.Rows[i]["Name"].ToString().Trim();
                            // Location is relative to the panel, whose origin is the bitmap's
                            // top-left corner.
                            label.Location = new Point(Convert.ToInt32(dt.Rows[i]["LocationWidth"].ToString().Trim()), Convert.ToInt32(dt.Rows[i]["LocationHigh"].ToString().Trim()));
                            string value = "";
                            // A label gets text only when its key exists and the value is not
                            // blank after trimming; otherwise it prints empty.
                            if (htData.ContainsKey(dt.Rows[i]["Column"].ToString().Trim()) && htData[dt.Rows[i]["Column"].ToString().Trim()].ToString().Trim().Length > 0)
                            {
                                switch (dt.Rows[i]["Type"].ToString().Trim())
                                {
                                    // NvarChar copies the trimmed value as is.
                                    case "NvarChar":
                                        value = htData[dt.Rows[i]["Column"].ToString().Trim()].ToString().Trim();
                                        break;
                                    // DateTime parses the value and re-formats it with the field's
                                    // DateFormat. A value that does not parse aborts the whole
                                    // print through the outer catch.
                                    case "DateTime":
                                        if (htData[dt.Rows[i]["Column"].ToString().Trim()].ToString().Trim() != "")
                                        {
                                            value = Convert.ToDateTime(htData[dt.Rows[i]["Column"].ToString().Trim()].ToString().Trim()).ToString(dt.Rows[i]["DateFormat"].ToString().Trim());
                                        }
                                        else
                                            value = "";
                                        break;
                                    // Decimal fields either format the number with MoneyFormat or,
                                    // when ToUpper is "True", write it out in Chinese uppercase
                                    // money.
                                    case "Decimal":
                                        // ToUpper must be exactly "True"; "true" falls through to
                                        // the MoneyFormat path.
                                        if (dt.Rows[i]["ToUpper"].ToString().Trim() == "True")
                                        {
                                            // A value that is not a number gives the text 非法的金额数字
                                            // on the label rather than an exception.
                                            value = ConversionAmount(htData[dt.Rows[i]["Column"].ToString().Trim()].ToString().Trim());
                                        }
                                        else
                                            value = Convert.ToDecimal(htData[dt.Rows[i]["Column"].ToString().Trim()].ToString().Trim()).ToString(dt.Rows[i]["MoneyFormat"].ToString().Trim());
                                        break;
                                    default:
                                        // An unknown Type leaves the label empty.
                                        break;
                                }
                            }
                            label.Text = value;
                            // Any Align other than Left or Right keeps the label's default
                            // alignment.
                            if (dt.Rows[i]["Align"].ToString().Trim() == "Left")
                            {
                                label.TextAlign = ContentAlignment.MiddleLeft;
                            }
                            else if (dt.Rows[i]["Align"].ToString().Trim() == "Right")
                            {
                                label.TextAlign = ContentAlignment.MiddleRight;
                            }
                            label.Size = new Size(Convert.ToInt32(dt.Rows[i]["SizeWidth"].ToString().Trim()), Convert.ToInt32(dt.Rows[i]["SizeHigh"].ToString().Trim()));
                            // FontSize is parsed with the current culture, so a decimal size must
                            // use that culture's separator.
                            label.Font = new Font("微软雅黑", float.Parse(dt.Rows[i]["FontSize"].ToString().Trim()));
                            panel.Controls.Add(label);
                        }
                        // Assigned before PanelPicture is called, which reads this field rather
                        // than a parameter.
                        Nowpanel = panel;
                        // The page is the panel drawn as a picture, shown in the program's own print
                        // preview (the standard preview's print button prints nothing under Mono),
                        // which prints it to the default printer. This is modal. Printing, if the
                        // user chooses it, happens inside this call.
                        SetSmallForm.PrintPreviewSmallForm ppd = new SetSmallForm.PrintPreviewSmallForm();
                        // The preview gets a single image: the whole template is one page.
                        ppd.Imglist.Add(PanelPicture());
                        ppd.ImgTitle = EnglishName;
                        ppd.PrinterName = new PrinterSettings().PrinterName;
                        ppd.ShowDialog();
                        // An empty string means success, whether or not the user printed.
                        return "";
                    }
                    else
                        return "报表模板格式未设置";
                }
                else
                    return "报表模板不存在";
            }
            catch
            {
                // Every exception in this method ends here, so callers see only this text and not
                // the cause.
                return "生成模板时错误";
            }
        }

        /// <summary>
        /// The page: the panel rendered at its own pixel size.
        /// </summary>
        private Bitmap PanelPicture()
        {
            // The bitmap has the panel's size, so Nowpanel must have a non-zero width and height,
            // or the Bitmap constructor throws.
            Bitmap bmap = new Bitmap(Nowpanel.Width, Nowpanel.Height);

            //将控件绘图到Bitmap对象中
            Nowpanel.DrawToBitmap(bmap, new System.Drawing.Rectangle(0, 0, bmap.Width, bmap.Height));

            // Under Mono a panel draws none of its labels into the picture: each label draws itself.
            foreach (Control c in Nowpanel.Controls)
                c.DrawToBitmap(bmap, c.Bounds);
            // Each control's Bounds are in panel coordinates, which are the bitmap's coordinates,
            // so every label lands where the template placed it.
            return bmap;
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Null passes through as null; "it's" becomes "it''s", so the quote stays inside the
            // literal of the filter string.
            return value == null ? null : value.Replace("'", "''");
        }


        #region 金额往大写转换方法
        //所支持金额的最大上限9999999999999.99
        private static string[] Ls_ShZ = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖", "拾" };
        /// <summary>
        /// Place units for the integer part, indexed from the ones digit: index 0 is 元, 4 is 万, 8
        /// is 亿 and 12 is 万 again. Thirteen entries allow at most thirteen integer digits.
        /// </summary>
        private static string[] Ls_DW_Zh = { "元", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "万" };
        /// <summary>
        /// The same place units but with no unit for the ones digit, used by LowercaseGetCap for
        /// plain numbers that are not money.
        /// </summary>
        private static string[] Num_DW = { "", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "万" };
        /// <summary>
        /// Units for the first and second decimal digits.
        /// </summary>
        private static string[] Ls_DW_X = { "角", "分" };



        /// <summary>
        /// Parses the text with double.TryParse under the current culture and converts the value;
        /// text that does not parse returns 非法的金额数字.
        /// </summary>
        public static string ConversionAmount(string txt_Num)
        {
            double amount = 0;
            if (!double.TryParse(txt_Num, out amount))
            {
                return "非法的金额数字";
            }
            return NumGetStr(amount);
        }
        /// <summary>
        /// Example 1005.30: rounded it is 1005.3, so the integer text is "1005" and the decimal
        /// text is "3". Reversed, "5001" gives 伍元, then 零 for the zero after the 5, nothing for the
        /// next zero, then 壹仟. The decimal 3 adds 叁角, giving 壹仟零伍元叁角.
        /// </summary>
        private static string NumGetStr(double Num)
        {
            bool Xs = false;
            bool Sw = true;
            string Num_Str;
            string s_Num;
            string Num_X=""; ;
            string Num_Zh="";
            string Ls_Str_Cap="";

            // After rounding, ToString yields at most two decimal digits, which map to 角 and 分.
            Num = Math.Round(Num, 2);//限定有效小数位数为2

            // Negative amounts and amounts past thirteen integer digits return fixed messages
            // instead of figures.
            if (Num < 0) return "不转换欠条";
            if (Num > 9.99999999999999E+12) return "很难想象谁会有这么多钱！";
            // Zero returns only 零, with no 元 or 整.
            if (Num == 0) return Ls_ShZ[0];
            // Below 1 the integer part is skipped entirely, so 0.05 gives just 伍分.
            if (Num < 1.0) Sw = false;
            Num_Str = Num.ToString();
            s_Num = Num_Str;
            // The split relies on "." in Num.ToString(); one decimal digit such as "1.5" means 角
            // only.
            if (s_Num.Contains("."))
            {//检测整数和小数
                s_Num = Num_Str.Substring(0, Num_Str.IndexOf("."));
                Num_X = Num_Str.Substring(Num_Str.IndexOf(".") + 1, Num_Str.Length - Num_Str.IndexOf(".") - 1);
                Xs = true;
            }
            // With no decimal digits, or only zeros, the result ends with 整.
            if (Num_X == "" || int.Parse(Num_X) <= 0) {
                Xs = false;
            }
            if (Sw)
            {//整数部分转换大写
                // After reversing, index i is the 10^i place, which is also the index into
                // Ls_DW_Zh.
                s_Num = Reversion_Str(s_Num);
                // Digits are prepended, so the final text reads from the highest place down.
                for (int i = 0; i < s_Num.Length; i++)
                {
                    Num_Zh = s_Num.Substring(i, 1);
                    if (int.Parse(Num_Zh) != 0)
                        Ls_Str_Cap = Ls_ShZ[int.Parse(Num_Zh)] + Ls_DW_Zh[i] + Ls_Str_Cap;
                    else
                    {
                        // A zero at the 元, 万 or 亿 place adds only the unit; any other zero adds 零
                        // only when the next lower digit is non-zero. So 100 gives 壹佰元, and 1005
                        // gets a single 零.
                        if (i == 0 || i == 4 || i == 8)
                        {
                            // When the number reaches 亿 and the 万 place is zero, the 万 is dropped:
                            // 100000000 gives 壹亿元, not 壹亿万元.
                            if (s_Num.Length > 8 && i == 4)
                            { //去掉特定数字中的多出来的“万”
                                continue;
                            }
                            Ls_Str_Cap = Ls_DW_Zh[i] + Ls_Str_Cap;
                        }
                        else
                            if (int.Parse(s_Num.Substring(i - 1, 1)) != 0)//两个零之间的零 过滤
                            Ls_Str_Cap = Ls_ShZ[int.Parse(Num_Zh)] + Ls_Str_Cap;//加'零'
                    }

                }//for
                // Whole amounts stop here with 整; amounts with a decimal part go on and get no 整.
                if (Xs == false) return Ls_Str_Cap + "整";
            }
            // For amounts of 1 or more, a zero 角 is written as 零, so 1.05 gives 壹元零伍分. A zero 分 is
            // never written, and below 1 a zero 角 is skipped.
            for (int j = 0; j < Num_X.Length; j++)
            {//小数部分转换大写
                Num_Zh = Num_X.Substring(j, 1);
                if (int.Parse(Num_Zh) != 0)
                    Ls_Str_Cap = Ls_Str_Cap + Ls_ShZ[int.Parse(Num_Zh)] + Ls_DW_X[j];
                else
                    if (j != 1 && Sw) Ls_Str_Cap += Ls_ShZ[int.Parse(Num_Zh)];//加'零'
            }
            return Ls_Str_Cap;
        }



        /// <summary>
        /// With Dw true, the digits are written with place units as in the money path but with no 元
        /// or 整, so "305" gives 叁佰零伍. With Dw false, each digit is spelled out, so "305" gives 叁零伍.
        /// </summary>
        public static string LowercaseGetCap(string NumStr, bool Dw)
        {
            string NumZh = "";
            // Empty input returns empty; null is not equal to String.Empty and would reach the
            // conversion.
            if (NumStr == String.Empty) return String.Empty;
            // Reversal is needed only for the place-unit mode, where the index must equal the
            // power of ten.
            if (Dw) NumStr = Reversion_Str(NumStr);
            try
            {
                // Any non-digit character makes int.Parse throw, which the catch below turns into
                // a message.
                for (int i = 0; i < NumStr.Length; i++)
                {
                    string Digit = NumStr.Substring(i, 1);
                    if (Dw == true)
                    {
                        if (int.Parse(Digit) != 0)
                            NumZh = Ls_ShZ[int.Parse(Digit)] + Num_DW[i] + NumZh;
                        else
                        {
                            if (i == 0 || i == 4 || i == 8)
                            {
                                if (NumStr.Length > 8 && i == 4)
                                { //去掉特定数字中的多出来的“万”
                                    continue;
                                }
                                NumZh = Num_DW[i] + NumZh;
                            }
                            else
                                if (int.Parse(NumStr.Substring(i - 1, 1)) != 0)//两个零之间的零 过滤
                                NumZh = Ls_ShZ[int.Parse(Digit)] + NumZh;//加'零'
                        }
                    }
                    else
                        NumZh = NumZh + Ls_ShZ[int.Parse(Digit)];

                }
                return NumZh;
            }
            catch (Exception exp)
            {
                // The message text is returned in place of a number, so callers must not parse the
                // result.
                return "转换错误！" + exp.Message;
            }
        }
        //反转字符串
        private static string Reversion_Str(string Rstr)
        {
            // The characters are reversed so that index 0 is the ones digit for the unit lookups.
            char[] Arry = Rstr.ToCharArray();     //将字符串封装到数组Arry中               
            Array.Reverse(Arry);                  //冲转数组Arry的元素
            string Str = "";
            Str = new string(Arry);               //用字符数组来创建字符串Str
            return Str;
        }
        #endregion

    }
}
