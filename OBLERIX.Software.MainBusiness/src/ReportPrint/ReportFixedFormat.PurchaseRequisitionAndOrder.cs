/*
 * Renders a purchase requisition and a purchase order as page bitmaps and collects them in the
 * shared imglist field. Each method takes a Hashtable of grid controls and looks up the company
 * record for the logged-in shop, whose name becomes the title. It then lays out a fixed-width
 * table of goods, 25 rows per page, with column widths taken as fractions of the printable width.
 * The requisition draws its title and header once, on the first bitmap only, and stamps a page
 * number under each page's rows; the order redraws the title, order number, print time and page
 * number on every page. Both methods replace imglist at the start, so it holds only the pages of
 * the latest call, and it stays empty when no company record is found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.ImageFunction;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.WinAPI;
using System.Collections;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region  定义变量
        #endregion

        #region 采购申请单打印
        /// <summary>
        /// 采购申请单打印
        /// </summary>
        /// <param name="OrdNumber">包含dgvData1与dgvData2控件的Hashtable</param>
        private void InventoryManagement_PurchaseRequisition_Print(Object OrdNumber)
        {
            // The argument must be a Hashtable holding both grids under the keys "dgvData1" and
            // "dgvData2". The item rows come from dgvData1, and the order fields in the header
            // come from the selected row of dgvData2.
            Hashtable ht = (Hashtable)OrdNumber;
            DataGridViewEx dgvData1 = (DataGridViewEx)ht["dgvData1"];
            DataGridViewEx dgvData2 = (DataGridViewEx)ht["dgvData2"];
            //单位
            int DW = 1;
            //打印间隔
            int prointjg = 3 * DW;
            //商品间隔
            int commodityjg = 10 * DW;
            //商品高度
            int commoditygd = 20 * DW;
            //外部高度
            int waibugd = 90 * DW;
            //内部高度
            int neibugd = waibugd - commoditygd * 2;
            //影楼标题字体
            Font drawDWTitlefont = new Font("宋体", 18 * DW);
            //表头字体
            Font drawFont = new Font("宋体", 11 * DW);
            //列表字体
            Font drawFont1 = new Font("宋体", 9 * DW);
            //核对字体
            Font drawFont2 = new Font("宋体", 8 * DW);
            // Starts a fresh page list before the company check, so an early return leaves imglist
            // empty rather than holding pages from an earlier print.
            imglist = new List<Image>();
            //查询影楼信息
            BLL_ErpCompanyInfo bllcompany = new BLL_ErpCompanyInfo();
            // The filter string is built from the logged-in shop's company ID. Rows are sorted by
            // ID descending, and only Rows[0], the highest ID, supplies the title.
            DataTable dtDW = bllcompany.GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
            // Without a company record there is no title to draw, so the method warns the user and
            // stops before any bitmap is created.
            if (dtDW.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            //定义图纸大小
            Bitmap bmp = new Bitmap(2008 * DW, 2917 * DW);
            //设置图纸像素
            bmp.SetResolution(300, 300);
            //定义绘图面板
            Graphics g = Graphics.FromImage(bmp);
            //定义默认笔刷
            Brush bsh = Brushes.Black;
            // The same 2-pixel pen draws every box and every column divider, on the first page and
            // on later pages alike.
            Pen p = new Pen(bsh, 2 * DW);
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            #region 绘制影楼名称
            // The title is the company name with the document name appended, drawn in the 18-point
            // font at the top edge (y = 0).
            string text = dtDW.Rows[0]["Company_Name"].ToString().Trim() + "采购申请单";
            SizeF sizefdrawDWTitlefont = g.MeasureString(text, drawDWTitlefont);
            int heightfdrawDWTitlefont = Convert.ToInt32(sizefdrawDWTitlefont.Height);
            // The 5 extra pixels give the layout rectangle slack over the measured width, so
            // DrawString does not wrap or clip the last character.
            int widthfdrawDWTitlefont = Convert.ToInt32(sizefdrawDWTitlefont.Width) + 5;
            // Centres the title on the bitmap's midline. For a measured width of 400 plus 5, x =
            // 2008 / 2 - 405 / 2 = 1004 - 202 = 802.
            Rectangle drawDWTitlefontRectangle = new Rectangle(bmp.Width / 2 - widthfdrawDWTitlefont / 2, 0, widthfdrawDWTitlefont, heightfdrawDWTitlefont);
            g.DrawString(text, drawDWTitlefont, bsh, drawDWTitlefontRectangle);
            #endregion
            #region 绘制表头信息栏
            // The printable width is the bitmap width minus a 3-pixel margin on each side: 2008 -
            // 6 = 2002. All header items and table columns are laid out inside this width.
            int fdwidth = bmp.Width - prointjg * 2;
            // The purchase number is read from the row currently selected in dgvData2, not from
            // the item grid. It sits at the left margin, 10 pixels below the title.
            text = "采购单号：" + dgvData2.CurrentRow.Cells["Pord_PurchaseNumber"].Value.ToString().Trim();
            SizeF fdfont = g.MeasureString(text, drawFont1);
            int fdheight = Convert.ToInt32(fdfont.Height);
            int fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
            Rectangle drawCashierRectangle = new Rectangle(prointjg, drawDWTitlefontRectangle.Y + drawDWTitlefontRectangle.Height + 10, fdwidth2, fdheight);
            g.DrawString(text, drawFont1, bsh, drawCashierRectangle);
            text = "申请人：" + dgvData2.CurrentRow.Cells["Pord_RequisitionName"].Value.ToString().Trim();
            fdfont = g.MeasureString(text, drawFont1);
            fdheight = Convert.ToInt32(fdfont.Height);
            fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
            // The applicant name is centred on half the printable width (2002 / 2 = 1001) and
            // shares the purchase number's baseline y.
            Rectangle drawCashierRectangle1 = new Rectangle(fdwidth / 2 - fdwidth2 / 2, drawCashierRectangle.Y, fdwidth2, fdheight);
            g.DrawString(text, drawFont1, bsh, drawCashierRectangle1);
            text = "申请时间：" + dgvData2.CurrentRow.Cells["Pord_RequisitionTime"].Value.ToString().Trim();
            fdfont = g.MeasureString(text, drawFont1);
            fdheight = Convert.ToInt32(fdfont.Height);
            fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
            // The request time is right-aligned. Subtracting its padded width from 2002 puts its
            // right edge at the printable width.
            Rectangle drawCashierRectangle2 = new Rectangle(fdwidth - fdwidth2, drawCashierRectangle.Y, fdwidth2, fdheight);
            g.DrawString(text, drawFont1, bsh, drawCashierRectangle2);
            #endregion
            #region 绘制商品列表
            //定义一页记录行数
            int onenum = 25;
            // Rounds the row count up to whole pages of 25. For example, 60 rows gives 60 / 25 = 2
            // with remainder 10, so 3 pages. With 0 rows, pagenum stays 0, the page loop never
            // runs and imglist stays empty.
            int pagenum = dgvData1.Rows.Count / onenum;
            if (dgvData1.Rows.Count % onenum > 0)
            {
                pagenum = pagenum + 1;
            }
            // Index of the next item row to draw. It carries over from one page to the next, so
            // each page resumes where the previous one broke off.
            int onenum1 = 0;
            for (int jd = 0; jd < pagenum; jd++)
            {
                // The first page reuses the bitmap that already holds the title and header. Later
                // pages get a blank bitmap of the same size and resolution, with no title or
                // header drawn on it. Their table is still placed using the first page's header
                // coordinates.
                if (jd > 0)
                {
                    bmp = new Bitmap(2008 * DW, 2917 * DW);
                    //设置图纸像素
                    bmp.SetResolution(300, 300);
                    g = Graphics.FromImage(bmp);
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                }
                // The column-header box sits directly below the header line. Its y is taken from
                // the first page's header rectangle on every page, so later pages leave the same
                // blank band at the top.
                Rectangle drawInfoRectangle = new Rectangle(prointjg, drawCashierRectangle.Y + drawCashierRectangle.Height, fdwidth, waibugd);
                g.DrawRectangle(p, drawInfoRectangle);
                //分割宽度
                int drawInfowidth = fdwidth / 11;
                int drawInfowidth1 = fdwidth / 5;
                int drawInfowidth2 = fdwidth / 8;
                int drawInfowidth3 = fdwidth / 5;
                // The product-name column takes whatever is left over, so the five columns always
                // add up to the full width: 2002 - 182 - 400 - 250 - 400 = 770.
                int drawInfowidth4 = fdwidth - drawInfowidth - drawInfowidth1 - drawInfowidth2 - drawInfowidth3;
                text = "商品名称";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                // Centres the label in the first column. Twice the purchase number's x (3 * 2 = 6)
                // stands in for the column's left edge. The label starts 20 pixels below the box
                // top, and its rectangle is 90 - 40 = 50 pixels high.
                Rectangle drawInfoRectangleRectangle1 = new Rectangle(drawInfowidth4 / 2 - fdwidth2 / 2 + drawCashierRectangle.X * 2, drawInfoRectangle.Y + commoditygd, drawInfowidth4, neibugd);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle1);
                // The first divider sits at the box's left edge plus the name column: 3 + 770 =
                // 773. Its X is reused by every item row below, so the row lines stay aligned with
                // the header.
                Point drawInfoRectanglePoint1 = new Point(drawInfoRectangle.X + drawInfowidth4, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint2 = new Point(drawInfoRectangle.X + drawInfowidth4, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint1, drawInfoRectanglePoint2);

                text = "数量";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                // Each later label is centred within its own column, measured from the divider to
                // its left.
                Rectangle drawInfoRectangleRectangle2 = new Rectangle(drawInfowidth / 2 - fdwidth2 / 2 + drawInfoRectanglePoint1.X, drawInfoRectangleRectangle1.Y, drawInfowidth, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle2);
                // The second divider sits at 773 + 182 = 955, the left edge of the category
                // column.
                Point drawInfoRectanglePoint3 = new Point(drawInfoRectanglePoint1.X + drawInfowidth, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint4 = new Point(drawInfoRectanglePoint1.X + drawInfowidth, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint3, drawInfoRectanglePoint4);

                text = "商品类别";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle3 = new Rectangle(drawInfowidth1 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint3.X, drawInfoRectangleRectangle1.Y, drawInfowidth1, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle3);
                // The third divider sits at 955 + 400 = 1355, the left edge of the status column.
                Point drawInfoRectanglePoint5 = new Point(drawInfoRectanglePoint3.X + drawInfowidth1, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint6 = new Point(drawInfoRectanglePoint3.X + drawInfowidth1, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint5, drawInfoRectanglePoint6);

                text = "采购状态";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle4 = new Rectangle(drawInfowidth2 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint5.X, drawInfoRectangleRectangle1.Y, drawInfowidth2, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle4);
                // The fourth divider sits at 1355 + 250 = 1605. The last column, 400 wide, ends at
                // 2005, which is the box's right edge (3 + 2002), so no divider is drawn after it.
                Point drawInfoRectanglePoint7 = new Point(drawInfoRectanglePoint5.X + drawInfowidth2, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint8 = new Point(drawInfoRectanglePoint5.X + drawInfowidth2, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint7, drawInfoRectanglePoint8);

                text = "采购时间";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                // No divider follows the time label, because the outer box's right side closes
                // that column.
                Rectangle drawInfoRectangleRectangle5 = new Rectangle(drawInfowidth3 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint7.X, drawInfoRectangleRectangle1.Y, drawInfowidth3, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle5);

                //定义每一行高度
                //行间隔
                int jgcommodityjg = 10 * DW;
                //商品高度
                int jgcommoditygd = 20 * DW;
                //外部高度
                int drawInfojggd = 80 * DW;
                //内部高度
                int jgneibugd = waibugd - commoditygd * 2;

                int jgx = drawInfoRectangle.X;
                // Item rows stack from the bottom of the column-header box down. Each row adds 80
                // pixels (drawInfojggd), so 25 rows take 2000 pixels.
                int jgheight = drawInfoRectangle.Y + drawInfoRectangle.Height;
                // Stays true unless the inner loop breaks on a full page. It tells the code after
                // the loop whether the page still needs its number stamped and its bitmap added.
                bool jgwancheng = true;
                // Starts at the running index, so page 2 begins at row 25 and page 3 at row 50.
                for (int i = onenum1; i < dgvData1.Rows.Count; i++)
                {
                    // Each row is a full-width box 80 pixels high. Its left and right sides,
                    // together with the dividers below, form the cells.
                    Rectangle drawInfojgRectangle = new Rectangle(jgx, jgheight, fdwidth, drawInfojggd);
                    g.DrawRectangle(p, drawInfojgRectangle);
                    // Cell text is inset 10 pixels from the column edge on each side and 20 pixels
                    // from the row top, in a rectangle 50 pixels high. Text longer than the column
                    // wraps inside that rectangle.
                    Rectangle drawInfojgRectangle1 = new Rectangle(drawInfojgRectangle.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth4 - commodityjg * 2, jgneibugd);
                    // Every cell named here must hold a non-null Value, because ToString is called
                    // on it directly. The same applies to each column read below.
                    g.DrawString(dgvData1.Rows[i].Cells["Ir_ProductName"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectangle1);
                    Point drawInfojgPoint1 = new Point(drawInfojgRectangle.X + drawInfowidth4, drawInfojgRectangle.Y);
                    Point drawInfojgPoint2 = new Point(drawInfojgRectangle.X + drawInfowidth4, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfojgPoint1, drawInfojgPoint2);
                    Rectangle drawInfojgRectangle2 = new Rectangle(drawInfojgPoint1.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData1.Rows[i].Cells["Prod_Quantity"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectangle2);
                    // Dividers past the first reuse the X positions worked out for the column
                    // header, so each row's lines match the header's columns exactly.
                    Point drawInfoRectanglePoint3jg = new Point(drawInfoRectanglePoint3.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint4jg = new Point(drawInfoRectanglePoint3.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint3jg, drawInfoRectanglePoint4jg);
                    Rectangle drawInfojgRectanglejg = new Rectangle(drawInfoRectanglePoint3jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth1 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData1.Rows[i].Cells["Sc_ClassName"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg);
                    Point drawInfoRectanglePoint5jg = new Point(drawInfoRectanglePoint5.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint6jg = new Point(drawInfoRectanglePoint5.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint5jg, drawInfoRectanglePoint6jg);
                    Rectangle drawInfojgRectanglejg1 = new Rectangle(drawInfoRectanglePoint5jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth1 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData1.Rows[i].Cells["Status"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg1);
                    Point drawInfoRectanglePoint7jg = new Point(drawInfoRectanglePoint7.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint8jg = new Point(drawInfoRectanglePoint7.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint7jg, drawInfoRectanglePoint8jg);
                    Rectangle drawInfojgRectanglejg2 = new Rectangle(drawInfoRectanglePoint7jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth1 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData1.Rows[i].Cells["Ppt_PurchaseTime"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg2);
                    // Moves the next row's top down by one row height. The page number later uses
                    // this value to sit just below the last row drawn.
                    jgheight += drawInfojgRectangle.Height;
                    onenum1++;
                    // Breaks after every onenum rows drawn, so each page holds at most onenum rows.
                    if (onenum1 % onenum == 0)
                    {
                        jgwancheng = false;
                        // The page label reads current page over total. For 60 rows the first
                        // break writes 1/3.
                        string ye = "页：" + (jd + 1) + "/" + pagenum;
                        SizeF yefont = g.MeasureString(ye, drawFont);
                        int yeheight = Convert.ToInt32(yefont.Height);
                        int yewidth = Convert.ToInt32(yefont.Width) + 5;
                        // Right-aligned to the printable width, 20 pixels below the bottom of the
                        // last row.
                        Rectangle yerectangle = new Rectangle(fdwidth - yewidth, jgheight + commoditygd, yewidth, yeheight);
                        g.DrawString(ye, drawFont1, bsh, yerectangle);
                        // The bitmap is added only once all of its rows are drawn. The break then
                        // returns to the page loop, which starts a new bitmap for the next page.
                        imglist.Add(bmp);
                        break;
                    }
                }
                // Reached when the rows ran out before a multiple of 25. With 60 rows, page 3
                // draws rows 50 to 59; 60 % 25 = 10, so there is no break, and this block stamps
                // 3/3 and adds the last page. When the count is an exact multiple of 25, the last
                // page ends through the break instead and this block is skipped.
                if (jgwancheng)
                {
                    string ye = "页：" + (jd + 1) + "/" + pagenum;
                    SizeF yefont = g.MeasureString(ye, drawFont);
                    int yeheight = Convert.ToInt32(yefont.Height);
                    int yewidth = Convert.ToInt32(yefont.Width) + 5;
                    Rectangle yerectangle = new Rectangle(fdwidth - yewidth, jgheight + commoditygd, yewidth, yeheight);
                    g.DrawString(ye, drawFont1, bsh, yerectangle);
                    imglist.Add(bmp);
                }



            }
            #endregion
        }
        #endregion

        #region 采购单打印
        /// <summary>
        /// 采购单打印
        /// </summary>
        /// <param name="OrdNumber">包含dgvData控件的Hashtable</param>
        private void InventoryManagement_PurchaseOrder_Print(Object OrdNumber)
        {
            // The argument must be a Hashtable holding the item grid under the key "dgvData".
            // Every printed field, including the order number, comes from this single grid.
            Hashtable ht = (Hashtable)OrdNumber;
            DataGridViewEx dgvData = (DataGridViewEx)ht["dgvData"];
            //单位
            int DW = 1;
            #region 定义变量
	            //打印间隔
	            int prointjg = 6 * DW;
	            //商品间隔
	            int commodityjg = 20 * DW;
	            //商品高度
	            int commoditygd = 20 * DW;
	            //外部高度
	            int waibugd = 110 * DW;
	            //内部高度
	            int neibugd = waibugd - commoditygd * 2;
	            //影楼标题字体
	            Font drawDWTitlefont = new Font("宋体", 12 * DW);
	            //表头字体
	            Font drawFont = new Font("宋体", 8 * DW);
	            //列表字体
	            Font drawFont1 = new Font("宋体", 7 * DW);
	            //核对字体
	            Font drawFont2 = new Font("宋体", 4 * DW);
	            // As with the requisition, the page list is replaced before the company check, so
	            // an early return leaves it empty.
	            imglist = new List<Image>();

            #endregion

            #region 获取影楼信息

            //查询影楼信息
            BLL_ErpCompanyInfo bllcompany = new BLL_ErpCompanyInfo();
            // Same company lookup as the requisition: the filter is built from the logged-in
            // shop's ID, sorted by ID descending, and only the first row's name is used.
            DataTable dtDW = bllcompany.GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
            if (dtDW.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            #endregion

            #region 绘制打印信息
            int fdwidth;
            string text;
            SizeF fdfont;
            int fdheight;
            int fdwidth2;
            //定义一页记录行数
            int onenum = 25;
            // Rounds up to whole pages of 25 rows. An empty grid gives 0 pages, so the loop body,
            // including the Rows[0] read further down, never runs.
            int pagenum = dgvData.Rows.Count / onenum;
            if (dgvData.Rows.Count % onenum > 0)
            {
                pagenum = pagenum + 1;
            }
            // Running index of the next grid row. It carries over between pages, so each new page
            // continues from where the last one stopped.
            int page = 0;
            for (int jd = 0; jd < pagenum; jd++)
            {
                //定义图纸大小
                Bitmap bmp = new Bitmap(4016 * DW, 5834 * DW);
                //设置图纸像素
                bmp.SetResolution(600, 600);
                //定义绘图面板
                Graphics g = Graphics.FromImage(bmp);
                //定义默认笔刷
                Brush bsh = Brushes.Black;
                // A new pen and Graphics are made for each page's bitmap. The bitmap has twice the
                // pixel size and twice the resolution of the requisition's, and the point-sized
                // fonts scale to the 600 dpi set on it.
                Pen p = new Pen(bsh, 2 * DW);
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                #region 绘制影楼名称
                // The printable width is 4016 minus a 6-pixel margin on each side: 4004.
                fdwidth = bmp.Width - prointjg * 2;
                text = dtDW.Rows[0]["Company_Name"].ToString().Trim() + "采购单";
                SizeF sizefdrawDWTitlefont = g.MeasureString(text, drawDWTitlefont);
                int heightfdrawDWTitlefont = Convert.ToInt32(sizefdrawDWTitlefont.Height);
                int widthfdrawDWTitlefont = Convert.ToInt32(sizefdrawDWTitlefont.Width) + 5;
                // The title is centred on the bitmap's midline, 4016 / 2 = 2008, and is redrawn on
                // every page.
                Rectangle drawDWTitlefontRectangle = new Rectangle(bmp.Width / 2 - widthfdrawDWTitlefont / 2, 0, widthfdrawDWTitlefont, heightfdrawDWTitlefont);
                g.DrawString(text, drawDWTitlefont, bsh, drawDWTitlefontRectangle);
                #endregion

                #region 绘制表头信息
                // The order number comes from the grid's first row, so all rows are taken to
                // belong to the same order. This line runs only when the grid has at least one
                // row.
                text = "采购单号：" + dgvData.Rows[0].Cells["Ppt_PurchaseNumber"].Value.ToString().Trim();
                fdfont = g.MeasureString(text, drawFont1);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawCashierRectangle = new Rectangle(prointjg, drawDWTitlefontRectangle.Y + drawDWTitlefontRectangle.Height + 3, fdwidth2, fdheight);
                g.DrawString(text, drawFont1, bsh, drawCashierRectangle);
                // The print time comes from the clock each time a page is drawn, so pages of one
                // print can show different seconds. The page number is part of this same header
                // string.
                text = "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "     页：" + (jd + 1) + "/" + pagenum;
                fdfont = g.MeasureString(text, drawFont1);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                // Right-aligned to the printable width, on the same line as the order number, 3
                // pixels below the title.
                Rectangle drawCashierRectangle2 = new Rectangle(fdwidth - fdwidth2, drawDWTitlefontRectangle.Y + drawDWTitlefontRectangle.Height + 3, fdwidth2, fdheight);
                g.DrawString(text, drawFont1, bsh, drawCashierRectangle2);
                #endregion

                #region 绘制商品列表

                // The column-header box is 110 pixels high, directly below the header line. It is
                // redrawn on every page at the same y.
                Rectangle drawInfoRectangle = new Rectangle(prointjg, drawCashierRectangle.Y + drawCashierRectangle.Height, fdwidth, waibugd);
                g.DrawRectangle(p, drawInfoRectangle);
                //分割宽度
                int drawInfowidth = fdwidth / 16;
                int drawInfowidth1 = fdwidth / 8;
                int drawInfowidth2 = fdwidth / 10;
                int drawInfowidth3 = fdwidth / 6;
                int drawInfowidth4 = fdwidth / 12;
                int drawInfowidth5 = fdwidth / 14;
                int drawInfowidth6 = fdwidth / 7 + 30 * DW;
                // The product-name column takes the remainder, so the eight columns fill the width
                // exactly: 4004 - 3038 = 966.
                int drawInfowidth7 = fdwidth - drawInfowidth - drawInfowidth1 - drawInfowidth2 - drawInfowidth3 - drawInfowidth4 - drawInfowidth5 - drawInfowidth6;
                text = "商品名称";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                // Centres the label using twice the left margin (12) as the column start. Labels
                // sit 20 pixels below the box top, in a rectangle 110 - 40 = 70 pixels high.
                Rectangle drawInfoRectangleRectangle1 = new Rectangle(drawInfowidth7 / 2 - fdwidth2 / 2 + drawCashierRectangle.X * 2, drawInfoRectangle.Y + commoditygd, drawInfowidth7, neibugd);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle1);
                // Dividers fall at 6 + 966 = 972, then 1222, 1722, 2122, 2789, 3122 and 3408. The
                // time column ends at 4010, the box's right edge, so it gets no divider of its
                // own.
                Point drawInfoRectanglePoint1 = new Point(drawInfoRectangle.X + drawInfowidth7, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint2 = new Point(drawInfoRectangle.X + drawInfowidth7, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint1, drawInfoRectanglePoint2);
                text = "数量";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                // Like the requisition, each label is centred in its column, measured from the
                // divider on its left.
                Rectangle drawInfoRectangleRectangle2 = new Rectangle(drawInfowidth / 2 - fdwidth2 / 2 + drawInfoRectanglePoint1.X, drawInfoRectangleRectangle1.Y, drawInfowidth, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle2);
                Point drawInfoRectanglePoint3 = new Point(drawInfoRectanglePoint1.X + drawInfowidth, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint4 = new Point(drawInfoRectanglePoint1.X + drawInfowidth, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint3, drawInfoRectanglePoint4);
                text = "商品类别";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle3 = new Rectangle(drawInfowidth1 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint3.X, drawInfoRectangleRectangle1.Y, drawInfowidth1, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle3);
                Point drawInfoRectanglePoint5 = new Point(drawInfoRectanglePoint3.X + drawInfowidth1, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint6 = new Point(drawInfoRectanglePoint3.X + drawInfowidth1, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint5, drawInfoRectanglePoint6);
                text = "商品单价";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle4 = new Rectangle(drawInfowidth2 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint5.X, drawInfoRectangleRectangle1.Y, drawInfowidth2, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle4);
                Point drawInfoRectanglePoint7 = new Point(drawInfoRectanglePoint5.X + drawInfowidth2, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint8 = new Point(drawInfoRectanglePoint5.X + drawInfowidth2, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint7, drawInfoRectanglePoint8);
                text = "商品厂商";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle5 = new Rectangle(drawInfowidth3 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint7.X, drawInfoRectangleRectangle1.Y, drawInfowidth3, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle5);
                Point drawInfoRectanglePoint9 = new Point(drawInfoRectanglePoint7.X + drawInfowidth3, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint10 = new Point(drawInfoRectanglePoint7.X + drawInfowidth3, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint9, drawInfoRectanglePoint10);
                text = "采购状态";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle6 = new Rectangle(drawInfowidth4 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint9.X, drawInfoRectangleRectangle1.Y, drawInfowidth4, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle6);
                Point drawInfoRectanglePoint11 = new Point(drawInfoRectanglePoint9.X + drawInfowidth4, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint12 = new Point(drawInfoRectanglePoint9.X + drawInfowidth4, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint11, drawInfoRectanglePoint12);
                text = "采购人";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle7 = new Rectangle(drawInfowidth5 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint11.X, drawInfoRectangleRectangle1.Y, drawInfowidth5, drawInfoRectangleRectangle1.Height);
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle7);
                Point drawInfoRectanglePoint13 = new Point(drawInfoRectanglePoint11.X + drawInfowidth5, drawInfoRectangle.Y);
                Point drawInfoRectanglePoint14 = new Point(drawInfoRectanglePoint11.X + drawInfowidth5, drawInfoRectangle.Y + drawInfoRectangle.Height);
                g.DrawLine(p, drawInfoRectanglePoint13, drawInfoRectanglePoint14);
                text = "采购时间";
                fdfont = g.MeasureString(text, drawFont);
                fdheight = Convert.ToInt32(fdfont.Height);
                fdwidth2 = Convert.ToInt32(fdfont.Width) + 5;
                Rectangle drawInfoRectangleRectangle8 = new Rectangle(drawInfowidth6 / 2 - fdwidth2 / 2 + drawInfoRectanglePoint13.X, drawInfoRectangleRectangle1.Y, drawInfowidth6, drawInfoRectangleRectangle1.Height);
                // The time label is the last column, closed by the outer box's right side instead
                // of a divider.
                g.DrawString(text, drawFont, bsh, drawInfoRectangleRectangle8);

                //定义每一行高度
                //行间隔
                int jgcommodityjg = 10 * DW;
                //商品高度
                int jgcommoditygd = 20 * DW;
                //外部高度
                int drawInfojggd = 100 * DW;
                //内部高度
                int jgneibugd = waibugd - commoditygd * 2;

                int jgx = drawInfoRectangle.X;
                // Rows stack from the bottom of the column-header box. Each row is 100 pixels
                // high, so a full page of 25 rows takes 2500 pixels.
                int jgheight = drawInfoRectangle.Y + drawInfoRectangle.Height;
                // Stays true unless the page fills and breaks. It decides whether the page still
                // has to be added after the row loop.
                bool jgwancheng = true;
                for (int i = page; i < dgvData.Rows.Count; i++)
                {
                    // Each row is a full-width box 100 pixels high, matching the divider lines
                    // drawn for it below.
                    Rectangle drawInfojgRectangle = new Rectangle(jgx, jgheight, fdwidth, drawInfojggd);
                    g.DrawRectangle(p, drawInfojgRectangle);
                    // Text is inset 20 pixels from each column edge and 20 pixels from the row
                    // top, in a 70-pixel-high rectangle. Each cell's text width is its own column
                    // width minus 40.
                    Rectangle drawInfojgRectangle1 = new Rectangle(drawInfojgRectangle.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth7 - commodityjg * 2, jgneibugd);
                    // Each cell named in this loop must hold a non-null Value, because ToString is
                    // called on it directly.
                    g.DrawString(dgvData.Rows[i].Cells["Ir_ProductName"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectangle1);
                    Point drawInfojgPoint1 = new Point(drawInfojgRectangle.X + drawInfowidth7, drawInfojgRectangle.Y);
                    Point drawInfojgPoint2 = new Point(drawInfojgRectangle.X + drawInfowidth7, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfojgPoint1, drawInfojgPoint2);
                    Rectangle drawInfojgRectangle2 = new Rectangle(drawInfojgPoint1.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Prod_Quantity"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectangle2);
                    // Dividers past the first reuse the header's X positions, so the row lines
                    // continue the header's columns.
                    Point drawInfoRectanglePoint3jg = new Point(drawInfoRectanglePoint3.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint4jg = new Point(drawInfoRectanglePoint3.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint3jg, drawInfoRectanglePoint4jg);
                    Rectangle drawInfojgRectanglejg = new Rectangle(drawInfoRectanglePoint3jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth1 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Sc_ClassName"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg);
                    Point drawInfoRectanglePoint5jg = new Point(drawInfoRectanglePoint5.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint6jg = new Point(drawInfoRectanglePoint5.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint5jg, drawInfoRectanglePoint6jg);
                    Rectangle drawInfojgRectanglejg1 = new Rectangle(drawInfoRectanglePoint5jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth2 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Ppt_PurchasePrice"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg1);
                    Point drawInfoRectanglePoint7jg = new Point(drawInfoRectanglePoint7.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint8jg = new Point(drawInfoRectanglePoint7.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint7jg, drawInfoRectanglePoint8jg);
                    Rectangle drawInfojgRectanglejg2 = new Rectangle(drawInfoRectanglePoint7jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth3 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Ppt_PurchaseVendor"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg2);
                    Point drawInfoRectanglePoint9jg = new Point(drawInfoRectanglePoint9.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint10jg = new Point(drawInfoRectanglePoint9.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint9jg, drawInfoRectanglePoint10jg);
                    Rectangle drawInfojgRectanglejg3 = new Rectangle(drawInfoRectanglePoint9jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth4 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Status"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg3);
                    Point drawInfoRectanglePoint11jg = new Point(drawInfoRectanglePoint11.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint12jg = new Point(drawInfoRectanglePoint11.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint11jg, drawInfoRectanglePoint12jg);
                    Rectangle drawInfojgRectanglejg4 = new Rectangle(drawInfoRectanglePoint11jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth5 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Ppt_PurchasePerson"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg4);
                    Point drawInfoRectanglePoint13jg = new Point(drawInfoRectanglePoint13.X, drawInfojgRectangle.Y);
                    Point drawInfoRectanglePoint14jg = new Point(drawInfoRectanglePoint13.X, drawInfojgRectangle.Y + drawInfojgRectangle.Height);
                    g.DrawLine(p, drawInfoRectanglePoint13jg, drawInfoRectanglePoint14jg);
                    Rectangle drawInfojgRectanglejg5 = new Rectangle(drawInfoRectanglePoint13jg.X + commodityjg, drawInfojgRectangle.Y + commoditygd, drawInfowidth6 - commodityjg * 2, jgneibugd);
                    g.DrawString(dgvData.Rows[i].Cells["Ppt_PurchaseTime"].Value.ToString().Trim(), drawFont1, bsh, drawInfojgRectanglejg5);
                    // Moves the next row down by one row height, 100 pixels.
                    jgheight += drawInfojgRectangle.Height;
                    // Counts rows across all pages, so the check below ends a page after rows 25,
                    // 50, and so on.
                    page++;
                    // As in the requisition, a page ends after every onenum rows drawn.
                    if (page % onenum == 0)
                    {
                        jgwancheng = false;
                        // A full page is added here, and the page loop then creates a fresh bitmap
                        // with its own title and header.
                        imglist.Add(bmp);
                        break;
                    }
                }
                // Reached when the rows ran out before a multiple of 25, for example the 10 rows
                // of page 3 for a 60-row order. The partial page is added here instead.
                if (jgwancheng)
                {
                    imglist.Add(bmp);
                }
                #endregion




            }
            #endregion

        }
        #endregion
    }
}
