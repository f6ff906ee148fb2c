/*
 * Renders the camera-console detail report as a list of page bitmaps. It reads eight grids from a
 * Hashtable and takes the studio name from the company-info table. It then draws the photo,
 * selection, design, pick-up and wedding sheets in turn onto 2008 by 2917 pixel images at 300 DPI.
 * The sheets share one running image, Graphics, pen and currentHeight, so a sheet that ends part
 * way down a page leaves room for the next sheet 30 pixels below it. A page joins imglist when it
 * fills or when its sheet still has rows left, and the last open page is added at the very end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Command;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 报表固定格式
    /// </summary>
    public partial class ReportFixedFormat
    {
        #region 相机控制台==打印明细表

        /// <summary>
        /// 打印明细表
        /// </summary>
        /// <param name="objValue">综合客户信息(objValue)</param>
        private void CameraControlBook_PhotoControlView(object objValue)
        {
            #region 获取参数

            // Each Hashtable lookup is cast straight to DataGridViewEx. A missing key gives null
            // and a value of another type throws InvalidCastException. All eight grids are read
            // later through Rows.Count, so every key has to be present, even for a sheet that
            // prints nothing.
            Hashtable ht = (Hashtable)objValue;
            DataGridViewEx dgvPat = (DataGridViewEx)ht["dgvPat"];
            DataGridViewEx dgvSelect = (DataGridViewEx)ht["dgvSelect"];
            DataGridViewEx dgvLook = (DataGridViewEx)ht["dgvLook"];
            DataGridViewEx dgvTake = (DataGridViewEx)ht["dgvTake"];
            DataGridViewEx dgvMarry = (DataGridViewEx)ht["dgvMarry"];
            DataGridViewEx dgvRaw = (DataGridViewEx)ht["dgvRaw"];
            DataGridViewEx dgvGetMarry = (DataGridViewEx)ht["dgvGetMarry"];
            DataGridViewEx dgvAnniversary = (DataGridViewEx)ht["dgvAnniversary"];
            //读取影楼信息
            DataTable dt = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            // dt holds the company-info rows whose Company_DividedShop equals the logged-in
            // company ID, sorted by ID descending. Each single quote in the ID is doubled so it
            // stays inside the SQL string literal. Every sheet title later reads Company_Name from
            // Rows[0], which is the matching row with the largest ID.
            if (dt.Rows.Count <= 0)
            {
                // The 未设置影楼信息 notice is shown with a single OK button and nothing is drawn.
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                // The return comes before imglist is replaced, so in this case imglist keeps
                // whatever it held before the call.
                return;
            }

            #endregion
            //init
            imglist = new List<Image>();
            // scale multiplies every pixel size and font size in the method. All numbers worked
            // out in the comments below assume scale is 1.
            int scale = 1; //放大倍数
            // leftStart is both the left and the right margin. The table spans x = 3 to 2005,
            // because tableWidth is the image width less two margins, 2008 - 6 = 2002.
            int leftStart = 3 * scale;
            // pageHeight is the vertical limit the page tests use. The later sheets draw a row
            // only while its bottom plus one title height stays at or under 2900, which leaves 17
            // pixels of the 2917-pixel bitmap below that line.
            int pageHeight = 2900 * scale;//人为设置分页宽度,不能一次分页初始时左上角的XY应该分别加上页面可打印区域的宽度

            // pageSpacing is added to currentHeight when a sheet starts on a bitmap that already
            // holds an earlier sheet. The new title then begins 30 pixels below the previous
            // sheet's last row.
            int pageSpacing = 30 * scale; //页面之间的间隔

            // At 300 DPI this page is about 6.69 by 9.72 inches. Every new page below repeats the
            // same size and resolution. Titles are centred on image.Width and tableWidth was taken
            // from this first image, so all pages have to keep this size for the columns to line
            // up.
            Bitmap image = new Bitmap(2008 * scale, 2917 * scale);
            // The resolution also sets the text size. Font sizes given in points are turned into
            // pixels through the DPI of the Graphics made from this image, so the 8-point cell
            // font is about 8 / 72 × 300 ≈ 33 pixels per em.
            image.SetResolution(300f, 300f);
            // g, image, brush and p are reassigned whenever a new page begins, so all later
            // drawing goes to the newest bitmap. An earlier bitmap is kept only if it was already
            // added to imglist.
            Graphics g = Graphics.FromImage(image);
            #region 画笔
            Brush brush = Brushes.Black;
            // Every border and column divider in all sheets is drawn with this pen, 2 × scale
            // wide.
            Pen p = new Pen(brush, 2 * scale);
            // PixelOffsetMode belongs to the Graphics object, not to the bitmap. For that reason
            // every new page sets it again on its fresh Graphics.
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            #endregion

            //页面可打印区域的宽度
            int tableWidth = (image.Width - (leftStart * 2));

            //设置打印的字体格式
            Font titleFont = new Font("宋体", 16 * scale);//标题字体
            // Header labels of the selection, design, pick-up and wedding sheets use this font.
            // The photo sheet header uses guestInfoFont instead.
            Font headerFont = new Font("宋体", 10 * scale);//表头字体
            Font guestInfoFont = new Font("宋体", 9 * scale);//客人信息字体
            // The content font for the photo, selection and design sheets. The pick-up and wedding
            // sheets draw their cells in guestInfoFont.
            Font cellFont = new Font("宋体", 8 * scale);//表格内字体

            // 内容数据 
            int currentHeight = 0;

            #region 拍照明细表

            #region 数据处理
            // The photo sheet is drawn first, starting on the initial bitmap, with its title at
            // y = 0. Unlike the later sheets, it never checks currentHeight; each later page of it
            // gets a new bitmap.
            if (dgvPat.Rows.Count > 0)
            {
                //总行数
                int rows = 0;
                //每页打印的行数(24个人)
                int pageSize = 24;
                //总页数
                int pagecount = dgvPat.Rows.Count / pageSize;
                // Integer division rounds down, so one more page is added for any remainder. For
                // example, 50 rows give 50 / 24 = 2 full pages plus 2 rows, so pagecount = 3. The
                // photo sheet never changes this count, because its rows are limited only by
                // pageSize.
                if (dgvPat.Rows.Count % pageSize > 0)
                {
                    pagecount++;
                }
                //居下打印结束行
                bool printEnd = false;

                //页数
                for (int i = 0; i < pagecount; i++)
                {
                    #region 画表头
                    // From the second page on, a fresh bitmap and Graphics replace the old ones
                    // while the pen and brush carry over. Nothing is lost here: the loop only
                    // reaches a second pass when the previous page left rows behind, and such a
                    // page is added to imglist before the pass ends.
                    if (i > 0)
                    {
                        image = new Bitmap(2008 * scale, 2917 * scale);
                        image.SetResolution(300f, 300f);
                        g = Graphics.FromImage(image);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    }
                    //画表头
                    string tableTitle = dt.Rows[0]["Company_Name"].ToString().Trim() + "拍照明细表";
                    //画标题
                    SizeF headStringWidth = g.MeasureString(tableTitle, titleFont);
                    // headHeight is the measured title height. Every page-fill test adds
                    // headRect.Height to the current bottom as a reserve, so a taller title means
                    // fewer rows per page and an earlier page close.
                    int headHeight = Convert.ToInt32(headStringWidth.Height);
                    int headWidth = Convert.ToInt32(headStringWidth.Width) + 5;
                    // The title box is the measured width plus 5, centred on the full image width.
                    // For example, a title measuring 600 pixels gets a box 605 wide that starts at
                    // x = 1004 - 302 = 702.
                    Rectangle headRect = new Rectangle(image.Width / 2 - headWidth / 2, 0, headWidth, headHeight);
                    g.DrawString(tableTitle, titleFont, brush, headRect);
                    #endregion

                    #region  画客人头
                    //取表头高度
                    #region 公式
                    int customerTotalHeight = 10 * scale;
                    // customerTotalHeight, 10 in this sheet, is the horizontal inset of each label
                    // and cell text from the divider to its left. In the content cells it is also
                    // taken off both sides of the text width. customerHeight, 16, is the vertical
                    // inset of text from the top of its box.
                    int customerHeight = 16 * scale;
                    // The header band is 110 pixels tall and starts right under the title, so the
                    // first guest row begins at headHeight + 110.
                    int customerHeadHeight = 110 * scale;
                    // 78 pixels of text height holds the two-line labels such as "日期\r\n时间" at
                    // guestInfoFont.
                    int customer2Height = customerHeadHeight - customerHeight * 2;
                    // These fixed widths are drawn left to right as guest 150 (customer2Width),
                    // phone 240 (customer3Width), 景点, date/time 210, photographer 150, make-up
                    // 150, wardrobe 150 and shop 150. A guide column of 150 follows when the grid
                    // has a 引导师 column. The numbers in the variable names do not follow the
                    // drawing order.
                    int customer2Width = 150 * scale;
                    int customer3Width = 240 * scale;
                    int customer4Width = 210 * scale;
                    int customer5Width = 150 * scale;
                    int customer6Width = 150 * scale;
                    int customer7Width = 150 * scale;
                    int customer8Width = 150 * scale;
                    int customer9Width = 0;
                    int customer1Width = 0;
                    // The 景点 column, customer1Width, takes whatever width is left. That is 2002 -
                    // 1200 = 802 pixels without a guide column, or 652 when the 引导师 column exists
                    // and claims its own 150. Every sheet's widths add up to exactly tableWidth,
                    // so its last column ends on the right border.
                    if (dgvPat.Columns["引导师"] != null)
                    {
                        customer9Width = 150 * scale;
                        customer1Width = (tableWidth - customer2Width - customer3Width - customer4Width - customer5Width - customer6Width - customer7Width - customer8Width - customer9Width);
                    }
                    else
                    {
                        customer1Width = (tableWidth - customer2Width - customer3Width - customer4Width - customer5Width - customer6Width - customer7Width - customer8Width);
                    }
                    #endregion

                    //客人标题
                    Rectangle customerRect = new Rectangle(leftStart, headRect.Y + headRect.Height, tableWidth, customerHeadHeight);
                    // The header band starts directly under the title and spans the full table
                    // width. Each label is placed relative to the divider drawn before it, so x
                    // positions add up column by column and changing one width shifts every column
                    // to its right.
                    g.DrawRectangle(p, customerRect);
                    //客人名称
                    Rectangle customerNameRect = new Rectangle(customerRect.X + customerTotalHeight, customerRect.Y + customerHeight + (20 * scale), customer2Width, customer2Height);
                    // One-line labels such as 客人 are placed 16 + 20 = 36 pixels below the band's
                    // top. The two-line labels further right start at 16.
                    g.DrawString("客人", guestInfoFont, brush, customerNameRect);
                    // Each divider is a full-height line at the running x. The first is at 3 + 150
                    // = 153 and the next at 153 + 240 = 393, and each following label starts 10
                    // pixels to the right of its divider.
                    Point firstPoint = new Point(customerRect.X + customer2Width, customerRect.Y);
                    Point secondPoint = new Point(customerRect.X + customer2Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint, secondPoint);
                    //客人电话
                    Rectangle customerPhoneRect = new Rectangle(firstPoint.X + customerTotalHeight, firstPoint.Y + customerHeight + (20 * scale), customer3Width, customer2Height);
                    g.DrawString("电话", guestInfoFont, brush, customerPhoneRect);
                    Point firstPoint2 = new Point(firstPoint.X + customer3Width, customerRect.Y);
                    Point secondPoint2 = new Point(firstPoint.X + customer3Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint2, secondPoint2);
                    //景点
                    Rectangle customerBoutiQuest = new Rectangle(firstPoint2.X + customerTotalHeight, firstPoint2.Y + customerHeight + (20 * scale), customer1Width, customer2Height);
                    // The 景点 label uses the leftover width customer1Width. Its divider therefore
                    // lands at 393 + 802 = 1195 without a guide column, or at 393 + 652 = 1045
                    // with one.
                    g.DrawString("景点", guestInfoFont, brush, customerBoutiQuest);
                    Point firstPoint3 = new Point(firstPoint2.X + customer1Width, customerRect.Y);
                    Point secondPoint3 = new Point(firstPoint2.X + customer1Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint3, secondPoint3);
                    //日期时间
                    Rectangle customerDateTime = new Rectangle(firstPoint3.X + customerTotalHeight, firstPoint3.Y + customerHeight, customer4Width, customer2Height);
                    // The \r\n puts this label on two lines. Its rectangle leaves out the extra
                    // 20-pixel drop that the one-line labels get.
                    g.DrawString("日期\r\n时间", guestInfoFont, brush, customerDateTime);
                    Point firstPoint4 = new Point(firstPoint3.X + customer4Width, customerRect.Y);
                    Point secondPoint4 = new Point(firstPoint3.X + customer4Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint4, secondPoint4);
                    //摄影师助理
                    Rectangle customerPhographyRect = new Rectangle(firstPoint4.X + customerTotalHeight, firstPoint4.Y + customerHeight, customer5Width, customer2Height);
                    g.DrawString("摄影师\r\n助理", guestInfoFont, brush, customerPhographyRect);
                    Point firstPoint5 = new Point(firstPoint4.X + customer5Width, customerRect.Y);
                    Point secondPoint5 = new Point(firstPoint4.X + customer5Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint5, secondPoint5);
                    //化妆师助理
                    Rectangle customerMakeupRect = new Rectangle(firstPoint5.X + customerTotalHeight, firstPoint5.Y + customerHeight, customer6Width, customer2Height);
                    g.DrawString("化妆师\r\n助理", guestInfoFont, brush, customerMakeupRect);
                    Point firstPoint6 = new Point(firstPoint5.X + customer6Width, customerRect.Y);
                    Point secondPoint6 = new Point(firstPoint5.X + customer6Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint6, secondPoint6);
                    //服装
                    Rectangle customerDressRect = new Rectangle(firstPoint6.X + customerTotalHeight, firstPoint6.Y + customerHeight + (20 * scale), customer7Width, customer2Height);
                    g.DrawString("服装", guestInfoFont, brush, customerDressRect);
                    Point firstPoint7 = new Point(firstPoint6.X + customer7Width, customerRect.Y);
                    Point secondPoint7 = new Point(firstPoint6.X + customer7Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint7, secondPoint7);
                    //门市
                    Rectangle customerReceRect = new Rectangle(firstPoint7.X + customerTotalHeight, firstPoint7.Y + customerHeight + (20 * scale), customer8Width, customer2Height);
                    // Without a guide column, 门市 is the last column. No divider follows it,
                    // because the band's right edge is the border rectangle drawn earlier.
                    g.DrawString("门市", guestInfoFont, brush, customerReceRect);
                    //引导师
                    if (dgvPat.Columns["引导师"] != null)
                    {
                        // This uses the same test as the width formula, so the divider and label
                        // appear exactly when 150 pixels were reserved for them. Each row repeats
                        // the test for its own guide cell.
                        Point firstPoint8 = new Point(firstPoint7.X + customer8Width, customerRect.Y);
                        Point secondPoint8 = new Point(firstPoint7.X + customer8Width, customerRect.Y + customerRect.Height);
                        g.DrawLine(p, firstPoint8, secondPoint8);
                        Rectangle customerGuideRect = new Rectangle(firstPoint8.X + customerTotalHeight, firstPoint8.Y + customerHeight + (20 * scale), customer9Width, customer2Height);
                        g.DrawString("引导师", guestInfoFont, brush, customerGuideRect);
                    }
                    #endregion

                    #region 画客人内容
                    // Photo rows reuse the header's 110-pixel height and 16-pixel top inset,
                    // leaving 110 - 32 = 78 pixels of text height in each cell.
                    int tableContentHeight = 110 * scale;
                    int tableContent2Height = tableContentHeight - customerHeight * 2;
                    // rowTop starts at the header's bottom and moves down one row height per
                    // guest. currentHeight copies it, so the page-close test and the next sheet
                    // know where this page's content ends.
                    int rowTop = customerRect.Y + customerRect.Height;

                    //判断循环中途是否突然结束
                    printEnd = false;
                    // Up to 24 guests are drawn per page, stopping early only when the grid runs
                    // out. The full page ends at headHeight + 2750, which stays inside the
                    // 2917-pixel bitmap as long as the title is no taller than 167 pixels.
                    for (int j = 0; j < pageSize; j++)
                    {
                        // Running out of rows sets printEnd, which ends the page loop after the
                        // close check below. A sheet whose row count is an exact multiple of 24
                        // never sets it, and its page loop simply reaches pagecount.
                        if (rows >= dgvPat.Rows.Count)
                        {
                            printEnd = true;
                            break;
                        }

                        //客人行
                        Rectangle shopnameRect = new Rectangle(customerRect.X, rowTop, tableWidth, tableContentHeight);
                        // Each guest row is drawn first as a full-width rectangle. The column
                        // dividers and texts are then laid over it at the same x positions as the
                        // header.
                        g.DrawRectangle(p, shopnameRect);
                        //姓名
                        string customer1 = "";
                        // The guest cell's first line comes from the first existing column among
                        // 男/家姓名, 男宾姓名 and 家长姓名. The first existing among 女/宝姓名, 女宾姓名 and 宝贝姓名 is
                        // added on a new line, or used alone if the first part is empty. A DBNull
                        // cell reads as an empty string, so names a and b print as a\r\nb, and a
                        // blank first name lets b take the first line.
                        if (dgvPat.Columns["男/家姓名"] != null)
                        {
                            customer1 += dgvPat.Rows[rows].Cells["男/家姓名"].Value.ToString().Trim();
                        }
                        else if (dgvPat.Columns["男宾姓名"] != null)
                        {
                            customer1 += dgvPat.Rows[rows].Cells["男宾姓名"].Value.ToString().Trim();
                        }
                        else if (dgvPat.Columns["家长姓名"] != null)
                        {
                            customer1 += dgvPat.Rows[rows].Cells["家长姓名"].Value.ToString().Trim();
                        }
                        if (dgvPat.Columns["女/宝姓名"] != null)
                        {
                            if (customer1 == "")
                            {
                                customer1 += dgvPat.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer1 = customer1 + "\r\n" + dgvPat.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvPat.Columns["女宾姓名"] != null)
                        {
                            if (customer1 == "")
                            {
                                customer1 += dgvPat.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer1 = customer1 + "\r\n" + dgvPat.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvPat.Columns["宝贝姓名"] != null)
                        {
                            if (customer1 == "")
                            {
                                customer1 += dgvPat.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer1 = customer1 + "\r\n" + dgvPat.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }
                        // The text box starts 10 pixels inside the divider and 16 below the row
                        // top. Its width is the column width less 10 on each side, so the guest
                        // column gives 150 - 20 = 130 pixels. DrawString wraps inside that box and
                        // clips what does not fit.
                        Rectangle shopnameVal = new Rectangle(shopnameRect.X + customerTotalHeight, shopnameRect.Y + customerHeight, customer2Width - (customerTotalHeight * 2), tableContent2Height);
                        g.DrawString(customer1, cellFont, brush, shopnameVal);
                        Point firstPointR = new Point(shopnameRect.X + customer2Width, shopnameRect.Y);
                        Point secondPointR = new Point(shopnameRect.X + customer2Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR, secondPointR);
                        //电话
                        string customer2 = "";
                        // Phones are read only when the guest cell produced some text. The first
                        // line comes from the first existing column among 男/家电话, 男宾电话 and 家长电话.
                        // 女宾电话, if that column exists, is added on its own line or used alone.
                        if (customer1 != "")
                        {
                            if (dgvPat.Columns["男/家电话"] != null)
                            {
                                customer2 += dgvPat.Rows[rows].Cells["男/家电话"].Value.ToString().Trim();
                            }
                            else if (dgvPat.Columns["男宾电话"] != null)
                            {
                                customer2 += dgvPat.Rows[rows].Cells["男宾电话"].Value.ToString().Trim();
                            }
                            else if (dgvPat.Columns["家长电话"] != null)
                            {
                                customer2 += dgvPat.Rows[rows].Cells["家长电话"].Value.ToString().Trim();
                            }
                            if (dgvPat.Columns["女宾电话"] != null)
                            {
                                if (customer2 == "")
                                {
                                    customer2 += dgvPat.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                                else
                                {
                                    customer2 = customer2 + "\r\n" + dgvPat.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                            }
                        }
                        Rectangle customer2Val = new Rectangle(firstPointR.X + customerTotalHeight, firstPointR.Y + customerHeight, customer3Width - (customerTotalHeight * 2), tableContent2Height);
                        g.DrawString(customer2, cellFont, brush, customer2Val);
                        Point firstPointR2 = new Point(firstPointR.X + customer3Width, shopnameRect.Y);
                        Point secondPointR2 = new Point(firstPointR.X + customer3Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR2, secondPointR2);
                        //景点
                        Rectangle customer3Val = new Rectangle(firstPointR2.X + customerTotalHeight, firstPointR2.Y + customerHeight, customer1Width - (customerTotalHeight * 2), tableContent2Height);
                        // 景点, 摄影时间, 摄影师, 摄影助理, 化妆师, 化妆助理, 服装师 and 接单人 are read by name with no
                        // column check, so dgvPat has to contain each of them.
                        g.DrawString(dgvPat.Rows[rows].Cells["景点"].Value.ToString().Trim(), cellFont, brush, customer3Val);
                        Point firstPointR3 = new Point(firstPointR2.X + customer1Width, shopnameRect.Y);
                        Point secondPointR3 = new Point(firstPointR2.X + customer1Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR3, secondPointR3);
                        //日期
                        Rectangle customer4Val = new Rectangle(firstPointR3.X + customerTotalHeight, firstPointR3.Y + customerHeight, customer4Width - (customerTotalHeight * 2), tableContent2Height);
                        g.DrawString(dgvPat.Rows[rows].Cells["摄影时间"].Value.ToString().Trim(), cellFont, brush, customer4Val);
                        Point firstPointR4 = new Point(firstPointR3.X + customer4Width, shopnameRect.Y);
                        Point secondPointR4 = new Point(firstPointR3.X + customer4Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR4, secondPointR4);
                        //摄影师
                        Rectangle customer5Val = new Rectangle(firstPointR4.X + customerTotalHeight, firstPointR4.Y + customerHeight, customer5Width - (customerTotalHeight * 2), tableContent2Height);
                        // The photographer and the assistant are stacked on two lines, matching
                        // the two-line header. The make-up cell below does the same with 化妆师 and
                        // 化妆助理.
                        g.DrawString(dgvPat.Rows[rows].Cells["摄影师"].Value.ToString().Trim() + "\r\n" + dgvPat.Rows[rows].Cells["摄影助理"].Value.ToString().Trim(), cellFont, brush, customer5Val);
                        Point firstPointR5 = new Point(firstPointR4.X + customer5Width, shopnameRect.Y);
                        Point secondPointR5 = new Point(firstPointR4.X + customer5Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR5, secondPointR5);
                        //化妆师
                        Rectangle customer6Val = new Rectangle(firstPointR5.X + customerTotalHeight, firstPointR5.Y + customerHeight, customer6Width - (customerTotalHeight * 2), tableContent2Height);
                        g.DrawString(dgvPat.Rows[rows].Cells["化妆师"].Value.ToString().Trim() + "\r\n" + dgvPat.Rows[rows].Cells["化妆助理"].Value.ToString().Trim(), cellFont, brush, customer6Val);
                        Point firstPointR6 = new Point(firstPointR5.X + customer6Width, shopnameRect.Y);
                        Point secondPointR6 = new Point(firstPointR5.X + customer6Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR6, secondPointR6);
                        //服装师
                        Rectangle customer7Val = new Rectangle(firstPointR6.X + customerTotalHeight, firstPointR6.Y + customerHeight, customer7Width - (customerTotalHeight * 2), tableContent2Height);
                        g.DrawString(dgvPat.Rows[rows].Cells["服装师"].Value.ToString().Trim(), cellFont, brush, customer7Val);
                        Point firstPointR7 = new Point(firstPointR6.X + customer7Width, shopnameRect.Y);
                        Point secondPointR7 = new Point(firstPointR6.X + customer7Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR7, secondPointR7);
                        //接单人
                        Rectangle customer8Val = new Rectangle(firstPointR7.X + customerTotalHeight, firstPointR7.Y + customerHeight, customer8Width - (customerTotalHeight * 2), tableContent2Height);
                        string realityName = "";
                        // 接单人 may hold several names separated by commas. Each piece is trimmed
                        // and put on its own line, so "x, y ,z" prints as the three lines x, y and
                        // z. A value with no comma prints unchanged, and an empty value prints
                        // nothing.
                        string[] DecomChechValue = dgvPat.Rows[rows].Cells["接单人"].Value.ToString().Trim().Split(',');
                        for (int k = 0; k < DecomChechValue.Length; k++)
                        {
                            if (k == 0)
                            {
                                realityName += DecomChechValue[k].Trim();
                            }
                            else
                            {
                                realityName = realityName + "\r\n" + DecomChechValue[k].Trim();
                            }
                        }
                        g.DrawString(realityName, cellFont, brush, customer8Val);
                        // The guide cell mirrors the header: its divider and text appear only when
                        // the grid has the 引导师 column, at the x reached after the shop column.
                        if (dgvPat.Columns["引导师"] != null)
                        {
                            Point firstPointR8 = new Point(firstPointR7.X + customer8Width, shopnameRect.Y);
                            Point secondPointR8 = new Point(firstPointR7.X + customer8Width, shopnameRect.Y + shopnameRect.Height);
                            g.DrawLine(p, firstPointR8, secondPointR8);
                            Rectangle customer9Val = new Rectangle(firstPointR8.X + customerTotalHeight, firstPointR8.Y + customerHeight, customer9Width - (customerTotalHeight * 2), tableContent2Height);
                            g.DrawString(dgvPat.Rows[rows].Cells["引导师"].Value.ToString().Trim(), cellFont, brush, customer9Val);
                        }

                        //写下一行
                        rows++;
                        // The next row starts where this one ended. After k rows, rowTop =
                        // headHeight + 110 + 110k, so the 24th row ends at headHeight + 2750. A
                        // full page therefore closes on height only when the title measures at
                        // least 75 pixels; otherwise only rows left over close it.
                        rowTop = shopnameRect.Y + shopnameRect.Height;
                        currentHeight = rowTop;
                    }
                    #endregion

                    #region 写制作人员

                    // The page is closed when the last row's bottom plus one title height
                    // reaches 2900, or when rows are left for a later page. A sheet that ends
                    // short stays open, and the next sheet is drawn below it on the same bitmap.
                    if ((currentHeight - 0 + headRect.Height) >= pageHeight || rows < dgvPat.Rows.Count)
                    {
                        // Setting currentHeight to 0 marks the page as finished. The next sheet,
                        // or the final check at the end of the method, then sees 0 and starts a
                        // new bitmap instead of drawing below this page or adding it a second
                        // time.
                        currentHeight = 0;
                        //画页码
                        string year_Month_Day = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (i + 1).ToString() + "/" + pagecount.ToString();
                        // The footer holds the logged-in user's name, today's date as yyyy-MM-dd,
                        // and page i+1 of pagecount. It is measured in cellFont so it can be
                        // right-aligned.
                        SizeF producedPeopleWidth = g.MeasureString(year_Month_Day, cellFont);
                        int producedHeight = Convert.ToInt32(producedPeopleWidth.Height);
                        int producedWidth = Convert.ToInt32(producedPeopleWidth.Width);
                        // The footer's left edge is the table's right border less its measured
                        // width, and it sits 10 pixels below the last row. For a last row ending
                        // at 2800, the footer text starts at y = 2810.
                        Rectangle producedRect = new Rectangle(customerRect.X + customerRect.Width - producedWidth, rowTop + (10 * scale), producedWidth, producedHeight);
                        // Only pages closed in this block get a footer. A sheet's last page that
                        // ends short is left open without one, and the final open bitmap at the
                        // end of the method is added as it stands.
                        g.DrawString(year_Month_Day, cellFont, brush, producedRect);

                        //这个是人为设置分页，重新生成一个图片使用
                        imglist.Add(image);
                    }
                    #endregion

                    //判断函数是否结束
                    if (printEnd)
                    {
                        break;
                    }
                }
                #endregion
            }
            #endregion

            #region 选片制作明细表
            #region 数据处理
            // The selection sheet uses the same page loop as the photo sheet, but it may share a
            // bitmap with the sheet before it and stops rows early on height. pageSize 49 is only
            // an upper bound. Even with a zero-height title, the height test allows at most 40
            // rows of 70 pixels on a fresh page, so pagecount is raised inside the loop while rows
            // remain.
            if (dgvSelect.Rows.Count > 0)
            {
                //总行数
                int rows = 0;
                //每页打印的行数(49个人)
                int pageSize = 49;
                //总页数
                int pagecount = dgvSelect.Rows.Count / pageSize;
                // This is the first estimate only. For example, 98 rows give 98 / 49 = 2 pages
                // with no remainder, but the loop later needs 3.
                if (dgvSelect.Rows.Count % pageSize > 0)
                {
                    pagecount++;
                }
                //居下打印结束行
                bool printEnd = false;

                //页数
                for (int i = 0; i < pagecount; i++)
                {
                    // currentHeight 0 means no page is open, because the previous sheet closed its
                    // last page or drew nothing, so a new bitmap, Graphics, brush and pen are
                    // made. Otherwise the title goes 30 pixels below the earlier sheet's last row
                    // on the same bitmap. When the photo sheet had no rows, this branch replaces
                    // the initial bitmap, which was never drawn on.
                    if (currentHeight == 0)
                    {
                        image = new Bitmap(2008 * scale, 2917 * scale);
                        image.SetResolution(300f, 300f);
                        g = Graphics.FromImage(image);
                        brush = Brushes.Black;
                        p = new Pen(brush, 2 * scale);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    }
                    else
                    {
                        currentHeight = currentHeight + pageSpacing;
                    }

                    #region 画表头
                    //画表头
                    string tableTitle = dt.Rows[0]["Company_Name"].ToString().Trim() + "选片明细表";
                    //画标题
                    SizeF headStringWidth = g.MeasureString(tableTitle, titleFont);
                    int headHeight = Convert.ToInt32(headStringWidth.Height);
                    int headWidth = Convert.ToInt32(headStringWidth.Width) + 5;
                    // The title top here is currentHeight rather than 0, which places a sheet
                    // below an earlier one on a shared page. On a fresh page currentHeight is 0
                    // and the title sits at the top.
                    Rectangle headRect = new Rectangle(image.Width / 2 - headWidth / 2, currentHeight, headWidth, headHeight);
                    g.DrawString(tableTitle, titleFont, brush, headRect);
                    #endregion

                    #region  画客人头
                    //取表头高度
                    #region 公式
                    int customerTotalHeight = 5 * scale;
                    // In this sheet the text inset is 5 pixels and the vertical text offset is 15.
                    // The header band is 75 pixels tall, leaving 75 - 30 = 45 pixels for the
                    // labels.
                    int customerHeight = 15 * scale;
                    int customerHeadHeight = 75 * scale;
                    int customer2Height = customerHeadHeight - customerHeight * 2;
                    // Widths are built from fixWidth = 2002 / 10 = 200 with integer division.
                    // Guest/phone is 800 - (100 + 50) = 650, selection time is 400 - 100 = 300,
                    // selector is 200, shop is 200 + 50 = 250, and 套系名称 takes the rest, 2002 -
                    // 1400 = 602.
                    int fixWidth = (tableWidth / 10);
                    int customer2Width = fixWidth * 4 - (fixWidth / 2 + fixWidth / 4);
                    int customer3Width = fixWidth * 2 - (fixWidth / 2);
                    int customer5Width = fixWidth;
                    int customer4Width = fixWidth + fixWidth / 4;
                    int customer1Width = tableWidth - customer2Width - customer3Width - customer5Width - customer4Width;
                    #endregion
                    //客人标题
                    Rectangle customerRect = new Rectangle(leftStart, headRect.Y + headRect.Height, tableWidth, customerHeadHeight);
                    // The header order left to right is 客人/电话, 选片时间, 选片人, 套系名称 and 门市. The
                    // dividers fall at x = 653, 953, 1153 and 1755, and the last column ends at
                    // 2005.
                    g.DrawRectangle(p, customerRect);
                    //客人名称
                    Rectangle customerNameRect = new Rectangle(customerRect.X + customerTotalHeight, customerRect.Y + customerHeight, customer2Width, customer2Height);
                    g.DrawString("客人/电话", headerFont, brush, customerNameRect);
                    Point firstPoint = new Point(customerRect.X + customer2Width, customerRect.Y);
                    Point secondPoint = new Point(customerRect.X + customer2Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint, secondPoint);
                    //选片时间
                    Rectangle customerPhoneRect = new Rectangle(firstPoint.X + customerTotalHeight, firstPoint.Y + customerHeight, customer3Width, customer2Height);
                    g.DrawString("选片时间", headerFont, brush, customerPhoneRect);
                    Point firstPoint2 = new Point(firstPoint.X + customer3Width, customerRect.Y);
                    Point secondPoint2 = new Point(firstPoint.X + customer3Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint2, secondPoint2);
                    //选片人
                    Rectangle customerDateTime = new Rectangle(firstPoint2.X + customerTotalHeight, firstPoint2.Y + customerHeight, customer5Width, customer2Height);
                    g.DrawString("选片人", headerFont, brush, customerDateTime);
                    Point firstPoint3 = new Point(firstPoint2.X + customer5Width, customerRect.Y);
                    Point secondPoint3 = new Point(firstPoint2.X + customer5Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint3, secondPoint3);
                    //套系名称
                    Rectangle customerPhographyRect = new Rectangle(firstPoint3.X + customerTotalHeight, firstPoint3.Y + customerHeight, customer1Width, customer2Height);
                    g.DrawString("套系名称", headerFont, brush, customerPhographyRect);
                    Point firstPoint4 = new Point(firstPoint3.X + customer1Width, customerRect.Y);
                    Point secondPoint4 = new Point(firstPoint3.X + customer1Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint4, secondPoint4);
                    //接单人
                    Rectangle customerMakeupRect = new Rectangle(firstPoint4.X + customerTotalHeight, firstPoint4.Y + customerHeight, customer4Width, customer2Height);
                    g.DrawString("门市", headerFont, brush, customerMakeupRect);
                    #endregion

                    #region 画客人内容
                    // Selection rows are 70 pixels tall, five fewer than the header band, with 70
                    // - 30 = 40 pixels of text height per cell.
                    int tableContentHeight = 70 * scale;
                    int tableContent2Height = tableContentHeight - customerHeight * 2;
                    int rowTop = customerRect.Y + customerRect.Height;

                    //判断循环中途是否突然结束
                    printEnd = false;

                    // The grid-exhausted test runs before the height test. A page that fills at
                    // the moment the grid ends therefore still sets printEnd, and a page stopped
                    // on height always has rows left.
                    for (int j = 0; j < pageSize; j++)
                    {
                        if (rows >= dgvSelect.Rows.Count)
                        {
                            printEnd = true;
                            break;
                        }
                        // With a 70-pixel title, a fresh page starts rows at 145 and draws row k
                        // while 145 + 70k + 70 + 70 ≤ 2900, so k runs to 37 and 38 guests fit. A
                        // sheet that starts low on a shared page may fit none. Its title and
                        // header then stand alone, and the page closes at once with its footer
                        // under the header.
                        if (rowTop + tableContentHeight + headRect.Height > pageHeight)
                        {
                            break;
                        }

                        //姓名电话
                        Rectangle customerRectangle = new Rectangle(customerRect.X, rowTop, tableWidth, tableContentHeight);
                        g.DrawRectangle(p, customerRectangle);

                        // The guest text follows the photo sheet's column choices, but the two
                        // names are joined by a comma. The phones, joined the same way, follow
                        // after a slash only when at least one phone was found. Names a and b with
                        // phones 1 and 2 print as a,b/1,2, and with no phone the slash is left
                        // out.
                        string customer2 = "";
                        if (dgvSelect.Columns["男/家姓名"] != null)
                        {
                            customer2 += dgvSelect.Rows[rows].Cells["男/家姓名"].Value.ToString().Trim();
                        }
                        else if (dgvSelect.Columns["男宾姓名"] != null)
                        {
                            customer2 += dgvSelect.Rows[rows].Cells["男宾姓名"].Value.ToString().Trim();
                        }
                        else if (dgvSelect.Columns["家长姓名"] != null)
                        {
                            customer2 += dgvSelect.Rows[rows].Cells["家长姓名"].Value.ToString().Trim();
                        }
                        if (dgvSelect.Columns["女/宝姓名"] != null)
                        {
                            if (customer2 == "")
                            {
                                customer2 += dgvSelect.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer2 = customer2 + "," + dgvSelect.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvSelect.Columns["女宾姓名"] != null)
                        {
                            if (customer2 == "")
                            {
                                customer2 += dgvSelect.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer2 = customer2 + "," + dgvSelect.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvSelect.Columns["宝贝姓名"] != null)
                        {
                            if (customer2 == "")
                            {
                                customer2 += dgvSelect.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer2 = customer2 + "," + dgvSelect.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }

                        if (customer2 != "")
                        {
                            string customer3 = "";
                            if (dgvSelect.Columns["男/家电话"] != null)
                            {
                                customer3 += dgvSelect.Rows[rows].Cells["男/家电话"].Value.ToString().Trim();
                            }
                            else if (dgvSelect.Columns["男宾电话"] != null)
                            {
                                customer3 += dgvSelect.Rows[rows].Cells["男宾电话"].Value.ToString().Trim();
                            }
                            else if (dgvSelect.Columns["家长电话"] != null)
                            {
                                customer3 += dgvSelect.Rows[rows].Cells["家长电话"].Value.ToString().Trim();
                            }
                            if (dgvSelect.Columns["女宾电话"] != null)
                            {
                                if (customer3 == "")
                                {
                                    customer3 += dgvSelect.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                                else
                                {
                                    customer3 = customer3 + "," + dgvSelect.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                            }
                            if (customer3 != "")
                            {
                                customer2 = customer2 + "/" + customer3;
                            }
                        }
                        // Text boxes here keep the full column width, start 5 pixels inside the
                        // divider and 15 below the row top, and are 40 pixels high.
                        Rectangle customerNameRectangle = new Rectangle(customerRectangle.X + customerTotalHeight, customerRectangle.Y + customerHeight, customer2Width, tableContent2Height);
                        g.DrawString(customer2, cellFont, brush, customerNameRectangle);

                        Point firstPointR = new Point(customerRectangle.X + customer2Width, customerRectangle.Y);
                        Point secondPointR = new Point(customerRectangle.X + customer2Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR, secondPointR);

                        //选片时间
                        Rectangle chooseCtTime = new Rectangle(firstPointR.X + customerTotalHeight, firstPointR.Y + customerHeight, customer3Width, tableContent2Height);
                        // 选片时间, 选片师, 套系名称 and 接单人 are read with no column check, so each has to
                        // exist in dgvSelect. The 选片人 heading is filled from 选片师. The 门市 heading
                        // shows 接单人 as one string, without the one-name-per-line split used on the
                        // photo sheet.
                        g.DrawString(dgvSelect.Rows[rows].Cells["选片时间"].Value.ToString().Trim(), cellFont, brush, chooseCtTime);

                        Point firstPointR2 = new Point(firstPointR.X + customer3Width, customerRectangle.Y);
                        Point secondPointR2 = new Point(firstPointR.X + customer3Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR2, secondPointR2);
                        //选片人            
                        Rectangle rectR = new Rectangle(firstPointR2.X + customerTotalHeight, firstPointR2.Y + customerHeight, customer5Width, tableContent2Height);
                        g.DrawString(dgvSelect.Rows[rows].Cells["选片师"].Value.ToString().Trim(), cellFont, brush, rectR);

                        Point firstPointR3 = new Point(firstPointR2.X + customer5Width, customerRectangle.Y);
                        Point secondPointR3 = new Point(firstPointR2.X + customer5Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR3, secondPointR3);
                        //套系名称
                        Rectangle rectR2 = new Rectangle(firstPointR3.X + customerTotalHeight, firstPointR3.Y + customerHeight, customer1Width, tableContent2Height);
                        g.DrawString(dgvSelect.Rows[rows].Cells["套系名称"].Value.ToString().Trim(), cellFont, brush, rectR2);

                        Point firstPointR4 = new Point(firstPointR3.X + customer1Width, customerRectangle.Y);
                        Point secondPointR4 = new Point(firstPointR3.X + customer1Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR4, secondPointR4);
                        //接单人
                        Rectangle rectR3 = new Rectangle(firstPointR4.X + customerTotalHeight, firstPointR4.Y + customerHeight, customer4Width, tableContent2Height);
                        g.DrawString(dgvSelect.Rows[rows].Cells["接单人"].Value.ToString().Trim(), cellFont, brush, rectR3);

                        //写下一行
                        rows++;
                        // rowTop and currentHeight move down 70 per guest, so the k-th row on a
                        // page ends at the header bottom plus 70(k + 1).
                        rowTop = customerRectangle.Y + customerRectangle.Height;
                        currentHeight = rowTop;
                    }
                    #endregion

                    #region 写制作人员
                    // The height test stops every page at 40 rows or fewer, so the estimate from
                    // pageSize can run out while rows remain. One page is added whenever the last
                    // planned page leaves rows behind. For 98 rows, pages hold at most 40 each:
                    // the second pass ends with 18 left, so pagecount becomes 3 and the third pass
                    // prints them.
                    if (rows < dgvSelect.Rows.Count && i == pagecount - 1)
                    {
                        pagecount++;
                    }
                    // The footer shows the total as it stands when the page closes. In the 98-row
                    // example the first page reads 1/2 and the second 2/3, and the third page ends
                    // short and stays open without a footer.
                    if ((currentHeight - 0 + headRect.Height) >= pageHeight || rows < dgvSelect.Rows.Count)
                    {
                        // After this reset, the next pass of this loop, or the next sheet, starts
                        // a new bitmap.
                        currentHeight = 0;
                        //画页码
                        string year_Month_Day = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (i + 1).ToString() + "/" + pagecount.ToString();
                        SizeF producedPeopleWidth = g.MeasureString(year_Month_Day, cellFont);
                        int producedHeight = Convert.ToInt32(producedPeopleWidth.Height);
                        int producedWidth = Convert.ToInt32(producedPeopleWidth.Width);
                        Rectangle producedRect = new Rectangle(customerRect.X + customerRect.Width - producedWidth, rowTop + (10 * scale), producedWidth, producedHeight);
                        g.DrawString(year_Month_Day, cellFont, brush, producedRect);

                        //这个是人为设置分页，重新生成一个图片使用
                        imglist.Add(image);
                    }
                    #endregion

                    //判断函数是否结束
                    if (printEnd)
                    {
                        break;
                    }
                }
                #endregion
            }
            #endregion

            #region 看设计明细
            #region 数据处理
            // The design sheet is laid out like the selection sheet, with the same 650, 300, 200,
            // 602 and 250 pixel columns and 70-pixel rows. It continues on whatever page the
            // selection sheet left open.
            if (dgvLook.Rows.Count > 0)
            {
                //总行数
                int rows = 0;
                //每页打印的行数(49个人)
                int pageSize = 49;
                //总页数
                int pagecount = dgvLook.Rows.Count / pageSize;
                // For 100 design rows, pagecount starts at 100 / 49 = 2 plus one for the
                // remainder, which is 3. It can grow further inside the loop.
                if (dgvLook.Rows.Count % pageSize > 0)
                {
                    pagecount++;
                }
                //居下打印结束行
                bool printEnd = false;

                //页数
                for (int i = 0; i < pagecount; i++)
                {
                    // When the selection sheet's last page ended short, currentHeight is that
                    // page's bottom and this title goes 30 pixels lower on the same image. After a
                    // closed page, currentHeight is 0 and a new image is started.
                    if (currentHeight == 0)
                    {
                        image = new Bitmap(2008 * scale, 2917 * scale);
                        image.SetResolution(300f, 300f);
                        g = Graphics.FromImage(image);
                        brush = Brushes.Black;
                        p = new Pen(brush, 2 * scale);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    }
                    else
                    {
                        currentHeight = currentHeight + pageSpacing;
                    }

                    #region 画表头
                    //画表头
                    string tableTitle = dt.Rows[0]["Company_Name"].ToString().Trim() + "看设计明细表";
                    //画标题
                    SizeF headStringWidth = g.MeasureString(tableTitle, titleFont);
                    int headHeight = Convert.ToInt32(headStringWidth.Height);
                    int headWidth = Convert.ToInt32(headStringWidth.Width) + 5;
                    // The title box is centred on the image the same way as the other sheets,
                    // measured width plus 5, with its top at the running currentHeight.
                    Rectangle headRect = new Rectangle(image.Width / 2 - headWidth / 2, currentHeight, headWidth, headHeight);
                    g.DrawString(tableTitle, titleFont, brush, headRect);
                    #endregion

                    #region  画客人头
                    //取表头高度
                    #region 公式
                    int customerTotalHeight = 5 * scale;
                    int customerHeight = 15 * scale;
                    int customerHeadHeight = 75 * scale;
                    int customer2Height = customerHeadHeight - customerHeight * 2;
                    int fixWidth = (tableWidth / 10);
                    int customer2Width = fixWidth * 4 - (fixWidth / 2 + fixWidth / 4);
                    int customer3Width = fixWidth * 2 - (fixWidth / 2);
                    int customer5Width = fixWidth;
                    int customer4Width = fixWidth + fixWidth / 4;
                    int customer1Width = tableWidth - customer2Width - customer3Width - customer5Width - customer4Width;
                    #endregion
                    //客人标题
                    Rectangle customerRect = new Rectangle(leftStart, headRect.Y + headRect.Height, tableWidth, customerHeadHeight);
                    g.DrawRectangle(p, customerRect);
                    //客人名称
                    Rectangle customerNameRect = new Rectangle(customerRect.X + customerTotalHeight, customerRect.Y + customerHeight, customer2Width, customer2Height);
                    g.DrawString("客人/电话", headerFont, brush, customerNameRect);
                    Point firstPoint = new Point(customerRect.X + customer2Width, customerRect.Y);
                    Point secondPoint = new Point(customerRect.X + customer2Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint, secondPoint);
                    //看设计时间
                    Rectangle customerPhoneRect = new Rectangle(firstPoint.X + customerTotalHeight, firstPoint.Y + customerHeight, customer3Width, customer2Height);
                    // The labels match the selection sheet's positions, so the column x values
                    // stay at 653, 953, 1153 and 1755.
                    g.DrawString("看设计时间", headerFont, brush, customerPhoneRect);
                    Point firstPoint2 = new Point(firstPoint.X + customer3Width, customerRect.Y);
                    Point secondPoint2 = new Point(firstPoint.X + customer3Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint2, secondPoint2);
                    //看设计人
                    Rectangle customerDateTime = new Rectangle(firstPoint2.X + customerTotalHeight, firstPoint2.Y + customerHeight, customer5Width, customer2Height);
                    g.DrawString("看设计人", headerFont, brush, customerDateTime);
                    Point firstPoint3 = new Point(firstPoint2.X + customer5Width, customerRect.Y);
                    Point secondPoint3 = new Point(firstPoint2.X + customer5Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint3, secondPoint3);
                    //套系名称
                    Rectangle customerPhographyRect = new Rectangle(firstPoint3.X + customerTotalHeight, firstPoint3.Y + customerHeight, customer1Width, customer2Height);
                    g.DrawString("套系名称", headerFont, brush, customerPhographyRect);
                    Point firstPoint4 = new Point(firstPoint3.X + customer1Width, customerRect.Y);
                    Point secondPoint4 = new Point(firstPoint3.X + customer1Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint4, secondPoint4);
                    //接单人
                    Rectangle customerMakeupRect = new Rectangle(firstPoint4.X + customerTotalHeight, firstPoint4.Y + customerHeight, customer4Width, customer2Height);
                    g.DrawString("门市", headerFont, brush, customerMakeupRect);
                    #endregion

                    #region 画客人内容
                    int tableContentHeight = 70 * scale;
                    int tableContent2Height = tableContentHeight - customerHeight * 2;
                    int rowTop = customerRect.Y + customerRect.Height;

                    //判断循环中途是否突然结束
                    printEnd = false;

                    // The row cap is written as the literal 49 rather than pageSize. pageSize
                    // therefore only feeds the initial pagecount in this sheet.
                    for (int j = 0; j < 49; j++)
                    {
                        if (rows >= dgvLook.Rows.Count)
                        {
                            printEnd = true;
                            break;
                        }
                        // Suppose the selection sheet ended at y = 1000 and the title is 70 pixels
                        // tall. This title then starts at 1030 and the header spans 1100 to 1175.
                        // Rows fit while 1175 + 70k + 70 + 70 ≤ 2900, so k runs to 22 and 23 rows
                        // print before the page closes.
                        if (rowTop + tableContentHeight + headRect.Height > pageHeight)
                        {
                            break;
                        }

                        //姓名电话
                        Rectangle customerRectangle = new Rectangle(customerRect.X, rowTop, tableWidth, tableContentHeight);
                        g.DrawRectangle(p, customerRectangle);

                        // The guest and phone text uses the selection sheet's rules, reading from
                        // dgvLook: male or parent name, a comma and the female or baby name, then
                        // /phones when any were found.
                        string customer2 = "";
                        if (dgvLook.Columns["男/家姓名"] != null)
                        {
                            customer2 += dgvLook.Rows[rows].Cells["男/家姓名"].Value.ToString().Trim();
                        }
                        else if (dgvLook.Columns["男宾姓名"] != null)
                        {
                            customer2 += dgvLook.Rows[rows].Cells["男宾姓名"].Value.ToString().Trim();
                        }
                        else if (dgvLook.Columns["家长姓名"] != null)
                        {
                            customer2 += dgvLook.Rows[rows].Cells["家长姓名"].Value.ToString().Trim();
                        }
                        if (dgvLook.Columns["女/宝姓名"] != null)
                        {
                            if (customer2 == "")
                            {
                                customer2 += dgvLook.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer2 = customer2 + "," + dgvLook.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvLook.Columns["女宾姓名"] != null)
                        {
                            if (customer2 == "")
                            {
                                customer2 += dgvLook.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer2 = customer2 + "," + dgvLook.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvLook.Columns["宝贝姓名"] != null)
                        {
                            if (customer2 == "")
                            {
                                customer2 += dgvLook.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer2 = customer2 + "," + dgvLook.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }

                        if (customer2 != "")
                        {
                            string customer3 = "";
                            if (dgvLook.Columns["男/家电话"] != null)
                            {
                                customer3 += dgvLook.Rows[rows].Cells["男/家电话"].Value.ToString().Trim();
                            }
                            else if (dgvLook.Columns["男宾电话"] != null)
                            {
                                customer3 += dgvLook.Rows[rows].Cells["男宾电话"].Value.ToString().Trim();
                            }
                            else if (dgvLook.Columns["家长电话"] != null)
                            {
                                customer3 += dgvLook.Rows[rows].Cells["家长电话"].Value.ToString().Trim();
                            }
                            if (dgvLook.Columns["女宾电话"] != null)
                            {
                                if (customer3 == "")
                                {
                                    customer3 += dgvLook.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                                else
                                {
                                    customer3 = customer3 + "," + dgvLook.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                            }
                            if (customer3 != "")
                            {
                                customer2 = customer2 + "/" + customer3;
                            }
                        }
                        Rectangle customerNameRectangle = new Rectangle(customerRectangle.X + customerTotalHeight, customerRectangle.Y + customerHeight, customer2Width, tableContent2Height);
                        g.DrawString(customer2, cellFont, brush, customerNameRectangle);

                        Point firstPointR = new Point(customerRectangle.X + customer2Width, customerRectangle.Y);
                        Point secondPointR = new Point(customerRectangle.X + customer2Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR, secondPointR);

                        //看设计时间
                        Rectangle chooseCtTime = new Rectangle(firstPointR.X + customerTotalHeight, firstPointR.Y + customerHeight, customer3Width, tableContent2Height);
                        // 看设计时间, 看设计师, 套系名称 and 接单人 have to exist in dgvLook. The 看设计人 heading is
                        // filled from 看设计师.
                        g.DrawString(dgvLook.Rows[rows].Cells["看设计时间"].Value.ToString().Trim(), cellFont, brush, chooseCtTime);

                        Point firstPointR2 = new Point(firstPointR.X + customer3Width, customerRectangle.Y);
                        Point secondPointR2 = new Point(firstPointR.X + customer3Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR2, secondPointR2);
                        //看设计人            
                        Rectangle rectR = new Rectangle(firstPointR2.X + customerTotalHeight, firstPointR2.Y + customerHeight, customer5Width, tableContent2Height);
                        g.DrawString(dgvLook.Rows[rows].Cells["看设计师"].Value.ToString().Trim(), cellFont, brush, rectR);

                        Point firstPointR3 = new Point(firstPointR2.X + customer5Width, customerRectangle.Y);
                        Point secondPointR3 = new Point(firstPointR2.X + customer5Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR3, secondPointR3);
                        //套系名称
                        Rectangle rectR2 = new Rectangle(firstPointR3.X + customerTotalHeight, firstPointR3.Y + customerHeight, customer1Width, tableContent2Height);
                        g.DrawString(dgvLook.Rows[rows].Cells["套系名称"].Value.ToString().Trim(), cellFont, brush, rectR2);

                        Point firstPointR4 = new Point(firstPointR3.X + customer1Width, customerRectangle.Y);
                        Point secondPointR4 = new Point(firstPointR3.X + customer1Width, customerRectangle.Y + customerRectangle.Height);
                        g.DrawLine(p, firstPointR4, secondPointR4);
                        //接单人
                        Rectangle rectR3 = new Rectangle(firstPointR4.X + customerTotalHeight, firstPointR4.Y + customerHeight, customer4Width, tableContent2Height);
                        // The 接单人 value prints as stored, commas included, in the 门市 column.
                        g.DrawString(dgvLook.Rows[rows].Cells["接单人"].Value.ToString().Trim(), cellFont, brush, rectR3);

                        //写下一行
                        rows++;
                        rowTop = customerRectangle.Y + customerRectangle.Height;
                        currentHeight = rowTop;
                    }
                    #endregion

                    #region 写制作人员
                    // This is the same page extension as the selection sheet: a pass stopped on
                    // height while it is the last planned one adds one more pass.
                    if (rows < dgvLook.Rows.Count && i == pagecount - 1)
                    {
                        pagecount++;
                    }
                    if ((currentHeight - 0 + headRect.Height) >= pageHeight || rows < dgvLook.Rows.Count)
                    {
                        currentHeight = 0;
                        //画页码
                        string year_Month_Day = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (i + 1).ToString() + "/" + pagecount.ToString();
                        SizeF producedPeopleWidth = g.MeasureString(year_Month_Day, cellFont);
                        int producedHeight = Convert.ToInt32(producedPeopleWidth.Height);
                        // The footer box is measured 5 pixels wider than its text, so the text
                        // ends 5 pixels short of the right border. The photo and selection footers
                        // end flush with it. The pick-up and wedding footers below use the same
                        // extra 5.
                        int producedWidth = Convert.ToInt32(producedPeopleWidth.Width) + 5;
                        Rectangle producedRect = new Rectangle(customerRect.X + customerRect.Width - producedWidth, rowTop + (10 * scale), producedWidth, producedHeight);
                        g.DrawString(year_Month_Day, cellFont, brush, producedRect);

                        //这个是人为设置分页，重新生成一个图片使用
                        imglist.Add(image);
                    }
                    #endregion

                    //判断函数是否结束
                    if (printEnd)
                    {
                        break;
                    }
                }
            }
            #endregion
            #endregion

            #region 取件明细表
            #region 数据处理
            // The pick-up sheet caps pages at 37 rows of 75 pixels under an 80-pixel header. Row k
            // = 36 fits only while headHeight + 80 + 2700 + 75 + headHeight ≤ 2900, that is, for a
            // title of at most 22 pixels. Taller titles stop pages on height, and the pagecount
            // extension covers the remaining rows.
            if (dgvTake.Rows.Count > 0)
            {
                //总行数
                int rows = 0;
                //每页打印的行数(37个人)
                int pageSize = 37;
                //总页数
                int pagecount = dgvTake.Rows.Count / pageSize;
                // For example, 80 rows give 80 / 37 = 2 full pages and 6 more rows, so pagecount
                // starts at 3.
                if (dgvTake.Rows.Count % pageSize > 0)
                {
                    pagecount++;
                }
                //居下打印结束行
                bool printEnd = false;

                //页数
                for (int i = 0; i < pagecount; i++)
                {
                    // A new bitmap starts only when the design sheet closed its last page or drew
                    // nothing. Otherwise this sheet continues 30 pixels below the design rows.
                    if (currentHeight == 0)
                    {
                        image = new Bitmap(2008 * scale, 2917 * scale);
                        image.SetResolution(300f, 300f);
                        g = Graphics.FromImage(image);
                        brush = Brushes.Black;
                        p = new Pen(brush, 2 * scale);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    }
                    else
                    {
                        currentHeight = currentHeight + pageSpacing;
                    }

                    #region 画表头
                    //画表头
                    string tableTitle = dt.Rows[0]["Company_Name"].ToString().Trim() + "取件明细表";
                    //画标题
                    SizeF headStringWidth = g.MeasureString(tableTitle, titleFont);
                    int headHeight = Convert.ToInt32(headStringWidth.Height);
                    int headWidth = Convert.ToInt32(headStringWidth.Width) + 5;
                    // The title is placed and measured the same way as the earlier sheets.
                    Rectangle headRect = new Rectangle(image.Width / 2 - headWidth / 2, currentHeight, headWidth, headHeight);
                    g.DrawString(tableTitle, titleFont, brush, headRect);
                    #endregion

                    #region  画客人头
                    //取表头高度
                    #region 公式
                    int customerTotalHeight = 10 * scale;
                    // This sheet uses a text inset of 10, a vertical offset of 15 and an 80-pixel
                    // header, leaving 80 - 30 = 50 pixels for the labels.
                    int customerHeight = 15 * scale;
                    int customerHeadHeight = 80 * scale;
                    int customer2Height = customerHeadHeight - customerHeight * 2;
                    // With fixWidth = 200, pick-up time is 400 - 10 = 390, picker 200, completion
                    // 200 and shop 250. The guest/phone column, customer5Width, takes the rest,
                    // 2002 - 1040 = 962. That column is drawn first even though its width is
                    // computed last.
                    int fixWidth = (tableWidth / 10);
                    int customer1Width = fixWidth * 2 - (10 * scale);
                    int customer2Width = fixWidth;
                    int customer3Width = fixWidth;
                    int customer4Width = fixWidth + fixWidth / 4;
                    int customer5Width = tableWidth - customer1Width - customer2Width - customer3Width - customer4Width;
                    #endregion
                    //客人标题
                    Rectangle customerRect = new Rectangle(leftStart, headRect.Y + headRect.Height, tableWidth, customerHeadHeight);
                    // The dividers fall at x = 3 + 962 = 965, then 1355, 1555 and 1755, and the
                    // 250-pixel 门市 column ends at the right border, 2005.
                    g.DrawRectangle(p, customerRect);
                    //客人名称
                    Rectangle customerNameRect = new Rectangle(customerRect.X + customerTotalHeight, customerRect.Y + customerHeight, customer5Width, customer2Height);
                    g.DrawString("客人/电话", headerFont, brush, customerNameRect);
                    Point firstPoint = new Point(customerRect.X + customer5Width, customerRect.Y);
                    Point secondPoint = new Point(customerRect.X + customer5Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint, secondPoint);
                    //取件时间
                    Rectangle customerPhoneRect = new Rectangle(firstPoint.X + customerTotalHeight, firstPoint.Y + customerHeight, customer1Width, customer2Height);
                    g.DrawString("取件时间", headerFont, brush, customerPhoneRect);
                    Point firstPoint2 = new Point(firstPoint.X + customer1Width, customerRect.Y);
                    Point secondPoint2 = new Point(firstPoint.X + customer1Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint2, secondPoint2);
                    //取件人
                    Rectangle customerDateTime = new Rectangle(firstPoint2.X + customerTotalHeight, firstPoint2.Y + customerHeight, customer3Width, customer2Height);
                    g.DrawString("取件人", headerFont, brush, customerDateTime);
                    Point firstPoint3 = new Point(firstPoint2.X + customer3Width, customerRect.Y);
                    Point secondPoint3 = new Point(firstPoint2.X + customer3Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint3, secondPoint3);
                    //是否完成
                    Rectangle customerPhographyRect = new Rectangle(firstPoint3.X + customerTotalHeight, firstPoint3.Y + customerHeight, customer2Width, customer2Height);
                    g.DrawString("是否完成", headerFont, brush, customerPhographyRect);
                    Point firstPoint4 = new Point(firstPoint3.X + customer2Width, customerRect.Y);
                    Point secondPoint4 = new Point(firstPoint3.X + customer2Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint4, secondPoint4);
                    //门市
                    Rectangle customerReceRect = new Rectangle(firstPoint4.X + customerTotalHeight, firstPoint4.Y + customerHeight, customer4Width, customer2Height);
                    g.DrawString("门市", headerFont, brush, customerReceRect);
                    #endregion

                    #region 画客人内容
                    // Rows are 75 pixels tall, five fewer than the header, leaving 75 - 30 = 45
                    // pixels for cell text.
                    int tableContentHeight = 75 * scale;
                    int tableContent2Height = tableContentHeight - customerHeight * 2;
                    int rowTop = customerRect.Y + customerRect.Height;

                    //判断循环中途是否突然结束
                    printEnd = false;

                    for (int j = 0; j < pageSize; j++)
                    {
                        if (rows >= dgvTake.Rows.Count)
                        {
                            printEnd = true;
                            break;
                        }
                        // A page stopped here always still has rows left, because the
                        // exhausted-grid test ran first. The close check after the loop therefore
                        // always closes it and gives it a footer.
                        if (rowTop + tableContentHeight + headRect.Height > pageHeight)
                        {
                            break;
                        }

                        //字段1-4          
                        Rectangle shopnameRect = new Rectangle(customerRect.X, rowTop, customerRect.Width, tableContentHeight);
                        // The row rectangle takes its width from customerRect.Width, which equals
                        // tableWidth, so row borders line up with the header band.
                        g.DrawRectangle(p, shopnameRect);
                        //姓名电话
                        string customer1 = "";
                        // The guest text uses the same rules as the selection sheet: the first
                        // matching male or parent name, then the female or baby name after a
                        // comma, then /phones when any were found.
                        if (dgvTake.Columns["男/家姓名"] != null)
                        {
                            customer1 += dgvTake.Rows[rows].Cells["男/家姓名"].Value.ToString().Trim();
                        }
                        else if (dgvTake.Columns["男宾姓名"] != null)
                        {
                            customer1 += dgvTake.Rows[rows].Cells["男宾姓名"].Value.ToString().Trim();
                        }
                        else if (dgvTake.Columns["家长姓名"] != null)
                        {
                            customer1 += dgvTake.Rows[rows].Cells["家长姓名"].Value.ToString().Trim();
                        }
                        if (dgvTake.Columns["女/宝姓名"] != null)
                        {
                            if (customer1 == "")
                            {
                                customer1 += dgvTake.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer1 = customer1 + "," + dgvTake.Rows[rows].Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvTake.Columns["女宾姓名"] != null)
                        {
                            if (customer1 == "")
                            {
                                customer1 += dgvTake.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer1 = customer1 + "," + dgvTake.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (dgvTake.Columns["宝贝姓名"] != null)
                        {
                            if (customer1 == "")
                            {
                                customer1 += dgvTake.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                customer1 = customer1 + "," + dgvTake.Rows[rows].Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }
                        if (customer1 != "")
                        {
                            string customer2 = "";
                            if (dgvTake.Columns["男/家电话"] != null)
                            {
                                customer2 += dgvTake.Rows[rows].Cells["男/家电话"].Value.ToString().Trim();
                            }
                            else if (dgvTake.Columns["男宾电话"] != null)
                            {
                                customer2 += dgvTake.Rows[rows].Cells["男宾电话"].Value.ToString().Trim();
                            }
                            else if (dgvTake.Columns["家长电话"] != null)
                            {
                                customer2 += dgvTake.Rows[rows].Cells["家长电话"].Value.ToString().Trim();
                            }
                            if (dgvTake.Columns["女宾电话"] != null)
                            {
                                if (customer2 == "")
                                {
                                    customer2 += dgvTake.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                                else
                                {
                                    customer2 = customer2 + "," + dgvTake.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                                }
                            }
                            if (customer2 != "")
                            {
                                customer1 = customer1 + "/" + customer2;
                            }
                        }
                        // Text boxes start 10 pixels in and 15 down, keep the full column width
                        // and are 45 pixels high. The guest box is 962 wide.
                        Rectangle customerNameRectangle = new Rectangle(shopnameRect.X + customerTotalHeight, shopnameRect.Y + customerHeight, customer5Width, tableContent2Height);
                        // Pick-up cells use guestInfoFont, which is one point larger than the other
                        // sheets' content font.
                        g.DrawString(customer1, guestInfoFont, brush, customerNameRectangle);
                        Point firstPointR = new Point(shopnameRect.X + customer5Width, shopnameRect.Y);
                        Point secondPointR = new Point(shopnameRect.X + customer5Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR, secondPointR);

                        //取件时间
                        Rectangle customer1Val = new Rectangle(firstPointR.X + customerTotalHeight, firstPointR.Y + customerHeight, customer1Width, tableContent2Height);
                        // 取件时间, 取件人, 完成状态 and 接单人 have to exist in dgvTake. The 是否完成 heading shows
                        // 完成状态, and the 门市 heading shows 接单人.
                        g.DrawString(dgvTake.Rows[rows].Cells["取件时间"].Value.ToString().Trim(), guestInfoFont, brush, customer1Val);

                        Point firstPointR2 = new Point(firstPointR.X + customer1Width, shopnameRect.Y);
                        Point secondPointR2 = new Point(firstPointR.X + customer1Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR2, secondPointR2);
                        //取件人            
                        Rectangle rectR = new Rectangle(firstPointR2.X + customerTotalHeight, firstPointR2.Y + customerHeight, customer3Width, tableContent2Height);
                        g.DrawString(dgvTake.Rows[rows].Cells["取件人"].Value.ToString().Trim(), guestInfoFont, brush, rectR);

                        Point firstPointR3 = new Point(firstPointR2.X + customer3Width, shopnameRect.Y);
                        Point secondPointR3 = new Point(firstPointR2.X + customer3Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR3, secondPointR3);
                        //是否完成
                        Rectangle rectR2 = new Rectangle(firstPointR3.X + customerTotalHeight, firstPointR3.Y + customerHeight, customer2Width, tableContent2Height);
                        g.DrawString(dgvTake.Rows[rows].Cells["完成状态"].Value.ToString().Trim(), guestInfoFont, brush, rectR2);

                        Point firstPointR4 = new Point(firstPointR3.X + customer2Width, shopnameRect.Y);
                        Point secondPointR4 = new Point(firstPointR3.X + customer2Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR4, secondPointR4);
                        //门市
                        Rectangle rectR3 = new Rectangle(firstPointR4.X + customerTotalHeight, firstPointR4.Y + customerHeight, customer4Width, tableContent2Height);
                        g.DrawString(dgvTake.Rows[rows].Cells["接单人"].Value.ToString().Trim(), guestInfoFont, brush, rectR3);

                        //写下一行
                        rows++;
                        rowTop = shopnameRect.Y + shopnameRect.Height;
                        currentHeight = rowTop;
                    }
                    #endregion

                    #region 写制作人员
                    // This is the same one-page extension as the earlier sheets, applied when the
                    // last planned pass ends on height with rows left.
                    if (rows < dgvTake.Rows.Count && i == pagecount - 1)
                    {
                        pagecount++;
                    }
                    // A final pick-up page that ends short stays open without a footer. The
                    // wedding sheet, if it has rows, is then drawn beneath it on the same bitmap.
                    if ((currentHeight - 0 + headRect.Height) >= pageHeight || rows < dgvTake.Rows.Count)
                    {
                        currentHeight = 0;
                        //画页码
                        string year_Month_Day = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (i + 1).ToString() + "/" + pagecount.ToString();
                        SizeF producedPeopleWidth = g.MeasureString(year_Month_Day, cellFont);
                        int producedHeight = Convert.ToInt32(producedPeopleWidth.Height);
                        int producedWidth = Convert.ToInt32(producedPeopleWidth.Width) + 5;
                        // The footer's vertical offset is a plain 10 here, not 10 * scale. It
                        // matches the other sheets only while scale is 1.
                        Rectangle producedRect = new Rectangle(customerRect.X + tableWidth - producedWidth, rowTop + (10), producedWidth, producedHeight);
                        g.DrawString(year_Month_Day, cellFont, brush, producedRect);

                        //这个是人为设置分页，重新生成一个图片使用
                        imglist.Add(image);
                    }
                    #endregion

                    //判断函数是否结束
                    if (printEnd)
                    {
                        break;
                    }
                }
            }
            #endregion
            #endregion

            #region 婚庆明细表
            #region 数据处理
            // The wedding sheet reads only the 男宾 and 女宾 name and phone columns, draws eight
            // columns and uses 112-pixel rows. Even with a zero-height title, at most 25 rows fit
            // on a fresh page, so the 37-row cap is never reached.
            if (dgvMarry.Rows.Count > 0)
            {
                //总行数
                int rows = 0;
                //每页打印的行数(37个人)
                int pageSize = 37;
                //总页数
                int pagecount = dgvMarry.Rows.Count / pageSize;
                // For example, 60 rows give 60 / 37 = 1 full page plus a remainder, so pagecount
                // starts at 2 and grows in the loop as needed.
                if (dgvMarry.Rows.Count % pageSize > 0)
                {
                    pagecount++;
                }
                //居下打印结束行
                bool printEnd = false;

                //页数
                for (int i = 0; i < pagecount; i++)
                {
                    // A new bitmap starts when the pick-up sheet closed its last page or drew
                    // nothing. Otherwise the wedding title goes 30 pixels below the pick-up rows.
                    if (currentHeight == 0)
                    {
                        image = new Bitmap(2008 * scale, 2917 * scale);
                        image.SetResolution(300f, 300f);
                        g = Graphics.FromImage(image);
                        brush = Brushes.Black;
                        p = new Pen(brush, 2 * scale);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    }
                    else
                    {
                        currentHeight = currentHeight + pageSpacing;
                    }

                    #region 画表头
                    //画表头
                    string tableTitle = dt.Rows[0]["Company_Name"].ToString().Trim() + "婚庆明细表";
                    //画标题
                    SizeF headStringWidth = g.MeasureString(tableTitle, titleFont);
                    int headHeight = Convert.ToInt32(headStringWidth.Height);
                    int headWidth = Convert.ToInt32(headStringWidth.Width) + 5;
                    Rectangle headRect = new Rectangle(image.Width / 2 - headWidth / 2, currentHeight, headWidth, headHeight);
                    g.DrawString(tableTitle, titleFont, brush, headRect);
                    #endregion

                    #region  画客人头
                    //取表头高度
                    #region 公式
                    int customerTotalHeight = 5 * scale;
                    // This sheet uses a text inset of 5, a vertical offset of 15 and a 75-pixel
                    // header band with 45 pixels left for labels.
                    int customerHeight = 15 * scale;
                    int customerHeadHeight = 75 * scale;
                    int customer2Height = customerHeadHeight - customerHeight * 2;
                    // The table is divided in twelfths: fixWidth = 2002 / 12 = 166. Guest is 146,
                    // phone 332 - 83 - 5 = 244, wedding content 332, wedding time 166 + 41 + 10 =
                    // 217, each service-staff column 166 + 55 + 20 = 241, and shop 166. 套系名称 takes
                    // the remainder, 2002 - 1587 = 415, which also absorbs the pixels lost by the
                    // rounded-down divisions.
                    int fixWidth = (tableWidth / 12);
                    int customer1Width = fixWidth - 20 * scale;
                    int customer2Width = fixWidth * 2 - fixWidth / 2 - 5 * scale;
                    int customer6Width = fixWidth * 2;
                    int customer3Width = fixWidth + fixWidth / 4 + 10 * scale;
                    int customer4Width = fixWidth + fixWidth / 3 + 20 * scale;
                    int customer5Width = fixWidth + fixWidth / 3 + 20 * scale;
                    int customer7Width = fixWidth;
                    int customer8Width = tableWidth - customer1Width - customer2Width - customer6Width - customer3Width - customer4Width - customer5Width - customer7Width;
                    #endregion
                    //客人标题
                    Rectangle customerRect = new Rectangle(leftStart, headRect.Y + headRect.Height, tableWidth, customerHeadHeight);
                    // The dividers fall at x = 149, 393, 725, 942, 1183, 1424 and 1839, and the
                    // last column ends at 2005. 套系名称 is drawn seventh with the remainder width
                    // customer8Width, and 门市 eighth with customer7Width.
                    g.DrawRectangle(p, customerRect);
                    //姓名
                    Rectangle customerNameRect = new Rectangle(customerRect.X + customerTotalHeight, customerRect.Y + customerHeight, customer1Width, customer2Height);
                    g.DrawString("客人", headerFont, brush, customerNameRect);
                    Point firstPoint = new Point(customerRect.X + customer1Width, customerRect.Y);
                    Point secondPoint = new Point(customerRect.X + customer1Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint, secondPoint);
                    //电话
                    Rectangle customerPhoneRect = new Rectangle(firstPoint.X + customerTotalHeight, firstPoint.Y + customerHeight, customer2Width, customer2Height);
                    g.DrawString("电话", headerFont, brush, customerPhoneRect);
                    Point firstPoint2 = new Point(firstPoint.X + customer2Width, customerRect.Y);
                    Point secondPoint2 = new Point(firstPoint.X + customer2Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint2, secondPoint2);
                    //婚庆内容
                    Rectangle customerPhographyRect = new Rectangle(firstPoint2.X + customerTotalHeight, firstPoint2.Y + customerHeight, customer6Width, customer2Height);
                    g.DrawString("婚庆内容", headerFont, brush, customerPhographyRect);
                    Point firstPoint3 = new Point(firstPoint2.X + customer6Width, customerRect.Y);
                    Point secondPoint3 = new Point(firstPoint2.X + customer6Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint3, secondPoint3);
                    //婚庆时间
                    Rectangle customerReludeRect = new Rectangle(firstPoint3.X + customerTotalHeight, firstPoint3.Y + customerHeight, customer3Width, customer2Height);
                    g.DrawString("婚庆时间", headerFont, brush, customerReludeRect);
                    Point firstPoint4 = new Point(firstPoint3.X + customer3Width, customerRect.Y);
                    Point secondPoint4 = new Point(firstPoint3.X + customer3Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint4, secondPoint4);
                    //服务人员1
                    Rectangle customerPhographyRect1 = new Rectangle(firstPoint4.X + customerTotalHeight, firstPoint4.Y + customerHeight, customer4Width, customer2Height);
                    g.DrawString("服务人员1", headerFont, brush, customerPhographyRect1);
                    Point firstPoint5 = new Point(firstPoint4.X + customer4Width, customerRect.Y);
                    Point secondPoint5 = new Point(firstPoint4.X + customer4Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint5, secondPoint5);
                    //服务人员2
                    Rectangle customerMakeupRect = new Rectangle(firstPoint5.X + customerTotalHeight, firstPoint5.Y + customerHeight, customer5Width, customer2Height);
                    g.DrawString("服务人员2", headerFont, brush, customerMakeupRect);
                    Point firstPoint6 = new Point(firstPoint5.X + customer5Width, customerRect.Y);
                    Point secondPoint6 = new Point(firstPoint5.X + customer5Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint6, secondPoint6);
                    //套系名称
                    Rectangle customerDressRect = new Rectangle(firstPoint6.X + customerTotalHeight, firstPoint6.Y + customerHeight, customer8Width, customer2Height);
                    g.DrawString("套系名称", headerFont, brush, customerDressRect);
                    Point firstPoint7 = new Point(firstPoint6.X + customer8Width, customerRect.Y);
                    Point secondPoint7 = new Point(firstPoint6.X + customer8Width, customerRect.Y + customerRect.Height);
                    g.DrawLine(p, firstPoint7, secondPoint7);
                    //门市
                    Rectangle customerReceRect = new Rectangle(firstPoint7.X + customerTotalHeight, firstPoint7.Y + customerHeight, customer7Width, customer2Height);
                    g.DrawString("门市", headerFont, brush, customerReceRect);
                    #endregion

                    #region 画客人内容
                    // Wedding rows are 112 pixels tall, the tallest of any sheet, giving 112 - 30
                    // = 82 pixels of text height. That fits names and phones on two lines each.
                    int tableContentHeight = 112 * scale;
                    int tableContent2Height = tableContentHeight - customerHeight * 2;
                    int rowTop = customerRect.Y + customerRect.Height;

                    //判断循环中途是否突然结束
                    printEnd = false;

                    for (int j = 0; j < pageSize; j++)
                    {
                        if (rows >= dgvMarry.Rows.Count)
                        {
                            printEnd = true;
                            break;
                        }
                        // With a 70-pixel title, a fresh page starts rows at 145 and draws row k
                        // while 145 + 112k + 112 + 70 ≤ 2900. So k runs to 22 and 23 guests print
                        // per page.
                        if (rowTop + tableContentHeight + headRect.Height > pageHeight)
                        {
                            break;
                        }

                        //姓名
                        Rectangle shopnameRect = new Rectangle(customerRect.X, rowTop, customerRect.Width, tableContentHeight);
                        g.DrawRectangle(p, shopnameRect);
                        //姓名
                        string customer1 = "";
                        // Names are built differently from the other sheets. 男宾姓名 is taken if that
                        // column exists, and when 女宾姓名 exists it is always appended after \r\n,
                        // even if the male part is empty. Without a 男宾姓名 column, the text starts
                        // with a line break and the female name prints on the second line. The
                        // 男/家, 家长 and 宝贝 columns are not read.
                        if (dgvMarry.Columns["男宾姓名"] != null)
                        {
                            customer1 += dgvMarry.Rows[rows].Cells["男宾姓名"].Value.ToString().Trim();
                        }
                        if (dgvMarry.Columns["女宾姓名"] != null)
                        {
                            customer1 = customer1 + "\r\n" + dgvMarry.Rows[rows].Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        Rectangle customerNameRectangle = new Rectangle(shopnameRect.X + customerTotalHeight, shopnameRect.Y + customerHeight, customer1Width, tableContent2Height);
                        g.DrawString(customer1, guestInfoFont, brush, customerNameRectangle);
                        Point firstPointR = new Point(shopnameRect.X + customer1Width, shopnameRect.Y);
                        Point secondPointR = new Point(shopnameRect.X + customer1Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR, secondPointR);

                        //电话
                        string customer2 = "";
                        // customer1 is never empty when the 女宾姓名 column exists, because of the
                        // leading line break, so phones are read whenever either name column is
                        // present. They follow the same male, then \r\n, then female pattern,
                        // including the leading break.
                        if (customer1 != "")
                        {
                            if (dgvMarry.Columns["男宾电话"] != null)
                            {
                                customer2 += dgvMarry.Rows[rows].Cells["男宾电话"].Value.ToString().Trim();
                            }
                            if (dgvMarry.Columns["女宾电话"] != null)
                            {
                                customer2 = customer2 + "\r\n" + dgvMarry.Rows[rows].Cells["女宾电话"].Value.ToString().Trim();
                            }
                        }
                        Rectangle customer2Val = new Rectangle(firstPointR.X + customerTotalHeight, firstPointR.Y + customerHeight, customer2Width, tableContent2Height);
                        g.DrawString(customer2, guestInfoFont, brush, customer2Val);

                        Point firstPointR2 = new Point(firstPointR.X + customer2Width, shopnameRect.Y);
                        Point secondPointR2 = new Point(firstPointR.X + customer2Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR2, secondPointR2);
                        //婚庆内容
                        Rectangle customer3Val = new Rectangle(firstPointR2.X + customerTotalHeight, firstPointR2.Y + customerHeight, customer6Width, tableContent2Height);
                        // 婚庆内容, 婚庆时间, 服务人员1, 服务人员2, 套系名称 and 接单人 are read with no column check and
                        // have to be present in dgvMarry.
                        g.DrawString(dgvMarry.Rows[rows].Cells["婚庆内容"].Value.ToString().Trim(), guestInfoFont, brush, customer3Val);

                        Point firstPointR3 = new Point(firstPointR2.X + customer6Width, shopnameRect.Y);
                        Point secondPointR3 = new Point(firstPointR2.X + customer6Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR3, secondPointR3);
                        //婚庆时间
                        Rectangle customer4Val = new Rectangle(firstPointR3.X + customerTotalHeight, firstPointR3.Y + customerHeight, customer3Width, tableContent2Height);
                        g.DrawString(dgvMarry.Rows[rows].Cells["婚庆时间"].Value.ToString().Trim(), guestInfoFont, brush, customer4Val);

                        Point firstPointR4 = new Point(firstPointR3.X + customer3Width, shopnameRect.Y);
                        Point secondPointR4 = new Point(firstPointR3.X + customer3Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR4, secondPointR4);
                        //服务人员1
                        Rectangle customer5Val = new Rectangle(firstPointR4.X + customerTotalHeight, firstPointR4.Y + customerHeight, customer4Width, tableContent2Height);
                        g.DrawString(dgvMarry.Rows[rows].Cells["服务人员1"].Value.ToString().Trim(), guestInfoFont, brush, customer5Val);

                        Point firstPointR5 = new Point(firstPointR4.X + customer4Width, shopnameRect.Y);
                        Point secondPointR5 = new Point(firstPointR4.X + customer4Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR5, secondPointR5);
                        //服务人员2
                        Rectangle customer6Val = new Rectangle(firstPointR5.X + customerTotalHeight, firstPointR5.Y + customerHeight, customer5Width, tableContent2Height);
                        g.DrawString(dgvMarry.Rows[rows].Cells["服务人员2"].Value.ToString().Trim(), guestInfoFont, brush, customer6Val);

                        Point firstPointR6 = new Point(firstPointR5.X + customer5Width, shopnameRect.Y);
                        Point secondPointR6 = new Point(firstPointR5.X + customer5Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR6, secondPointR6);
                        //套系名称
                        Rectangle customer7Val = new Rectangle(firstPointR6.X + customerTotalHeight, firstPointR6.Y + customerHeight, customer8Width, tableContent2Height);
                        g.DrawString(dgvMarry.Rows[rows].Cells["套系名称"].Value.ToString().Trim(), guestInfoFont, brush, customer7Val);

                        Point firstPointR7 = new Point(firstPointR6.X + customer8Width, shopnameRect.Y);
                        Point secondPointR7 = new Point(firstPointR6.X + customer8Width, shopnameRect.Y + shopnameRect.Height);
                        g.DrawLine(p, firstPointR7, secondPointR7);
                        //门市
                        Rectangle customer8Val = new Rectangle(firstPointR7.X + customerTotalHeight, firstPointR7.Y + customerHeight, customer7Width, tableContent2Height);
                        // The shop column shows the raw "接单人" text in guestInfoFont.
                        g.DrawString(dgvMarry.Rows[rows].Cells["接单人"].Value.ToString().Trim(), guestInfoFont, brush, customer8Val);

                        //写下一行
                        rows++;
                        rowTop = shopnameRect.Y + shopnameRect.Height;
                        currentHeight = rowTop;
                    }
                    #endregion

                    #region 写制作人员
                    // For 60 rows and a 70-pixel title, the first two passes print 23 rows each.
                    // The second pass is the last planned one and leaves 14 rows, so pagecount
                    // becomes 3 and a third pass prints them.
                    if (rows < dgvMarry.Rows.Count && i == pagecount - 1)
                    {
                        pagecount++;
                    }
                    // In that example a page ends at 145 + 23 × 112 = 2721, and 2721 + 70 is below
                    // 2900. Those pages therefore close because rows remain, not on height.
                    if ((currentHeight - 0 + headRect.Height) >= pageHeight || rows < dgvMarry.Rows.Count)
                    {
                        currentHeight = 0;
                        //画页码
                        string year_Month_Day = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (i + 1).ToString() + "/" + pagecount.ToString();
                        SizeF producedPeopleWidth = g.MeasureString(year_Month_Day, cellFont);
                        int producedHeight = Convert.ToInt32(producedPeopleWidth.Height);
                        int producedWidth = Convert.ToInt32(producedPeopleWidth.Width) + 5;
                        Rectangle producedRect = new Rectangle(customerRect.X + customerRect.Width - producedWidth, rowTop + (10 * scale), producedWidth, producedHeight);
                        g.DrawString(year_Month_Day, cellFont, brush, producedRect);

                        //这个是人为设置分页，重新生成一个图片使用
                        imglist.Add(image);
                    }
                    #endregion

                    //判断函数是否结束
                    if (printEnd)
                    {
                        break;
                    }
                }
            }
            #endregion
            #endregion

            #region 客照明细表
            #region 数据处理
            if (dgvRaw.Rows.Count > 0)
            {

            }
            #endregion
            #endregion

            #region 取婚照明细表
            #region 数据处理
            if (dgvGetMarry.Rows.Count > 0)
            {

            }
            #endregion
            #endregion

            #region 取照照明细表
            #region 数据处理
            if (dgvAnniversary.Rows.Count > 0)
            {

            }
            #endregion
            #endregion

            #region 写打印图片
            // Whatever page is still open at the end is the short last page of the last sheet that
            // drew on it, and it is added here without a footer. currentHeight 0 means that page
            // was already added when it closed. When all five drawn grids are empty, currentHeight
            // stays 0 and imglist ends up empty.
            if (currentHeight != 0)
            {
                imglist.Add(image);
            }
            #endregion
        }

        #endregion



    }
}
