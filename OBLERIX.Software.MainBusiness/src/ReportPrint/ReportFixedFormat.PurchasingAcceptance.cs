/*
 * Renders a purchase acceptance sheet as one or more 600 dpi bitmaps from the rows of a grid
 * passed in a Hashtable under "dgvData". Each finished page is appended to the shared imglist
 * field, which is replaced with a new list at the start of every call. The title uses the company
 * name from the company info table, and the method stops with a message if no record matches. Rows
 * are drawn 25 per bitmap. Each outer pass lays out the title, order number, print time and page
 * counter, then the header row, then resumes the row loop from printindex, which carries across
 * passes so each grid row lands on exactly one page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI.ReportPrint;


namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region 进销存管理--采购验收单
        //进销存管理--采购验收单
        private void InventoryManagement_PurchasingAcceptance_Print(object OrdNumber)
        {
            // The argument must be a Hashtable whose "dgvData" entry holds the grid; either cast
            // throws if the object is of another type.
            Hashtable htdata = (Hashtable)OrdNumber;
            DataGridViewEx dgvdata = (DataGridViewEx)htdata["dgvData"];
            //尺寸均乘以一个因子
            //设置画布大小
            //画布横向 4016象素
            //画布纵向 5834象素
            int factor = 1;
            // Pimgleft is the page margin on both sides: MaxWidth below is the canvas width minus
            // twice this value, and the order number and the table both start at this x.
            int Pimgleft = 6 * factor;//画板左边边距
            // In the data rows this is the horizontal inset of each cell's text, taken off both
            // the left and right edge of its column.
            int Pimgtop = 20 * factor;//行内容左右边距
            // Besides the table margin, this is the top inset of cell text in every data row and
            // of the two-line header captions; subtracting it twice gives the caption and cell
            // text box heights.
            int tablemargin = 20 * factor;//表格四周距页边距
            // At factor 1 the header row is 170 pixels tall, and each caption box gets 170 − 2 ×
            // 20 = 130 of it.
            int tablecellwidth = 170 * factor; //表格行高
            int tablecontentwidth = tablecellwidth - tablemargin * 2;//表格单元行容纳宽度
            // Font sizes are in points, so on a 600 dpi canvas a 12 pt font has an em of 12 / 72 ×
            // 600 = 100 pixels; all four fonts are reused on every page.
            Font fonthead = new Font("宋体", 12 * factor);//表格内容头字体
            Font fonttitle = new Font("宋体", 7 * factor);//表格内容头字体
            Font fontcontent = new Font("宋体", 6 * factor);//表格内容字体
            Font fontprintdatetime = new Font("宋体", 4 * factor);
            // The list is replaced before any check, so after an early return a caller reading
            // imglist sees an empty list rather than the pages of an earlier report.
            imglist = new List<Image>();
            // Single quotes in the logged-in company id are doubled before it is spliced into the
            // filter string; with "ID desc" ordering, Rows[0] below is the matching record with
            // the highest ID.
            DataTable companydtb = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + Convert.ToString(CommonLogical.SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            // Without a company record the method returns before any page is drawn.
            if (companydtb.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            int numfetch = 25; //每一个画布上的数量
            // The page count is rows divided by 25, rounded up: 53 rows give 53 / 25 = 2 remainder
            // 3, so 3 pages. Zero rows give 0 pages, the outer loop never runs, and Rows[0] below
            // is never read.
            int pagecountprint = dgvdata.Rows.Count / numfetch;//计算打印总允许要多少页
            if (dgvdata.Rows.Count % numfetch > 0)
            {
                pagecountprint++;
            }
            // printindex is the next grid row to draw and is not reset per page, so each page's
            // inner loop resumes where the previous page stopped.
            int printindex = 0;
            for (int y = 0; y < pagecountprint; y++)
            {
                //画板
                Bitmap bmpPrint = new Bitmap(4016 * factor, 5834 * factor);
                // Each page gets its own bitmap, and the 600 dpi setting is what makes the
                // point-sized fonts render at that pixel density.
                bmpPrint.SetResolution(600, 600);
                Graphics graphicsPrint = Graphics.FromImage(bmpPrint);
                Brush brush = Brushes.Black;
                Pen pen = new Pen(brush, 2 * factor);//画笔，线型
                graphicsPrint.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;//画笔清晰
                //最顶部公司名称
                string OrdTitle = companydtb.Rows[0]["Company_Name"].ToString().Trim() + "采购验收单";
                SizeF sizef = new SizeF();
                sizef = graphicsPrint.MeasureString(OrdTitle, fonthead);
                int stringheight = Convert.ToInt32(sizef.Height);
                int stringwidth = Convert.ToInt32(sizef.Width) + 5;
                // The title is centred horizontally on the top edge: x is half the canvas width
                // minus half the text width, which is the measured width padded by 5 pixels.
                Rectangle rectangle = new Rectangle((bmpPrint.Width / 2) - (stringwidth / 2), 0, stringwidth, stringheight);
                graphicsPrint.DrawString(OrdTitle, fonthead, brush, rectangle);//垂直居中
                //打印时间
                int MaxWidth = bmpPrint.Width - Pimgleft * 2;//画板可以输出文字内容的最大宽度
                // The purchase number is always read from the first grid row, so every page shows
                // the same number whatever rows it holds.
                OrdTitle = "采购单号：" + dgvdata.Rows[0].Cells["Ppt_PurchaseNumber"].Value.ToString().Trim();
                sizef = graphicsPrint.MeasureString(OrdTitle, fontcontent);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                // This box sits 3 pixels below the title, at the left margin; the table is placed
                // directly under its bottom edge.
                Rectangle Printdatetimerectangle = new Rectangle(Pimgleft, rectangle.Y + rectangle.Height + 3, stringwidth, stringheight);
                graphicsPrint.DrawString(OrdTitle, fontcontent, brush, Printdatetimerectangle);//左对齐
                // The page label is 1-based: on the first of three passes (y = 0) it reads "1/3".
                OrdTitle = "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "     页：" + (y + 1) + "/" + pagecountprint;
                sizef = graphicsPrint.MeasureString(OrdTitle, fontcontent);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                // The box is right-aligned by ending it at MaxWidth, and it shares the order
                // number's y so both sit on one line.
                Rectangle datetimepagerectangle = new Rectangle(MaxWidth - stringwidth, rectangle.Y + rectangle.Height + 3, stringwidth, stringheight);
                graphicsPrint.DrawString(OrdTitle, fontcontent, brush, datetimepagerectangle);//右对齐
                //画表格
                Rectangle TableRectangle = new Rectangle(Pimgleft, Printdatetimerectangle.Y + Printdatetimerectangle.Height, MaxWidth, tablecellwidth);
                graphicsPrint.DrawRectangle(pen, TableRectangle);//画大矩形
                //标题列宽度
                int Prod_QuantityWidth = MaxWidth / 18;//数量
                int Sc_ClassWidth = MaxWidth / 10;//商品类别
                int Ppt_PurchasePriceWidth = MaxWidth / 14;//商品单价
                int Ppt_PurchaseVendorWidth = MaxWidth / 8;//商品厂商
                int StatusWidth = MaxWidth / 13;//采购状态
                int Ppt_PurchasePersonWidth = MaxWidth / 12;//采购人
                int Ppt_AcceptanceQuantityWidth = MaxWidth / 10;//总验收数量
                int BcAcceptanceWidth = MaxWidth / 9;//本次验收数量
                int Ppt_PurchaseTimeWidth = MaxWidth / 8 + 30 * factor;//采购时间
                // The product name column takes what is left, so the columns add up to MaxWidth
                // exactly: 4004 − 3423 = 581 at factor 1.
                int Ir_ProductWidth = MaxWidth - Prod_QuantityWidth - Sc_ClassWidth - Ppt_PurchasePriceWidth - Ppt_PurchaseVendorWidth - StatusWidth - Ppt_PurchasePersonWidth - Ppt_AcceptanceQuantityWidth - BcAcceptanceWidth - Ppt_PurchaseTimeWidth;//商品名称
                //画首行标题列
                OrdTitle = "商品名称";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                // Captions are centred in their column by offsetting half the column width minus
                // half the text width, and vertically by centring the text height on the header's
                // middle. This first caption adds twice the left margin instead of a separator
                // position.
                Rectangle Ir_ProductRectangle = new Rectangle((Ir_ProductWidth / 2) - (stringwidth / 2) + Printdatetimerectangle.X * 2, TableRectangle.Y + (TableRectangle.Height / 2 - stringheight / 2), Ir_ProductWidth, tablecontentwidth);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Ir_ProductRectangle);//垂直居中
                // Each separator is a full-height line at the running x. The next caption and line
                // are placed from it, so pointfx to pointfx8 form the column grid that every data
                // row reuses.
                Point pointfx = new Point(TableRectangle.X + Ir_ProductWidth, TableRectangle.Y);
                Point pointfy = new Point(TableRectangle.X + Ir_ProductWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx, pointfy);
                OrdTitle = "数量";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                // Every later caption keeps the first caption's y and box height, so all
                // single-line captions share one baseline.
                Rectangle Prod_QuantityRectangle = new Rectangle((Prod_QuantityWidth / 2) - (stringwidth / 2) + pointfx.X, Ir_ProductRectangle.Y, Prod_QuantityWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Prod_QuantityRectangle);//垂直居中
                Point pointfx1 = new Point(pointfx.X + Prod_QuantityWidth, TableRectangle.Y);
                Point pointfy1 = new Point(pointfx.X + Prod_QuantityWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx1, pointfy1);
                OrdTitle = "商品类别";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle Sc_ClassRectangle = new Rectangle((Sc_ClassWidth / 2) - (stringwidth / 2) + pointfx1.X, Ir_ProductRectangle.Y, Sc_ClassWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Sc_ClassRectangle);//垂直居中
                Point pointfx2 = new Point(pointfx1.X + Sc_ClassWidth, TableRectangle.Y);
                Point pointfy2 = new Point(pointfx1.X + Sc_ClassWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx2, pointfy2);
                OrdTitle = "商品单价";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle Ppt_PurchasePriceRectangle = new Rectangle((Ppt_PurchasePriceWidth / 2) - (stringwidth / 2) + pointfx2.X, Ir_ProductRectangle.Y, Ppt_PurchasePriceWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Ppt_PurchasePriceRectangle);//垂直居中
                Point pointfx3 = new Point(pointfx2.X + Ppt_PurchasePriceWidth, TableRectangle.Y);
                Point pointfy3 = new Point(pointfx2.X + Ppt_PurchasePriceWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx3, pointfy3);
                OrdTitle = "商品厂商";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle Ppt_PurchaseVendorRectangle = new Rectangle((Ppt_PurchaseVendorWidth / 2) - (stringwidth / 2) + pointfx3.X, Ir_ProductRectangle.Y, Ppt_PurchaseVendorWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Ppt_PurchaseVendorRectangle);//垂直居中
                Point pointfx4 = new Point(pointfx3.X + Ppt_PurchaseVendorWidth, TableRectangle.Y);
                Point pointfy4 = new Point(pointfx3.X + Ppt_PurchaseVendorWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx4, pointfy4);
                OrdTitle = "采购状态";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle StatusRectangle = new Rectangle((StatusWidth / 2) - (stringwidth / 2) + pointfx4.X, Ir_ProductRectangle.Y, StatusWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, StatusRectangle);//垂直居中
                Point pointfx5 = new Point(pointfx4.X + StatusWidth, TableRectangle.Y);
                Point pointfy5 = new Point(pointfx4.X + StatusWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx5, pointfy5);
                OrdTitle = "采购人";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle Ppt_PurchasePersonRectangle = new Rectangle((Ppt_PurchasePersonWidth / 2) - (stringwidth / 2) + pointfx5.X, Ir_ProductRectangle.Y, Ppt_PurchasePersonWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Ppt_PurchasePersonRectangle);//垂直居中
                Point pointfx6 = new Point(pointfx5.X + Ppt_PurchasePersonWidth, TableRectangle.Y);
                Point pointfy6 = new Point(pointfx5.X + Ppt_PurchasePersonWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx6, pointfy6);
                // The \r\n splits the caption over two lines, so its measured height is about
                // twice a single line.
                OrdTitle = "总验收\r\n 数量";//换行符--虚拟空间换行符  
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                // The two-line captions are top-anchored tablemargin below the header top instead
                // of being centred on its middle; the next caption reuses this y.
                Rectangle Ppt_AcceptanceQuantityRectangle = new Rectangle((Ppt_AcceptanceQuantityWidth / 2) - (stringwidth / 2) + pointfx6.X, TableRectangle.Y + tablemargin, Ppt_AcceptanceQuantityWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Ppt_AcceptanceQuantityRectangle);//垂直居中
                Point pointfx7 = new Point(pointfx6.X + Ppt_AcceptanceQuantityWidth, TableRectangle.Y);
                Point pointfy7 = new Point(pointfx6.X + Ppt_AcceptanceQuantityWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx7, pointfy7);
                OrdTitle = "本次验\r\n收数量";//换行符--虚拟空间换行符  
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle BcAcceptanceRectangle = new Rectangle((BcAcceptanceWidth / 2) - (stringwidth / 2) + pointfx7.X, Ppt_AcceptanceQuantityRectangle.Y, BcAcceptanceWidth, Ir_ProductRectangle.Height);
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, BcAcceptanceRectangle);//垂直居中
                Point pointfx8 = new Point(pointfx7.X + BcAcceptanceWidth, TableRectangle.Y);
                Point pointfy8 = new Point(pointfx7.X + BcAcceptanceWidth, TableRectangle.Y + TableRectangle.Height);
                graphicsPrint.DrawLine(pen, pointfx8, pointfy8);
                OrdTitle = "采购时间";
                sizef = graphicsPrint.MeasureString(OrdTitle, fonttitle);
                stringheight = Convert.ToInt32(sizef.Height);
                stringwidth = Convert.ToInt32(sizef.Width) + 5;
                Rectangle Ppt_PurchaseTimeRectangle = new Rectangle((Ppt_PurchaseTimeWidth / 2) - (stringwidth / 2) + pointfx8.X, Ir_ProductRectangle.Y, Ppt_PurchaseTimeWidth, Ir_ProductRectangle.Height);
                // No separator follows the last caption; the right edge of the header rectangle
                // closes the final column.
                graphicsPrint.DrawString(OrdTitle, fonttitle, brush, Ppt_PurchaseTimeRectangle);//垂直居中
                //开始画单行
                int rowsmargin = 10 * factor;//行间距
                int rowsheight = 20 * factor;//行高
                // Each data row is 90 pixels tall, and its text box is 90 − 2 × 20 = 50 pixels
                // high, starting tablemargin below the row top.
                int rowlrcontentheight = 90 * factor;//行单行高度
                int rowlrcontentwidth = rowlrcontentheight - tablemargin * 2;//行容纳宽度
                int rowlx = TableRectangle.X;
                // Rows start at the header's bottom edge, and rowly advances one row height per
                // drawn row, so a full page of 25 rows takes 25 × 90 = 2250 pixels below the
                // header.
                int rowly = TableRectangle.Y + TableRectangle.Height;
                // This stays true when the loop runs out of grid rows, which marks the last page;
                // it is set false when a page is added on reaching the 25-row limit, so that page
                // is not added twice.
                bool isheightover = true;//行是否画满
                //画行
                for (int i = printindex; i < dgvdata.Rows.Count; i++)
                {
                    // Each row draws its own outline, so adjacent rows overlap on a shared border
                    // line.
                    Rectangle RowRectangle = new Rectangle(rowlx, rowly, MaxWidth, rowlrcontentheight);
                    graphicsPrint.DrawRectangle(pen, RowRectangle);//画大矩形
                    //画单行
                    //画商品名称
                    Rectangle Ir_ProductRowrectangle = new Rectangle(RowRectangle.X + Pimgtop, RowRectangle.Y + tablemargin, Ir_ProductWidth - Pimgtop * 2, rowlrcontentwidth);
                    // Cells are read by column name, so the grid must contain every named column,
                    // and a cell whose Value is null makes ToString throw.
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Ir_ProductName"].Value.ToString().Trim(), fontcontent, brush, Ir_ProductRowrectangle);//垂直居中
                    Point prowPointfx = new Point(RowRectangle.X + Ir_ProductWidth, RowRectangle.Y);
                    Point prowPointfy = new Point(RowRectangle.X + Ir_ProductWidth, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx, prowPointfy);
                    //画数量
                    Rectangle Prod_QuantityRowrectangle = new Rectangle(prowPointfx.X + Pimgtop, RowRectangle.Y + tablemargin, Prod_QuantityWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Prod_Quantity"].Value.ToString().Trim(), fontcontent, brush, Prod_QuantityRowrectangle);
                    // From the second column on, the row separators reuse the header's x
                    // positions, so row lines meet the caption lines exactly.
                    Point prowPointfx1 = new Point(pointfx1.X, RowRectangle.Y);
                    Point prowPointfy1 = new Point(pointfx1.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx1, prowPointfy1);
                    //画商品类别
                    Rectangle Sc_ClassRowrectangle = new Rectangle(prowPointfx1.X + Pimgtop, RowRectangle.Y + tablemargin, Sc_ClassWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Sc_ClassName"].Value.ToString().Trim(), fontcontent, brush, Sc_ClassRowrectangle);
                    Point prowPointfx2 = new Point(pointfx2.X, RowRectangle.Y);
                    Point prowPointfy2 = new Point(pointfx2.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx2, prowPointfy2);
                    //商品单价
                    Rectangle Ppt_PurchasePriceRowrectangle = new Rectangle(prowPointfx2.X + Pimgtop, RowRectangle.Y + tablemargin, Ppt_PurchasePriceWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Ppt_PurchasePrice"].Value.ToString().Trim(), fontcontent, brush, Ppt_PurchasePriceRowrectangle);
                    Point prowPointfx3 = new Point(pointfx3.X, RowRectangle.Y);
                    Point prowPointfy3 = new Point(pointfx3.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx3, prowPointfy3);
                    //商品厂商
                    Rectangle Ppt_PurchaseVendorRowrectangle = new Rectangle(prowPointfx3.X + Pimgtop, RowRectangle.Y + tablemargin, Ppt_PurchaseVendorWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Ppt_PurchaseVendor"].Value.ToString().Trim(), fontcontent, brush, Ppt_PurchaseVendorRowrectangle);
                    Point prowPointfx4 = new Point(pointfx4.X, RowRectangle.Y);
                    Point prowPointfy4 = new Point(pointfx4.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx4, prowPointfy4);
                    //采购状态
                    Rectangle StatusRowrectangle = new Rectangle(prowPointfx4.X + Pimgtop, RowRectangle.Y + tablemargin, StatusWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Status"].Value.ToString().Trim(), fontcontent, brush, StatusRowrectangle);
                    Point prowPointfx5 = new Point(pointfx5.X, RowRectangle.Y);
                    Point prowPointfy5 = new Point(pointfx5.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx5, prowPointfy5);
                    //采购人
                    Rectangle Ppt_PurchasePersonRowrectangle = new Rectangle(prowPointfx5.X + Pimgtop, RowRectangle.Y + tablemargin, Ppt_PurchasePersonWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Ppt_PurchasePerson"].Value.ToString().Trim(), fontcontent, brush, Ppt_PurchasePersonRowrectangle);
                    Point prowPointfx6 = new Point(pointfx6.X, RowRectangle.Y);
                    Point prowPointfy6 = new Point(pointfx6.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx6, prowPointfy6);
                    //验收数量
                    Rectangle Ppt_AcceptanceQuantityRowrectangle = new Rectangle(prowPointfx6.X + Pimgtop, RowRectangle.Y + tablemargin, Ppt_AcceptanceQuantityWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Ppt_AcceptanceQuantity"].Value.ToString().Trim(), fontcontent, brush, Ppt_AcceptanceQuantityRowrectangle);
                    Point prowPointfx7 = new Point(pointfx7.X, RowRectangle.Y);
                    Point prowPointfy7 = new Point(pointfx7.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx7, prowPointfy7);
                    //本次验收数量
                    Rectangle BcAcceptanceRowrectangle = new Rectangle(prowPointfx7.X + Pimgtop, RowRectangle.Y + tablemargin, BcAcceptanceWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["BcAcceptance"].Value.ToString().Trim(), fontcontent, brush, BcAcceptanceRowrectangle);
                    Point prowPointfx8 = new Point(pointfx8.X, RowRectangle.Y);
                    Point prowPointfy8 = new Point(pointfx8.X, RowRectangle.Y + RowRectangle.Height);
                    graphicsPrint.DrawLine(pen, prowPointfx8, prowPointfy8);
                    //采购时间
                    Rectangle Ppt_PurchaseTimeRowrectangle = new Rectangle(prowPointfx8.X + Pimgtop, RowRectangle.Y + tablemargin, Ppt_PurchaseTimeWidth - Pimgtop * 2, rowlrcontentwidth);//垂直居中
                    graphicsPrint.DrawString(dgvdata.Rows[i].Cells["Ppt_PurchaseTime"].Value.ToString().Trim(), fontcontent, brush, Ppt_PurchaseTimeRowrectangle);
                    // The row slot and printed count advance before the page-limit check, so the
                    // 25th row on a page is drawn before the break.
                    rowly += RowRectangle.Height;
                    printindex++;
                    // printindex counts rows across all pages, so this fires after rows 25, 50 and
                    // so on. With 53 rows, pages 1 and 2 are added here, and page 3 (rows 51–53)
                    // ends when the loop runs out of rows.
                    if (printindex % numfetch == 0)
                    {
                        isheightover = false;
                        imglist.Add(bmpPrint);
                        break;
                    }
                }
                // Only a final partial page reaches here with the flag still true. When the row
                // count is an exact multiple of 25, the last page was already added at the break.
                if (isheightover)
                {
                    imglist.Add(bmpPrint);
                }
            }
        }
        #endregion
    }
}
