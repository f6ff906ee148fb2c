/*
 * Renders two fixed-layout forms as page images from the rows selected in a grid: a payment
 * receipt for an order, and a cash disbursement slip. Each method unpacks a Hashtable argument,
 * replaces the shared imglist field, and loads the logged-in shop's company record for the logo,
 * name, address and telephone. It then draws one 2008×974 pixel, 300 dpi bitmap for every five
 * selected rows and appends it to imglist. One row counter runs across all pages, so each page
 * takes the next five selected rows, and any rows left unfilled on the last page are drawn as
 * empty boxes. When the company record or the order is missing, the method shows a message and
 * returns with imglist empty.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Drawing.Imaging;
using System.Windows.Forms;

using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.DiscBurner;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 固定格式打印
    /// </summary>
    public partial class ReportFixedFormat
    {
        #region 二销订单打印1
        /// <summary>
        /// 二销订单打印1
        /// </summary>
        private void PaymentPrint_OtherTwoSales_Print(object objValue)
        {
            // objValue must be a Hashtable holding "dgvData" (the grid whose selected rows become
            // receipt lines) and "strText". Any other argument makes ht null, and the next line
            // then throws.
            Hashtable ht = objValue as Hashtable;
            DataGridViewEx dgvData = ht["dgvData"] as DataGridViewEx;
            string strText = ht["strText"].ToString().Trim();
            // strText is pipe-separated: field 0 is the order number, and fields 1 to 3 are the
            // payable, paid and arrears texts printed in the summary row. With fewer than four
            // fields the summary row lookups throw an IndexOutOfRangeException.
            string[] arrText = strText.Split('|');

            // The list is replaced before any check, so an early return below leaves imglist empty
            // rather than still holding pages from an earlier print.
            imglist = new List<Image>();

            // Company rows for the logged-in shop, sorted newest ID first. Only row 0 is read, so
            // when several rows match, the highest ID supplies the logo, name, address and
            // telephone.
            DataTable dtCompanyInfo = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];

            if (dtCompanyInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            #region 获取订单
            string stroderID = arrText[0].Trim();
            // Single quotes are doubled so that the order number stays inside one SQL string
            // literal.
            string strSQLw = " Tsorder_Number = '" + stroderID.Replace("'", "''") + "' ";
            DataTable dt = new BLL_ErpTwoSalesOrder().GetList(strSQLw, "ID desc").Tables[0];
            // The fallback aliases its columns to the Tsorder_ names, so the rest of the method
            // reads the same three columns whichever source matched. It matches on Ord_Number but
            // prints Ord_ShowNumber.
            if (dt.Rows.Count == 0)
            {
                // 订单收款（收款窗体的打单）：订单显示的单号与第一位客人
                dt = OBLERIX.Helper.SQLHelper.Query("select Ord_ShowNumber as Tsorder_Number, Ord_CustomerName1 as Tsorder_CustomerName, Ord_CustomerTelephone1 as Tsorder_Telephone from NewView_OrderBase where Ord_Number = @Ord_Number",
                    new System.Data.SqlClient.SqlParameter("@Ord_Number", stroderID)).Tables[0];
            }
            // The order is found in neither source, so no page is drawn.
            if (dt.Rows.Count == 0)
            {
                MessageBoxCustom.Show("订单不存在", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            #endregion

            // i indexes SelectedRows and is declared outside the page loop, so it keeps advancing
            // across pages: page 1 prints rows 0 to 4, page 2 prints rows 5 to 9, and so on.
            int i = 0;
            int intNumberLine = 5;//每张行数
            int intLogoSize = 230;//logo大小
            int intZoom = 1;//放大倍数
            //计算页数
            int intPages = dgvData.SelectedRows.Count / intNumberLine;
            // Ceiling division. For example, 12 selected rows give 12 / 5 = 2, plus 1 for the
            // remainder of 2, so 3 pages. With no selected rows there are no pages, and imglist
            // stays empty.
            if (dgvData.SelectedRows.Count % intNumberLine > 0)
                intPages++;

            #region 参数
            // Although derived from rows per page, this 5 px value serves as the left page margin,
            // the text indent inside cells and part of the content width. Changing intNumberLine
            // therefore also shifts every column.
            int intNumberLineH = intNumberLine * intZoom;
            #endregion

            for (int page = 1; page <= intPages; page++)
            {
                //创建一张纸
                Bitmap bmp = new Bitmap(2008 * intZoom, 974 * intZoom);
                //设置分辨率
                bmp.SetResolution(300, 300);
                //设置画纸
                Graphics g = Graphics.FromImage(bmp);
                //画笔
                Brush bush = Brushes.Black;
                // A 2 px black pen draws every box and divider on the page.
                Pen p = new Pen(bush, 2);
                //抗锯齿
                g.PixelOffsetMode = PixelOffsetMode.None;
                // These two settings govern lines and shapes only. Text anti-aliasing is
                // controlled separately, by TextRenderingHint, which stays at its default.
                g.SmoothingMode = SmoothingMode.None;

                #region 字体设置
                // Font sizes are in points, so at the 300 dpi set above one point is about 4.17 px
                // and the 16 pt title is roughly 67 px tall. All layout coordinates below are in
                // pixels, so changing the resolution rescales the text but not the boxes.
                Font fontReportTitle = new Font("宋体", 16 * intZoom);
                Font fontCompanyInfo = new Font("宋体", 12 * intZoom);
                Font fontCompanyNumber = new Font("宋体", 11 * intZoom);
                Font fontInfo = new Font("宋体", 10 * intZoom);
                Font fontSmall = new Font("宋体", 9 * intZoom);
                #endregion

                #region LOGO
                // The logo is decoded from the company's Company_DimensionalCode field. objLogo
                // drives the layout even when no image is decoded, so the header and table
                // positions stay the same with or without a logo.
                Image imgLogo = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(dtCompanyInfo.Rows[0]["Company_DimensionalCode"].ToString()));
                Rectangle objLogo = new Rectangle(intNumberLineH, 0, intLogoSize * intZoom, intLogoSize * intZoom);
                if (imgLogo != null)
                    g.DrawImage(imgLogo, objLogo);
                #endregion

                #region 顶部标题
                // 2008 − 2 × 5 = 1998 px. Every table row and every column width computation uses
                // this width.
                int intWidthContent = bmp.Width - intNumberLineH * 2;

                string strReportTitle = dtCompanyInfo.Rows[0]["Company_Name"].ToString().Trim() + "收据凭据";
                SizeF intStrLength = g.MeasureString(strReportTitle, fontReportTitle);
                int intWidthTitle = Convert.ToInt32(intStrLength.Width);
                int intStrHeight = Convert.ToInt32(intStrLength.Height);
                // The title is centered, starting at x = 1004 − w/2 with its top at y = 0.
                Rectangle objTitle = new Rectangle((bmp.Width / 2) - (intWidthTitle / 2), 0, intWidthTitle, intStrHeight);
                g.DrawString(strReportTitle, fontReportTitle, bush, objTitle);

                //订单编号
                string strOrderNumberValue = "NO." + StrRandom(dt.Rows[0]["Tsorder_Number"].ToString().Trim());
                // The order number passes through StrRandom before it is measured and drawn, so
                // the printed text is whatever that helper returns.
                intStrLength = g.MeasureString(strOrderNumberValue, fontCompanyNumber);
                intWidthTitle = Convert.ToInt32(intStrLength.Width) + 3;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                // The order number is right-aligned against the page edge with 3 px of slack, 70
                // px below the top of the title.
                Rectangle objOrderNumber = new Rectangle(bmp.Width - intWidthTitle, objTitle.Y + 70 * intZoom, intWidthTitle, intStrHeight);
                g.DrawString(strOrderNumberValue, fontCompanyNumber, bush, objOrderNumber);

                //影楼名称及电话
                string strErpInfo = "地址：" + dtCompanyInfo.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + dtCompanyInfo.Rows[0]["Company_Telephone"].ToString().Trim();
                intStrLength = g.MeasureString(strErpInfo, fontSmall);
                int intWidthInfo = Convert.ToInt32(intStrLength.Width) + 10;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                // The address and telephone line is centered directly under the title, starting at
                // the title's bottom edge.
                Rectangle objInfo = new Rectangle((bmp.Width / 2) - (intWidthInfo / 2), objTitle.Y + objTitle.Height, intWidthInfo, intStrHeight);
                g.DrawString(strErpInfo, fontSmall, bush, objInfo);

                //客户姓名
                string strCustomerName = "";
                // An empty customer name is left blank after its label.
                if (dt.Rows[0]["Tsorder_CustomerName"].ToString().Trim() != "")
                    strCustomerName = dt.Rows[0]["Tsorder_CustomerName"].ToString().Trim();
                intStrLength = g.MeasureString(strCustomerName, fontInfo);
                int intCustomerName = Convert.ToInt32(intStrLength.Width) + 10;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                // The customer line sits so that its bottom is 5 px below the logo's bottom: y =
                // 230 − h + 5, x = 5 + 230 + 10 = 245. The box has a fixed width of 550 px,
                // regardless of the measured name width.
                Rectangle objCustomerName = new Rectangle(objLogo.X + objLogo.Width + 10, objLogo.Y + objLogo.Height - intStrHeight + 5, 550 * intZoom, intStrHeight);
                g.DrawString("客户姓名：" + strCustomerName, fontInfo, bush, objCustomerName);

                string strTelephone = "";
                if (dt.Rows[0]["Tsorder_Telephone"].ToString().Trim() != "")
                    strTelephone = dt.Rows[0]["Tsorder_Telephone"].ToString().Trim();
                // The telephone box starts at x = 245 + 550 + 10 = 805 on the same baseline, with
                // a width of 730 px.
                Rectangle objTelephone = new Rectangle(objCustomerName.X + objCustomerName.Width + 10, objCustomerName.Y, 730 * intZoom, intStrHeight);
                g.DrawString("联系电话：" + strTelephone, fontInfo, bush, objTelephone);

                //日期
                string strDateTime = DateTime.Now.ToString("yyyy年MM月dd日");
                // The date printed is the moment of printing, not a date taken from the order.
                intStrLength = g.MeasureString(strDateTime, fontInfo);
                int intWidthDateTime = Convert.ToInt32(intStrLength.Width) + 150;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                // The date box starts at x = 805 + 730 + 30 = 1565.
                Rectangle objDateTime = new Rectangle(objTelephone.X + objTelephone.Width + 30, objTelephone.Y, intWidthDateTime, intStrHeight);
                g.DrawString("日期：" + strDateTime, fontInfo, bush, objDateTime);
                #endregion

                #region 固定信息区
                //行高度
                int intNumberLineHeight = 60 * intZoom;
                //行高度H
                int intHeight = 85 * intZoom;

                // Columns in page order are the project (850), payment method (270), amount (250),
                // order taker and cashier (190). The order taker gets intLineWidth_5, the
                // remainder 1998 − 850 − 270 − 250 − 190 = 438, so the fourth column uses _5 and
                // the fifth uses _4.
                int intLineWidth_1 = 850 * intZoom;
                int intLineWidth_2 = 270 * intZoom;
                int intLineWidth_3 = 250 * intZoom;
                int intLineWidth_4 = 190 * intZoom;
                //接单人列宽度
                int intLineWidth_5 = intWidthContent - intLineWidth_1 - intLineWidth_2 - intLineWidth_3 - intLineWidth_4;

                // The header row starts 18 px under the logo, at y = 230 + 18 = 248, and is 85 px
                // tall. Its X of 5 equals the page margin.
                Rectangle rectContent = new Rectangle(objLogo.X, objLogo.Y + objLogo.Height + 18 * intZoom, intWidthContent, intHeight);
                g.DrawRectangle(p, rectContent);

                // Each label is indented 5 px and pushed 20 px down inside a 60 px text box within
                // the 85 px row.
                Rectangle rectContent_1 = new Rectangle(rectContent.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_1, intNumberLineHeight);
                g.DrawString("收款项目", fontCompanyInfo, bush, rectContent_1);
                // The header dividers run at x = 5 + 850 = 855, then 1125, 1375 and 1813.
                Point p3 = new Point(rectContent.X + intLineWidth_1, rectContent.Y);
                Point p4 = new Point(rectContent.X + intLineWidth_1, rectContent.Y + rectContent.Height);
                g.DrawLine(p, p3, p4);
                Rectangle rectContent_2 = new Rectangle(p3.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_2, intNumberLineHeight);
                g.DrawString("支付方式", fontCompanyInfo, bush, rectContent_2);
                Point p5 = new Point(p3.X + intLineWidth_2, rectContent.Y);
                Point p6 = new Point(p4.X + intLineWidth_2, rectContent.Y + rectContent.Height);
                g.DrawLine(p, p5, p6);
                Rectangle rectContent_3 = new Rectangle(p5.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_3, intNumberLineHeight);
                g.DrawString("金 额", fontCompanyInfo, bush, rectContent_3);
                Point p7 = new Point(p5.X + intLineWidth_3, rectContent.Y);
                Point p8 = new Point(p6.X + intLineWidth_3, rectContent.Y + rectContent.Height);
                g.DrawLine(p, p7, p8);
                Rectangle rectContent_4 = new Rectangle(p7.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_5, intNumberLineHeight);
                g.DrawString("接单人", fontCompanyInfo, bush, rectContent_4);
                Point p9 = new Point(p7.X + intLineWidth_5, rectContent.Y);
                Point p10 = new Point(p8.X + intLineWidth_5, rectContent.Y + rectContent.Height);
                g.DrawLine(p, p9, p10);
                Rectangle rectContent_5 = new Rectangle(p9.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_4, intNumberLineHeight);
                g.DrawString("收 银", fontCompanyInfo, bush, rectContent_5);
                #endregion

                #region 数据信息区
                //起始位置X
                int _X = rectContent.X;
                //起始位置Y
                int _Y = rectContent.Y + rectContent.Height;

                // The total is reset for each page, so the uppercase amount covers only this
                // page's rows. The payable, paid and arrears values come from strText and print
                // the same on every page.
                decimal totle = new decimal(0);

                // Exactly five rows are drawn on every page. Once the selected rows run out, the
                // remaining rows stay boxed but blank.
                for (int j = 0; j < intNumberLine; j++)
                {
                    Rectangle rectNumberLine = new Rectangle(_X, _Y, intWidthContent, intHeight);
                    g.DrawRectangle(p, rectNumberLine);

                    string strProject = "";//项目
                    string strPaymentMethod = "";//支付方式
                    string strMoney = "";//金额
                    string strPersonHandling = "";//接单人
                    string strCashier = "";//收银

                    if (i < dgvData.SelectedRows.Count)
                    {
                        // When Pay_ReceivableProject is blank, Pay_Category fills the project
                        // column instead.
                        strProject = dgvData.SelectedRows[i].Cells["Pay_ReceivableProject"].Value.ToString().Trim() != "" ? dgvData.SelectedRows[i].Cells["Pay_ReceivableProject"].Value.ToString().Trim() : dgvData.SelectedRows[i].Cells["Pay_Category"].Value.ToString().Trim();
                        strPaymentMethod = dgvData.SelectedRows[i].Cells["Pay_PaymentMethod"].Value.ToString().Trim();
                        strMoney = dgvData.SelectedRows[i].Cells["Pay_AmountOf"].Value.ToString().Trim();
                        strPersonHandling = dgvData.SelectedRows[i].Cells["Pay_OpenSingle"].Value.ToString().Trim();
                        strCashier = dgvData.SelectedRows[i].Cells["Pay_ThePayee"].Value.ToString().Trim();

                        // The raw cell value goes through Convert.ToDecimal. A value that cannot
                        // be converted throws, which leaves only the pages finished earlier in
                        // imglist.
                        totle += Convert.ToDecimal(dgvData.SelectedRows[i].Cells["Pay_AmountOf"].Value);
                        i++;
                    }

                    Rectangle rectProject = new Rectangle(rectNumberLine.X + intNumberLineH, rectNumberLine.Y + 20 * intZoom, intLineWidth_1, intNumberLineHeight);
                    g.DrawString(strProject, fontInfo, bush, rectProject);
                    // The divider sits at rectProject.X + 850 − 5. rectProject.X is 10, so the
                    // line lands at 855, the same x as the header divider; the −5 cancels the text
                    // indent.
                    Point pProject1 = new Point(rectProject.X + intLineWidth_1 - 5, rectNumberLine.Y);
                    Point pProject2 = new Point(rectProject.X + intLineWidth_1 - 5, rectNumberLine.Y + rectNumberLine.Height);
                    g.DrawLine(p, pProject1, pProject2);

                    Rectangle rectPaymentMethod = new Rectangle(pProject1.X + intNumberLineH, pProject1.Y + 20 * intZoom, intLineWidth_2, intNumberLineHeight);
                    g.DrawString(strPaymentMethod, fontInfo, bush, rectPaymentMethod);
                    // Later dividers are offset from the previous divider rather than from the
                    // text box, for example 855 + 270 = 1125, which keeps them aligned with the
                    // header.
                    Point pPaymentMethod1 = new Point(pProject1.X + intLineWidth_2, rectNumberLine.Y);
                    Point pPaymentMethod2 = new Point(pProject2.X + intLineWidth_2, rectNumberLine.Y + rectNumberLine.Height);
                    g.DrawLine(p, pPaymentMethod1, pPaymentMethod2);

                    Rectangle rectMoney = new Rectangle(pPaymentMethod1.X + intNumberLineH, pPaymentMethod1.Y + 20 * intZoom, intLineWidth_3, intNumberLineHeight);
                    g.DrawString(strMoney, fontInfo, bush, rectMoney);
                    Point pMoney1 = new Point(pPaymentMethod1.X + intLineWidth_3, rectNumberLine.Y);
                    Point pMoney2 = new Point(pPaymentMethod2.X + intLineWidth_3, rectNumberLine.Y + rectNumberLine.Height);
                    g.DrawLine(p, pMoney1, pMoney2);

                    Rectangle rectPersonHandling = new Rectangle(pMoney1.X + intNumberLineH, pMoney1.Y + 20 * intZoom, intLineWidth_5, intNumberLineHeight);
                    g.DrawString(strPersonHandling, fontInfo, bush, rectPersonHandling);
                    Point pPersonHandling1 = new Point(pMoney1.X + intLineWidth_5, rectNumberLine.Y);
                    Point pPersonHandling2 = new Point(pMoney2.X + intLineWidth_5, rectNumberLine.Y + rectNumberLine.Height);
                    g.DrawLine(p, pPersonHandling1, pPersonHandling2);

                    Rectangle rectCashier = new Rectangle(pPersonHandling1.X + intNumberLineH, pPersonHandling1.Y + 20 * intZoom, intLineWidth_4, intNumberLineHeight);
                    g.DrawString(strCashier, fontInfo, bush, rectCashier);

                    // Each row moves _Y down by 85. The rows start at 333, 418, 503, 588 and 673,
                    // leaving _Y at 758 after the loop.
                    _X = rectNumberLine.X;
                    _Y = rectNumberLine.Y + rectNumberLine.Height;
                }

                #region 合计
                // The summary row, boxed across the full content width at y = 758.
                Rectangle rectPayForAmount = new Rectangle(_X, _Y, intWidthContent, intHeight);
                g.DrawRectangle(p, rectPayForAmount);

                #region 应付金额
                string strPayForAmount = "付款情况";
                intStrLength = g.MeasureString(strPayForAmount, fontCompanyNumber);
                int intWidthPayForAmountName = Convert.ToInt32(intStrLength.Width) + 10;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                Rectangle rectPayForAmountName = new Rectangle(rectPayForAmount.X + intNumberLineH, rectPayForAmount.Y + 20 * intZoom, intWidthPayForAmountName, intNumberLineHeight);
                g.DrawString(strPayForAmount, fontCompanyNumber, bush, rectPayForAmountName);

                // The values use quarter-width slots of 1998 / 4 = 499 px. Starting from the label
                // at x = 10, the payable value is at 509, paid at 1008 and arrears at 1507.
                Rectangle rectPayForAmountValue = new Rectangle(rectPayForAmountName.X + intWidthContent / 4, rectPayForAmount.Y + 20 * intZoom, intWidthContent / 4, intNumberLineHeight);
                g.DrawString("应付：" + arrText[1].Trim(), fontCompanyNumber, bush, rectPayForAmountValue);
                Rectangle rectPayAmountValue = new Rectangle(rectPayForAmountValue.X + intWidthContent / 4, rectPayForAmount.Y + 20 * intZoom, intWidthContent / 4, intNumberLineHeight);
                g.DrawString("实付：" + arrText[2].Trim(), fontCompanyNumber, bush, rectPayAmountValue);
                Rectangle rectArrearsValue = new Rectangle(rectPayAmountValue.X + intWidthContent / 4, rectPayForAmount.Y + 20 * intZoom, intWidthContent / 4, intNumberLineHeight);
                g.DrawString("欠款：" + arrText[3].Trim(), fontCompanyNumber, bush, rectArrearsValue);
                #endregion

                // The uppercase total row sits directly below the summary row, at y = 843.
                Rectangle rectPayForAmountTitle = new Rectangle(rectPayForAmount.X, rectPayForAmount.Y + rectPayForAmount.Height, intWidthContent, intHeight);
                g.DrawRectangle(p, rectPayForAmountTitle);

                // The label box is 1998 − 500 = 1498 px wide, so the customer signature label
                // starts at 10 + 1498 = 1508.
                Rectangle rectPayForAmountTitleName = new Rectangle(rectPayForAmountTitle.X + intNumberLineH, rectPayForAmountTitle.Y + 20 * intZoom, intWidthContent - 500 * intZoom, intNumberLineHeight);
                // ReportPrintDataClass.ConversionAmount turns the page total's decimal text into
                // the words printed after the label.
                g.DrawString("合计人民币(大写)：                   " + ReportPrintDataClass.ConversionAmount(totle.ToString()), fontCompanyNumber, bush, rectPayForAmountTitleName);

                Rectangle rectPayForAmountTitleValue = new Rectangle(rectPayForAmountTitleName.X + rectPayForAmountTitleName.Width, rectPayForAmountTitleName.Y, 300 * intZoom, intNumberLineHeight);
                g.DrawString("顾客签字：", fontCompanyNumber, bush, rectPayForAmountTitleValue);
                #endregion

                // The notice is drawn unboxed, 10 px under the total row, at y = 938.
                Rectangle rectExplain = new Rectangle(rectPayForAmountTitle.X, rectPayForAmountTitle.Y + rectPayForAmountTitle.Height + 10 * intZoom, 1700 * intZoom, intHeight);
                g.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", fontSmall, bush, rectExplain);
                #endregion

                // The finished page joins imglist in page order.
                imglist.Add(bmp);
            }
        }
        #endregion

        #region 現金出納打印
        /// <summary>
        /// 現金出納打印
        /// </summary>
        private void PaymentPrint_CashOutlay_Print(object objValue)
        {
            // Only "dgvData" is read here. This form takes no strText and does no order lookup, so
            // every amount comes from the grid.
            Hashtable ht = objValue as Hashtable;
            DataGridViewEx dgvData = ht["dgvData"] as DataGridViewEx;

            // Cleared before the company check for the same reason as in the receipt method.
            imglist = new List<Image>();

            DataTable dtCompanyInfo = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];

            if (dtCompanyInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            // The same shared row counter is used, advancing five rows per page.
            int i = 0;
            int intNumberLine = 5;//每张行数
            int intLogoSize = 230;//logo大小
            int intZoom = 1;//放大倍数
            //计算页数
            int intPages = dgvData.SelectedRows.Count / intNumberLine;
            // The same ceiling division: 7 selected rows give 1 + 1 = 2 pages.
            if (dgvData.SelectedRows.Count % intNumberLine > 0)
                intPages++;

            #region 参数
            int intNumberLineH = intNumberLine * intZoom;
            #endregion

            for (int page = 1; page <= intPages; page++)
            {
                //创建一张纸
                Bitmap bmp = new Bitmap(2008 * intZoom, 974 * intZoom);
                //设置分辨率
                bmp.SetResolution(300, 300);
                //设置画纸
                Graphics g = Graphics.FromImage(bmp);
                //画笔
                Brush bush = Brushes.Black;
                Pen p = new Pen(bush, 2);
                //抗锯齿
                g.PixelOffsetMode = PixelOffsetMode.None;
                g.SmoothingMode = SmoothingMode.None;

                #region 字体设置
                Font fontReportTitle = new Font("宋体", 16 * intZoom);
                Font fontCompanyInfo = new Font("宋体", 12 * intZoom);
                Font fontCompanyNumber = new Font("宋体", 11 * intZoom);
                Font fontInfo = new Font("宋体", 10 * intZoom);
                Font fontSmall = new Font("宋体", 9 * intZoom);
                #endregion

                #region LOGO
                Image imgLogo = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(dtCompanyInfo.Rows[0]["Company_DimensionalCode"].ToString()));
                Rectangle objLogo = new Rectangle(intNumberLineH, 0, intLogoSize * intZoom, intLogoSize * intZoom);
                if (imgLogo != null)
                    g.DrawImage(imgLogo, objLogo);
                #endregion

                #region 顶部标题
                int intWidthContent = bmp.Width - intNumberLineH * 2;

                // The title gets "支出单" appended and 30 px of padding added to its width before
                // centering.
                string strReportTitle = dtCompanyInfo.Rows[0]["Company_Name"].ToString().Trim() + "支出单";
                SizeF intStrLength = g.MeasureString(strReportTitle, fontReportTitle);
                int intWidthTitle = Convert.ToInt32(intStrLength.Width) + 30 * intZoom;
                int intStrHeight = Convert.ToInt32(intStrLength.Height);
                Rectangle objTitle = new Rectangle((bmp.Width / 2) - (intWidthTitle / 2), 0, intWidthTitle, intStrHeight);
                g.DrawString(strReportTitle, fontReportTitle, bush, objTitle);

                //地址及电话
                string strCompanyAddress = "地址：" + dtCompanyInfo.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + dtCompanyInfo.Rows[0]["Company_Telephone"].ToString().Trim();
                intStrLength = g.MeasureString(strCompanyAddress, fontSmall);
                int intWidthAddr = Convert.ToInt32(intStrLength.Width) + 10 * intZoom;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                Rectangle objAddr = new Rectangle((bmp.Width / 2) - (intWidthAddr / 2), objTitle.Y + objTitle.Height, intWidthAddr, intStrHeight);
                g.DrawString(strCompanyAddress, fontSmall, bush, objAddr);

                //客户姓名
                string strCustomerName = dgvData.SelectedRows[i].Cells["Oiae_ThePayer"].Value.ToString().Trim();
                // strCustomerName was read from row i at the start of the page, that is row 0, 5,
                // 10 and so on, so the payer shown is that row's payer even if later rows differ.
                // The index is valid because a page exists only while unprinted rows remain.
                intStrLength = g.MeasureString(strCustomerName, fontInfo);
                int intCustomerName = Convert.ToInt32(intStrLength.Width) + 10 * intZoom;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                Rectangle objCustomerName = new Rectangle(objLogo.X + objLogo.Width + 10 * intZoom, objLogo.Y + objLogo.Height - intStrHeight + 10 * intZoom, 550 * intZoom, intStrHeight);
                g.DrawString("支付人：" + strCustomerName, fontInfo, bush, objCustomerName);

                //日期
                string strDateTime = DateTime.Now.ToString("yyyy年MM月dd日");
                intStrLength = g.MeasureString(strDateTime, fontInfo);
                int intWidthDateTime = Convert.ToInt32(intStrLength.Width) + 130 * intZoom;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                // The date is right-aligned to the content width: x = 1998 − (measured width +
                // 130).
                Rectangle objDateTime = new Rectangle(intWidthContent - intWidthDateTime, objCustomerName.Y, intWidthDateTime, intStrHeight);
                g.DrawString("日期：" + strDateTime, fontInfo, bush, objDateTime);
                #endregion

                #region 固定信息区
                //行高度
                int intNumberLineHeight = 60 * intZoom;
                //行高度H
                int intHeight = 85 * intZoom;

                // 1998 / 12 = 166 with integer division. It serves only as a unit: the amount and
                // handler columns get 166 × 2 + 50 = 382 each, and the project column gets 1998 −
                // 764 = 1234.
                int intLineWidth_1 = intWidthContent / 12;
                int intLineWidth_2 = intLineWidth_1 * 2 + 50 * intZoom;
                int intLineWidth_3 = intLineWidth_1 * 2 + 50 * intZoom;

                //项目列宽度
                int intLineWidth_4 = intWidthContent - intLineWidth_2 - intLineWidth_3;

                Rectangle rectContent = new Rectangle(objLogo.X, objLogo.Y + objLogo.Height + 18 * intZoom, intWidthContent, intHeight);
                g.DrawRectangle(p, rectContent);

                Rectangle rectContent_1 = new Rectangle(rectContent.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_4, intNumberLineHeight);
                g.DrawString("收款项目", fontCompanyInfo, bush, rectContent_1);
                // The header dividers fall at x = 5 + 1234 = 1239 and 1239 + 382 = 1621. The
                // handler column has no closing divider and ends at the row box.
                Point p3 = new Point(rectContent.X + intLineWidth_4, rectContent.Y);
                Point p4 = new Point(rectContent.X + intLineWidth_4, rectContent.Y + rectContent.Height);
                g.DrawLine(p, p3, p4);
                Rectangle rectContent_2 = new Rectangle(p3.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_2, intNumberLineHeight);
                g.DrawString("金 额", fontCompanyInfo, bush, rectContent_2);
                Point p5 = new Point(p3.X + intLineWidth_2, rectContent.Y);
                Point p6 = new Point(p4.X + intLineWidth_2, rectContent.Y + rectContent.Height);
                g.DrawLine(p, p5, p6);
                Rectangle rectContent_3 = new Rectangle(p5.X + intNumberLineH, rectContent.Y + 20 * intZoom, intLineWidth_3, intNumberLineHeight);
                g.DrawString("经手人", fontCompanyInfo, bush, rectContent_3);
                #endregion

                #region 数据信息区
                //起始位置X
                int _X = rectContent.X;
                //起始位置Y
                int _Y = rectContent.Y + rectContent.Height;

                // Both totals restart at zero on each page.
                decimal totleF = new decimal(0);
                decimal totleS = new decimal(0);

                for (int j = 0; j < intNumberLine; j++)
                {
                    Rectangle rectNumberLine = new Rectangle(_X, _Y, intWidthContent, intHeight);
                    g.DrawRectangle(p, rectNumberLine);

                    string strProject = "";//项目
                    string strMoney = "";//金额
                    string strPersonHandling = "";//经手人

                    // Rows past the last selected one stay blank.
                    if (i < dgvData.SelectedRows.Count)
                    {
                        strProject = dgvData.SelectedRows[i].Cells["Oiae_ProjectName"].Value.ToString().Trim();
                        strMoney = dgvData.SelectedRows[i].Cells["Oiae_Money"].Value.ToString().Trim();
                        strPersonHandling = dgvData.SelectedRows[i].Cells["Oiae_PersonHandling"].Value.ToString().Trim();

                        // Oiae_Money is summed through Convert.ToDecimal, and a value that cannot
                        // be converted throws here.
                        totleS += Convert.ToDecimal(dgvData.SelectedRows[i].Cells["Oiae_Money"].Value);
                        i++;
                    }

                    //项目
                    Rectangle rectProject = new Rectangle(rectNumberLine.X + intNumberLineH, rectNumberLine.Y + 20 * intZoom, intLineWidth_4, intNumberLineHeight);
                    g.DrawString(strProject, fontInfo, bush, rectProject);
                    // The divider sits at 10 + 1234 − 5 = 1239, which matches the header.
                    Point pProject1 = new Point(rectProject.X + intLineWidth_4 - 5, rectNumberLine.Y);
                    Point pProject2 = new Point(rectProject.X + intLineWidth_4 - 5, rectNumberLine.Y + rectNumberLine.Height);
                    g.DrawLine(p, pProject1, pProject2);

                    //金额
                    Rectangle rectMoney = new Rectangle(pProject1.X + intNumberLineH, pProject1.Y + 20 * intZoom, intLineWidth_2, intNumberLineHeight);
                    g.DrawString(strMoney, fontInfo, bush, rectMoney);
                    Point pMoney1 = new Point(pProject1.X + intLineWidth_2, rectNumberLine.Y);
                    Point pMoney2 = new Point(pProject2.X + intLineWidth_2, rectNumberLine.Y + rectNumberLine.Height);
                    g.DrawLine(p, pMoney1, pMoney2);

                    //经手人
                    Rectangle rectPersonHandling = new Rectangle(pMoney1.X + intNumberLineH, pMoney1.Y + 20 * intZoom, intLineWidth_3, intNumberLineHeight);
                    g.DrawString(strPersonHandling, fontInfo, bush, rectPersonHandling);

                    _X = rectNumberLine.X;
                    _Y = rectNumberLine.Y + rectNumberLine.Height;
                }

                // totleF is copied from totleS, so the total and paid fields always print the same
                // page sum.
                totleF = totleS;

                #region 合计
                Rectangle rectPayForAmount = new Rectangle(_X, _Y, intWidthContent, intHeight);
                g.DrawRectangle(p, rectPayForAmount);

                #region 应付金额
                string strPayForAmount = "支出情况";
                intStrLength = g.MeasureString(strPayForAmount, fontCompanyNumber);
                int intWidthPayForAmountName = Convert.ToInt32(intStrLength.Width) + 10;
                intStrHeight = Convert.ToInt32(intStrLength.Height);
                Rectangle rectPayForAmountName = new Rectangle(rectPayForAmount.X + intNumberLineH, rectPayForAmount.Y + 20 * intZoom, intWidthPayForAmountName, intNumberLineHeight);
                g.DrawString(strPayForAmount, fontCompanyNumber, bush, rectPayForAmountName);

                // Only the first two of the four quarter-width slots are filled, at x = 509 and
                // 1008.
                Rectangle rectPayForAmountValue = new Rectangle(rectPayForAmountName.X + intWidthContent / 4, rectPayForAmount.Y + 20 * intZoom, intWidthContent / 4, intNumberLineHeight);
                g.DrawString("总额：" + totleF.ToString(), fontCompanyNumber, bush, rectPayForAmountValue);
                Rectangle rectPayAmountValue = new Rectangle(rectPayForAmountValue.X + intWidthContent / 4, rectPayForAmount.Y + 20 * intZoom, intWidthContent / 4, intNumberLineHeight);
                g.DrawString("实付：" + totleS.ToString(), fontCompanyNumber, bush, rectPayAmountValue);
                #endregion

                Rectangle rectPayForAmountTitle = new Rectangle(rectPayForAmount.X, rectPayForAmount.Y + rectPayForAmount.Height, intWidthContent, intHeight);
                g.DrawRectangle(p, rectPayForAmountTitle);

                // The label box is 1998 − 700 = 1298 px wide, which places the payee signature
                // label at 10 + 1298 + 100 = 1408.
                Rectangle rectPayForAmountTitleName = new Rectangle(rectPayForAmountTitle.X + intNumberLineH, rectPayForAmountTitle.Y + 20 * intZoom, intWidthContent - 700 * intZoom, intNumberLineHeight);
                g.DrawString("合计人民币(大写)：          " + ReportPrintDataClass.ConversionAmount(totleS.ToString()), fontCompanyNumber, bush, rectPayForAmountTitleName);

                Rectangle rectPayForAmountTitleValue = new Rectangle(rectPayForAmountTitleName.X + rectPayForAmountTitleName.Width + 100 * intZoom, rectPayForAmountTitleName.Y, 300 * intZoom, intNumberLineHeight);
                g.DrawString("支款人签字：", fontCompanyNumber, bush, rectPayForAmountTitleValue);
                #endregion

                // The same notice line as on the receipt, at y = 938.
                Rectangle rectExplain = new Rectangle(rectPayForAmountTitle.X, rectPayForAmountTitle.Y + rectPayForAmountTitle.Height + 10 * intZoom, 1700 * intZoom, intHeight);
                g.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", fontSmall, bush, rectExplain);
                #endregion

                // One bitmap is added per page, in page order.
                imglist.Add(bmp);
            }
        }
        #endregion
    }
}
