/*
 * Renders one wedding reservation order as a single 300 DPI page image. It reads the current
 * shop's company record, the order's row from a database view and the order's product lines, then
 * draws onto one bitmap: a logo banner, a bordered grid of label and value cells, a product detail
 * box, a notes column and a footer with the studio's contact lines. Every coordinate comes from
 * the logo rectangle plus a few row heights and column widths, each multiplied by Pscale. Each row
 * is placed directly under the one before it, so changing any height shifts everything below it.
 * The finished bitmap is appended to the class's imglist field, which is reset first; a missing
 * company record or logo shows a message and returns with the list left empty.
 */
#region 引用命名空间
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Drawing.Text;
using System.Collections;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.ComponentLibrary;
#endregion

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 固定格式打印
    /// </summary>
    public partial class ReportFixedFormat
    {
        #region 普通-预约单
        /// <summary>
        /// Expects a Hashtable whose "strNumber" entry holds the reservation order number. Nothing
        /// is returned: the only output is the page bitmap added to imglist at the end, and both
        /// validation failures return before that happens.
        /// </summary>
        private void Wedding_OrderReport_Print(Object objValue)
        {
            Hashtable objHash = (System.Collections.Hashtable)objValue;                  //哈希表获取传递参数
            string strNumber = objHash["strNumber"].ToString().Trim(); //预约单号
            // Doubling single quotes lets the number sit inside the quoted SQL literals built for
            // both the order view query and the product list query; the raw strNumber is not used
            // again.
            string strSqlNumber = strNumber.Replace("'", "''");


            // A fresh list on every call means a caller reading imglist afterwards sees only this
            // order's page, or an empty list if one of the early returns below is taken.
            imglist = new List<Image>();
            #region 普通-版型
            //设置打印纸张大小
            int Pscale = 1;//纸张单位，1=300DPI，2=150DPI,3=600DPI
            // Pintrv is the horizontal margin left on each side of the page. Like every other
            // length here it is multiplied by Pscale, so changing the scale keeps the proportions
            // of the layout.
            int Pintrv = 3 * Pscale;
            // At Pscale 1 the canvas is 2008 × 2917 px. All later sizes are multiplied by the same
            // Pscale, so a larger scale enlarges the bitmap and the layout in step.
            System.Drawing.Bitmap Pmap = new System.Drawing.Bitmap((int)2008 * Pscale, (int)2917 * Pscale);//210 * 297mm
            // The resolution is set before Graphics.FromImage, so the Graphics object draws at 300
            // DPI and point-sized fonts convert at that density: a 9 pt font is about 9/72 × 300 ≈
            // 37 px tall.
            Pmap.SetResolution(300, 300); //分辨率 mm = 1/25.4 dpi or dpi = 25.4 / mm
            Graphics Pgra = Graphics.FromImage(Pmap);
            Brush Pbru = Brushes.Black;
            // The 2 px pen draws every border and column divider on the page.
            Pen Ppen = new Pen(Pbru, 2 * Pscale);
            // HighQuality pixel offset shifts pixel centres by half a pixel, which gives smoother
            // edges when the logo is scaled and the lines are drawn.
            Pgra.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            #endregion

            // Usable width between the two margins: 2008 − 2 × 3 = 2002 px. It becomes the logo
            // banner's width and, through that, the width of every full-width row.
            int intCut = Pmap.Width - Pintrv * 2;
            // The filter is the logged-in shop's company id. Ordering by ID descending makes
            // Rows[0], used for the logo, the notes text and the footer, the record with the
            // highest ID.
            DataTable dtCompanyInfo = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];//影楼信息表
            // Without a company record there is no logo, no notes text and no address, so the page
            // is not built at all.
            if(dtCompanyInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!",
                   MessageBoxButtons.OK);
                return;
            }
            // Every value cell below reads Rows[0] of this view result, which is filtered by the
            // escaped order number.
            DataTable dtView_OrderReserve = new BLL_ErpOrder().GetView_Custom("NewView_PrintReserveSingle_Wedding", "Ord_Number = '" + strSqlNumber + "'", "", "*").Tables[0];
            // The SQL builds one display string per product, in the form name, P数 (batch) and 数量
            // (quantity), returned as the single column ProdName. Only OPlist_Type '1' lines are
            // selected, and they are sorted by OPlist_Class so the detail box lists them grouped
            // by class.
            DataTable dtList = new BLL_ErpOrderProductList().GetListProductList("OPlist_ProdName +'  P数：' + cast(OPlist_Batch as Nvarchar(50)) +'  数量：'+ cast(OPlist_ProdQuantity as Nvarchar(50)) AS ProdName", "OPlist_OrderNumber='" + strSqlNumber + "' and OPlist_Type = '1' order by OPlist_Class").Tables[0];//获取预约订单产品列表信息
            // Font sizes are in points: 9 pt for grid cells and footer text, 8 pt for box headings
            // and normal detail text, and 7 pt as the smaller fallback for crowded detail and
            // notes boxes.
            Font font = new Font("宋体", 9 * Pscale);
            Font font_Four = new Font("宋体", 8 * Pscale);
            Font font_last = new Font("宋体", 7 * Pscale);
            //Log预约单图片
            Image CompanyLog = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(dtCompanyInfo.Rows[0]["Company_WeddingSingleLOG"].ToString()));
            // The logo banner is at (3, 0) and measures 2002 × 280 px. Its X, width and bottom
            // edge anchor all later geometry: the date line begins 10 px below it.
            Rectangle imgRec = new Rectangle(Pintrv, 0, intCut, 280 * Pscale);

            if (CompanyLog != null)
            {
                // The source rectangle is the whole logo, so DrawImage stretches it to fill the
                // 2002 × 280 banner whatever the logo's own aspect ratio.
                Rectangle imgRec1 = new Rectangle(0, 0, CompanyLog.Width, CompanyLog.Height);
                Pgra.DrawImage(CompanyLog, imgRec, imgRec1, GraphicsUnit.Pixel);
            }
            else
            {
                // A missing logo aborts as well. Because nothing has been added to imglist yet, no
                // page is produced.
                MessageBoxCustom.Show("预约单Log图片未设置", "提示消息!",
                  MessageBoxButtons.OK);
                return;
            }

            #region 数据行区域
            // Grid rows are 65 px tall. Each text box inside a row is 50 px tall and starts 15 px
            // below the row's top edge, so it fills the row exactly to its bottom border (15 + 50
            // = 65).
            int rowHeight = 65 * Pscale;
            int rowHeight2 = 50 * Pscale;

            // Integer division gives 2002 / 3 = 667. The first four column widths are derived from
            // this third of the table width.
            int Lwidth = (imgRec.Width) / 3;//通栏长度

            // Worked at Pscale 1: 667 / 8 = 83, × 2 = 166, + 75 = 241 for the label columns 1 and
            // 3; 667 − 241 − 150 = 276 for the value columns 2 and 4; 166 + 25 = 191 for column 5.
            int cellWidth1 = Lwidth / 8 * 2 + 75 * Pscale;
            int cellWidth2 = Lwidth - cellWidth1 - 150 * Pscale;
            int cellWidth3 = Lwidth / 8 * 2 + 75 * Pscale;
            int cellWidth4 = Lwidth - cellWidth3 - 150 * Pscale;
            int cellWidth5 = Lwidth / 8 * 2 + 25 * Pscale;
            // Column 6 takes whatever is left, 2002 − 241 − 276 − 241 − 276 − 191 = 777, so the
            // six columns always fill the row width exactly despite the integer truncation above.
            int cellWidth6 = imgRec.Width - cellWidth1 - cellWidth2 - cellWidth3 - cellWidth4 - cellWidth5;

            // Text is inset 10 px from its column's left divider and 15 px from the row's top
            // edge.
            int padingLenght = 10 * Pscale;
            int padingTop = 15 * Pscale;


            //预约日期，预约单号
            Rectangle rect1 = new Rectangle(imgRec.X, imgRec.Y + imgRec.Height + 10 * Pscale, 1000 * Pscale, rowHeight2);
            // The date line sits at y = 280 + 10 = 290 in a 1000 px wide box. The first grid row
            // starts immediately below it, at y = 340.
            Pgra.DrawString("开单日期：" + dtView_OrderReserve.Rows[0]["Ord_CreateDatetime"].ToString().Trim(), font, Pbru, rect1);
            // The order's show number is passed through StrRandom and prefixed with "NO.". The
            // variable is reused later to hold the notes text.
            string strShowNumber = "NO." + StrRandom(dtView_OrderReserve.Rows[0]["Ord_ShowNumber"].ToString().Trim());
            // The measured text width sizes the number's box exactly. rect2.X = 2005 − width then
            // puts the text's right end on the table's right edge, making it right-aligned.
            SizeF strWH = Pgra.MeasureString(strShowNumber, font);//预约单号占用长宽
            int intWidth = Convert.ToInt32(strWH.Width);
            int intHeight = Convert.ToInt32(strWH.Height);

            Rectangle rect2 = new Rectangle(imgRec.X + imgRec.Width - intWidth, rect1.Y, intWidth, rowHeight2);
            Pgra.DrawString(strShowNumber, font, Pbru, rect2);

            #region 数据行_1

            //先生，女士姓名行
            Rectangle rectRow_1_1 = new Rectangle(rect1.X, rect1.Y + rect1.Height, imgRec.Width, rowHeight);
            // Each grid row is drawn first as one bordered rectangle. The column dividers inside
            // it are separate vertical lines, so the outer border closes the last column without
            // any extra line.
            Pgra.DrawRectangle(Ppen, rectRow_1_1);

            // Label cell: its box starts 10 px right of the row's left edge and 15 px down. Every
            // cell in the grid repeats this offset from its own left divider.
            Rectangle rectCell_1_1_1 = new Rectangle(rectRow_1_1.X + padingLenght, rectRow_1_1.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("先生姓名", font, Pbru, rectCell_1_1_1);

            // The first divider is at x = 3 + 241 = 244. Each later divider is offset from the
            // previous one by the next column's width, giving x = 520, 761, 1037 and 1228.
            Point SPoint_1_1_1 = new Point(rectRow_1_1.X + cellWidth1, rectRow_1_1.Y);
            Point EPoint_1_1_1 = new Point(rectRow_1_1.X + cellWidth1, rectRow_1_1.Y + rectRow_1_1.Height);

            Pgra.DrawLine(Ppen, SPoint_1_1_1, EPoint_1_1_1);

            Rectangle rectCell_1_1_2 = new Rectangle(SPoint_1_1_1.X + padingLenght, SPoint_1_1_1.Y + padingTop, cellWidth2, rowHeight2);
            // Value cells print database text as returned, trimmed. Text wider than the cell box
            // wraps inside the 50 px box, and DrawString clips whatever does not fit.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_CustomerName1"].ToString().Trim(), font, Pbru, rectCell_1_1_2);

            Point SPoint_1_1_2 = new Point(SPoint_1_1_1.X + cellWidth2, rectRow_1_1.Y);
            Point EPoint_1_1_2 = new Point(SPoint_1_1_1.X + cellWidth2, rectRow_1_1.Y + rectRow_1_1.Height);

            Pgra.DrawLine(Ppen, SPoint_1_1_2, EPoint_1_1_2);

            Rectangle rectCell_1_1_3 = new Rectangle(SPoint_1_1_2.X + padingLenght, SPoint_1_1_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("女士姓名", font, Pbru, rectCell_1_1_3);

            Point SPoint_1_1_3 = new Point(SPoint_1_1_2.X + cellWidth3, rectRow_1_1.Y);
            Point EPoint_1_1_3 = new Point(SPoint_1_1_2.X + cellWidth3, rectRow_1_1.Y + rectRow_1_1.Height);

            Pgra.DrawLine(Ppen, SPoint_1_1_3, EPoint_1_1_3);

            Rectangle rectCell_1_1_4 = new Rectangle(SPoint_1_1_3.X + padingLenght, SPoint_1_1_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_CustomerName2"].ToString().Trim(), font, Pbru, rectCell_1_1_4);

            Point SPoint_1_1_4 = new Point(SPoint_1_1_3.X + cellWidth4, rectRow_1_1.Y);
            Point EPoint_1_1_4 = new Point(SPoint_1_1_3.X + cellWidth4, rectRow_1_1.Y + rectRow_1_1.Height);

            Pgra.DrawLine(Ppen, SPoint_1_1_4, EPoint_1_1_4);

            Rectangle rectCell_1_1_5 = new Rectangle(SPoint_1_1_4.X + padingLenght, SPoint_1_1_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("套系名称", font, Pbru, rectCell_1_1_5);

            Point SPoint_1_1_5 = new Point(SPoint_1_1_4.X + cellWidth5, rectRow_1_1.Y);
            Point EPoint_1_1_5 = new Point(SPoint_1_1_4.X + cellWidth5, rectRow_1_1.Y + rectRow_1_1.Height);

            Pgra.DrawLine(Ppen, SPoint_1_1_5, EPoint_1_1_5);

            Rectangle rectCell_1_1_6 = new Rectangle(SPoint_1_1_5.X + padingLenght, SPoint_1_1_5.Y + padingTop, cellWidth6, rowHeight2);
            // The sixth cell runs 777 px from x = 1228 to the row's right border at 2005, so no
            // divider follows it.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_SeriesName"].ToString().Trim(), font, Pbru, rectCell_1_1_6);


            #endregion

            #region 数据行_2

            // Each new row takes its Y from the previous row's Y plus its height, so rows two to
            // six start at 405, 470, 535, 600 and 665.
            Rectangle rectRow_1_2 = new Rectangle(rectRow_1_1.X, rectRow_1_1.Y + rectRow_1_1.Height, imgRec.Width, rowHeight);
            Pgra.DrawRectangle(Ppen, rectRow_1_2);

            Rectangle rectCell_1_2_1 = new Rectangle(rectRow_1_2.X + padingLenght, rectRow_1_2.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("联系电话", font, Pbru, rectCell_1_2_1);

            Point SPoint_1_2_1 = new Point(rectRow_1_2.X + cellWidth1, rectRow_1_2.Y);
            Point EPoint_1_2_1 = new Point(rectRow_1_2.X + cellWidth1, rectRow_1_2.Y + rectRow_1_2.Height);

            Pgra.DrawLine(Ppen, SPoint_1_2_1, EPoint_1_2_1);

            Rectangle rectCell_1_2_2 = new Rectangle(SPoint_1_2_1.X + padingLenght, SPoint_1_2_1.Y + padingTop, cellWidth2, rowHeight2);
            // Columns 2 and 4 hold the first and second customer's values, matching the two name
            // columns in the row above; both label cells carry the same caption.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_CustomerTelephone1"].ToString().Trim(), font, Pbru, rectCell_1_2_2);

            Point SPoint_1_2_2 = new Point(SPoint_1_2_1.X + cellWidth2, rectRow_1_2.Y);
            Point EPoint_1_2_2 = new Point(SPoint_1_2_1.X + cellWidth2, rectRow_1_2.Y + rectRow_1_2.Height);

            Pgra.DrawLine(Ppen, SPoint_1_2_2, EPoint_1_2_2);

            Rectangle rectCell_1_2_3 = new Rectangle(SPoint_1_2_2.X + padingLenght, SPoint_1_2_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("联系电话", font, Pbru, rectCell_1_2_3);

            Point SPoint_1_2_3 = new Point(SPoint_1_2_2.X + cellWidth3, rectRow_1_2.Y);
            Point EPoint_1_2_3 = new Point(SPoint_1_2_2.X + cellWidth3, rectRow_1_2.Y + rectRow_1_2.Height);

            Pgra.DrawLine(Ppen, SPoint_1_2_3, EPoint_1_2_3);

            Rectangle rectCell_1_2_4 = new Rectangle(SPoint_1_2_3.X + padingLenght, SPoint_1_2_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_CustomerTelephone2"].ToString().Trim(), font, Pbru, rectCell_1_2_4);

            Point SPoint_1_2_4 = new Point(SPoint_1_2_3.X + cellWidth4, rectRow_1_2.Y);
            Point EPoint_1_2_4 = new Point(SPoint_1_2_3.X + cellWidth4, rectRow_1_2.Y + rectRow_1_2.Height);

            Pgra.DrawLine(Ppen, SPoint_1_2_4, EPoint_1_2_4);

            Rectangle rectCell_1_2_5 = new Rectangle(SPoint_1_2_4.X + padingLenght, SPoint_1_2_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("套系金额", font, Pbru, rectCell_1_2_5);

            Point SPoint_1_2_5 = new Point(SPoint_1_2_4.X + cellWidth5, rectRow_1_2.Y);
            Point EPoint_1_2_5 = new Point(SPoint_1_2_4.X + cellWidth5, rectRow_1_2.Y + rectRow_1_2.Height);

            Pgra.DrawLine(Ppen, SPoint_1_2_5, EPoint_1_2_5);

            Rectangle rectCell_1_2_6 = new Rectangle(SPoint_1_2_5.X + padingLenght, SPoint_1_2_5.Y + padingTop, cellWidth6, rowHeight2);
            // The price is printed as the field's ToString text, with no number formatting or
            // currency symbol applied here.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_SeriesPrice"].ToString().Trim(), font, Pbru, rectCell_1_2_6);

            #endregion

            #region 数据行_3
            Rectangle rectRow_1_3 = new Rectangle(rectRow_1_2.X, rectRow_1_2.Y + rectRow_1_2.Height, imgRec.Width, rowHeight);
            Pgra.DrawRectangle(Ppen, rectRow_1_3);

            Rectangle rectCell_1_3_1 = new Rectangle(rectRow_1_3.X + padingLenght, rectRow_1_3.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("微信", font, Pbru, rectCell_1_3_1);

            Point SPoint_1_3_1 = new Point(rectRow_1_3.X + cellWidth1, rectRow_1_3.Y);
            Point EPoint_1_3_1 = new Point(rectRow_1_3.X + cellWidth1, rectRow_1_3.Y + rectRow_1_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_3_1, EPoint_1_3_1);

            Rectangle rectCell_1_3_2 = new Rectangle(SPoint_1_3_1.X + padingLenght, SPoint_1_3_1.Y + padingTop, cellWidth2, rowHeight2);
            // The two WeChat values come from the M and W prefixed columns, placed under the first
            // and second name columns respectively.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_MMicroSignal"].ToString().Trim(), font, Pbru, rectCell_1_3_2);

            Point SPoint_1_3_2 = new Point(SPoint_1_3_1.X + cellWidth2, rectRow_1_3.Y);
            Point EPoint_1_3_2 = new Point(SPoint_1_3_1.X + cellWidth2, rectRow_1_3.Y + rectRow_1_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_3_2, EPoint_1_3_2);

            Rectangle rectCell_1_3_3 = new Rectangle(SPoint_1_3_2.X + padingLenght, SPoint_1_3_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("微信", font, Pbru, rectCell_1_3_3);

            Point SPoint_1_3_3 = new Point(SPoint_1_3_2.X + cellWidth3, rectRow_1_3.Y);
            Point EPoint_1_3_3 = new Point(SPoint_1_3_2.X + cellWidth3, rectRow_1_3.Y + rectRow_1_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_3_3, EPoint_1_3_3);

            Rectangle rectCell_1_3_4 = new Rectangle(SPoint_1_3_3.X + padingLenght, SPoint_1_3_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_WMicroSignal"].ToString().Trim(), font, Pbru, rectCell_1_3_4);

            Point SPoint_1_3_4 = new Point(SPoint_1_3_3.X + cellWidth4, rectRow_1_3.Y);
            Point EPoint_1_3_4 = new Point(SPoint_1_3_3.X + cellWidth4, rectRow_1_3.Y + rectRow_1_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_3_4, EPoint_1_3_4);

            Rectangle rectCell_1_3_5 = new Rectangle(SPoint_1_3_4.X + padingLenght, SPoint_1_3_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("预约金", font, Pbru, rectCell_1_3_5);

            Point SPoint_1_3_5 = new Point(SPoint_1_3_4.X + cellWidth5, rectRow_1_3.Y);
            Point EPoint_1_3_5 = new Point(SPoint_1_3_4.X + cellWidth5, rectRow_1_3.Y + rectRow_1_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_3_5, EPoint_1_3_5);

            Rectangle rectCell_1_3_6 = new Rectangle(SPoint_1_3_5.X + padingLenght, SPoint_1_3_5.Y + padingTop, cellWidth6, rowHeight2);
            // The reservation deposit is printed unformatted, like the package price above.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_Price"].ToString().Trim(), font, Pbru, rectCell_1_3_6);

            #endregion

            #region 数据行_4
            Rectangle rectRow_1_4 = new Rectangle(rectRow_1_3.X, rectRow_1_3.Y + rectRow_1_3.Height, imgRec.Width, rowHeight);
            Pgra.DrawRectangle(Ppen, rectRow_1_4);

            Rectangle rectCell_1_4_1 = new Rectangle(rectRow_1_4.X + padingLenght, rectRow_1_4.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("QQ", font, Pbru, rectCell_1_4_1);

            Point SPoint_1_4_1 = new Point(rectRow_1_4.X + cellWidth1, rectRow_1_4.Y);
            Point EPoint_1_4_1 = new Point(rectRow_1_4.X + cellWidth1, rectRow_1_4.Y + rectRow_1_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_4_1, EPoint_1_4_1);

            Rectangle rectCell_1_4_2 = new Rectangle(SPoint_1_4_1.X + padingLenght, SPoint_1_4_1.Y + padingTop, cellWidth2, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_MQQ"].ToString().Trim(), font, Pbru, rectCell_1_4_2);

            Point SPoint_1_4_2 = new Point(SPoint_1_4_1.X + cellWidth2, rectRow_1_4.Y);
            Point EPoint_1_4_2 = new Point(SPoint_1_4_1.X + cellWidth2, rectRow_1_4.Y + rectRow_1_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_4_2, EPoint_1_4_2);

            Rectangle rectCell_1_4_3 = new Rectangle(SPoint_1_4_2.X + padingLenght, SPoint_1_4_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("QQ", font, Pbru, rectCell_1_4_3);

            Point SPoint_1_4_3 = new Point(SPoint_1_4_2.X + cellWidth3, rectRow_1_4.Y);
            Point EPoint_1_4_3 = new Point(SPoint_1_4_2.X + cellWidth3, rectRow_1_4.Y + rectRow_1_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_4_3, EPoint_1_4_3);

            Rectangle rectCell_1_4_4 = new Rectangle(SPoint_1_4_3.X + padingLenght, SPoint_1_4_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_WQQ"].ToString().Trim(), font, Pbru, rectCell_1_4_4);

            Point SPoint_1_4_4 = new Point(SPoint_1_4_3.X + cellWidth4, rectRow_1_4.Y);
            Point EPoint_1_4_4 = new Point(SPoint_1_4_3.X + cellWidth4, rectRow_1_4.Y + rectRow_1_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_4_4, EPoint_1_4_4);

            Rectangle rectCell_1_4_5 = new Rectangle(SPoint_1_4_4.X + padingLenght, SPoint_1_4_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("余款金额", font, Pbru, rectCell_1_4_5);

            Point SPoint_1_4_5 = new Point(SPoint_1_4_4.X + cellWidth5, rectRow_1_4.Y);
            Point EPoint_1_4_5 = new Point(SPoint_1_4_4.X + cellWidth5, rectRow_1_4.Y + rectRow_1_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_4_5, EPoint_1_4_5);

            Rectangle rectCell_1_4_6 = new Rectangle(SPoint_1_4_5.X + padingLenght, SPoint_1_4_5.Y + padingTop, cellWidth6, rowHeight2);
            // The remaining balance comes from Ord_OrderArrears, again printed as raw text.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_OrderArrears"].ToString().Trim(), font, Pbru, rectCell_1_4_6);
            #endregion

            #region 数据行_5
            Rectangle rectRow_1_5 = new Rectangle(rectRow_1_4.X, rectRow_1_4.Y + rectRow_1_4.Height, imgRec.Width, rowHeight);
            Pgra.DrawRectangle(Ppen, rectRow_1_5);

            Rectangle rectCell_1_5_1 = new Rectangle(rectRow_1_5.X + padingLenght, rectRow_1_5.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("入底", font, Pbru, rectCell_1_5_1);

            Point SPoint_1_5_1 = new Point(rectRow_1_5.X + cellWidth1, rectRow_1_5.Y);
            Point EPoint_1_5_1 = new Point(rectRow_1_5.X + cellWidth1, rectRow_1_5.Y + rectRow_1_5.Height);

            Pgra.DrawLine(Ppen, SPoint_1_5_1, EPoint_1_5_1);

            Rectangle rectCell_1_5_2 = new Rectangle(SPoint_1_5_1.X + padingLenght, SPoint_1_5_1.Y + padingTop, cellWidth2, rowHeight2);
            // Coded values are translated: "0" prints 全送 and "-1" prints 不送. Any other value, such
            // as a count, is printed unchanged.
            string strIntoBottom = dtView_OrderReserve.Rows[0]["Ord_IntoBottom"].ToString().Trim();
            if (strIntoBottom == "0")
            {
                strIntoBottom = "全送";
            }
            else if (strIntoBottom == "-1")
            {
                strIntoBottom = "不送";
            }
            Pgra.DrawString(strIntoBottom, font, Pbru, rectCell_1_5_2);

            Point SPoint_1_5_2 = new Point(SPoint_1_5_1.X + cellWidth2, rectRow_1_5.Y);
            Point EPoint_1_5_2 = new Point(SPoint_1_5_1.X + cellWidth2, rectRow_1_5.Y + rectRow_1_5.Height);

            Pgra.DrawLine(Ppen, SPoint_1_5_2, EPoint_1_5_2);

            Rectangle rectCell_1_5_3 = new Rectangle(SPoint_1_5_2.X + padingLenght, SPoint_1_5_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("入册", font, Pbru, rectCell_1_5_3);

            Point SPoint_1_5_3 = new Point(SPoint_1_5_2.X + cellWidth3, rectRow_1_5.Y);
            Point EPoint_1_5_3 = new Point(SPoint_1_5_2.X + cellWidth3, rectRow_1_5.Y + rectRow_1_5.Height);

            Pgra.DrawLine(Ppen, SPoint_1_5_3, EPoint_1_5_3);

            Rectangle rectCell_1_5_4 = new Rectangle(SPoint_1_5_3.X + padingLenght, SPoint_1_5_3.Y + padingTop, cellWidth4, rowHeight2);
            // Unlike the 入底 field, the 入册 value is printed with no translation of special codes.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_IntoRegister"].ToString().Trim(), font, Pbru, rectCell_1_5_4);

            Point SPoint_1_5_4 = new Point(SPoint_1_5_3.X + cellWidth4, rectRow_1_5.Y);
            Point EPoint_1_5_4 = new Point(SPoint_1_5_3.X + cellWidth4, rectRow_1_5.Y + rectRow_1_5.Height);

            Pgra.DrawLine(Ppen, SPoint_1_5_4, EPoint_1_5_4);

            Rectangle rectCell_1_5_5 = new Rectangle(SPoint_1_5_4.X + padingLenght, SPoint_1_5_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("结婚日期", font, Pbru, rectCell_1_5_5);

            Point SPoint_1_5_5 = new Point(SPoint_1_5_4.X + cellWidth5, rectRow_1_5.Y);
            Point EPoint_1_5_5 = new Point(SPoint_1_5_4.X + cellWidth5, rectRow_1_5.Y + rectRow_1_5.Height);

            Pgra.DrawLine(Ppen, SPoint_1_5_5, EPoint_1_5_5);

            Rectangle rectCell_1_5_6 = new Rectangle(SPoint_1_5_5.X + padingLenght, SPoint_1_5_5.Y + padingTop, cellWidth6, rowHeight2);
            // The marriage date is printed in whatever text form the view returns it.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_DayForMarriage"].ToString().Trim(), font, Pbru, rectCell_1_5_6);
            #endregion

            #region 数据行_6
            Rectangle rectRow_1_6 = new Rectangle(rectRow_1_5.X, rectRow_1_5.Y + rectRow_1_5.Height, imgRec.Width, rowHeight);
            Pgra.DrawRectangle(Ppen, rectRow_1_6);

            Rectangle rectCell_1_6_1 = new Rectangle(rectRow_1_6.X + padingLenght, rectRow_1_6.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("内景服装数", font, Pbru, rectCell_1_6_1);

            Point SPoint_1_6_1 = new Point(rectRow_1_6.X + cellWidth1, rectRow_1_6.Y);
            Point EPoint_1_6_1 = new Point(rectRow_1_6.X + cellWidth1, rectRow_1_6.Y + rectRow_1_6.Height);

            Pgra.DrawLine(Ppen, SPoint_1_6_1, EPoint_1_6_1);

            // A blank value prints "0". DBNull.ToString() returns an empty string, so a NULL
            // column also prints "0".
            string strInnerSights = "0";
            if (dtView_OrderReserve.Rows[0]["Ord_InnerSights"].ToString().Trim() != "")
            {
                strInnerSights = dtView_OrderReserve.Rows[0]["Ord_InnerSights"].ToString().Trim();
            }

            Rectangle rectCell_1_6_2 = new Rectangle(SPoint_1_6_1.X + padingLenght, SPoint_1_6_1.Y + padingTop, cellWidth2, rowHeight2);
            Pgra.DrawString(strInnerSights, font, Pbru, rectCell_1_6_2);

            Point SPoint_1_6_2 = new Point(SPoint_1_6_1.X + cellWidth2, rectRow_1_6.Y);
            Point EPoint_1_6_2 = new Point(SPoint_1_6_1.X + cellWidth2, rectRow_1_6.Y + rectRow_1_6.Height);

            Pgra.DrawLine(Ppen, SPoint_1_6_2, EPoint_1_6_2);

            Rectangle rectCell_1_6_3 = new Rectangle(SPoint_1_6_2.X + padingLenght, SPoint_1_6_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("外景服装数", font, Pbru, rectCell_1_6_3);

            Point SPoint_1_6_3 = new Point(SPoint_1_6_2.X + cellWidth3, rectRow_1_6.Y);
            Point EPoint_1_6_3 = new Point(SPoint_1_6_2.X + cellWidth3, rectRow_1_6.Y + rectRow_1_6.Height);

            Pgra.DrawLine(Ppen, SPoint_1_6_3, EPoint_1_6_3);

            // The outdoor costume count uses the same default, so an empty or NULL value prints
            // "0".
            string strOuterSights = "0";
            if (dtView_OrderReserve.Rows[0]["Ord_OuterSights"].ToString().Trim() != "")
            {
                strOuterSights = dtView_OrderReserve.Rows[0]["Ord_OuterSights"].ToString().Trim();
            }
            Rectangle rectCell_1_6_4 = new Rectangle(SPoint_1_6_3.X + padingLenght, SPoint_1_6_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString(strOuterSights, font, Pbru, rectCell_1_6_4);

            Point SPoint_1_6_4 = new Point(SPoint_1_6_3.X + cellWidth4, rectRow_1_6.Y);
            Point EPoint_1_6_4 = new Point(SPoint_1_6_3.X + cellWidth4, rectRow_1_6.Y + rectRow_1_6.Height);

            Pgra.DrawLine(Ppen, SPoint_1_6_4, EPoint_1_6_4);

            Rectangle rectCell_1_6_5 = new Rectangle(SPoint_1_6_4.X + padingLenght, SPoint_1_6_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("门市", font, Pbru, rectCell_1_6_5);

            Point SPoint_1_6_5 = new Point(SPoint_1_6_4.X + cellWidth5, rectRow_1_6.Y);
            Point EPoint_1_6_5 = new Point(SPoint_1_6_4.X + cellWidth5, rectRow_1_6.Y + rectRow_1_6.Height);

            Pgra.DrawLine(Ppen, SPoint_1_6_5, EPoint_1_6_5);

            Rectangle rectCell_1_6_6 = new Rectangle(SPoint_1_6_5.X + padingLenght, SPoint_1_6_5.Y + padingTop, cellWidth6, rowHeight2);
            // The last cell of row six ends at y = 665 + 65 = 730, where the detail box and the
            // notes column both begin.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_OrdersPerson"].ToString().Trim(), font, Pbru, rectCell_1_6_6);
            #endregion

            #region 数据行_7
            //详细内容
            Rectangle rectRow_1_7 = new Rectangle(rectRow_1_6.X, rectRow_1_6.Y + rectRow_1_6.Height, imgRec.Width - cellWidth6, 1450 * Pscale);
            // The detail box runs from y = 730 to 2180 (1450 px tall). Its width is 2002 − 777 =
            // 1225, covering columns one to five and leaving column six's 777 px for the notes
            // column to its right.
            Pgra.DrawRectangle(Ppen, rectRow_1_7);



            // The heading box covers the whole detail box. The heading is a single line, so only
            // its top 50 px are used in practice.
            Rectangle rectCell_1_7_1 = new Rectangle(rectRow_1_7.X + padingLenght, rectRow_1_7.Y + padingTop, rectRow_1_7.Width, rectRow_1_7.Height);
            Pgra.DrawString("详细内容：", font_Four, Pbru, rectCell_1_7_1);

            // The product strings are joined with CRLF and no trailing break. An empty product
            // list yields an empty string, so the box is drawn with only its heading.
            string strCombination = "";
            for (int i = 0; i < dtList.Rows.Count; i++)
            {
                if (i == 0)
                {
                    strCombination += dtList.Rows[i]["ProdName"].ToString().Trim();
                }
                else
                {
                    strCombination += "\r\n" + dtList.Rows[i]["ProdName"].ToString().Trim();
                }
            }
            Font font2 = null;
            // More than 36 product lines switch to the 7 pt font. For example, 37 products print
            // at 7 pt and 36 at 8 pt.
            if (dtList.Rows.Count > 36)
            {
                font2 = font_last;
            }
            else
            {
                font2 = font_Four;
            }
            // The list starts 50 px under the heading and gets 1450 − 80 = 1370 px of height.
            // DrawString wraps long lines inside the rectangle and clips anything beyond its
            // bottom edge.
            Rectangle rectCell_1_7_1_1 = new Rectangle(rectCell_1_7_1.X, rectCell_1_7_1.Y + 50 * Pscale, rectRow_1_7.Width, rectRow_1_7.Height - 80 * Pscale);
            Pgra.DrawString(strCombination, font2, Pbru, rectCell_1_7_1_1);

            //备注信息
            Rectangle rectRow_1_7_2 = new Rectangle(rectRow_1_7.X, rectRow_1_7.Y + rectRow_1_7.Height, rectRow_1_7.Width, 300 * Pscale);
            // The remarks box sits under the detail box, from y = 2180 to 2480, at the same 1225
            // px width.
            Pgra.DrawRectangle(Ppen, rectRow_1_7_2);

            // The remark text gets the top 130 px of the box. Longer remarks wrap and are clipped
            // at that height.
            Rectangle rectCell_1_7_2_1 = new Rectangle(rectRow_1_7_2.X + padingLenght, rectRow_1_7_2.Y + padingTop, rectRow_1_7_2.Width, 130 * Pscale);
            Pgra.DrawString("备注内容：" + dtView_OrderReserve.Rows[0]["Ord_Remark"].ToString().Trim(), font, Pbru, rectCell_1_7_2_1);

            // The sights text starts 130 + 15 px below the remark box's top and gets 300 − 130 −
            // 20 = 150 px of height.
            Rectangle rectCell_1_7_2_2 = new Rectangle(rectCell_1_7_2_1.X, rectCell_1_7_2_1.Y + rectCell_1_7_2_1.Height + 15 * Pscale, rectCell_1_7_2_1.Width, rectRow_1_7_2.Height - rectCell_1_7_2_1.Height-20*Pscale);
            Pgra.DrawString("景点：" + dtView_OrderReserve.Rows[0]["Ord_Sights"].ToString().Trim(), font, Pbru, rectCell_1_7_2_2);

            //拍摄信息

            Rectangle rectRow_1_7_3 = new Rectangle(rectRow_1_7_2.X, rectRow_1_7_2.Y + rectRow_1_7_2.Height, rectRow_1_7_2.Width, rowHeight);
            // This row starts at y = 2480 and is only 1225 px wide, because the notes column
            // occupies the right side. It therefore holds four cells, not six.
            Pgra.DrawRectangle(Ppen, rectRow_1_7_3);

            Rectangle rectCell_1_7_3_1 = new Rectangle(rectRow_1_7_3.X + padingLenght, rectRow_1_7_3.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("摄影师", font, Pbru, rectCell_1_7_3_1);

            Point SPoint_1_7_3_1 = new Point(rectRow_1_7_3.X + cellWidth1, rectRow_1_7_3.Y);
            Point EPoint_1_7_3_1 = new Point(rectRow_1_7_3.X + cellWidth1, rectRow_1_7_3.Y + rectRow_1_7_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_3_1, EPoint_1_7_3_1);

            Rectangle rectCell_1_7_3_2 = new Rectangle(SPoint_1_7_3_1.X + padingLenght, SPoint_1_7_3_1.Y + padingTop, cellWidth2, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_Photographer"].ToString().Trim(), font, Pbru, rectCell_1_7_3_2);

            Point SPoint_1_7_3_2 = new Point(SPoint_1_7_3_1.X + cellWidth2, rectRow_1_7_3.Y);
            Point EPoint_1_7_3_2 = new Point(SPoint_1_7_3_1.X + cellWidth2, rectRow_1_7_3.Y + rectRow_1_7_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_3_2, EPoint_1_7_3_2);

            Rectangle rectCell_1_7_3_3 = new Rectangle(SPoint_1_7_3_2.X + padingLenght, SPoint_1_7_3_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("化妆师", font, Pbru, rectCell_1_7_3_3);

            Point SPoint_1_7_3_3 = new Point(SPoint_1_7_3_2.X + cellWidth3, rectRow_1_7_3.Y);
            Point EPoint_1_7_3_3 = new Point(SPoint_1_7_3_2.X + cellWidth3, rectRow_1_7_3.Y + rectRow_1_7_3.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_3_3, EPoint_1_7_3_3);

            Rectangle rectCell_1_7_3_4 = new Rectangle(SPoint_1_7_3_3.X + padingLenght, SPoint_1_7_3_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_MakeupArtist"].ToString().Trim(), font, Pbru, rectCell_1_7_3_4);

            Point SPoint_1_7_3_4 = new Point(SPoint_1_7_3_3.X + cellWidth4, rectRow_1_7_3.Y);
            Point EPoint_1_7_3_4 = new Point(SPoint_1_7_3_3.X + cellWidth4, rectRow_1_7_3.Y + rectRow_1_7_3.Height);

            // This divider at x = 1037 closes the makeup artist cell. The strip from 1037 to the
            // row's border at 1228 stays empty.
            Pgra.DrawLine(Ppen, SPoint_1_7_3_4, EPoint_1_7_3_4);

            //拍摄信息
            Rectangle rectRow_1_7_4 = new Rectangle(rectRow_1_7_3.X, rectRow_1_7_3.Y + rectRow_1_7_3.Height, rectRow_1_7_3.Width, rowHeight);
            // The shooting-time row is at y = 2545 with the same four-cell layout and widths as
            // the row above.
            Pgra.DrawRectangle(Ppen, rectRow_1_7_4);

            Rectangle rectCell_1_7_4_1 = new Rectangle(rectRow_1_7_4.X + padingLenght, rectRow_1_7_4.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("拍摄时间", font, Pbru, rectCell_1_7_4_1);

            Point SPoint_1_7_4_1 = new Point(rectRow_1_7_4.X + cellWidth1, rectRow_1_7_4.Y);
            Point EPoint_1_7_4_1 = new Point(rectRow_1_7_4.X + cellWidth1, rectRow_1_7_4.Y + rectRow_1_7_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_4_1, EPoint_1_7_4_1);

            Rectangle rectCell_1_7_4_2 = new Rectangle(SPoint_1_7_4_1.X + padingLenght, SPoint_1_7_4_1.Y + padingTop, cellWidth2, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_PhotographyTime"].ToString().Trim(), font, Pbru, rectCell_1_7_4_2);

            Point SPoint_1_7_4_2 = new Point(SPoint_1_7_4_1.X + cellWidth2, rectRow_1_7_4.Y);
            Point EPoint_1_7_4_2 = new Point(SPoint_1_7_4_1.X + cellWidth2, rectRow_1_7_4.Y + rectRow_1_7_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_4_2, EPoint_1_7_4_2);

            Rectangle rectCell_1_7_4_3 = new Rectangle(SPoint_1_7_4_2.X + padingLenght, SPoint_1_7_4_2.Y + padingTop, cellWidth3, rowHeight2);
            Pgra.DrawString("取件日期", font, Pbru, rectCell_1_7_4_3);

            Point SPoint_1_7_4_3 = new Point(SPoint_1_7_4_2.X + cellWidth3, rectRow_1_7_4.Y);
            Point EPoint_1_7_4_3 = new Point(SPoint_1_7_4_2.X + cellWidth3, rectRow_1_7_4.Y + rectRow_1_7_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_4_3, EPoint_1_7_4_3);

            Rectangle rectCell_1_7_4_4 = new Rectangle(SPoint_1_7_4_3.X + padingLenght, SPoint_1_7_4_3.Y + padingTop, cellWidth4, rowHeight2);
            // The pickup date fills column four. As in the row above, the 191 px strip after it is
            // left blank.
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_TakePiecesDate"].ToString().Trim(), font, Pbru, rectCell_1_7_4_4);

            Point SPoint_1_7_4_4 = new Point(SPoint_1_7_4_3.X + cellWidth4, rectRow_1_7_4.Y);
            Point EPoint_1_7_4_4 = new Point(SPoint_1_7_4_3.X + cellWidth4, rectRow_1_7_4.Y + rectRow_1_7_4.Height);

            Pgra.DrawLine(Ppen, SPoint_1_7_4_4, EPoint_1_7_4_4);

            //注意事项

            Rectangle rectRow_1_8 = new Rectangle(imgRec.Width + Pintrv - cellWidth6, rectRow_1_6.Y + rectRow_1_6.Height, cellWidth6, rectRow_1_7.Height + rectRow_1_7_2.Height + rectRow_1_7_3.Height + rectRow_1_7_4.Height);
            // The notes column's X is 2002 + 3 − 777 = 1228, in line with the grid's fifth
            // divider. Its height is 1450 + 300 + 65 + 65 = 1880, spanning y = 730 to 2610, so it
            // ends exactly where the selection row begins.
            Pgra.DrawRectangle(Ppen, rectRow_1_8);

            // The heading is inset an extra, unscaled 10 px: 20 px from the column border at
            // Pscale 1.
            Rectangle rectCell_1_8_1 = new Rectangle(rectRow_1_8.X + padingLenght+10, rectRow_1_8.Y + padingTop, rectRow_1_8.Width, rectRow_1_8.Height);
            Pgra.DrawString("注意事项：", font_Four, Pbru, rectCell_1_8_1);


            // The text width used both for the line estimate and for the drawing box is 777 − 20 =
            // 757 px.
            float Rwedith = rectRow_1_8.Width-20*Pscale;//拍摄须知长宽
            // The reservation notes text comes from the company record and reuses the
            // strShowNumber variable.
            strShowNumber = dtCompanyInfo.Rows[0]["Company_ReservationExplanation"].ToString().Trim();
            // Each CRLF becomes ‖ so the text can be split on one character. A ‖ already present
            // in the text also counts as a break, while a lone "\n" does not.
            strShowNumber = strShowNumber.Replace("\r\n", "‖");
            string[] strRull = strShowNumber.Split('‖');//拍摄须知分段数
            int WordLenght = 0;
            // This loop estimates the number of wrapped lines. Each trimmed paragraph is measured
            // in the 9 pt font, divided by 757, and rounded up. For example, 1600 px gives 2.11,
            // which Convert.ToInt32 rounds to 2; because 2.11 > 2, it becomes 3. For 1900 px, 2.51
            // rounds to 3 and stays 3.
            for (int i = 0; i < strRull.Length; i++)//一个字体的位置长度
            {
                strWH = Pgra.MeasureString(strRull[i].Trim(), font);
                float strWidth1 = strWH.Width / Rwedith;
                int intWidth1 = Convert.ToInt32(strWidth1);
                if (strWidth1 > float.Parse(intWidth1.ToString()))
                {
                    intWidth1 = intWidth1 + 1;
                }
                WordLenght = WordLenght + intWidth1;
            }
            int Rhidth = rectRow_1_8.Height;
            Font font_Remark = null;
            // An estimate above 47 lines switches to 7 pt and trims the drawing height by 80 px.
            // Otherwise 8 pt is used and the height is trimmed by 100 px, for example 1880 − 100 =
            // 1780.
            if (WordLenght > 47)
            {
                font_Remark = font_last;
                Rhidth = Rhidth - 80 * Pscale;
            }
            else
            {
                font_Remark = font_Four;
                Rhidth = Rhidth - 100 * Pscale;
            }
            // The notes text starts 50 px below its heading. Text that runs past the rectangle is
            // clipped.
            Rectangle rectCell_1_8_1_1 = new Rectangle(rectCell_1_8_1.X, rectCell_1_8_1.Y + 50 * Pscale, Convert.ToInt32(Rwedith), Rhidth);
            // Converting ‖ back to CRLF makes each original paragraph, including any split on a
            // pre-existing ‖, start on its own line.
            Pgra.DrawString(strShowNumber.Replace("‖", "\r\n"), font_Remark, Pbru, rectCell_1_8_1_1);

            //选片信息
            Rectangle rectRow_1_9 = new Rectangle(rectRow_1_7_4.X, rectRow_1_7_4.Y + rectRow_1_7_4.Height, imgRec.Width, rowHeight);
            // The selection row starts at y = 2610 under both the photographer rows and the notes
            // column. It uses the full 2002 px width and the same six columns as the top grid.
            Pgra.DrawRectangle(Ppen, rectRow_1_9);

            Rectangle rectCell_1_9_1 = new Rectangle(rectRow_1_9.X + padingLenght, rectRow_1_9.Y + padingTop, cellWidth1, rowHeight2);
            Pgra.DrawString("选片日期", font, Pbru, rectCell_1_9_1);

            Point SPoint_1_9_1 = new Point(rectRow_1_9.X + cellWidth1, rectRow_1_9.Y);
            Point EPoint_1_9_1 = new Point(rectRow_1_9.X + cellWidth1, rectRow_1_9.Y + rectRow_1_9.Height);

            Pgra.DrawLine(Ppen, SPoint_1_9_1, EPoint_1_9_1);

            Rectangle rectCell_1_9_2 = new Rectangle(SPoint_1_9_1.X + padingLenght, SPoint_1_9_1.Y + padingTop, cellWidth2, rowHeight2);
            Pgra.DrawString(dtView_OrderReserve.Rows[0]["Ord_FilmSelectionTime"].ToString().Trim(), font, Pbru, rectCell_1_9_2);

            Point SPoint_1_9_2 = new Point(SPoint_1_9_1.X + cellWidth2, rectRow_1_9.Y);
            Point EPoint_1_9_2 = new Point(SPoint_1_9_1.X + cellWidth2, rectRow_1_9.Y + rectRow_1_9.Height);

            Pgra.DrawLine(Ppen, SPoint_1_9_2, EPoint_1_9_2);

            Rectangle rectCell_1_9_3 = new Rectangle(SPoint_1_9_2.X + padingLenght, SPoint_1_9_2.Y + padingTop, cellWidth3, rowHeight2);
            // Empty strings in the third, fourth and sixth cells leave those boxes blank on the
            // printed page, next to the 选片日期 and 顾客签字 labels.
            Pgra.DrawString("", font, Pbru, rectCell_1_9_3);

            Point SPoint_1_9_3 = new Point(SPoint_1_9_2.X + cellWidth3, rectRow_1_9.Y);
            Point EPoint_1_9_3 = new Point(SPoint_1_9_2.X + cellWidth3, rectRow_1_9.Y + rectRow_1_9.Height);

            Pgra.DrawLine(Ppen, SPoint_1_9_3, EPoint_1_9_3);

            Rectangle rectCell_1_9_4 = new Rectangle(SPoint_1_9_3.X + padingLenght, SPoint_1_9_3.Y + padingTop, cellWidth4, rowHeight2);
            Pgra.DrawString("", font, Pbru, rectCell_1_9_4);

            Point SPoint_1_9_4 = new Point(SPoint_1_9_3.X + cellWidth4, rectRow_1_9.Y);
            Point EPoint_1_9_4 = new Point(SPoint_1_9_3.X + cellWidth4, rectRow_1_9.Y + rectRow_1_9.Height);

            Pgra.DrawLine(Ppen, SPoint_1_9_4, EPoint_1_9_4);

            Rectangle rectCell_1_9_5 = new Rectangle(SPoint_1_9_4.X + padingLenght, SPoint_1_9_4.Y + padingTop, cellWidth5, rowHeight2);
            Pgra.DrawString("顾客签字", font, Pbru, rectCell_1_9_5);

            Point SPoint_1_9_5 = new Point(SPoint_1_9_4.X + cellWidth5, rectRow_1_9.Y);
            Point EPoint_1_9_5 = new Point(SPoint_1_9_4.X + cellWidth5, rectRow_1_9.Y + rectRow_1_9.Height);

            Pgra.DrawLine(Ppen, SPoint_1_9_5, EPoint_1_9_5);

            Rectangle rectCell_1_9_6 = new Rectangle(SPoint_1_9_5.X + padingLenght, SPoint_1_9_5.Y + padingTop, cellWidth6, rowHeight2);
            Pgra.DrawString("", font, Pbru, rectCell_1_9_6);
            #endregion

            //影楼地址信息
            Rectangle rectRow_1_10 = new Rectangle(rectRow_1_9.X, rectRow_1_9.Y + rectRow_1_9.Height + padingTop, rectRow_1_7.Width, rowHeight2);
            // The footer starts 15 px below the selection row, at y = 2690. The address line is as
            // wide as the detail box, 1225 px.
            Pgra.DrawString("地址：" + dtCompanyInfo.Rows[0]["Company_Address"].ToString().Trim(), font, Pbru, rectRow_1_10);

            Rectangle rectRow_1_11 = new Rectangle(rectRow_1_10.X + rectRow_1_10.Width, rectRow_1_10.Y, rectRow_1_8.Width, rowHeight - 5);
            // The URL sits to the right of the address line, at x = 1228, in a box as wide as the
            // notes column (777 px) and 60 px tall.
            Pgra.DrawString("网址：" + dtCompanyInfo.Rows[0]["Company_URL"].ToString().Trim(), font, Pbru, rectRow_1_11);

            Rectangle rectRow_1_12 = new Rectangle(rectRow_1_10.X, rectRow_1_10.Y + rectRow_1_10.Height, rectRow_1_10.Width, rowHeight2);
            // The phone line sits directly under the address line, at y = 2740.
            Pgra.DrawString("电话：" + dtCompanyInfo.Rows[0]["Company_Telephone"].ToString().Trim(), font, Pbru, rectRow_1_12);

            Rectangle rectRow_1_13 = new Rectangle(rectRow_1_7.Width + cellWidth6-150*Pscale, rectRow_1_12.Y + rectRow_1_12.Height - padingLenght, 250 * Pscale, rowHeight2);
            // The page number box starts at x = 1225 + 777 − 150 = 1852 and y = 2740 + 50 − 10 =
            // 2780. The text is fixed at 1/1 because the layout always produces exactly one page.
            Pgra.DrawString("页：1/1", font_Four, Pbru, rectRow_1_13);


            // Adding the bitmap to imglist is the method's only output; nothing is drawn onto it
            // after this point.
            imglist.Add(Pmap);//加图片
            #endregion
        }
        #endregion
    }
}
