/*
 * Renders a photographing detail report as one or more A4-sized bitmap pages, with 24 orders per
 * page, and collects them in imglist. The hashtable argument supplies the order numbers under
 * "Alist" and a "Ver" flag that adds a ninth column when it is "1" or "-1". The company name is
 * looked up once and used for the title. Each page draws a centred title, a boxed header row, one
 * 110-pixel row per order filled from a per-order view query, and a right-aligned footer. The
 * counter z is shared by all pages, so each page resumes where the last one stopped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Network;

using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;

using OBLERIX.Software.UI;
using OBLERIX.Command;
using OBLERIX.Software.UI.StatisticalInquiry;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        private void CameraControlBook_PhotographsGuestDetail_Print(object objValue)
        {
            // objValue must be a Hashtable holding an ArrayList under "Alist" and a value under
            // "Ver"; the casts throw if it is anything else.
            Hashtable ht = (Hashtable)objValue;
            ArrayList list = (ArrayList)ht["Alist"];
            //生成图片
            int scale = 1;
            // scale multiplies every size on the sheet, so changing it scales the bitmap, the widths, the
            // gaps and the fonts together.
            int d = 3 * scale;
            // e is the horizontal inset, on both sides, between a column's divider line and its
            // text.
            int e = 10 * scale;
            int h1 = 16 * scale;//分
            int h2 = 110 * scale;//分割线
            // h3 is the text box height inside the header row: 110 - 2*16 = 78 pixels.
            int h3 = h2 - h1 * 2;//每行高度
            // Font sizes are in points, so on the 300 dpi bitmap they scale with the resolution
            // set on it, not with pixels.
            Font titleFont = new Font("宋体", 22 * scale);
            Font headerFont = new Font("宋体", 9 * scale);
            Font cellFont = new Font("宋体", 8 * scale);
            // imglist is replaced on every call, so an early return leaves it empty or holding
            // only the pages finished so far.
            imglist = new List<Image>();
            // Only the first row of the newest company record for the logged-in shop is used.
            // Single quotes are doubled so the ID stays inside the SQL string literal.
            DataTable dt_co = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID().ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dt_co.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            // z indexes the order list across all pages and is not reset per page, so page y
            // covers items y*24 through y*24+23.
            int z = 0;
            int zlen = 24;
            // This is ceiling division: 50 orders give 50/24 = 2 plus a remainder of 2, so 3
            // pages. An empty list gives 0 pages and no images.
            int pagecount = list.Count / zlen;
            if (list.Count % zlen > 0)
            {
                pagecount++;
            }
            for (int y = 0; y < pagecount; y++)
            {
                // 2008 x 2917 pixels at 300 dpi is about 170 x 247 mm, roughly the printable area
                // of an A4 sheet.
                Bitmap bmp1 = new Bitmap(2008 * scale, 2917 * scale);
                bmp1.SetResolution(300, 300);
                Graphics gs = Graphics.FromImage(bmp1);
                Brush br1 = Brushes.Black;
                Pen pen1 = new Pen(br1, 2 * scale);
                gs.PixelOffsetMode = PixelOffsetMode.HighQuality;
                string titleText = dt_co.Rows[0]["Company_Name"].ToString().Trim() + "拍照明细表";
                SizeF sizef1 = gs.MeasureString(titleText, titleFont);
                int h = Convert.ToInt32(sizef1.Height);
                // Five extra pixels are added to the measured width so the title does not wrap
                // inside its rectangle. It is then centred horizontally at the top of the page.
                int w = Convert.ToInt32(sizef1.Width) + 5;
                Rectangle r1 = new Rectangle(bmp1.Width / 2 - w / 2, 0, w, h);
                gs.DrawString(titleText, titleFont, br1, r1);
                // w1 is the full table width, leaving a margin of d on each side: 2008 - 6 = 2002
                // pixels.
                int w1 = bmp1.Width - d * 2;
                int w1_1 = 170 * scale;
                int w1_2 = 240 * scale;
                int w1_3 = 210 * scale;
                int w1_4 = 150 * scale;
                int w1_5 = 150 * scale;
                int w1_6 = 150 * scale;
                int w1_7 = 150 * scale;
                int w1_8 = 0;
                int w1_9 = 0;
                // When "Ver" is "1" or "-1", the guide column is given 150 pixels. Either way the
                // shooting-name column w1_9 absorbs whatever width is left.
                if (ht["Ver"].ToString().Trim() == "1" || ht["Ver"].ToString().Trim() == "-1")
                {
                    w1_8 = 150 * scale;
                    // The fixed columns total 170+240+210+150*5 = 1370 here, so w1_9 = 2002 - 1370
                    // = 632. Without the guide column the fixed columns total 1220, so w1_9 is
                    // 782.
                    w1_9 = w1 - w1_1 - w1_2 - w1_3 - w1_4 - w1_5 - w1_6 - w1_7 - w1_8;
                }
                else
                {
                    w1_9 = w1 - w1_1 - w1_2 - w1_3 - w1_4 - w1_5 - w1_6 - w1_7;
                }
                // The header box starts right under the title and is as tall as a data row.
                Rectangle r2 = new Rectangle(d, r1.Y + r1.Height, w1, h2);
                gs.DrawRectangle(pen1, r2);
                // Single-line labels are pushed 20 extra pixels down so they sit about level with
                // the middle of the two-line labels, which start at h1.
                Rectangle r2_1 = new Rectangle(r2.X + e, r2.Y + h1 + 20 * scale, w1_1, h3);
                gs.DrawString("客人", headerFont, br1, r2_1);
                Point p1 = new Point(r2.X + w1_1, r2.Y);
                Point p1_1 = new Point(r2.X + w1_1, r2.Y + r2.Height);
                gs.DrawLine(pen1, p1, p1_1);
                Rectangle r2_2 = new Rectangle(p1.X + e, p1.Y + h1 + 20 * scale, w1_2, h3);
                gs.DrawString("电话", headerFont, br1, r2_2);
                Point p2 = new Point(p1.X + w1_2, r2.Y);
                Point p2_1 = new Point(p1.X + w1_2, r2.Y + r2.Height);
                gs.DrawLine(pen1, p2, p2_1);
                // The flexible column w1_9 is the third one on the sheet, while w1_3 (date/time)
                // is the fourth. Column order and width variables do not follow the same
                // numbering.
                Rectangle r2_3 = new Rectangle(p2.X + e, p2.Y + h1 + 20 * scale, w1_9, h3);
                gs.DrawString("拍摄名称", headerFont, br1, r2_3);
                Point p3 = new Point(p2.X + w1_9, r2.Y);
                Point p3_1 = new Point(p2.X + w1_9, r2.Y + r2.Height);
                gs.DrawLine(pen1, p3, p3_1);
                Rectangle r2_4 = new Rectangle(p3.X + e, p3.Y + h1, w1_3, h3);
                gs.DrawString("日期\r\n时间", headerFont, br1, r2_4);
                Point p4 = new Point(p3.X + w1_3, r2.Y);
                Point p4_1 = new Point(p3.X + w1_3, r2.Y + r2.Height);
                gs.DrawLine(pen1, p4, p4_1);
                Rectangle r2_5 = new Rectangle(p4.X + e, p4.Y + h1, w1_4, h3);
                gs.DrawString("摄影师\r\n助理", headerFont, br1, r2_5);
                Point p5 = new Point(p4.X + w1_4, r2.Y);
                Point p5_1 = new Point(p4.X + w1_4, r2.Y + r2.Height);
                gs.DrawLine(pen1, p5, p5_1);
                Rectangle r2_6 = new Rectangle(p5.X + e, p5.Y + h1, w1_5, h3);
                gs.DrawString("化妆师\r\n助理", headerFont, br1, r2_6);
                Point p6 = new Point(p5.X + w1_5, r2.Y);
                Point p6_1 = new Point(p5.X + w1_5, r2.Y + r2.Height);
                gs.DrawLine(pen1, p6, p6_1);
                Rectangle r2_7 = new Rectangle(p6.X + e, p6.Y + h1 + 20 * scale, w1_6, h3);
                gs.DrawString("服装", headerFont, br1, r2_7);
                Point p7 = new Point(p6.X + w1_6, r2.Y);
                Point p7_1 = new Point(p6.X + w1_6, r2.Y + r2.Height);
                gs.DrawLine(pen1, p7, p7_1);
                Rectangle r2_8 = new Rectangle(p7.X + e, p7.Y + h1 + 20 * scale, w1_7, h3);
                gs.DrawString("门市", headerFont, br1, r2_8);
                // Without the guide column, no divider is drawn after the store column, because
                // the right edge of the outer rectangle closes the table.
                Point p8, p8_1;
                Rectangle r2_9;
                if (ht["Ver"].ToString().Trim() == "1" || ht["Ver"].ToString().Trim() == "-1")
                {
                    p8 = new Point(p7.X + w1_7, r2.Y);
                    p8_1 = new Point(p7.X + w1_7, r2.Y + r2.Height);
                    gs.DrawLine(pen1, p8, p8_1);
                    r2_9 = new Rectangle(p8.X + e, p8.Y + h1 + 20 * scale, w1_8, h3);
                    gs.DrawString("引导师", headerFont, br1, r2_9);
                }
                int hangjiange = 110 * scale;
                int h4 = hangjiange - h1 * 2;
                int x1 = r2.X;
                int y1 = r2.Y + r2.Height;
                bool b1 = false;
                // The loop stops at the end of the list or at the 24th row of this page, whichever
                // comes first.
                for (; z < list.Count && z < (y + 1) * zlen; z++)
                {
                    // Each order number triggers its own view query. Only the first returned row
                    // is read.
                    DataTable dt_order = new BLL_ErpOrder().GetView_Custom("NewView_CameraControlBookMainPhotographed_DetailPrint", "Ordv_ViceNumber = '" + list[z].ToString().Trim().Replace("'", "''") + "'", "", "*").Tables[0];

                    // A missing order stops the whole print. Pages already added stay in imglist,
                    // and the current page is dropped.
                    if (dt_order.Rows.Count <= 0)
                    {
                        MessageBoxCustom.Show("获取订单信息错误", "提示消息!");
                        return;
                    }
                    if (z >= list.Count)
                    {
                        b1 = true;
                        break;
                    }

                    // Each row is a full-width box placed right below the previous one. Column
                    // dividers are then drawn at the same x offsets as in the header.
                    Rectangle r3 = new Rectangle(x1, y1, w1, hangjiange);
                    gs.DrawRectangle(pen1, r3);
                    //客人
                    string huli1 = "";
                    // Two names are joined with a line break only when both are non-empty, so a
                    // single name never gets a stray empty line.
                    if (dt_order.Rows[0]["姓名1"].ToString().Trim() != "")
                    {
                        huli1 += dt_order.Rows[0]["姓名1"].ToString().Trim();
                    }
                    if (dt_order.Rows[0]["姓名2"].ToString().Trim() != "")
                    {
                        if (huli1 == "")
                        {
                            huli1 += dt_order.Rows[0]["姓名2"].ToString().Trim();
                        }
                        else
                        {
                            huli1 += "\r\n" + dt_order.Rows[0]["姓名2"].ToString().Trim();
                        }
                    }
                    Rectangle r3_1 = new Rectangle(r3.X + e, r3.Y + h1, w1_1 - e * 2, h4);
                    gs.DrawString(huli1, cellFont, br1, r3_1);
                    Point p3_0 = new Point(r3.X + w1_1, r3.Y);
                    Point p3_2 = new Point(r3.X + w1_1, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_0, p3_2);
                    //电话
                    string huli2 = "";
                    // Phone numbers are only printed when at least one name was found. A row with
                    // no names shows an empty phone cell.
                    if (huli1 != "")
                    {
                        if (dt_order.Rows[0]["电话1"].ToString().Trim() != "")
                        {
                            huli2 += dt_order.Rows[0]["电话1"].ToString().Trim();
                        }
                        if (dt_order.Rows[0]["电话2"].ToString().Trim() != "")
                        {
                            if (huli2 == "")
                            {
                                huli2 += dt_order.Rows[0]["电话2"].ToString().Trim();
                            }
                            else
                            {
                                huli2 += "\r\n" + dt_order.Rows[0]["电话2"].ToString().Trim();
                            }
                        }
                    }
                    Rectangle r3_2 = new Rectangle(p3_0.X + e, p3_0.Y + h1, w1_2 - e * 2, h4);
                    gs.DrawString(huli2, cellFont, br1, r3_2);
                    Point p3_3 = new Point(p3_0.X + w1_2, r3.Y);
                    Point p3_4 = new Point(p3_0.X + w1_2, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_3, p3_4);
                    //拍摄名称
                    Rectangle r3_3 = new Rectangle(p3_3.X + e, p3_3.Y + h1, w1_9 - e * 2, h4);
                    gs.DrawString(dt_order.Rows[0]["拍摄名称"].ToString().Trim(), cellFont, br1, r3_3);
                    Point p3_5 = new Point(p3_3.X + w1_9, r3.Y);
                    Point p3_6 = new Point(p3_3.X + w1_9, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_5, p3_6);
                    //日期//时间
                    Rectangle r3_4 = new Rectangle(p3_5.X + e, p3_5.Y + h1, w1_3 - e * 2, h4);
                    gs.DrawString(dt_order.Rows[0]["摄影时间"].ToString().Trim(), cellFont, br1, r3_4);
                    Point p3_7 = new Point(p3_5.X + w1_3, r3.Y);
                    Point p3_8 = new Point(p3_5.X + w1_3, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_7, p3_8);
                    //摄影师//摄影助理
                    Rectangle r3_5 = new Rectangle(p3_7.X + e, p3_7.Y + h1, w1_4 - e * 2, h4);
                    gs.DrawString(dt_order.Rows[0]["摄影师"].ToString().Trim()
                        + "\r\n" + dt_order.Rows[0]["摄影助理"].ToString().Trim(), cellFont, br1, r3_5);
                    Point p3_9 = new Point(p3_7.X + w1_4, r3.Y);
                    Point p3_10 = new Point(p3_7.X + w1_4, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_9, p3_10);
                    //化妆师//化妆助理
                    Rectangle r3_6 = new Rectangle(p3_9.X + e, p3_9.Y + h1, w1_5 - e * 2, h4);
                    gs.DrawString(dt_order.Rows[0]["化妆师"].ToString().Trim()
                        + "\r\n" + dt_order.Rows[0]["化妆助理"].ToString().Trim(), cellFont, br1, r3_6);
                    Point p3_11 = new Point(p3_9.X + w1_5, r3.Y);
                    Point p3_12 = new Point(p3_9.X + w1_5, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_11, p3_12);
                    //服装
                    Rectangle r3_7 = new Rectangle(p3_11.X + e, p3_11.Y + h1, w1_6 - e * 2, h4);
                    // The clothing cell is drawn as an empty string, so the column stays blank on
                    // every row.
                    gs.DrawString("", cellFont, br1, r3_7);
                    Point p3_13 = new Point(p3_11.X + w1_6, r3.Y);
                    Point p3_14 = new Point(p3_11.X + w1_6, r3.Y + r3.Height);
                    gs.DrawLine(pen1, p3_13, p3_14);
                    //门市
                    Rectangle r3_8 = new Rectangle(p3_13.X + e, p3_13.Y + h1, w1_7 - e * 2, h4);
                    // A comma-separated list of staff becomes one name per line; the final Trim
                    // drops a trailing line break left by a trailing comma.
                    string huli3 = dt_order.Rows[0]["接单人"].ToString().Trim().Replace(",", "\r\n").Trim();
                    gs.DrawString(huli3, cellFont, br1, r3_8);
                    // This check must match the header's "Ver" check, otherwise the guide cells
                    // would not line up with their header.
                    if (ht["Ver"].ToString().Trim() == "1" || ht["Ver"].ToString().Trim() == "-1")
                    {
                        Point p3_15 = new Point(p3_13.X + w1_7, r3.Y);
                        Point p3_16 = new Point(p3_13.X + w1_7, r3.Y + r3.Height);
                        gs.DrawLine(pen1, p3_15, p3_16);
                        Rectangle p3_15_1 = new Rectangle(p3_15.X + e, p3_15.Y + h1, w1_8 - e * 2, h4);
                        gs.DrawString(dt_order.Rows[0]["引导师"].ToString().Trim(), cellFont, br1, p3_15_1);
                    }
                    // y1 advances to the bottom of this row. After the loop it marks where the
                    // footer goes.
                    x1 = r3.X;
                    y1 = r3.Y + r3.Height;
                }
                // The footer shows the logged-in user's name, today's date and the page as y+1 of
                // pagecount.
                string footerText = "制表："
                    + SuccessfulLogin.LoginUserModel.User_Name
                    + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd")
                    + "  页：" + (y + 1) + "/" + pagecount;
                sizef1 = gs.MeasureString(footerText, cellFont);
                h = Convert.ToInt32(sizef1.Height);
                w = Convert.ToInt32(sizef1.Width);
                // The footer is right-aligned to the table's right edge and placed 10 pixels below
                // the last drawn row, so it rises on a short final page.
                Rectangle r4 = new Rectangle(r2.X + r2.Width - w, y1 + 10 * scale, w, h);
                gs.DrawString(footerText, cellFont, br1, r4);
                // The bitmap is added only after the footer is drawn. The Graphics used to draw it
                // is not kept anywhere.
                imglist.Add(bmp1);
                if (b1)
                {
                    break;
                }
            }
        }
    }
}
