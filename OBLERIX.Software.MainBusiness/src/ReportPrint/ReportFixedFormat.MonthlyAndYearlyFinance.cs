/*
 * Renders a finance table from the rows of a DataGridViewEx into one 300 dpi bitmap per page and
 * collects those bitmaps in the shared imglist field. FinanceReportMonth builds a per-day table
 * and FinanceReportYear a per-year table. Each method takes a Hashtable that carries the grid
 * under "dgvData" and a '|'-separated caption string under "StrText", looks up the company name
 * for the title, then pages through the grid 40 rows at a time. Every page repeats the title, a
 * right-aligned author/date/page line, a boxed nine-column header, the data rows and the second
 * caption part as footer text. The two methods run the same steps and differ only in their first
 * two header labels.
 */
#region 命名空间...
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
#endregion

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 功 能 简 述：固定格式报表类
    /// </summary>
    public partial class ReportFixedFormat
    {
        #region 财务报表...

        #region 财务报表-月报
        /// <summary>
        /// 财务报表-月报
        /// </summary>
        /// <param name="objValue"></param>
        private void FinanceReportMonth(object objValue)
        {
            // The argument must be a Hashtable; any other object makes objTable null, and the next
            // index read throws NullReferenceException.
            Hashtable objTable = objValue as Hashtable;

            // dgvData supplies every row drawn; a missing key or a grid of another type leaves it
            // null, which fails when Rows is first read.
            DataGridViewEx dgvData = objTable["dgvData"] as DataGridViewEx;
            // StrText must hold at least one '|': part [0] goes into the title and part [1] is the
            // footer. Text without a '|' throws IndexOutOfRangeException when the first page's
            // footer is drawn.
            string StrText = objTable["StrText"].ToString().Trim();

            // Every pixel size below is multiplied by Scale, so raising it grows the canvas,
            // margins, row heights and font sizes together.
            int Scale = 1;  // 等比递增数(用于控制纸张大小)

            int GengJu = 3 * Scale; // A4区域边距
            int FontEdge = 10 * Scale; // 字体边距

            int RowHight = 16 * Scale; // 行高
            int mtHight = 70 * Scale;
            // With Scale 1 the header band is mtHight 70 px tall, and its label boxes start
            // RowHight 16 px down with height 70 - 2*16 = 38 px, leaving 16 px below them.
            int ttHight = mtHight - RowHight * 2; // 文字高度

            // Font sizes are in points. Because the canvas is set to 300 dpi, GDI+ draws them
            // larger in pixels than on a 96 dpi screen; for example, 9 pt becomes about 37 px.
            Font fontTitle = new Font("宋体", 16 * Scale);
            Font fontDetail = new Font("宋体", 9 * Scale);
            Font fontMinute = new Font("宋体", 8 * Scale);

            // imglist is replaced before the company lookup, so an early return leaves an empty
            // list rather than pages from an earlier report.
            imglist = new List<Image>();

            BLL_ErpCompanyInfo bllCompanyInfo = new BLL_ErpCompanyInfo();
            // Single quotes in the company ID are doubled so the value stays inside the quoted
            // literal of the filter string. The second argument requests "ID desc" ordering, and
            // only row 0 of the result is used, for the title.
            DataTable dt = bllCompanyInfo.GetList(
                "Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", 
                "ID desc").Tables[0];
            // Without a company row there is no name for the title, so the user is told and no
            // pages are produced.
            if (dt.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // dgvIndex is declared outside the page loop so that each page continues from the grid
            // row where the previous page stopped.
            int dgvIndex = 0;
            // PinJieH is the number of data rows per page.
            int PinJieH = 40;
            // Ceiling division: 85 rows gives 85/40 = 2 plus 1 for the remainder 5, so 3 pages. 80
            // rows gives exactly 2, and an empty grid gives 0, so the loop draws nothing.
            int pageCount = dgvData.Rows.Count / PinJieH;
            if (dgvData.Rows.Count % PinJieH > 0)
            {
                pageCount++;
            }

            for (int p = 0; p < pageCount; p++)
            {
                // 纵向打印部分,每幅画布的大小，可进行更改，但必须按类推方式处理好内部坐标和线
                Bitmap disBitMap = new Bitmap(2008 * Scale, 2917 * Scale);
                // Graphics.FromImage picks up the bitmap's resolution, so SetResolution must come
                // first for the point-sized fonts to be scaled at 300 dpi.
                disBitMap.SetResolution(300, 300);

                // A new Bitmap, Graphics and Pen are made for every page; only the bitmap is kept,
                // in imglist, after drawing.
                Graphics g = Graphics.FromImage(disBitMap);  // 创建一个Graphics控件做画笔

                Brush drawBrush = Brushes.Black;

                // All borders and column lines use this 2 px pen.
                Pen drawPen = new Pen(drawBrush, 2 * Scale); // 创建一个2居中的笔刷对象

                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                // With Scale 1, ttWidth = 2008 - 2*3 = 2002 px, the canvas width minus the margin
                // on each side.
                int ttWidth = disBitMap.Width - GengJu * 2;  // 计算出整个表格的宽度

                // 统计每列的宽度
                int W1 = (ttWidth - 110 * Scale) / 8;
                int W3 = W1;
                // Eight columns get W1 = (2002 - 110) / 8 = 236 px, with integer division dropping
                // the .5. The first column takes the rest, W4 = 2002 - 8*236 = 114 px, so W4 +
                // 8*W3 always equals ttWidth and the last column line lands on the table's right
                // border.
                int W4 = ttWidth - W1 * 8; // 取余数，放在后面

                // The title is the company name, then the first '|' part of StrText, then the
                // fixed suffix; it is rebuilt on every page.
                string title2 = dt.Rows[0]["Company_Name"].ToString().Trim() + StrText.Trim().Split('|')[0].Trim() + "账务报表";
                SizeF sizeTitle = g.MeasureString(title2, fontTitle);
                int txtHeight = Convert.ToInt32(sizeTitle.Height);
                // MeasureString returns a float size and Convert.ToInt32 rounds it, so the extra 5
                // px keep the box from falling below the measured text width and wrapping inside
                // rt0.
                int txtWidth = Convert.ToInt32(sizeTitle.Width) + 5;
                // Centred horizontally on the canvas at y = 0: x = 2008/2 - txtWidth/2.
                Rectangle rt0 = new Rectangle((disBitMap.Width / 2) - (txtWidth / 2), 0, txtWidth, txtHeight);
                g.DrawString(title2, fontTitle, drawBrush, rt0);

                // Shows the author name, today's date and a 1-based page number over pageCount;
                // for example, page index 0 of 3 shows 1/3.
                string PageDescribe = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (p + 1) + "/" + pageCount;
                sizeTitle = g.MeasureString(PageDescribe, fontMinute);
                txtHeight = Convert.ToInt32(sizeTitle.Height); // 计算文字的高度
                txtWidth = Convert.ToInt32(sizeTitle.Width);   // 计算文字的宽度

                // x = GengJu + ttWidth - txtWidth puts the text's right edge on the table's right
                // border; y sits 5 px below the title's height.
                Rectangle PageRt = new Rectangle(GengJu + ttWidth - txtWidth, rt0.Height + 5 * Scale, txtWidth, txtHeight);
                g.DrawString(PageDescribe, fontMinute, drawBrush, PageRt);

                #region 数据集处理...
                // Data rows are 65 px tall, 5 px shorter than the header band, with text boxes 65
                // - 32 = 33 px high that start 16 px into the row.
                int TrueHight = 65 * Scale;

                int TrueHight1 = TrueHight - RowHight * 2; // 文字高度

                // whileSate becomes true once the grid runs out mid-page, which ends the page loop
                // after this page is stored.
                bool whileSate = false;

                // The header band starts right under the page line and spans the whole table
                // width.
                Rectangle rtDetailCol1 = new Rectangle(GengJu, PageRt.Y + PageRt.Height, ttWidth, mtHight);

                g.DrawRectangle(drawPen, rtDetailCol1);

                // Each header label is inset FontEdge (10 px) from its column's left line and
                // RowHight down from the band's top. A column line is then drawn from the band's
                // top to its bottom at the running x.
                Rectangle dtRt1 = new Rectangle(rtDetailCol1.X + FontEdge, rtDetailCol1.Y + RowHight, W4, ttHight);
                g.DrawString("日期", fontDetail, drawBrush, dtRt1);

                // Each next column line sits at the previous line's x plus a column width. With
                // Scale 1 that is 3 + 114 = 117, then 117 + 236 = 353, and so on.
                Point dtRtPoint1 = new Point(rtDetailCol1.X + W4, rtDetailCol1.Y);
                Point dtRtPoint2 = new Point(rtDetailCol1.X + W4, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint1, dtRtPoint2);

                Rectangle dtRt2 = new Rectangle(dtRtPoint1.X + FontEdge, dtRtPoint1.Y + RowHight, W3, ttHight);
                g.DrawString("日总收", fontDetail, drawBrush, dtRt2);

                Point dtRtPoint3 = new Point(dtRtPoint1.X + W3, rtDetailCol1.Y);
                Point dtRtPoint4 = new Point(dtRtPoint1.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint3, dtRtPoint4);

                Rectangle dtRt3 = new Rectangle(dtRtPoint3.X + FontEdge, dtRtPoint3.Y + RowHight, W3, ttHight);
                g.DrawString("定单收入", fontDetail, drawBrush, dtRt3);

                Point dtRtPoint5 = new Point(dtRtPoint3.X + W3, rtDetailCol1.Y);
                Point dtRtPoint6 = new Point(dtRtPoint3.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint5, dtRtPoint6);

                Rectangle dtRt4 = new Rectangle(dtRtPoint5.X + FontEdge, dtRtPoint5.Y + RowHight, W3, ttHight);
                g.DrawString("补款收入", fontDetail, drawBrush, dtRt4);

                Point dtRtPoint7 = new Point(dtRtPoint5.X + W3, rtDetailCol1.Y);
                Point dtRtPoint8 = new Point(dtRtPoint5.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint7, dtRtPoint8);

                Rectangle dtRt5 = new Rectangle(dtRtPoint7.X + FontEdge, dtRtPoint7.Y + RowHight, W3, ttHight);
                g.DrawString("后期收入", fontDetail, drawBrush, dtRt5);

                Point dtRtPoint9 = new Point(dtRtPoint7.X + W3, rtDetailCol1.Y);
                Point dtRtPoint10 = new Point(dtRtPoint7.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint9, dtRtPoint10);

                Rectangle dtRt6 = new Rectangle(dtRtPoint9.X + FontEdge, dtRtPoint9.Y + RowHight, W3, ttHight);
                g.DrawString("总业绩", fontDetail, drawBrush, dtRt6);

                Point dtRtPoint11 = new Point(dtRtPoint9.X + W3, rtDetailCol1.Y);
                Point dtRtPoint12 = new Point(dtRtPoint9.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint11, dtRtPoint12);

                Rectangle dtRt7 = new Rectangle(dtRtPoint11.X + FontEdge, dtRtPoint11.Y + RowHight, W3, ttHight);
                g.DrawString("前期业绩", fontDetail, drawBrush, dtRt7);

                Point dtRtPoint13 = new Point(dtRtPoint11.X + W3, rtDetailCol1.Y);
                Point dtRtPoint14 = new Point(dtRtPoint11.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint13, dtRtPoint14);

                Rectangle dtRt8 = new Rectangle(dtRtPoint13.X + FontEdge, dtRtPoint13.Y + RowHight, W3, ttHight);
                g.DrawString("后期业绩", fontDetail, drawBrush, dtRt8);

                Point dtRtPoint15 = new Point(dtRtPoint13.X + W3, rtDetailCol1.Y);
                Point dtRtPoint16 = new Point(dtRtPoint13.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint15, dtRtPoint16);

                Rectangle dtRt9 = new Rectangle(dtRtPoint15.X + FontEdge, dtRtPoint15.Y + RowHight, W3, ttHight);
                g.DrawString("支出", fontDetail, drawBrush, dtRt9);

                Point dtRtPoint17 = new Point(dtRtPoint13.X + dtRt9.Width, rtDetailCol1.Y);
                Point dtRtPoint18 = new Point(dtRtPoint13.X + dtRt9.Width, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint17, dtRtPoint18);

                // StySum is the y where the next data row begins; it moves to the bottom of each
                // row once that row is drawn.
                int StySum = rtDetailCol1.Y + rtDetailCol1.Height;  // 统计高度偏移量
                #endregion

                // At most PinJieH rows fit on a page; dgvIndex, not iRow, picks the grid row to
                // draw.
                for (int iRow = 0; iRow < PinJieH; iRow++)
                {
                    // Reaching the end of the grid stops this page early and flags that no further
                    // page is needed.
                    if (dgvIndex >= dgvData.Rows.Count)
                    {
                        whileSate = true;
                        break;
                    }

                    // Each row is its own full-width box, and adjoining boxes share their top and
                    // bottom edges.
                    Rectangle dtRect1Num = new Rectangle(rtDetailCol1.X, StySum, ttWidth, TrueHight);
                    g.DrawRectangle(drawPen, dtRect1Num);

                    #region 数据集...

                    // Every Cells[...] read needs a non-null Value, since ToString is called on it
                    // directly.
                    string DayNumber = dgvData.Rows[dgvIndex].Cells["DayNumber"].Value.ToString().Trim();

                    // Data text boxes are the column width minus FontEdge on both sides: 114 - 20
                    // = 94 px for the first column and 236 - 20 = 216 px for the others. This
                    // keeps values away from the column lines.
                    Rectangle DayNumberRow = new Rectangle(dtRect1Num.X + FontEdge, dtRect1Num.Y + RowHight, W4 - FontEdge * 2, TrueHight1);
                    g.DrawString(DayNumber, fontMinute, drawBrush, DayNumberRow);

                    Point DayNumberPoint1 = new Point(dtRect1Num.X + W4, dtRect1Num.Y);
                    Point DayNumberPoint2 = new Point(dtRect1Num.X + W4, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, DayNumberPoint1, DayNumberPoint2);
                    // ++日总收++
                    string OrdersPaid = dgvData.Rows[dgvIndex].Cells["TotalPaid"].Value.ToString().Trim();

                    // Each local below is named after the cell of the next column: OrdersPaid
                    // holds the TotalPaid cell, FundsPaid holds OrdersPaid, and so on. The cells
                    // themselves are read in header order, so TotalPaid appears under 日总收.
                    Rectangle OrdersPaidRow = new Rectangle(DayNumberPoint1.X + FontEdge, DayNumberPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(OrdersPaid, fontMinute, drawBrush, OrdersPaidRow);

                    // Column lines in the data rows follow the same x sequence as the header
                    // lines, each at the previous x plus W3.
                    Point OrdersPaidPoint1 = new Point(DayNumberPoint1.X + W3, dtRect1Num.Y);
                    Point OrdersPaidPoint2 = new Point(DayNumberPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, OrdersPaidPoint1, OrdersPaidPoint2);
                    // ++定单收入++
                    string FundsPaid = dgvData.Rows[dgvIndex].Cells["OrdersPaid"].Value.ToString().Trim();

                    Rectangle FundsPaidRow = new Rectangle(OrdersPaidPoint1.X + FontEdge, OrdersPaidPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(FundsPaid, fontMinute, drawBrush, FundsPaidRow);

                    Point FundsPaidPoint1 = new Point(OrdersPaidPoint1.X + W3, dtRect1Num.Y);
                    Point FundsPaidPoint2 = new Point(OrdersPaidPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, FundsPaidPoint1, FundsPaidPoint2);
                    // ++补款收入++
                    string LatePaid = dgvData.Rows[dgvIndex].Cells["FundsPaid"].Value.ToString().Trim();

                    Rectangle LatePaidRow = new Rectangle(FundsPaidPoint1.X + FontEdge, FundsPaidPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(LatePaid, fontMinute, drawBrush, LatePaidRow);

                    Point LatePaidPoint1 = new Point(FundsPaidPoint1.X + W3, dtRect1Num.Y);
                    Point LatePaidPoint2 = new Point(FundsPaidPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, LatePaidPoint1, LatePaidPoint2);
                    // ++后期收入++
                    string TotalPerformance = dgvData.Rows[dgvIndex].Cells["LatePaid"].Value.ToString().Trim();

                    Rectangle TotalPerformanceRow = new Rectangle(LatePaidPoint1.X + FontEdge, LatePaidPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(TotalPerformance, fontMinute, drawBrush, TotalPerformanceRow);

                    Point TotalPerformanceRowPoint1 = new Point(LatePaidPoint1.X + W3, dtRect1Num.Y);
                    Point TotalPerformanceRowPoint2 = new Point(LatePaidPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, TotalPerformanceRowPoint1, TotalPerformanceRowPoint2);
                    // ++总业绩++
                    string PreliminaryResults = dgvData.Rows[dgvIndex].Cells["TotalPerformance"].Value.ToString().Trim();

                    Rectangle PreliminaryResultsRow = new Rectangle(TotalPerformanceRowPoint1.X + FontEdge, TotalPerformanceRowPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(PreliminaryResults, fontMinute, drawBrush, PreliminaryResultsRow);

                    Point PreliminaryResultsPoint1 = new Point(TotalPerformanceRowPoint1.X + W3, dtRect1Num.Y);
                    Point PreliminaryResultsPoint2 = new Point(TotalPerformanceRowPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, PreliminaryResultsPoint1, PreliminaryResultsPoint2);
                    // ++前期业绩++
                    string LateResults = dgvData.Rows[dgvIndex].Cells["PreliminaryResults"].Value.ToString().Trim();

                    Rectangle LateResultsRow = new Rectangle(PreliminaryResultsPoint1.X + FontEdge, PreliminaryResultsPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(LateResults, fontMinute, drawBrush, LateResultsRow);

                    Point LateResultsPoint1 = new Point(PreliminaryResultsPoint1.X + W3, dtRect1Num.Y);
                    Point LateResultsPoint2 = new Point(PreliminaryResultsPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, LateResultsPoint1, LateResultsPoint2);
                    // ++后期业绩++
                    string ShouldDeposit = dgvData.Rows[dgvIndex].Cells["LateResults"].Value.ToString().Trim();

                    Rectangle ShouldDepositRow = new Rectangle(LateResultsPoint1.X + FontEdge, LateResultsPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(ShouldDeposit, fontMinute, drawBrush, ShouldDepositRow);

                    Point ShouldDepositPoint1 = new Point(LateResultsPoint1.X + W3, dtRect1Num.Y);
                    Point ShouldDepositPoint2 = new Point(LateResultsPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, ShouldDepositPoint1, ShouldDepositPoint2);
                    // ++支出++
                    Rectangle ExpenditureRow = new Rectangle(ShouldDepositPoint1.X + FontEdge, ShouldDepositPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    // No cell feeds the 支出 column, so an empty string is drawn and every data row
                    // leaves that column blank.
                    g.DrawString("", fontMinute, drawBrush, ExpenditureRow);

                    // This last line falls at 3 + 114 + 8*236 = 2005, the table's right border.
                    Point ExpenditurePoint1 = new Point(ShouldDepositPoint1.X + W3, dtRect1Num.Y);
                    Point ExpenditurePoint2 = new Point(ShouldDepositPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, ExpenditurePoint1, ExpenditurePoint2);
                    #endregion

                    // dgvIndex is advanced only after all nine cells are drawn, and it carries the
                    // position across pages.
                    dgvIndex++;

                    StySum = dtRect1Num.Y + dtRect1Num.Height;
                }

                // The footer area starts at the bottom of the last drawn row and is 2 * mtHight =
                // 140 px tall.
                Rectangle TheEndRect = new Rectangle(rtDetailCol1.X, StySum, ttWidth, mtHight * 2);
                g.DrawRectangle(drawPen, rtDetailCol1);

                // The footer text box starts 5 px into that area and is 140 - 32 = 108 px high;
                // its text is the second '|' part of StrText.
                Rectangle TheEndRect2 = new Rectangle(TheEndRect.X, TheEndRect.Y + (5 * Scale), ttWidth, TheEndRect.Height - RowHight * 2);
                g.DrawString(StrText.Trim().Split('|')[1].Trim(), fontMinute, drawBrush, TheEndRect2);

                // The page is stored even when it holds fewer than 40 rows.
                imglist.Add(disBitMap);

                // When the grid size is an exact multiple of 40, the flag is never set and the
                // loop ends at pageCount instead; for example, 80 rows fill two pages and stop
                // there.
                if (whileSate) break;
            }
        }
        #endregion

        #region 财务报表-年报
        /// <summary>
        /// 财务报表-年报
        /// </summary>
        /// <param name="objValue"></param>
        private void FinanceReportYear(object objValue)
        {
            // Same input as FinanceReportMonth: a Hashtable holding "dgvData" and a '|'-separated
            // "StrText".
            Hashtable objTable = objValue as Hashtable;

            DataGridViewEx dgvData = objTable["dgvData"] as DataGridViewEx;
            string StrText = objTable["StrText"].ToString().Trim();

            // Scale, margins, heights and fonts match the monthly report, so both reports produce
            // pages of identical geometry.
            int Scale = 1;  // 等比递增数(用于控制纸张大小)

            int GengJu = 3 * Scale; // A4区域边距
            int FontEdge = 10 * Scale; // 字体边距

            int RowHight = 16 * Scale; // 行高
            int mtHight = 70 * Scale;
            int ttHight = mtHight - RowHight * 2; // 文字高度

            Font fontTitle = new Font("宋体", 16 * Scale);
            Font fontDetail = new Font("宋体", 9 * Scale);
            Font fontMinute = new Font("宋体", 8 * Scale);

            // Reset before the company check, as in the monthly report, so a failed lookup leaves
            // imglist empty.
            imglist = new List<Image>();

            BLL_ErpCompanyInfo bllCompanyInfo = new BLL_ErpCompanyInfo();
            // Same quote-doubling filter on the company ID; the first returned row supplies the
            // title name.
            DataTable dt = bllCompanyInfo.GetList(
                "Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", 
                "ID desc").Tables[0];
            if (dt.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            int dgvIndex = 0;
            // Also 40 rows per page with ceiling division; for example, 12 yearly rows fill one
            // page and 41 rows need two.
            int PinJieH = 40;
            int pageCount = dgvData.Rows.Count / PinJieH;
            if (dgvData.Rows.Count % PinJieH > 0)
            {
                pageCount++;
            }

            for (int p = 0; p < pageCount; p++)
            {
                // 纵向打印部分,每幅画布的大小，可进行更改，但必须按类推方式处理好内部坐标和线
                Bitmap disBitMap = new Bitmap(2008 * Scale, 2917 * Scale);
                // The resolution is set before the Graphics is created so the point-sized fonts
                // are drawn at 300 dpi.
                disBitMap.SetResolution(300, 300);

                Graphics g = Graphics.FromImage(disBitMap);  // 创建一个Graphics控件做画笔

                Brush drawBrush = Brushes.Black;

                Pen drawPen = new Pen(drawBrush, 2 * Scale); // 创建一个2居中的笔刷对象

                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                int ttWidth = disBitMap.Width - GengJu * 2;  // 计算出整个表格的宽度

                // 统计每列的宽度
                int W1 = (ttWidth - 110 * Scale) / 8;
                int W3 = W1;
                // Same split as the monthly report: 114 px for the first column and 236 px for
                // each of the other eight at Scale 1.
                int W4 = ttWidth - W1 * 8; // 取余数，放在后面

                // The title is built exactly as in the monthly report, so any yearly wording has
                // to come from the first '|' part of StrText.
                string title2 = dt.Rows[0]["Company_Name"].ToString().Trim() + StrText.Trim().Split('|')[0].Trim() + "账务报表";
                SizeF sizeTitle = g.MeasureString(title2, fontTitle);
                int txtHeight = Convert.ToInt32(sizeTitle.Height);
                int txtWidth = Convert.ToInt32(sizeTitle.Width) + 5;
                Rectangle rt0 = new Rectangle((disBitMap.Width / 2) - (txtWidth / 2), 0, txtWidth, txtHeight);
                g.DrawString(title2, fontTitle, drawBrush, rt0);

                string PageDescribe = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (p + 1) + "/" + pageCount;
                sizeTitle = g.MeasureString(PageDescribe, fontMinute);
                txtHeight = Convert.ToInt32(sizeTitle.Height); // 计算文字的高度
                txtWidth = Convert.ToInt32(sizeTitle.Width);   // 计算文字的宽度

                // Right-aligned to the table border, just below the title.
                Rectangle PageRt = new Rectangle(GengJu + ttWidth - txtWidth, rt0.Height + 5 * Scale, txtWidth, txtHeight);
                g.DrawString(PageDescribe, fontMinute, drawBrush, PageRt);

                #region 数据集处理...
                int TrueHight = 65 * Scale;

                int TrueHight1 = TrueHight - RowHight * 2; // 文字高度

                // Set once the grid runs out on this page, and checked only after the page is
                // stored.
                bool whileSate = false;

                Rectangle rtDetailCol1 = new Rectangle(GengJu, PageRt.Y + PageRt.Height, ttWidth, mtHight);

                g.DrawRectangle(drawPen, rtDetailCol1);

                Rectangle dtRt1 = new Rectangle(rtDetailCol1.X + FontEdge, rtDetailCol1.Y + RowHight, W4, ttHight);
                // Only this label and the next one differ from the monthly header; the column
                // layout is identical.
                g.DrawString("年份", fontDetail, drawBrush, dtRt1);

                Point dtRtPoint1 = new Point(rtDetailCol1.X + W4, rtDetailCol1.Y);
                Point dtRtPoint2 = new Point(rtDetailCol1.X + W4, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint1, dtRtPoint2);

                Rectangle dtRt2 = new Rectangle(dtRtPoint1.X + FontEdge, dtRtPoint1.Y + RowHight, W3, ttHight);
                g.DrawString("总收入", fontDetail, drawBrush, dtRt2);

                Point dtRtPoint3 = new Point(dtRtPoint1.X + W3, rtDetailCol1.Y);
                Point dtRtPoint4 = new Point(dtRtPoint1.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint3, dtRtPoint4);

                Rectangle dtRt3 = new Rectangle(dtRtPoint3.X + FontEdge, dtRtPoint3.Y + RowHight, W3, ttHight);
                g.DrawString("定单收入", fontDetail, drawBrush, dtRt3);

                Point dtRtPoint5 = new Point(dtRtPoint3.X + W3, rtDetailCol1.Y);
                Point dtRtPoint6 = new Point(dtRtPoint3.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint5, dtRtPoint6);

                Rectangle dtRt4 = new Rectangle(dtRtPoint5.X + FontEdge, dtRtPoint5.Y + RowHight, W3, ttHight);
                g.DrawString("补款收入", fontDetail, drawBrush, dtRt4);

                Point dtRtPoint7 = new Point(dtRtPoint5.X + W3, rtDetailCol1.Y);
                Point dtRtPoint8 = new Point(dtRtPoint5.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint7, dtRtPoint8);

                Rectangle dtRt5 = new Rectangle(dtRtPoint7.X + FontEdge, dtRtPoint7.Y + RowHight, W3, ttHight);
                g.DrawString("后期收入", fontDetail, drawBrush, dtRt5);

                Point dtRtPoint9 = new Point(dtRtPoint7.X + W3, rtDetailCol1.Y);
                Point dtRtPoint10 = new Point(dtRtPoint7.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint9, dtRtPoint10);

                Rectangle dtRt6 = new Rectangle(dtRtPoint9.X + FontEdge, dtRtPoint9.Y + RowHight, W3, ttHight);
                g.DrawString("总业绩", fontDetail, drawBrush, dtRt6);

                Point dtRtPoint11 = new Point(dtRtPoint9.X + W3, rtDetailCol1.Y);
                Point dtRtPoint12 = new Point(dtRtPoint9.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint11, dtRtPoint12);

                Rectangle dtRt7 = new Rectangle(dtRtPoint11.X + FontEdge, dtRtPoint11.Y + RowHight, W3, ttHight);
                g.DrawString("前期业绩", fontDetail, drawBrush, dtRt7);

                Point dtRtPoint13 = new Point(dtRtPoint11.X + W3, rtDetailCol1.Y);
                Point dtRtPoint14 = new Point(dtRtPoint11.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint13, dtRtPoint14);

                Rectangle dtRt8 = new Rectangle(dtRtPoint13.X + FontEdge, dtRtPoint13.Y + RowHight, W3, ttHight);
                g.DrawString("后期业绩", fontDetail, drawBrush, dtRt8);

                Point dtRtPoint15 = new Point(dtRtPoint13.X + W3, rtDetailCol1.Y);
                Point dtRtPoint16 = new Point(dtRtPoint13.X + W3, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint15, dtRtPoint16);

                Rectangle dtRt9 = new Rectangle(dtRtPoint15.X + FontEdge, dtRtPoint15.Y + RowHight, W3, ttHight);
                g.DrawString("支出", fontDetail, drawBrush, dtRt9);

                Point dtRtPoint17 = new Point(dtRtPoint13.X + dtRt9.Width, rtDetailCol1.Y);
                Point dtRtPoint18 = new Point(dtRtPoint13.X + dtRt9.Width, rtDetailCol1.Y + rtDetailCol1.Height);
                g.DrawLine(drawPen, dtRtPoint17, dtRtPoint18);

                // Data rows start directly under the 70 px header band.
                int StySum = rtDetailCol1.Y + rtDetailCol1.Height;  // 统计高度偏移量
                #endregion

                for (int iRow = 0; iRow < PinJieH; iRow++)
                {
                    // Data ran out on this page; the remaining iRow slots are left undrawn.
                    if (dgvIndex >= dgvData.Rows.Count)
                    {
                        whileSate = true;
                        break;
                    }

                    Rectangle dtRect1Num = new Rectangle(rtDetailCol1.X, StySum, ttWidth, TrueHight);
                    g.DrawRectangle(drawPen, dtRect1Num);

                    #region 数据集...

                    // The year column is read from the DayNumber cell, the same cell the monthly
                    // report uses for its date column, so the grid must expose a column of that
                    // name.
                    string DayNumber = dgvData.Rows[dgvIndex].Cells["DayNumber"].Value.ToString().Trim();

                    Rectangle DayNumberRow = new Rectangle(dtRect1Num.X + FontEdge, dtRect1Num.Y + RowHight, W4 - FontEdge * 2, TrueHight1);
                    g.DrawString(DayNumber, fontMinute, drawBrush, DayNumberRow);

                    Point DayNumberPoint1 = new Point(dtRect1Num.X + W4, dtRect1Num.Y);
                    Point DayNumberPoint2 = new Point(dtRect1Num.X + W4, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, DayNumberPoint1, DayNumberPoint2);
                    // ++总收入++
                    string OrdersPaid = dgvData.Rows[dgvIndex].Cells["TotalPaid"].Value.ToString().Trim();

                    // As in the monthly report, each local is named after the next column's cell.
                    // The cells are read in header order: TotalPaid, OrdersPaid, FundsPaid,
                    // LatePaid, TotalPerformance, PreliminaryResults, LateResults.
                    Rectangle OrdersPaidRow = new Rectangle(DayNumberPoint1.X + FontEdge, DayNumberPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(OrdersPaid, fontMinute, drawBrush, OrdersPaidRow);

                    Point OrdersPaidPoint1 = new Point(DayNumberPoint1.X + W3, dtRect1Num.Y);
                    Point OrdersPaidPoint2 = new Point(DayNumberPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, OrdersPaidPoint1, OrdersPaidPoint2);
                    // ++定单收入++
                    string FundsPaid = dgvData.Rows[dgvIndex].Cells["OrdersPaid"].Value.ToString().Trim();

                    Rectangle FundsPaidRow = new Rectangle(OrdersPaidPoint1.X + FontEdge, OrdersPaidPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(FundsPaid, fontMinute, drawBrush, FundsPaidRow);

                    Point FundsPaidPoint1 = new Point(OrdersPaidPoint1.X + W3, dtRect1Num.Y);
                    Point FundsPaidPoint2 = new Point(OrdersPaidPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, FundsPaidPoint1, FundsPaidPoint2);
                    // ++补款收入++
                    string LatePaid = dgvData.Rows[dgvIndex].Cells["FundsPaid"].Value.ToString().Trim();

                    Rectangle LatePaidRow = new Rectangle(FundsPaidPoint1.X + FontEdge, FundsPaidPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(LatePaid, fontMinute, drawBrush, LatePaidRow);

                    Point LatePaidPoint1 = new Point(FundsPaidPoint1.X + W3, dtRect1Num.Y);
                    Point LatePaidPoint2 = new Point(FundsPaidPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, LatePaidPoint1, LatePaidPoint2);
                    // ++后期收入++
                    string TotalPerformance = dgvData.Rows[dgvIndex].Cells["LatePaid"].Value.ToString().Trim();

                    Rectangle TotalPerformanceRow = new Rectangle(LatePaidPoint1.X + FontEdge, LatePaidPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(TotalPerformance, fontMinute, drawBrush, TotalPerformanceRow);

                    Point TotalPerformanceRowPoint1 = new Point(LatePaidPoint1.X + W3, dtRect1Num.Y);
                    Point TotalPerformanceRowPoint2 = new Point(LatePaidPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, TotalPerformanceRowPoint1, TotalPerformanceRowPoint2);
                    // ++总业绩++
                    string PreliminaryResults = dgvData.Rows[dgvIndex].Cells["TotalPerformance"].Value.ToString().Trim();

                    Rectangle PreliminaryResultsRow = new Rectangle(TotalPerformanceRowPoint1.X + FontEdge, TotalPerformanceRowPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(PreliminaryResults, fontMinute, drawBrush, PreliminaryResultsRow);

                    Point PreliminaryResultsPoint1 = new Point(TotalPerformanceRowPoint1.X + W3, dtRect1Num.Y);
                    Point PreliminaryResultsPoint2 = new Point(TotalPerformanceRowPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, PreliminaryResultsPoint1, PreliminaryResultsPoint2);
                    // ++前期业绩++
                    string LateResults = dgvData.Rows[dgvIndex].Cells["PreliminaryResults"].Value.ToString().Trim();

                    Rectangle LateResultsRow = new Rectangle(PreliminaryResultsPoint1.X + FontEdge, PreliminaryResultsPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(LateResults, fontMinute, drawBrush, LateResultsRow);

                    Point LateResultsPoint1 = new Point(PreliminaryResultsPoint1.X + W3, dtRect1Num.Y);
                    Point LateResultsPoint2 = new Point(PreliminaryResultsPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, LateResultsPoint1, LateResultsPoint2);
                    // ++后期业绩++
                    string ShouldDeposit = dgvData.Rows[dgvIndex].Cells["LateResults"].Value.ToString().Trim();

                    Rectangle ShouldDepositRow = new Rectangle(LateResultsPoint1.X + FontEdge, LateResultsPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    g.DrawString(ShouldDeposit, fontMinute, drawBrush, ShouldDepositRow);

                    Point ShouldDepositPoint1 = new Point(LateResultsPoint1.X + W3, dtRect1Num.Y);
                    Point ShouldDepositPoint2 = new Point(LateResultsPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, ShouldDepositPoint1, ShouldDepositPoint2);
                    // ++支出++
                    Rectangle ExpenditureRow = new Rectangle(ShouldDepositPoint1.X + FontEdge, ShouldDepositPoint1.Y + RowHight, W3 - FontEdge * 2, TrueHight1);
                    // The 支出 column stays empty here too, since no cell is read for it.
                    g.DrawString("", fontMinute, drawBrush, ExpenditureRow);

                    Point ExpenditurePoint1 = new Point(ShouldDepositPoint1.X + W3, dtRect1Num.Y);
                    Point ExpenditurePoint2 = new Point(ShouldDepositPoint1.X + W3, dtRect1Num.Y + dtRect1Num.Height);
                    g.DrawLine(drawPen, ExpenditurePoint1, ExpenditurePoint2);
                    #endregion

                    // Moves to the next grid row; the index persists into the next page.
                    dgvIndex++;

                    StySum = dtRect1Num.Y + dtRect1Num.Height;
                }

                // The 140 px footer area begins under the last row drawn on this page.
                Rectangle TheEndRect = new Rectangle(rtDetailCol1.X, StySum, ttWidth, mtHight * 2);
                g.DrawRectangle(drawPen, rtDetailCol1);

                Rectangle TheEndRect2 = new Rectangle(TheEndRect.X, TheEndRect.Y + (5 * Scale), ttWidth, TheEndRect.Height - RowHight * 2);
                // The footer text is the second '|' part of StrText; a StrText without '|' throws
                // here.
                g.DrawString(StrText.Trim().Split('|')[1].Trim(), fontMinute, drawBrush, TheEndRect2);

                // Page bitmaps are appended in page order.
                imglist.Add(disBitMap);

                // The loop stops after a short last page; full pages continue until pageCount.
                if (whileSate) break;
            }
        }
        #endregion
        
        #endregion
    }
}
