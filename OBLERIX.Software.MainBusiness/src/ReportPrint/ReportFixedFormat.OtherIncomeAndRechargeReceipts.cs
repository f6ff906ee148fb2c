/*
 * Draws printable receipts as bitmaps and stores them in the class's imglist field, which both
 * methods replace with a new empty list before doing anything else. Each method first looks up the
 * company record for the logged-in shop. If there is none, it shows a message and leaves the list
 * empty. Otherwise it paints the same layout top to bottom: a QR image and centred title, a
 * customer and date line, a header row, five body rows, a summary row, an uppercase-total row and
 * a footer notice. The other-income method paginates the selected grid rows five per page, while
 * the member-recharge method prints one payment from the hashtable on a single page.
 */
#region using...

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.BLL;
using OBLERIX.Model;


#endregion

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region 其他收款打印格式
        /// <summary>
        /// Expects objValue to be a Hashtable whose "dgvData" entry is the grid. It produces one
        /// bitmap per page of selected rows and appends each to imglist in page order.
        /// </summary>
        private void PaymentPrint_OtherIncome_Print(object objValue)    //图片格式
        {
            Hashtable ht = (Hashtable)objValue;
            DataGridViewEx dgvEx = (DataGridViewEx)ht["dgvData"];     //其他收款列表控件
            // Replacing the list first means that a caller who finds no company record sees an
            // empty list, not images from an earlier print.
            imglist = new List<Image>();
            // Filters on the logged-in shop's company info ID with single quotes doubled, and
            // sorts by ID descending, so Rows[0] below is the matching record with the highest ID.
            DataTable dt_Info = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dt_Info.Rows.Count > 0)
            {
                int index = 0;// 记录出现的位置
                int maxCount = 5;
                // Ceiling division of the selected row count by five. For example, 12 selected
                // rows give 12 / 5 = 2 with remainder 2, so 3 pages. With zero selected rows page
                // stays 0, the loop never runs, and SelectedRows[0] further down is never reached.
                int page = dgvEx.SelectedRows.Count / maxCount;//总共的页数
                if (dgvEx.SelectedRows.Count % maxCount > 0)
                {
                    page = page + 1;
                }
                // p is a scale factor applied to every size and offset. At 1 the layout is in raw
                // pixels of the bitmap.
                int p = 1;
                int PageMargin = 5 * p;//边距
                // Each page builds its own bitmap, Graphics, pen and fonts. The shared index keeps
                // advancing across pages, so page 3 of the 12-row example starts at row 10.
                for (int j = 0; j < page; j++)
                {
                    Bitmap bm = new Bitmap(2008 * p, 974 * p);
                    // Graphics.FromImage uses this resolution to turn font point sizes into
                    // pixels. The 16-point title therefore renders about 16 × 300 / 72 ≈ 67 pixels
                    // tall, and the 10-point body text about 42 pixels, which fits the 60-pixel
                    // text boxes inside 85-pixel rows.
                    bm.SetResolution(300, 300);
                    Graphics g = Graphics.FromImage(bm);
                    Brush brush = System.Drawing.Brushes.Black;
                    Pen tablepen = new Pen(brush, 2);

                    g.PixelOffsetMode = PixelOffsetMode.None;   //获取或设置与在此 Graphics 中呈现的图形关联的像素偏移模式。
                    g.SmoothingMode = SmoothingMode.None;   //获取或设置与此 Graphics 关联的平滑处理设置（用于防止锯齿边缘）

                    // Usable width after a 5-pixel margin on each side: 2008 − 10 = 1998 pixels.
                    int pagewidth = bm.Width - PageMargin * 2;

                    Font f = new System.Drawing.Font("宋体", 16 * p);
                    Font columnHeaderFont = new System.Drawing.Font("宋体", 12 * p);
                    Font summaryFont = new System.Drawing.Font("宋体", 11 * p);
                    Font textFont = new System.Drawing.Font("宋体", 10 * p);
                    Font smallFont = new System.Drawing.Font("宋体", 9 * p);

                    #region 单头
                    // The company's stored code string is converted to bytes and then to an image.
                    // It is drawn in a 230 × 230 box at the top-left only when conversion yields
                    // an image, so a missing code just leaves the corner blank.
                    Image img = PublicCodeClasses.GetImage((byte[])PublicCodeClasses.StringToByte(dt_Info.Rows[0]["Company_DimensionalCode"].ToString()));    //获取单位二维码
                    Rectangle titleImgRec = new Rectangle(PageMargin, 0, 230 * p, 230 * p);
                    if (img != null)
                        g.DrawImage(img, titleImgRec);
                    string title = dt_Info.Rows[0]["Company_Name"].ToString().Trim() + "收据凭据";
                    SizeF bigtitleSizef = g.MeasureString(title, f);
                    int titleWidth = Convert.ToInt32(bigtitleSizef.Width);
                    int titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                    // Centres the title on the bitmap width. For example, a title measuring 600
                    // pixels gets x = 1004 − 300 = 704.
                    Rectangle title_Rec = new Rectangle(bm.Width / 2 - titleWidth / 2, 0, titleWidth, titleHeight);
                    g.DrawString(title, f, brush, title_Rec);

                    string titleTwo = "地址：" + dt_Info.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + dt_Info.Rows[0]["Company_Telephone"].ToString().Trim();
                    bigtitleSizef = g.MeasureString(titleTwo, smallFont);
                    // The extra 10 pixels widen the measured box so the address and phone line is
                    // less likely to wrap when drawn into it.
                    titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 10;
                    titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                    Rectangle title_Rec_2 = new Rectangle(bm.Width / 2 - titleWidth / 2, title_Rec.Y + title_Rec.Height, titleWidth, titleHeight);
                    g.DrawString(titleTwo, smallFont, brush, title_Rec_2);
                    #endregion

                    #region 顾客名、日期
                    //顾客名
                    string custname = ((DataGridView)dgvEx).SelectedRows[0].Cells["Oiae_ThePayer"].Value.ToString().Trim();      //付款人
                    // The name is measured only for its height. The box width is fixed at 550, and
                    // its y places the text's bottom 5 pixels below the bottom of the 230-pixel QR
                    // area.
                    bigtitleSizef = g.MeasureString(custname, textFont);
                    titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 10 * p;
                    titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                    Rectangle CustName = new Rectangle(titleImgRec.X + titleImgRec.Width + 10 * p, titleImgRec.Y + titleImgRec.Height - titleHeight + 5*p, 550 * p, titleHeight);
                    g.DrawString("客户姓名：" + custname, textFont, brush, CustName);

                    // The date is the moment of printing, not a value from the grid rows.
                    string titleTime = DateTime.Now.ToString("yyyy年MM月dd日");
                    bigtitleSizef = g.MeasureString(titleTime, textFont);
                    // Only the date is measured, so the extra 130 pixels make room for the
                    // unmeasured "日期：" prefix. The box then ends at the right edge of the usable
                    // width.
                    titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 130 * p;
                    titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                    Rectangle titleTimeRec = new Rectangle(pagewidth - titleWidth, CustName.Y, titleWidth, titleHeight);
                    g.DrawString("日期：" + titleTime, textFont, brush, titleTimeRec);
                    #endregion

                    #region 第一列表头
                    int blank = 5 * p;
                    int OneSpace = 20 * p;
                    int cellHeight = 85 * p;
                    int pad = 60 * p;
                    // Column widths: cell = 1998 / 12 = 166, the amount and cashier columns are
                    // each 166 × 2 + 50 = 382, and the item column takes the rest, 1998 − 764 =
                    // 1234.
                    int cell = pagewidth / 12;
                    int cell_One = cell * 2 + 50 * p;
                    int cell_Two = cell * 2 + 50 * p;
                    int cell_Three = pagewidth - cell_One - cell_Two;

                    // The table starts 18 pixels below the QR area, at y = 230 + 18 = 248. Each
                    // row below is 85 pixels tall, stacked with no gap.
                    Rectangle Grid_One = new Rectangle(titleImgRec.X, titleImgRec.Y + titleImgRec.Height + 18 * p, pagewidth, cellHeight);
                    g.DrawRectangle(tablepen, Grid_One);
                    Rectangle payitemName = new Rectangle(Grid_One.X + blank, Grid_One.Y + OneSpace, cell_Three, pad);
                    g.DrawString("收款项目", columnHeaderFont, brush, payitemName);
                    Point point_one1 = new Point(Grid_One.X + cell_Three, Grid_One.Y);
                    Point point_two1 = new Point(Grid_One.X + cell_Three, Grid_One.Y + Grid_One.Height);
                    g.DrawLine(tablepen, point_one1, point_two1);

                    Rectangle payitemQuota = new Rectangle(point_one1.X + blank, Grid_One.Y + OneSpace, cell_One, pad);
                    g.DrawString("金 额", columnHeaderFont, brush, payitemQuota);
                    Point point_one2 = new Point(point_one1.X + cell_One, Grid_One.Y);
                    Point point_two2 = new Point(point_two1.X + cell_One, Grid_One.Y + Grid_One.Height);
                    g.DrawLine(tablepen, point_one2, point_two2);
                    Rectangle payitemTime = new Rectangle(point_one2.X + blank, Grid_One.Y + OneSpace, cell_Two, pad);
                    g.DrawString("收 银", columnHeaderFont, brush, payitemTime);
                    #endregion

                    #region 第二列表身
                    int x = Grid_One.X;
                    int y = Grid_One.Y + Grid_One.Height;

                    // total sums only the rows drawn on this page, because it is reset inside the
                    // page loop. Each page's summary and uppercase amount therefore cover that
                    // page alone.
                    decimal total = 0;      //付款
                    decimal amount_total = 0;   //合计  

                    // Always draws five row frames, so the table height is the same on every page.
                    // When the selected rows run out, the remaining frames are left with empty
                    // text.
                    for (int i = 0; i < maxCount; i++)
                    {
                        Rectangle Grid = new Rectangle(x, y, pagewidth, cellHeight);
                        g.DrawRectangle(tablepen, Grid);

                        string OiaeProjectName = "";
                        string oiaeMoney = "";
                        string oiaePersonHandling = "";
                        // Rows are taken in SelectedRows order, and index moves past each row
                        // exactly once across all pages.
                        if (index < ((DataGridView)dgvEx).SelectedRows.Count)   //付款记录
                        {
                            OiaeProjectName = ((DataGridView)dgvEx).SelectedRows[index].Cells["Oiae_ProjectName"].Value.ToString().Trim();
                            oiaeMoney = ((DataGridView)dgvEx).SelectedRows[index].Cells["Oiae_Money"].Value.ToString().Trim();
                            oiaePersonHandling = ((DataGridView)dgvEx).SelectedRows[index].Cells["Oiae_PersonHandling"].Value.ToString().Trim();

                            // The displayed amount is the cell's string form, while the sum
                            // converts the raw cell value to decimal. Formatting and summing can
                            // therefore differ in how the same value looks.
                            total += Convert.ToDecimal(((DataGridView)dgvEx).SelectedRows[index].Cells["Oiae_Money"].Value);
                            index++;
                        }
                        payitemName = new Rectangle(Grid.X + blank, Grid.Y + OneSpace, cell_Three, pad);
                        g.DrawString(OiaeProjectName, textFont, brush, payitemName);
                        // payitemName.X already includes blank, so subtracting it puts the divider
                        // at Grid.X + 1234. This lines it up with the header divider above.
                        point_one1 = new Point(payitemName.X + cell_Three - blank, Grid.Y);
                        point_two1 = new Point(payitemName.X + cell_Three - blank, Grid.Y + Grid.Height);
                        g.DrawLine(tablepen, point_one1, point_two1);

                        payitemQuota = new Rectangle(point_one1.X + blank, point_one1.Y + OneSpace, cell_One, pad);
                        g.DrawString(oiaeMoney, textFont, brush, payitemQuota);
                        point_one2 = new Point(point_one1.X + cell_One, Grid.Y);
                        point_two2 = new Point(point_two1.X + cell_One, Grid.Y + Grid.Height);
                        g.DrawLine(tablepen, point_one2, point_two2);
                        payitemTime = new Rectangle(point_one2.X + blank, point_one2.Y + OneSpace, cell_Two, pad);
                        g.DrawString(oiaePersonHandling, textFont, brush, payitemTime);

                        x = Grid.X;
                        y = Grid.Y + Grid.Height;
                    }
                    // Both summary figures show the same page total, so "应付" and "实付" always print
                    // equal values here.
                    amount_total = total;
                    #endregion

                    #region 第三列总
                    // After five rows the summary starts at y = 248 + 85 + 5 × 85 = 758.
                    Rectangle Grid_Three = new Rectangle(x, y, pagewidth, cellHeight);
                    g.DrawRectangle(tablepen, Grid_Three);
                    string payItem_All = "付款情况";
                    bigtitleSizef = g.MeasureString(payItem_All, summaryFont);
                    titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 10;
                    titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                    Rectangle payitem_needpay = new Rectangle(Grid_Three.X + blank, Grid_Three.Y + OneSpace, titleWidth, pad);
                    g.DrawString(payItem_All, summaryFont, brush, payitem_needpay);

                    // The summary row is split into quarters of the usable width (1998 / 4 = 499).
                    // Each figure starts one quarter to the right of the previous one.
                    Rectangle All_needpay = new Rectangle(payitem_needpay.X + pagewidth / 4, Grid_Three.Y + OneSpace, pagewidth / 4, pad);
                    g.DrawString("应付：" + amount_total.ToString(), summaryFont, brush, All_needpay);
                    Rectangle All_paid = new Rectangle(All_needpay.X + pagewidth / 4, Grid_Three.Y + OneSpace, pagewidth / 4, pad);
                    g.DrawString("实付：" + total.ToString(), summaryFont, brush, All_paid);
                    Rectangle All_nopay = new Rectangle(All_paid.X + pagewidth / 4, Grid_Three.Y + OneSpace, pagewidth / 4, pad);
                    // The outstanding amount is printed as the fixed text 0 rather than being
                    // computed.
                    g.DrawString("欠款：0", summaryFont, brush, All_nopay);
                    #endregion

                    #region 第四非表格列
                    Rectangle Grid_Four = new Rectangle(Grid_Three.X, Grid_Three.Y + Grid_Three.Height, pagewidth, cellHeight);
                    g.DrawRectangle(tablepen, Grid_Four);
                    Rectangle Sum_Rectangle = new Rectangle(Grid_Four.X + blank, Grid_Four.Y + OneSpace, pagewidth - 500 * p, pad);
                    // The page total's string form is passed to
                    // ReportPrintDataClass.ConversionAmount, and its result is printed after the
                    // padded label. The label and amount share a box 500 pixels narrower than the
                    // table, which leaves room for the signature label to its right.
                    g.DrawString("合计人民币(大写)：                   " + ReportPrintDataClass.ConversionAmount(total.ToString()), summaryFont, brush, Sum_Rectangle);
                    Rectangle Human_Rectangle = new Rectangle(Sum_Rectangle.X + Sum_Rectangle.Width, Sum_Rectangle.Y, 300 * p, pad);
                    g.DrawString("顾客签字：", summaryFont, brush, Human_Rectangle);
                    #endregion

                    #region 单尾
                    // The footer starts 10 pixels below the uppercase row, at y = 843 + 85 + 10 =
                    // 938.
                    Rectangle titleTwo_Rec = new System.Drawing.Rectangle(Grid_Four.X, Grid_Four.Y + Grid_Four.Height + 10 * p, 1700 * p, cellHeight);
                    g.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", smallFont, brush, titleTwo_Rec);
                    #endregion
                    // The page is added only after every element is drawn. imglist ends up holding
                    // pages in order, one per group of five selected rows.
                    imglist.Add(bm);
                }
            }
            else
            {
                // Shown when no company record matches the logged-in shop. imglist stays empty in
                // this case.
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region 会员充值打印格式 根据消费单改的
        /// <summary>
        /// Expects objData to be a Hashtable with McNumber and the Payment* entries. It always
        /// yields a single bitmap, whose first body row carries the one payment and whose other
        /// four rows are blank.
        /// </summary>
        private void PaymentPrint_MemberRecharge_Print(object objData)  //图片打印
        {
            Hashtable ht = (Hashtable)objData;
            // Reset before the lookup, as in the other-income method, so a missing company record
            // leaves no stale images.
            imglist = new List<Image>();
            DataTable dt_Info = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dt_Info.Rows.Count > 0)
            {
                // Reads the member's row from a database view, filtered by card number with quotes
                // doubled. The code then reads Rows[0] without a count check, so the card number
                // must match at least one row.
                DataTable dt_MemberInfo = new BLL_ErpMemberCard().GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number = '" + Convert.ToString(ht["McNumber"]).Replace("'", "''") + "'", "", "*").Tables[0];

                // Fixes the table at five body rows. There is only one payment, so this controls
                // the layout, not pagination.
                int maxCount = 5;   //5

                int p = 1;
                int PageMargin = 5 * p;//边距
                Bitmap bm = new Bitmap(2008 * p, 974 * p);
                bm.SetResolution(300, 300);
                Graphics g = Graphics.FromImage(bm);
                Brush brush = System.Drawing.Brushes.Black;
                Pen tablepen = new Pen(brush, 2);

                g.PixelOffsetMode = PixelOffsetMode.None;   //获取或设置与在此 Graphics 中呈现的图形关联的像素偏移模式。
                g.SmoothingMode = SmoothingMode.None;   //获取或设置与此 Graphics 关联的平滑处理设置（用于防止锯齿边缘）


                Font f = new Font("宋体", 16 * p);
                Font columnHeaderFont = new Font("宋体", 12 * p);
                Font summaryFont = new Font("宋体", 11 * p);
                Font textFont = new Font("宋体", 10 * p);
                Font smallFont = new Font("宋体", 9 * p);

                #region 单头
                Image img = PublicCodeClasses.GetImage((byte[])PublicCodeClasses.StringToByte(dt_Info.Rows[0]["Company_DimensionalCode"].ToString()));    //获取单位二维码
                Rectangle titleImgRec = new Rectangle(PageMargin, 0, 230 * p, 230 * p);
                if (img != null)
                    g.DrawImage(img, titleImgRec);

                int pagewidth = bm.Width - PageMargin * 2;

                string title = dt_Info.Rows[0]["Company_Name"].ToString().Trim() + "收据凭据";
                SizeF bigtitleSizef = g.MeasureString(title, f);
                int titleWidth = Convert.ToInt32(bigtitleSizef.Width);
                int titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                Rectangle title_Rec = new Rectangle(bm.Width / 2 - titleWidth / 2, 0, titleWidth, titleHeight);
                g.DrawString(title, f, brush, title_Rec);

                //卡号
                string cardnumber = "卡号." + StrRandom(dt_MemberInfo.Rows[0]["会员卡号"].ToString().Trim());
                // The width comes from measuring with summaryFont plus 3 pixels, although the text
                // is drawn with textFont. The box sits flush with the bitmap's right edge, 70
                // pixels from the top.
                bigtitleSizef = g.MeasureString(cardnumber, summaryFont);
                titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 3;
                titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                Rectangle car_Rec = new Rectangle(bm.Width - titleWidth, title_Rec.Y + 70 * p, titleWidth, titleHeight);
                g.DrawString(cardnumber, textFont, brush, car_Rec);

                string titleTwo = "地址：" + dt_Info.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + dt_Info.Rows[0]["Company_Telephone"].ToString().Trim();
                bigtitleSizef = g.MeasureString(titleTwo, smallFont);
                titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 10;
                titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                Rectangle title_Rec_2 = new Rectangle(bm.Width / 2 - titleWidth / 2, title_Rec.Y + title_Rec.Height, titleWidth, titleHeight);
                g.DrawString(titleTwo, smallFont, brush, title_Rec_2);
                #endregion

                #region 顾客名、日期
                //顾客名
                string custname = dt_MemberInfo.Rows[0]["姓名"].ToString().Trim();      //付款人
                bigtitleSizef = g.MeasureString(custname, textFont);
                titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 10;
                titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                // With p = 1 this starts at x = 5 + 230 + 10 = 245, matching the other-income
                // layout.
                Rectangle CustName = new Rectangle(titleImgRec.X + titleImgRec.Width + 10, titleImgRec.Y + titleImgRec.Height - titleHeight + 5, 550 * p, titleHeight);
                g.DrawString("客户姓名：" + custname, textFont, brush, CustName);

                //联系方式
                string cusphone = dt_MemberInfo.Rows[0]["电话"].ToString().Trim();      //手机
                // The phone box follows the 550-pixel name box, at x = 245 + 550 + 10 = 805, and
                // is 730 pixels wide.
                Rectangle CusPhone = new Rectangle(CustName.X + CustName.Width + 10, CustName.Y, 730 * p, titleHeight);
                g.DrawString("联系电话：" + cusphone, textFont, brush, CusPhone);

                string titleTime = DateTime.Now.ToString("yyyy年MM月dd日");
                bigtitleSizef = g.MeasureString(titleTime, textFont);
                titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 150;
                titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                // Unlike the other-income layout, the date follows the phone box at x = 805 + 730
                // + 30 = 1565 instead of being aligned to the right margin. The extra 150 pixels
                // allow for the prefix.
                Rectangle titleTimeRec = new Rectangle(CusPhone.X + CusPhone.Width + 30, CusPhone.Y, titleWidth, titleHeight);
                g.DrawString("日期：" + titleTime, textFont, brush, titleTimeRec);
                #endregion

                #region 第一列表头
                int blank = 5 * p;
                int OneSpace = 20 * p;
                int cellHeight = 85 * p;
                int pad = 60 * p;
                int cell_One = 400 * p;
                int cell_Two = 400 * p;
                int cell_three = 400 * p;
                // Three fixed 400-pixel columns, with the item column taking the remainder: 1998 −
                // 1200 = 798 pixels.
                int cell_four = pagewidth - cell_One - cell_Two - cell_three;


                Rectangle Grid_One = new Rectangle(titleImgRec.X, titleImgRec.Y + titleImgRec.Height + 18 * p, pagewidth, cellHeight);
                g.DrawRectangle(tablepen, Grid_One);
                Rectangle payitemName = new Rectangle(Grid_One.X + blank, Grid_One.Y + OneSpace, cell_four, pad);
                g.DrawString("收款项目", columnHeaderFont, brush, payitemName);
                Point point_one1 = new Point(Grid_One.X + cell_four, Grid_One.Y);
                Point point_two1 = new Point(Grid_One.X + cell_four, Grid_One.Y + Grid_One.Height);
                g.DrawLine(tablepen, point_one1, point_two1);

                Rectangle payitemQuota = new Rectangle(point_one1.X + blank, Grid_One.Y + OneSpace, cell_One, pad);
                g.DrawString("支付方式", columnHeaderFont, brush, payitemQuota);
                Point point_one2 = new Point(point_one1.X + cell_One, Grid_One.Y);
                Point point_two2 = new Point(point_two1.X + cell_One, Grid_One.Y + Grid_One.Height);
                g.DrawLine(tablepen, point_one2, point_two2);

                Rectangle payMoney = new Rectangle(point_one2.X + blank, Grid_One.Y + OneSpace, cell_Two, pad);
                g.DrawString("金 额", columnHeaderFont, brush, payMoney);
                Point point_one3 = new Point(point_one2.X + cell_Two, Grid_One.Y);
                Point point_two3 = new Point(point_two2.X + cell_Two, Grid_One.Y + Grid_One.Height);
                g.DrawLine(tablepen, point_one3, point_two3);

                Rectangle payitemTime = new Rectangle(point_one3.X + blank, Grid_One.Y + OneSpace, cell_three, pad);
                g.DrawString("收 银", columnHeaderFont, brush, payitemTime);
                #endregion

                #region 第二列表身
                int x = Grid_One.X;
                int y = Grid_One.Y + Grid_One.Height;

                for (int i = 0; i < maxCount; i++)
                {
                    Rectangle Grid = new Rectangle(x, y, pagewidth, cellHeight);
                    g.DrawRectangle(tablepen, Grid);

                    string payItem_Name = "";
                    string payway = "";
                    string money = "";
                    string state = "";

                    // Only the first row is filled, using the PaymentItem, PaymentMethod,
                    // PaymentAmount and PaymentPeople entries. Each must be present and non-null
                    // for ToString to succeed.
                    if (i == 0)   //付款记录
                    {
                        payItem_Name = ht["PaymentItem"].ToString().Trim();
                        payway = ht["PaymentMethod"].ToString().Trim();
                        money = ht["PaymentAmount"].ToString().Trim();
                        state = ht["PaymentPeople"].ToString().Trim();
                    }
                    payitemName = new Rectangle(Grid.X + blank, Grid.Y + OneSpace, cell_four, pad);
                    g.DrawString(payItem_Name, textFont, brush, payitemName);
                    // Subtracting 5, the value of blank, cancels the text inset, so the divider
                    // lands at Grid.X + 798 in line with the header divider.
                    point_one1 = new Point(payitemName.X + cell_four - 5, Grid.Y);
                    point_two1 = new Point(payitemName.X + cell_four - 5, Grid.Y + Grid.Height);
                    g.DrawLine(tablepen, point_one1, point_two1);

                    payitemQuota = new Rectangle(point_one1.X + blank, point_one1.Y + OneSpace, cell_One, pad);
                    g.DrawString(payway, textFont, brush, payitemQuota);
                    point_one2 = new Point(point_one1.X + cell_One, Grid.Y);
                    point_two2 = new Point(point_two1.X + cell_One, Grid.Y + Grid.Height);
                    g.DrawLine(tablepen, point_one2, point_two2);

                    payitemTime = new Rectangle(point_one2.X + blank, point_one2.Y + OneSpace, cell_Two, pad);
                    g.DrawString(money, textFont, brush, payitemTime);
                    Point point_one4 = new Point(point_one2.X + cell_Two, Grid.Y);
                    Point point_two4 = new Point(point_two2.X + cell_Two, Grid.Y + Grid.Height);
                    g.DrawLine(tablepen, point_one4, point_two4);

                    Rectangle Intention_Person_Time = new Rectangle(point_one4.X + blank, point_one4.Y + OneSpace, cell_three, pad);
                    g.DrawString(state, textFont, brush, Intention_Person_Time);
                    x = Grid.X;
                    y = Grid.Y + Grid.Height;
                }
                #endregion

                #region 第三列总
                Rectangle Grid_Three = new Rectangle(x, y, pagewidth, cellHeight);
                g.DrawRectangle(tablepen, Grid_Three);
                string payItem_All = "付款情况";
                bigtitleSizef = g.MeasureString(payItem_All, summaryFont);
                titleWidth = Convert.ToInt32(bigtitleSizef.Width) + 10;
                titleHeight = Convert.ToInt32(bigtitleSizef.Height);
                Rectangle payitem_needpay = new Rectangle(Grid_Three.X + blank, Grid_Three.Y + OneSpace, titleWidth, pad);
                g.DrawString(payItem_All, summaryFont, brush, payitem_needpay);

                // The summary is split into thirds here: 1998 / 3 = 666. The two figures start at
                // x = 10 + 666 = 676 and 676 + 666 = 1342, each in a box a quarter of the width
                // wide.
                Rectangle All_needpay = new Rectangle(payitem_needpay.X + pagewidth / 3, Grid_Three.Y + OneSpace, pagewidth / 4, pad);
                // Both the due and paid figures print the same PaymentAmount text, and no
                // outstanding figure is drawn in this layout.
                g.DrawString("应付：" + ht["PaymentAmount"].ToString().Trim(), summaryFont, brush, All_needpay);
                Rectangle All_paid = new Rectangle(All_needpay.X + pagewidth / 3, Grid_Three.Y + OneSpace, pagewidth / 4, pad);
                g.DrawString("实付：" + ht["PaymentAmount"].ToString().Trim(), summaryFont, brush, All_paid);
                #endregion

                #region 第四非表格列
                Rectangle Grid_Four = new Rectangle(Grid_Three.X, Grid_Three.Y + Grid_Three.Height, pagewidth, cellHeight);
                g.DrawRectangle(tablepen, Grid_Four);
                Rectangle Sum_Rectangle = new Rectangle(Grid_Four.X + blank, Grid_Four.Y + OneSpace, pagewidth - 500 * p, pad);
                // The uppercase amount converts the trimmed PaymentAmount string directly, so its
                // format must be one that ReportPrintDataClass.ConversionAmount accepts.
                g.DrawString("合计人民币(大写)：                   " + ReportPrintDataClass.ConversionAmount(ht["PaymentAmount"].ToString().Trim()), summaryFont, brush, Sum_Rectangle);
                Rectangle Human_Rectangle = new Rectangle(Sum_Rectangle.X + Sum_Rectangle.Width, Sum_Rectangle.Y, 300 * p, pad);
                g.DrawString("顾客签字：", summaryFont, brush, Human_Rectangle);
                #endregion

                #region 单尾
                Rectangle titleTwo_Rec = new Rectangle(Grid_Four.X, Grid_Four.Y + Grid_Four.Height + 10 * p, 1700 * p, cellHeight);
                g.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", smallFont, brush, titleTwo_Rec);
                #endregion
                // The single receipt image is the only entry in imglist after a successful call.
                imglist.Add(bm);
            }
            else
            {
                // Same message as the other-income path when no company record exists for the
                // logged-in shop.
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

    }
}
