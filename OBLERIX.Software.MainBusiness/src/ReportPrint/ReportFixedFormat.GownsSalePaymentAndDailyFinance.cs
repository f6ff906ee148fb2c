/*
 * Draws two fixed-layout printouts as 300 dpi bitmaps and puts them in the shared imglist field: a
 * one-page receipt for gown-sale payments built from the grid's selected rows, and a daily finance
 * report split across pages from all grid rows. Each method takes a Hashtable with a
 * DataGridViewEx under "dgvData" plus other keyed values. Each one resets imglist, then loads the
 * logged-in shop's company row, and stops with a message box if that row is missing. It then draws
 * boxes, divider lines and text with GDI+ at absolute pixel positions.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 描述：报表打印--固定格式实现类
    /// </summary>
    public partial class ReportFixedFormat
    {
        /// <summary>
        /// 打印收款收据
        /// </summary>
        /// <param name="objData">哈西表数据</param>
        private void PaymentPrint_SoldPayment_Print(object objData)
        {
            // The caller must supply dgvData, ordNumber, CustomerName, Telephone, StrCope and
            // StrDetain; a missing string key makes its ToString call throw, while
            // Convert.ToDecimal turns a missing StrCope or StrDetain into 0.
            Hashtable htData = (Hashtable)objData;
            DataGridViewEx dgvData = (DataGridViewEx)htData["dgvData"];

            // Reset before the company lookup, so an early return leaves imglist empty rather than
            // holding images from an earlier call.
            imglist = new List<Image>();
            #region 数据查询
            //获取影楼信息
            BLL_ErpCompanyInfo bll_CompanyInfo = new BLL_ErpCompanyInfo();
            // Single quotes in the shop ID are doubled before it goes into the filter text, and
            // sorting by ID descending makes Rows[0] the matching row with the highest ID.
            DataTable dtCompanyInfo = bll_CompanyInfo.GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dtCompanyInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            #endregion 数据查询

            // Scale factor for every pixel constant below; at 1 all sizes are raw pixels.
            int size = 1;
            int padding = 5 * size;
            // At 300 dpi, 2008×974 pixels is about 6.69×3.25 inches of paper.
            Bitmap bp = new Bitmap(2008 * size, 974 * size); //2008 * 974
            bp.SetResolution(300, 300);

            Graphics g = Graphics.FromImage(bp);
            Brush brush = Brushes.Black;
            Pen pen = new Pen(brush, 2);
            g.PixelOffsetMode = PixelOffsetMode.None;
            // With smoothing and pixel offsetting off, the 2-pixel grid lines are drawn without
            // anti-aliasing.
            g.SmoothingMode = SmoothingMode.None;

            #region 设置字体
            // Usable width is 2008 - 2×5 = 1998 pixels; the table and the summary quarters are
            // laid out inside it.
            int w = bp.Width - padding * 2;
            Font shopNameFont = new Font("宋体", 15 * size);
            Font columnHeaderFont = new Font("宋体", 12 * size);
            Font summaryFont = new Font("宋体", 11 * size);
            Font textFont = new Font("宋体", 10 * size);
            Font smallFont = new Font("宋体", 9 * size);
            #endregion

            #region 水印
            // The stored Company_DimensionalCode text is converted to bytes and then to an image,
            // which is drawn into the top-left 230×230 square only when it is not null.
            Image imgQrCode = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(dtCompanyInfo.Rows[0]["Company_DimensionalCode"].ToString()));
            //生成二维码
            Rectangle icon = new Rectangle(padding, 0, 230 * size, 230 * size);
            if (imgQrCode != null)
            {
                g.DrawImage(imgQrCode, icon);
            }
            #endregion

            #region 设置影楼名称.收据
            //影楼收据
            string StrShopName = dtCompanyInfo.Rows[0]["Company_Name"].ToString().Trim() + "礼服出售收款凭据";
            SizeF sizeFShopName = g.MeasureString(StrShopName, shopNameFont);
            int iSzWidth = Convert.ToInt32(sizeFShopName.Width);
            int iSzHeight = Convert.ToInt32(sizeFShopName.Height);
            // Centred horizontally: x = 2008/2 - measured width/2, using integer division, at the
            // top of the bitmap.
            Rectangle strSize = new Rectangle(bp.Width / 2 - iSzWidth / 2, 0, iSzWidth, iSzHeight);
            g.DrawString(StrShopName, shopNameFont, brush, strSize);

            //订单编号
            string StrNumber = "NO." + StrRandom(htData["ordNumber"].ToString().Trim());
            sizeFShopName = g.MeasureString(StrNumber, summaryFont);
            iSzWidth = Convert.ToInt32(sizeFShopName.Width) + 3;
            iSzHeight = Convert.ToInt32(sizeFShopName.Height);
            // Right-aligned to the bitmap's edge, 70 pixels below the title's top; the extra 3
            // pixels of width cover rounding from converting the measured float width.
            Rectangle strSizeNumber = new Rectangle(bp.Width - iSzWidth, strSize.Y + 70 * size, iSzWidth, iSzHeight);
            g.DrawString(StrNumber, summaryFont, brush, strSizeNumber);

            //影楼地址.电话
            string address = "地址：" + dtCompanyInfo.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + dtCompanyInfo.Rows[0]["Company_Telephone"].ToString().Trim();
            sizeFShopName = g.MeasureString(address, smallFont);
            iSzWidth = Convert.ToInt32(sizeFShopName.Width) + 10;
            iSzHeight = Convert.ToInt32(sizeFShopName.Height);
            // Centred in the same way as the title and placed directly below it, because Y is the
            // title rectangle's bottom.
            Rectangle strSizeAddress = new Rectangle(bp.Width / 2 - iSzWidth / 2, strSize.Y + strSize.Height, iSzWidth, iSzHeight);
            g.DrawString(address, smallFont, brush, strSizeAddress);
            #endregion 设置影楼名称.收据

            #region 设置客户信息
            //客户姓名
            string StrCustomerName = htData["CustomerName"].ToString().Trim();
            sizeFShopName = g.MeasureString(StrCustomerName, textFont);
            iSzWidth = Convert.ToInt32(sizeFShopName.Width) + 10;
            iSzHeight = Convert.ToInt32(sizeFShopName.Height);
            // Bottom-aligned with the QR square: x = 5 + 230 + 10 = 245, and y = 230 - text height
            // + 5, with a fixed width of 550.
            Rectangle strSizeCustomer = new Rectangle(icon.X + icon.Width + 10, icon.Y + icon.Height - iSzHeight + 5, 550 * size, iSzHeight);
            g.DrawString("客户姓名：" + StrCustomerName, textFont, brush, strSizeCustomer);

            //联系电话
            string StrCustomerPhone = htData["Telephone"].ToString().Trim();
            // Shares the customer line's y and reuses its measured height; it starts at 245 + 550
            // + 10 = 805 and is 730 wide.
            Rectangle strSizeCustomerPhone = new Rectangle(strSizeCustomer.X + strSizeCustomer.Width + 10, strSizeCustomer.Y, 730 * size, iSzHeight);
            g.DrawString("联系电话：" + StrCustomerPhone, textFont, brush, strSizeCustomerPhone);

            //打印时间
            string StrDate = DateTime.Now.ToString("yyyy年MM月dd日");
            sizeFShopName = g.MeasureString(StrDate, textFont);
            // Only the date is measured, not the "打印日期：" label drawn in front of it; the extra 150
            // pixels leave room for that label. With the phone cell ending at 1535, the date
            // starts at x = 1565.
            iSzWidth = Convert.ToInt32(sizeFShopName.Width) + 150;
            iSzHeight = Convert.ToInt32(sizeFShopName.Height);
            Rectangle strSizeDate = new Rectangle(strSizeCustomerPhone.X + strSizeCustomerPhone.Width + 30, strSizeCustomerPhone.Y, iSzWidth, iSzHeight);
            g.DrawString("打印日期：" + StrDate, textFont, brush, strSizeDate);
            #endregion 设置客户信息

            #region 设置不变变量
            //定义栏外框边距
            int Inner = 5 * size;
            //定义栏高度
            int heightRow = 20 * size;
            //定义栏距视口高度
            int widthposY = 85 * size;
            //定义栏距视口宽度
            int heightposY = 60 * size;
            //定义各栏宽度
            int allocationsecond = 650 * size;
            int allocationthird = 300 * size;
            int alloocationfourth = 300 * size;
            int allocationfifth = 200 * size;
            // The fourth column takes whatever width is left: 1998 - 650 - 300 - 300 - 200 = 548.
            // The five widths in drawing order are 650, 300, 300, 548 and 200, which add up to
            // exactly w.
            int imprintwidth = w - allocationsecond - allocationthird - alloocationfourth - allocationfifth;
            #endregion

            #region 画表格
            // Header band starts 18 pixels below the QR square (y = 248) and is 85 pixels high;
            // every body row below it has the same height.
            Rectangle rect = new Rectangle(icon.X, icon.Y + icon.Height + 18 * size, w, widthposY);
            g.DrawRectangle(pen, rect);//定义外框总长

            //定义第一格
            Rectangle Rectsecond = new Rectangle(rect.X + Inner, rect.Y + heightRow, allocationsecond, heightposY);
            // Each caption sits in a box inset by Inner horizontally and by 20 pixels from the row
            // top, with a height of 60.
            g.DrawString("收款项目", columnHeaderFont, brush, Rectsecond);

            //往右偏移
            Point newpointa = new Point(rect.X + allocationsecond, rect.Y);
            // Vertical dividers are cumulative sums of the column widths from rect.X: 655, 955,
            // 1255, 1803.
            Point newpointA = new Point(rect.X + allocationsecond, rect.Y + rect.Height);
            g.DrawLine(pen, newpointa, newpointA);//定义第一格的长度

            //定义第二格
            Rectangle Rectsthird = new Rectangle(newpointa.X + Inner, rect.Y + heightRow, allocationthird, heightposY);
            g.DrawString("支付方式", columnHeaderFont, brush, Rectsthird);

            //往右偏移
            Point newpointb = new Point(newpointa.X + allocationthird, rect.Y);
            Point newpointB = new Point(newpointA.X + allocationthird, rect.Y + rect.Height);
            g.DrawLine(pen, newpointb, newpointB);//定义第二格的长度

            //定义第三格
            Rectangle Rectsfourth = new Rectangle(newpointb.X + Inner, rect.Y + heightRow, alloocationfourth, heightposY);
            g.DrawString("金 额", columnHeaderFont, brush, Rectsfourth);

            //往右偏移
            Point newpointc = new Point(newpointb.X + alloocationfourth, rect.Y);
            Point newpointC = new Point(newpointB.X + alloocationfourth, rect.Y + rect.Height);
            g.DrawLine(pen, newpointc, newpointC);//定义第三格的长度

            //定义第四格
            Rectangle Rectsfifth = new Rectangle(newpointc.X + Inner, rect.Y + heightRow, imprintwidth, heightposY);
            g.DrawString("收款时间", columnHeaderFont, brush, Rectsfifth);

            //往右偏移
            Point newpointm = new Point(newpointc.X + imprintwidth, rect.Y);
            Point newpointM = new Point(newpointC.X + imprintwidth, rect.Y + rect.Height);
            g.DrawLine(pen, newpointm, newpointM);//定义第四格的长度

            //定义第五格
            Rectangle Rectssixth = new Rectangle(newpointm.X + Inner, rect.Y + heightRow, allocationfifth, heightposY);
            g.DrawString("收 银", columnHeaderFont, brush, Rectssixth);

            // KY and KYJ hold the top-left corner of the next row; only KYJ moves, by 85 pixels
            // per row.
            int KY = rect.X;
            int KYJ = rect.Y + rect.Height;
            decimal OutfitAmounts = 0;
            // Exactly five rows are always drawn. Rows beyond the selection count stay blank, and
            // selected rows past the fifth are neither printed nor added to the total.
            for (int i = 0; i < 5; i++)
            {
                Rectangle Rect = new Rectangle(KY, KYJ, w, widthposY);
                g.DrawRectangle(pen, Rect);//定义外框总长                                           

                string strReceivableProject = "";
                string strPaymentMethod = "";
                string strAmountOf = "";
                string strCreateDatetime = "";
                string strThePayee = "";

                // The five named columns must exist in the grid, and their values must be non-null
                // for ToString to succeed.
                if (i < dgvData.SelectedRows.Count)
                {
                    strReceivableProject = dgvData.SelectedRows[i].Cells["Pay_ReceivableProject"].Value.ToString().Trim();
                    strPaymentMethod = dgvData.SelectedRows[i].Cells["Pay_PaymentMethod"].Value.ToString().Trim();
                    strAmountOf = Convert.ToDecimal(dgvData.SelectedRows[i].Cells["Pay_AmountOf"].Value).ToString("0.00");
                    strCreateDatetime = dgvData.SelectedRows[i].Cells["Pay_CreateDatetime"].Value.ToString().Trim();
                    strThePayee = dgvData.SelectedRows[i].Cells["Pay_ThePayee"].Value.ToString().Trim();

                    // Paid total covers only the rows printed here, so the summary matches the
                    // table.
                    OutfitAmounts += Convert.ToDecimal(dgvData.SelectedRows[i].Cells["Pay_AmountOf"].Value);
                }

                //定义第一格
                Rectangle Rectsecond1 = new Rectangle(Rect.X + Inner, Rect.Y + heightRow, allocationsecond, heightposY);
                g.DrawString(strReceivableProject, textFont, brush, Rectsecond1);
                //往右偏移
                Point newpointa1 = new Point(Rectsecond1.X + allocationsecond - 5, Rect.Y);
                Point newpointA1 = new Point(Rectsecond1.X + allocationsecond - 5, Rect.Y + Rect.Height);
                g.DrawLine(pen, newpointa1, newpointA1);//定义第一格的长度


                //定义第二格
                Rectangle Rectsthird2 = new Rectangle(newpointa1.X + Inner, newpointa1.Y + heightRow, allocationthird, heightposY);
                g.DrawString(strPaymentMethod, textFont, brush, Rectsthird2);
                //往右偏移
                Point newpointb1 = new Point(newpointa1.X + allocationthird, Rect.Y);
                Point newpointB1 = new Point(newpointA1.X + allocationthird, Rect.Y + Rect.Height);
                g.DrawLine(pen, newpointb1, newpointB1);//定义第二格的长度

                //定义第三格
                Rectangle Rectsfourth3 = new Rectangle(newpointb1.X + Inner, newpointb1.Y + heightRow, alloocationfourth, heightposY);
                g.DrawString(strAmountOf, textFont, brush, Rectsfourth3);
                //往右偏移
                Point newpointc1 = new Point(newpointb1.X + alloocationfourth, Rect.Y);
                Point newpointC1 = new Point(newpointB1.X + alloocationfourth, Rect.Y + Rect.Height);
                g.DrawLine(pen, newpointc1, newpointC1);//定义第三格的长度

                //定义第四格
                Rectangle Rectsfifth4 = new Rectangle(newpointc1.X + Inner, newpointc1.Y + heightRow, imprintwidth, heightposY);
                g.DrawString(strCreateDatetime, textFont, brush, Rectsfifth4);
                //往右偏移
                Point newpointm1 = new Point(newpointc1.X + imprintwidth, Rect.Y);
                Point newpointM1 = new Point(newpointC1.X + imprintwidth, Rect.Y + Rect.Height);
                g.DrawLine(pen, newpointm1, newpointM1);//定义第四格的长度

                //定义第五格
                Rectangle Rectssixth5 = new Rectangle(newpointm1.X + Inner, newpointm1.Y + heightRow, allocationfifth, heightposY);
                g.DrawString(strThePayee, textFont, brush, Rectssixth5);

                //参数
                KY = Rect.X;
                KYJ = Rect.Y + Rect.Height;
            }

            //付款情况
            Rectangle RectComplete = new Rectangle(KY, KYJ, w, widthposY);
            g.DrawRectangle(pen, RectComplete);//定义外框总长
            string strPaySituation = "付款情况";
            SizeF sizeSituation = g.MeasureString(strPaySituation, summaryFont);
            int heightSituation = Convert.ToInt32(sizeSituation.Width) + 10;
            iSzHeight = Convert.ToInt32(sizeSituation.Height);
            // The caption box is as wide as its measured text plus 10; the three amounts that
            // follow are placed at fixed quarters of w.
            Rectangle StrRectSituation = new Rectangle(RectComplete.X + Inner, RectComplete.Y + heightRow, heightSituation, heightposY);
            g.DrawString(strPaySituation, summaryFont, brush, StrRectSituation);

            //应付
            Rectangle PayableCount = new Rectangle(w/4, RectComplete.Y + heightRow, w/4, heightposY);
            // Payable is StrCope plus StrDetain, printed with default decimal formatting rather
            // than the "0.00" used for the other two amounts.
            g.DrawString("应付:" + (Convert.ToDecimal(htData["StrCope"]) + Convert.ToDecimal(htData["StrDetain"])), textFont, brush, PayableCount);

            //实付
            Rectangle LotPayment = new Rectangle(PayableCount.X + w / 4, RectComplete.Y + heightRow, w/4, heightposY);
            g.DrawString("实付:" + OutfitAmounts.ToString("0.00"), textFont, brush, LotPayment);

            //欠款
            Rectangle Lackcharges = new Rectangle(LotPayment.X + w / 4, RectComplete.Y + heightRow, w / 4, heightposY);
            // Owed is StrCope minus the printed total only; for example, StrCope 1000 with printed
            // payments of 300 and 200 shows 欠款:500.00.
            g.DrawString("欠款:" + (Convert.ToDecimal(htData["StrCope"]) - OutfitAmounts).ToString("0.00"), textFont, brush, Lackcharges);

            //合计
            Rectangle RectSettle = new Rectangle(RectComplete.X, RectComplete.Y + RectComplete.Height, w, 85 * size);
            g.DrawRectangle(pen, RectSettle);
            Rectangle Settle = new Rectangle(RectSettle.X + Inner, RectSettle.Y + heightRow, w-500 * size, heightposY);
            // The paid total goes to ReportPrintDataClass.ConversionAmount as a string, and its
            // result is printed after the capital-letter amount label. The text box is w - 500 =
            // 1498 wide, so the signature label starts at x = 10 + 1498.
            g.DrawString("合计人民币(大写)：                   "+ ReportPrintDataClass.ConversionAmount(OutfitAmounts.ToString()), summaryFont, brush, Settle);
            Rectangle SettleName = new Rectangle(Settle.X + Settle.Width, Settle.Y, 300 * size, heightposY);
            g.DrawString("顾客签字：", summaryFont, brush, SettleName);
           
            //备注
            Rectangle RectRemarks = new Rectangle(RectSettle.X, RectSettle.Y + RectSettle.Height + 10 * size, 1700 * size, 85 * size);
            g.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", smallFont, brush, RectRemarks);

            //保存图片到列表中
            imglist.Add(bp);

            #endregion
        }

        /// <summary>
        /// 影楼账务统计日结报表
        /// </summary>
        /// <param name="objValue">HistTable</param>
        private void FinanceReportDays(object objValue)
        {
            // The Hashtable needs dgvData and StrText. StrText must contain '|': the part before
            // it goes into the page title, and the part after it goes into the box under the
            // table, so without one, Split(...)[1] throws.
            Hashtable hisTable = (Hashtable)objValue;
            DataGridViewEx dgv = (DataGridViewEx)hisTable["dgvData"];
            string strText = hisTable["StrText"].ToString().Trim();

            // Layout constants: p is the side margin, heightP the horizontal text indent, and
            // inner the vertical text inset; hOneRow2 = 70 - 2×16 = 38 is the text box height in
            // the header row.
            int scale = 1;
            int p = 3 * scale;  //页边距
            int heightP = 10 * scale;
            int inner = 16 * scale; //内边距
            int hOneRow = 70 * scale; //标题行高
            int hOneRow2 = hOneRow - inner * 2;
            Font titleFont = new Font("宋体", 16 * scale);
            Font columnHeaderFont = new Font("宋体", 9 * scale);
            Font textFont = new Font("宋体", 8 * scale);


            // Reset before the company lookup, so a missing company row returns with an empty
            // list.
            imglist = new List<Image>();

            #region 数据查询
            //获取影楼信息
            BLL_ErpCompanyInfo bll_CompanyInfo = new BLL_ErpCompanyInfo();
            DataTable dtCompanyInfo = bll_CompanyInfo.GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dtCompanyInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            #endregion 数据查询

            #region 计算页数以及组合数据
            // iSkipRow is the index of the next grid row to print. It is declared outside the page
            // loop, so each page continues where the previous one stopped.
            int iSkipRow = 0;  //跳过TABLE行数
            int iPageRowCount = 40;  //打印每页的数据行数
            // Ceiling division: 85 rows give 85/40 = 2, plus 1 for the remainder, making 3 pages
            // of 40, 40 and 5 rows. An empty grid gives 0 pages and no images.
            int pages = dgv.Rows.Count / iPageRowCount;  //计算共多少页
            if (dgv.Rows.Count % iPageRowCount > 0)
            {
                pages += 1;
            }
            #endregion 计算页数以及组合数据

            #region 根据页数进行打印生成图片
            for (int count = 0; count < pages; count++)
            {
                // At 300 dpi, 2008×2917 pixels is about 6.69×9.72 inches per page.
                Bitmap bp = new Bitmap(2008 * scale, 2917 * scale); //2008 * 2917
                bp.SetResolution(300, 300);

                Graphics g = Graphics.FromImage(bp);
                Brush brush = Brushes.Black;
                Pen pen = new Pen(brush, 2 * scale);
                // Uses HighQuality pixel offsetting, unlike the receipt, which turns offsetting
                // off.
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                int width = bp.Width - p * 2; //有效区域的宽度
                int heightTop = 250 * scale;
                int Cash = 250 * scale;
                int specializedin = 300 * scale;
                // Usable width is 2008 - 6 = 2002, so the project name column gets 2002 - 250 -
                // 250 - 300 = 1202 and the four columns fill the width exactly.
                int size = width - heightTop - Cash - specializedin;

                #region 显示信息
                string StrShopName = dtCompanyInfo.Rows[0]["Company_Name"].ToString().Trim();
                string titleText = strText.Trim();
                // Title is the shop name, then the text before the first '|', then "账务报表", centred
                // at the top of every page.
                string title = StrShopName + titleText.Split('|')[0].Trim() + "账务报表";
                SizeF size1 = g.MeasureString(title, titleFont);
                int titleHeight = Convert.ToInt32(size1.Height);
                int titleWidth = Convert.ToInt32(size1.Width) + 5;
                Rectangle reTitle = new Rectangle(bp.Width / 2 - titleWidth / 2, 0, titleWidth, titleHeight);
                g.DrawString(title, titleFont, brush, reTitle);

                // Footer shows the logged-in user name, today's date and "page/total". It is
                // right-aligned to the usable area and placed 5 pixels below the title.
                string footer = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (count + 1) + "/" + pages;
                size1 = g.MeasureString(footer, textFont);
                int textHeight = Convert.ToInt32(size1.Height);
                int textWidth = Convert.ToInt32(size1.Width);
                Rectangle hf = new Rectangle(p + width - textWidth, reTitle.Height + 5 * scale, textWidth, textHeight);
                g.DrawString(footer, textFont, brush, hf);
                #endregion 显示信息

                #region 画表格
                //标题栏框
                Rectangle bigRect = new Rectangle(p, hf.Y + hf.Height, width, hOneRow);
                g.DrawRectangle(pen, bigRect);

                //标题栏
                Rectangle target = new Rectangle(bigRect.X + heightP, bigRect.Y + inner, size, hOneRow2);
                g.DrawString("项目名称", columnHeaderFont, brush, target);
                // Dividers fall at 3 + 1202 = 1205, then 1455 and 1705; the last one at 2005 lies
                // on the header box's right edge.
                Point posB = new Point(bigRect.X + size, bigRect.Y);
                Point posB2 = new Point(bigRect.X + size, bigRect.Y + bigRect.Height);
                g.DrawLine(pen, posB, posB2);

                Rectangle target2 = new Rectangle(posB.X + heightP, posB.Y + inner, Cash, hOneRow2);
                g.DrawString("金额", columnHeaderFont, brush, target2);
                Point posC = new Point(posB.X + Cash, bigRect.Y);
                Point posC2 = new Point(posB.X + Cash, bigRect.Y + bigRect.Height);
                g.DrawLine(pen, posC, posC2);

                Rectangle target3 = new Rectangle(posC.X + heightP, posC.Y + inner, 250 * scale, hOneRow2);
                g.DrawString("项目类别", columnHeaderFont, brush, target3);
                Point posD = new Point(posC.X + 250 * scale, bigRect.Y);
                Point posD2 = new Point(posC.X + 250 * scale, bigRect.Y + bigRect.Height);
                g.DrawLine(pen, posD, posD2);

                Rectangle target4 = new Rectangle(posD.X + heightP, posD.Y + inner, specializedin, hOneRow2);
                g.DrawString("类型/支付方式", columnHeaderFont, brush, target4);
                Point posE = new Point(posD.X + specializedin, bigRect.Y);
                Point posE2 = new Point(posD.X + specializedin, bigRect.Y + bigRect.Height);
                g.DrawLine(pen, posE, posE2);

                //表格数据行数
                int datarow = 65 * scale;
                int datarow8 = datarow - inner * 2;
                int rectY = bigRect.Y + bigRect.Height;
                bool isLastPage = false;
                for (int rowIndex = 0; rowIndex < iPageRowCount; rowIndex++)
                {
                    #region 循环数据打印行数
                    // Once every grid row has been printed, the page is marked as the last one and
                    // row drawing stops. When the final page is filled exactly to 40 rows, the
                    // flag stays false, and the outer loop ends on its page count instead.
                    if (iSkipRow >= dgv.Rows.Count)
                    {
                        isLastPage = true;
                        break;
                    }
                    Rectangle TableRow = new Rectangle(bigRect.X, rectY, width, datarow);
                    g.DrawRectangle(pen, TableRow);

                    #region 绘制行格线以及内容
                    // The project cell joins ProjectTitle, OpenSingle and Client with '/',
                    // skipping only null values; a non-null empty value after a non-empty name
                    // still adds a '/'.
                    string strProjectName = "";
                    if (dgv.Rows[iSkipRow].Cells["ProjectTitle"].Value != null)
                        strProjectName = dgv.Rows[iSkipRow].Cells["ProjectTitle"].Value.ToString().Trim();

                    if (dgv.Rows[iSkipRow].Cells["OpenSingle"].Value != null)
                    {
                        if (strProjectName != "")
                            strProjectName = strProjectName + "/" + dgv.Rows[iSkipRow].Cells["OpenSingle"].Value.ToString().Trim();
                        else
                            strProjectName = dgv.Rows[iSkipRow].Cells["OpenSingle"].Value.ToString().Trim();
                    }

                    if (dgv.Rows[iSkipRow].Cells["Client"].Value != null)
                    {
                        if (strProjectName != "")
                            strProjectName = strProjectName + "/" + dgv.Rows[iSkipRow].Cells["Client"].Value.ToString().Trim();
                        else
                            strProjectName = dgv.Rows[iSkipRow].Cells["Client"].Value.ToString().Trim();
                    }
                    // Text boxes are inset by heightP on both sides, so long text wraps inside its
                    // column instead of crossing the divider.
                    Rectangle Rect1 = new Rectangle(TableRow.X + heightP, TableRow.Y + inner, size - heightP * 2, datarow8);
                    g.DrawString(strProjectName, textFont, brush, Rect1);

                    Point pos1 = new Point(TableRow.X + size, TableRow.Y);
                    Point pos12 = new Point(TableRow.X + size, TableRow.Y + TableRow.Height);
                    g.DrawLine(pen, pos1, pos12);

                    // Amount, ItemCategory, IncomeExpenditure and Payment are read without the
                    // null checks used above, so those cells must hold values. Amount is printed
                    // as its text with no number formatting.
                    string strAmoun = dgv.Rows[iSkipRow].Cells["Amount"].Value.ToString().Trim();
                    Rectangle Rect2 = new Rectangle(pos1.X + heightP, pos1.Y + inner, Cash - heightP * 2, datarow8);
                    g.DrawString(strAmoun, textFont, brush, Rect2);

                    Point pos2 = new Point(pos1.X + Cash, TableRow.Y);
                    Point pos22 = new Point(pos1.X + Cash, TableRow.Y + TableRow.Height);
                    g.DrawLine(pen, pos2, pos22);

                    Rectangle Rect3 = new Rectangle(pos2.X + heightP, pos2.Y + inner, 250 * scale - heightP * 2, datarow - inner * 2);
                    g.DrawString(dgv.Rows[iSkipRow].Cells["ItemCategory"].Value.ToString().Trim(), textFont, brush, Rect3);

                    Point pos3 = new Point(pos2.X + 250 * scale, TableRow.Y);
                    Point pos32 = new Point(pos2.X + 250 * scale, TableRow.Y + TableRow.Height);
                    g.DrawLine(pen, pos3, pos32);

                    Rectangle Rect4 = new Rectangle(pos3.X + heightP, pos3.Y + inner, specializedin - heightP * 2, datarow8);
                    // The last column joins IncomeExpenditure and Payment with '/'.
                    g.DrawString(dgv.Rows[iSkipRow].Cells["IncomeExpenditure"].Value.ToString().Trim() + "/" + dgv.Rows[iSkipRow].Cells["Payment"].Value.ToString().Trim(), textFont, brush, Rect4);

                    Point pos4 = new Point(pos3.X + specializedin, TableRow.Y);
                    Point pos42 = new Point(pos3.X + specializedin, TableRow.Y + TableRow.Height);
                    g.DrawLine(pen, pos4, pos42);
                    #endregion 绘制格线以及内容

                    iSkipRow++;
                    rectY = TableRow.Y + TableRow.Height;
                    #endregion 循环数据打印行数
                }
                //计算表格末端
                Rectangle AddF1 = new Rectangle(bigRect.X, rectY, width, hOneRow * 2);
                g.DrawRectangle(pen, AddF1);
                Rectangle AddF2 = new Rectangle(AddF1.X, AddF1.Y + 5 * scale, width, AddF1.Height - inner * 2);
                string StrText1 = strText.Trim();
                g.DrawString(StrText1.Split('|')[1].Trim(), textFont, brush, AddF2);

                //将图片加入到打印队列中
                imglist.Add(bp);
                // Stops once the rows are used up; the bitmap has already been queued, so the
                // final partial page is still printed.
                if (isLastPage)
                    break;
                #endregion 画表格
            }
            #endregion 根据页数进行打印生成图片
        }
    }
}
