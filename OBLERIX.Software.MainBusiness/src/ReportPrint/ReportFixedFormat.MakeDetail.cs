/*
 * Draws a production sheet for one order onto one or more fixed-size page bitmaps and collects
 * them in the class field imglist. DoorCity_MakeDetail reads the company row with the highest ID
 * for the logged-in shop and one row of an order view. It then lays out, top to bottom, a title, a
 * four-row order information grid, a product table that continues onto new pages when it runs out
 * of room, a frame holding obj.CustomerRequest, and a sign-off grid followed by the company notes,
 * address and phone. A single y cursor, resultImageRowTop, carries the position between sections.
 * Each page break stores the current bitmap and replaces it with a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    { 
        #region  ***打印门市制作单***

        /// <summary>
        /// Expects objValue to be an EventSelectPhotoPrint; the cast below throws
        /// InvalidCastException for any other type. Nothing is returned: finished pages are
        /// appended to imglist in drawing order, and imglist stays empty when no company row is
        /// found.
        /// </summary>
        private void DoorCity_MakeDetail(object objValue)
        {
            #region
            // i scales every pixel size and most font sizes in the method. With 1, the values are
            // used as written: third is 3, x_Between_20 is 10, spacing14 is 14 and rectH_50 is 70.
            // The numbers in these names do not match the values they hold.
            int i = 1;
            int third = 3 * i;
            int x_Between_20 = 10 * i;
            int spacing14 = 14 * i;
            int rectH_50 = 70 * i;
            // 70 - 2 × 14 = 42, so each text box starts 14 px below the top of its 70 px row and
            // ends 14 px above its bottom.
            int labelH_20 = rectH_50 - spacing14 * 2;

            // Font sizes are in points and the page bitmaps are set to 300 dpi, so sizes scale
            // with that resolution. The 10 pt ContentValue font has an em size of about 42 px (10
            // / 72 × 300), which matches labelH_20.
            Font Yes_No_15 = new Font("宋体", 16 * i);
            Font ContentValue = new Font("宋体", 10 * i);
            Font Header_Info = new Font("宋体", 9 * i);
            Font Footer_Info = new Font("宋体", 8 * i);
            #endregion

            // Replaced on every call so pages from an earlier sheet are not carried over. Each
            // finished page bitmap is appended here in order.
            imglist = new List<Image>();

            EventSelectPhotoPrint obj = (EventSelectPhotoPrint)objValue;

            OBLERIX.Model.Model_ErpOrder Model = obj.CurrentModel;

            BLL_ErpCompanyInfo bllCompanyInfo = new BLL_ErpCompanyInfo();
            // Filters on the company ID returned by SuccessfulLogin and sorts by ID descending, so
            // Rows[0] below is the matching row with the highest ID. Its name, production notes,
            // address and telephone feed the title and footer.
            DataTable dtCompanyInfo = bllCompanyInfo.GetList(" Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
            // Without a company row, only a message box is shown; no page is drawn and imglist is
            // left empty.
            if (dtCompanyInfo.Rows.Count <= 0)
            {
                OBLERIX.ComponentLibrary.MessageBoxCustom.Show("未设置影楼信息", "提示消息!" , MessageBoxButtons.OK);
            }
            else
            {
                // First page. Later pages are created with the same size, 300 dpi resolution,
                // black pen of width 2 × i and HighQuality pixel offset in three other places, so
                // a change here has to be repeated there.
                Bitmap resultBitmap = new Bitmap(2008 * i, 2917 * i);
                resultBitmap.SetResolution(300, 300);
                // g, b and p are reassigned whenever a new page begins, so every drawing call
                // after that targets the current page bitmap.
                Graphics g = Graphics.FromImage(resultBitmap);
                Brush b = Brushes.Black;
                Pen p = new Pen(b, 2 * i);
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Reads the order's row from the view NewView_DoorCityFilmSelectionPrint. A null
                // order number becomes the empty string, and single quotes are doubled in the
                // filter text. Rows[0] is read further down without a count check, so the view
                // must return a row for this order.
                DataTable dtView = new BLL_ErpOrder().GetView_Custom("NewView_DoorCityFilmSelectionPrint", "Ord_Number = '" + (Model.Ord_Number ?? "").Replace("'", "''") + "'", "", "*").Tables[0];

                // 2008 - 2 × 3 gives a 2002 px table. Integer division by 6 gives 333, which drops
                // the remainder.
                int tabletotalWidth = resultBitmap.Width - third * 2;
                int tableWidth = tabletotalWidth / 6;

                // The six widths are used left to right as label, value, label, value, label,
                // value in each of the four info rows. With i = 1 they are 223, 396, 223, 541, 223
                // and 396.
                int X_订单号_Width = tableWidth - 110;
                int X_套系名称_Width = tableWidth * 2 - 270;
                int X_加挑P数_Width = tableWidth - 110;
                int X_客户姓名_Width = tableWidth - 110;
                int X_客户电话_Width = tableWidth * 2 - 270;
                // This column absorbs what the other five leave, 2002 - 1461 = 541, so the six
                // widths add up to exactly the table width despite the integer division.
                int X_加挑金额_Width = tabletotalWidth - X_订单号_Width - X_套系名称_Width - X_加挑P数_Width - X_客户姓名_Width - X_客户电话_Width;

                string heaerString = dtCompanyInfo.Rows[0]["Company_Name"].ToString().Trim() + "制作单明细";
                // hearerLabelSize, hearerH and hearerW are reused as scratch values throughout the
                // method; each use measures again before they are read.
                SizeF hearerLabelSize = g.MeasureString(heaerString, Yes_No_15);
                int hearerH = Convert.ToInt32(hearerLabelSize.Height);
                // Convert.ToInt32 rounds the measured float and can come out below the true width.
                // The extra 5 px keeps the layout rectangle at least as wide as the text, so
                // DrawString does not wrap the title. The title is centred at x = 1004 - w / 2, at
                // y 0.
                int hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                Rectangle hearerTextRect = new Rectangle(resultBitmap.Width / 2 - hearerW / 2, 0, hearerW, hearerH);
                g.DrawString(heaerString, Yes_No_15, b, hearerTextRect);
                // Each info row is a 70 px frame placed directly below the previous one, with a
                // vertical divider after every cell. Each divider after the first is measured from
                // the right edge of the previous text box, which already includes its 10 px left
                // padding. With i = 1 the dividers therefore fall at x 226, 632, 865, 1416 and
                // 1649.
                Rectangle row1RectLabel = new Rectangle(third, hearerTextRect.Y + hearerTextRect.Height, tabletotalWidth, rectH_50);
                g.DrawRectangle(p, row1RectLabel);
                Rectangle row1XLabel = new Rectangle(row1RectLabel.X + x_Between_20, row1RectLabel.Y + spacing14, X_订单号_Width, labelH_20);
                g.DrawString("订单号", ContentValue, b, row1XLabel);
                Point xLine = new Point(row1RectLabel.X + X_订单号_Width, row1RectLabel.Y);
                Point lineX = new Point(row1RectLabel.X + X_订单号_Width, row1RectLabel.Y + row1RectLabel.Height);
                g.DrawLine(p, xLine, lineX);
                string orderNumberText = "";
                // Any Ord_SinceOrderNumber other than the empty string, null included, is printed
                // instead of Ord_Number.
                if (obj.CurrentModel.Ord_SinceOrderNumber != "")
                {
                    orderNumberText = obj.CurrentModel.Ord_SinceOrderNumber;
                }
                else
                {
                    orderNumberText = obj.CurrentModel.Ord_Number;
                }
                Rectangle row1XsValue = new Rectangle(xLine.X + x_Between_20, xLine.Y + spacing14, X_套系名称_Width, labelH_20);
                g.DrawString(orderNumberText, ContentValue, b, row1XsValue);

                Point XsLine = new Point(row1XsValue.X + X_套系名称_Width, row1RectLabel.Y);
                Point lineXs = new Point(row1XsValue.X + X_套系名称_Width, row1RectLabel.Y + row1RectLabel.Height);
                g.DrawLine(p, XsLine, lineXs);
                Rectangle row1翻拍NegativeLabel = new Rectangle(XsLine.X + x_Between_20, XsLine.Y + spacing14, X_加挑P数_Width, labelH_20);
                g.DrawString("套系名称", ContentValue, b, row1翻拍NegativeLabel);

                Point xLine02 = new Point(row1翻拍NegativeLabel.X + X_加挑P数_Width, row1RectLabel.Y);
                Point lineX02 = new Point(row1翻拍NegativeLabel.X + X_加挑P数_Width, row1RectLabel.Y + row1RectLabel.Height);
                g.DrawLine(p, xLine02, lineX02);
                Rectangle row1翻拍NegativeValue = new Rectangle(xLine02.X + x_Between_20, xLine02.Y + spacing14, X_加挑金额_Width, labelH_20);
                g.DrawString(obj.CurrentModel.Ord_SeriesName, ContentValue, b, row1翻拍NegativeValue);

                Point xLine03 = new Point(row1翻拍NegativeValue.X + X_加挑金额_Width, row1RectLabel.Y);
                Point lineX03 = new Point(row1翻拍NegativeValue.X + X_加挑金额_Width, row1RectLabel.Y + row1RectLabel.Height);
                g.DrawLine(p, xLine03, lineX03);
                Rectangle row1SJNegativeLabel = new Rectangle(xLine03.X + x_Between_20, xLine03.Y + spacing14, X_客户姓名_Width, labelH_20);
                g.DrawString("加挑P数", ContentValue, b, row1SJNegativeLabel);

                Point xLine04 = new Point(row1SJNegativeLabel.X + X_客户姓名_Width, row1RectLabel.Y);
                Point lineX04 = new Point(row1SJNegativeLabel.X + X_客户姓名_Width, row1RectLabel.Y + row1RectLabel.Height);
                g.DrawLine(p, xLine04, lineX04);
                Rectangle row1SJ = new Rectangle(xLine04.X + x_Between_20, xLine04.Y + spacing14, X_客户电话_Width, labelH_20);
                // The pick count comes from obj rather than from the view, as does the amount in
                // the next row.
                g.DrawString(obj.PlusPickSumCount.ToString().Trim(), ContentValue, b, row1SJ);

                // The second info row holds the names, the phones and obj.PlusPickAmount, using
                // the same column widths and divider chaining as the first row.
                Rectangle row2RectLabel = new Rectangle(third, row1RectLabel.Y + row1RectLabel.Height, tabletotalWidth, rectH_50);
                g.DrawRectangle(p, row2RectLabel);
                Rectangle row3XLabel = new Rectangle(row2RectLabel.X + x_Between_20, row2RectLabel.Y + spacing14, X_订单号_Width, labelH_20);
                g.DrawString("客户姓名", ContentValue, b, row3XLabel);
                Point row2Xxline = new Point(row2RectLabel.X + X_订单号_Width, row2RectLabel.Y);
                Point row2Xxlinesf = new Point(row2RectLabel.X + X_订单号_Width, row2RectLabel.Y + row2RectLabel.Height);
                g.DrawLine(p, row2Xxline, row2Xxlinesf);

                // Joins the two name columns with a comma. If only one is non-empty it is printed
                // alone, and if both are empty the cell stays blank. For example, "A" and "B" give
                // "A,B", while "" and "B" give "B".
                string customerNames = dtView.Rows[0]["姓名1"].ToString().Trim();
                if (dtView.Rows[0]["姓名2"].ToString().Trim() != "")
                {
                    if (customerNames != "")
                    {
                        customerNames = customerNames + "," + dtView.Rows[0]["姓名2"].ToString().Trim();
                    }
                    else
                    {
                        customerNames = dtView.Rows[0]["姓名2"].ToString().Trim();
                    }
                }

                Rectangle row3XValue = new Rectangle(row2Xxline.X + x_Between_20, row2Xxline.Y + spacing14, X_套系名称_Width, labelH_20);
                g.DrawString(customerNames, ContentValue, b, row3XValue);
                Point row3Xxline = new Point(row3XValue.X + X_套系名称_Width, row2RectLabel.Y);
                Point row3Xxlinesf = new Point(row3XValue.X + X_套系名称_Width, row2RectLabel.Y + row2RectLabel.Height);
                g.DrawLine(p, row3Xxline, row3Xxlinesf);

                Rectangle row3T56NegativeLabel = new Rectangle(row3Xxline.X + x_Between_20, row3Xxline.Y + spacing14, X_加挑P数_Width, labelH_20);
                g.DrawString("客户电话", ContentValue, b, row3T56NegativeLabel);
                Point row3Xxline02 = new Point(row3T56NegativeLabel.X + X_加挑P数_Width, row2RectLabel.Y);
                Point row3Xxlinesf02 = new Point(row3T56NegativeLabel.X + X_加挑P数_Width, row2RectLabel.Y + row2RectLabel.Height);
                g.DrawLine(p, row3Xxline02, row3Xxlinesf02);

                // Phones follow the same joining rule as the names above.
                string customerPhones = dtView.Rows[0]["电话1"].ToString().Trim();
                if (dtView.Rows[0]["电话2"].ToString().Trim() != "")
                {
                    if (customerPhones != "")
                    {
                        customerPhones = customerPhones + "," + dtView.Rows[0]["电话2"].ToString().Trim();
                    }
                    else
                    {
                        customerPhones = dtView.Rows[0]["电话2"].ToString().Trim();
                    }
                }

                Rectangle row3T56NegativeValue = new Rectangle(row3Xxline02.X + x_Between_20, row3Xxline02.Y + spacing14, X_加挑金额_Width, labelH_20);
                g.DrawString(customerPhones, ContentValue, b, row3T56NegativeValue);
                Point row3Xxline03 = new Point(row3T56NegativeValue.X + X_加挑金额_Width, row2RectLabel.Y);
                Point row3Xxlinesf03 = new Point(row3T56NegativeValue.X + X_加挑金额_Width, row2RectLabel.Y + row2RectLabel.Height);
                g.DrawLine(p, row3Xxline03, row3Xxlinesf03);

                Rectangle row3XsLabel = new Rectangle(row3Xxline03.X + x_Between_20, row3Xxline03.Y + spacing14, X_客户姓名_Width, labelH_20);
                g.DrawString("加挑金额", ContentValue, b, row3XsLabel);

                Point row3NoSJXLabelXLine = new Point(row3XsLabel.X + X_客户姓名_Width, row2RectLabel.Y);
                Point row3NoSJXLabelLinesf = new Point(row3XsLabel.X + X_客户姓名_Width, row2RectLabel.Y + row2RectLabel.Height);
                g.DrawLine(p, row3NoSJXLabelXLine, row3NoSJXLabelLinesf);

                Rectangle row3NoSJXValueLabelValue = new Rectangle(row3NoSJXLabelXLine.X + x_Between_20, row3NoSJXLabelXLine.Y + spacing14, X_客户电话_Width, labelH_20);
                g.DrawString(obj.PlusPickAmount.ToString().Trim(), ContentValue, b, row3NoSJXValueLabelValue);

                // The third row prints the view column "摄影师" and, under the label "门市", the view
                // column "接单人". The "回件" cell is drawn with an empty string, so it prints blank.
                Rectangle row4RectLabel = new Rectangle(third, row2RectLabel.Y + row2RectLabel.Height, tabletotalWidth, rectH_50);
                g.DrawRectangle(p, row4RectLabel);

                Rectangle row3Order_OrderMale1NegativeLabel = new Rectangle(row4RectLabel.X + x_Between_20, row4RectLabel.Y + spacing14, X_订单号_Width, labelH_20);
                g.DrawString("摄影师", ContentValue, b, row3Order_OrderMale1NegativeLabel);
                Point row4Xxline = new Point(row4RectLabel.X + X_订单号_Width, row4RectLabel.Y);
                Point row4Xxlinesf = new Point(row4RectLabel.X + X_订单号_Width, row4RectLabel.Y + row4RectLabel.Height);
                g.DrawLine(p, row4Xxline, row4Xxlinesf);

                Rectangle row3Order_OrderMale1NegativeValue = new Rectangle(row4Xxline.X + x_Between_20, row4Xxline.Y + spacing14, X_套系名称_Width, labelH_20);
                g.DrawString(dtView.Rows[0]["摄影师"].ToString().Trim(), ContentValue, b, row3Order_OrderMale1NegativeValue);
                Point row4Xxline02 = new Point(row3Order_OrderMale1NegativeValue.X + X_套系名称_Width, row4RectLabel.Y);
                Point row4Xxlinesf02 = new Point(row3Order_OrderMale1NegativeValue.X + X_套系名称_Width, row4RectLabel.Y + row4RectLabel.Height);
                g.DrawLine(p, row4Xxline02, row4Xxlinesf02);

                Rectangle row3Order_OrderMale1SinceCAmountLabel = new Rectangle(row4Xxline02.X + x_Between_20, row4Xxline02.Y + spacing14, X_加挑P数_Width, labelH_20);
                g.DrawString("门市", ContentValue, b, row3Order_OrderMale1SinceCAmountLabel);
                Point row4Xxline03 = new Point(row3Order_OrderMale1SinceCAmountLabel.X + X_加挑P数_Width, row4RectLabel.Y);
                Point row4Xxlinesf03 = new Point(row3Order_OrderMale1SinceCAmountLabel.X + X_加挑P数_Width, row4RectLabel.Y + row4RectLabel.Height);
                g.DrawLine(p, row4Xxline03, row4Xxlinesf03);

                Rectangle row3Order_OrderMale1SinceCAmountValue = new Rectangle(row4Xxline03.X + x_Between_20, row4Xxline03.Y + spacing14, X_加挑金额_Width, labelH_20);
                g.DrawString(dtView.Rows[0]["接单人"].ToString().Trim(), ContentValue, b, row3Order_OrderMale1SinceCAmountValue);
                Point row4Xxline04 = new Point(row3Order_OrderMale1SinceCAmountValue.X + X_加挑金额_Width, row4RectLabel.Y);
                Point row4Xxlinesf04 = new Point(row3Order_OrderMale1SinceCAmountValue.X + X_加挑金额_Width, row4RectLabel.Y + row4RectLabel.Height);
                g.DrawLine(p, row4Xxline04, row4Xxlinesf04);

                Rectangle row3Order_OrderMale1SJLabel = new Rectangle(row4Xxline04.X + x_Between_20, row4Xxline04.Y + spacing14, X_客户姓名_Width, labelH_20);
                g.DrawString("回件", ContentValue, b, row3Order_OrderMale1SJLabel);

                Point row4Xxline05 = new Point(row3Order_OrderMale1SJLabel.X + X_客户姓名_Width, row4RectLabel.Y);
                Point row4Xxlinesf05 = new Point(row3Order_OrderMale1SJLabel.X + X_客户姓名_Width, row4RectLabel.Y + row4RectLabel.Height);
                g.DrawLine(p, row4Xxline05, row4Xxlinesf05);

                Rectangle row3Order_OrderMale1SJValue = new Rectangle(row4Xxline05.X + x_Between_20, row4Xxline05.Y + spacing14, X_客户电话_Width, labelH_20);
                g.DrawString("", ContentValue, b, row3Order_OrderMale1SJValue);

                // The fourth row holds the shooting date and the "化妆师" column, both printed as the
                // view's ToString text, plus a conditional last pair.
                Rectangle row5RectLabel = new Rectangle(third, row4RectLabel.Y + row4RectLabel.Height, tabletotalWidth, rectH_50);
                g.DrawRectangle(p, row5RectLabel);

                Rectangle row9ShootDateLabel = new Rectangle(row5RectLabel.X + x_Between_20, row5RectLabel.Y + spacing14, X_订单号_Width, labelH_20);
                g.DrawString("拍摄日期", ContentValue, b, row9ShootDateLabel);

                Point row5Xxline = new Point(row5RectLabel.X + X_订单号_Width, row5RectLabel.Y);
                Point row5Xxlinesf = new Point(row5RectLabel.X + X_订单号_Width, row5RectLabel.Y + row5RectLabel.Height);
                g.DrawLine(p, row5Xxline, row5Xxlinesf);
                Rectangle row10ShootDateValue = new Rectangle(row5Xxline.X + x_Between_20, row5Xxline.Y + spacing14, X_套系名称_Width, labelH_20);
                g.DrawString(dtView.Rows[0]["拍摄日期"].ToString().Trim(), ContentValue, b, row10ShootDateValue);

                Point row5Xxline02 = new Point(row10ShootDateValue.X + X_套系名称_Width, row5RectLabel.Y);
                Point row5Xxlinesf02 = new Point(row10ShootDateValue.X + X_套系名称_Width, row5RectLabel.Y + row5RectLabel.Height);
                g.DrawLine(p, row5Xxline02, row5Xxlinesf02);
                Rectangle row20Order_OrderMale1SinceCShootDateLabel = new Rectangle(row5Xxline02.X + x_Between_20, row5Xxline02.Y + spacing14, X_加挑P数_Width, labelH_20);
                g.DrawString("化妆师", ContentValue, b, row20Order_OrderMale1SinceCShootDateLabel);
                Point row5Xxline03 = new Point(row20Order_OrderMale1SinceCShootDateLabel.X + X_加挑P数_Width, row5RectLabel.Y);
                Point row5Xxlinesf03 = new Point(row20Order_OrderMale1SinceCShootDateLabel.X + X_加挑P数_Width, row5RectLabel.Y + row5RectLabel.Height);
                g.DrawLine(p, row5Xxline03, row5Xxlinesf03);
                Rectangle row20Order_OrderMale1SinceClualeDateValue = new Rectangle(row5Xxline03.X + x_Between_20, row5Xxline03.Y + spacing14, X_加挑金额_Width, labelH_20);
                g.DrawString(dtView.Rows[0]["化妆师"].ToString().Trim(), ContentValue, b, row20Order_OrderMale1SinceClualeDateValue);
                Point row5Xxline04 = new Point(row20Order_OrderMale1SinceClualeDateValue.X + X_加挑金额_Width, row5RectLabel.Y);
                Point row5Xxlinesf04 = new Point(row20Order_OrderMale1SinceClualeDateValue.X + X_加挑金额_Width, row5RectLabel.Y + row5RectLabel.Height);
                g.DrawLine(p, row5Xxline04, row5Xxlinesf04);

                Rectangle row22Order_OrderMale1Order_OrderMale1SJNumThrLabel = new Rectangle(row5Xxline04.X + x_Between_20, row5Xxline04.Y + spacing14, X_客户姓名_Width, labelH_20);
                string LabelString = "";
                string 值 = "";
                // The last label and value are filled only when the view's Ord_Type is "1". For
                // any other type both cells stay blank, though the frame and divider are still
                // drawn.
                if (dtView.Rows[0]["Ord_Type"].ToString().Trim() == "1")
                {
                    LabelString = "引导师";
                    值 = dtView.Rows[0]["引导师"].ToString().Trim();
                }
                g.DrawString(LabelString, ContentValue, b, row22Order_OrderMale1Order_OrderMale1SJNumThrLabel);

                Point row5Xxline05 = new Point(row22Order_OrderMale1Order_OrderMale1SJNumThrLabel.X + X_客户姓名_Width, row5RectLabel.Y);
                Point row5Xxlinesf05 = new Point(row22Order_OrderMale1Order_OrderMale1SJNumThrLabel.X + X_客户姓名_Width, row5RectLabel.Y + row5RectLabel.Height);
                g.DrawLine(p, row5Xxline05, row5Xxlinesf05);

                Rectangle row23Order_OrderMale1SJNumThrValue = new Rectangle(row5Xxline05.X + x_Between_20, row5Xxline05.Y + spacing14, X_客户电话_Width, labelH_20);
                g.DrawString(值, ContentValue, b, row23Order_OrderMale1SJNumThrValue);

                #region
                // The product table uses fourteenths of the same 2002 px, 143 each. This gives
                // columns of 429, 143, 123, 123 and 329, and the last column takes the remaining
                // 855 px.
                int tabletotalWidth127mm = resultBitmap.Width - third * 2;
                int tableWidth127mm = tabletotalWidth127mm / 14;

                int SceneNumber = tableWidth127mm * 3;//品名
                int row11PieceNumberLabelLabelWidth = tableWidth127mm;//等级
                int row11BookNumberLabelLabelWidth = tableWidth127mm - 20;

                int row11InvoiceNumberLabelLabelWidth = tableWidth127mm - 20;//数量

                int row11NumberOfPrintsLabelWidth = tableWidth127mm * 3 - 100;
                int row1112181LabelWidth = tabletotalWidth127mm - SceneNumber - row11PieceNumberLabelLabelWidth - row11BookNumberLabelLabelWidth - row11InvoiceNumberLabelLabelWidth - row11NumberOfPrintsLabelWidth;

                string 订单明细 = "指定制作";
                hearerLabelSize = g.MeasureString(订单明细, Yes_No_15);
                hearerH = Convert.ToInt32(hearerLabelSize.Height);
                hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                // The section title is centred 30 px below the fourth info row, in the 16 pt font.
                Rectangle row22OrderDetailsLabel = new Rectangle(resultBitmap.Width / 2 - hearerW / 2, row5RectLabel.Y + row5RectLabel.Height + 30, hearerW, hearerH);
                g.DrawString(订单明细, Yes_No_15, b, row22OrderDetailsLabel);

                #endregion
                // Paging state for the product table. indexZhiDingValue is how many passes the
                // while loop makes and grows by one at each page break. productIndex is the next
                // product to draw and persists across pages. isDuoFen tells the next pass to open
                // a new bitmap.
                int indexZhiDingValue = 1;
                bool isDuoFen = false;
                int resultImageRowTop = row22OrderDetailsLabel.Y + row22OrderDetailsLabel.Height;
                // The row limit on the first page. Continuation pages use 2840 instead, which is
                // set when a new page starts.
                int PageHeight = 2310;
                int productIndex = 0;
                List<MakingProduct> passList = obj.MakingProductList;
                int whileIndex = 0;

                #region
                while (whileIndex < indexZhiDingValue)
                {
                    // Stops once every product is consumed. With an empty MakingProductList this
                    // happens on the first pass, so not even the column header row is drawn.
                    if (productIndex == passList.Count)
                    {
                        break;
                    }
                    // Opens a continuation page. The previous bitmap was already stored in imglist
                    // at the end of the last pass, so only the variables are replaced, and rows
                    // start at y 2.
                    if (isDuoFen)
                    {
                        resultBitmap = new Bitmap(2008 * i, 2917 * i);
                        resultBitmap.SetResolution(300, 300);
                        g = Graphics.FromImage(resultBitmap);
                        b = Brushes.Black;
                        p = new Pen(b, 2 * i);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        PageHeight = 2840;
                        resultImageRowTop = 2;
                        isDuoFen = false;
                    }

                    // The column header row is redrawn at the top of the table on every page:
                    // below the section title on the first page, and at y 2 on later ones.
                    Rectangle row23OrderDetailRectLabel = new Rectangle(third, resultImageRowTop, tabletotalWidth127mm, rectH_50);
                    g.DrawRectangle(p, row23OrderDetailRectLabel);

                    Rectangle row24Product_NameLabel = new Rectangle(row23OrderDetailRectLabel.X + x_Between_20, row23OrderDetailRectLabel.Y + spacing14, SceneNumber, labelH_20);
                    g.DrawString("产品名称", ContentValue, b, row24Product_NameLabel);

                    Point row1O111111 = new Point(row23OrderDetailRectLabel.X + SceneNumber, row23OrderDetailRectLabel.Y);
                    Point row1Olineinefinish = new Point(row23OrderDetailRectLabel.X + SceneNumber, row23OrderDetailRectLabel.Y + row23OrderDetailRectLabel.Height);
                    g.DrawLine(p, row1O111111, row1Olineinefinish);

                    Rectangle row25TakeOverTheCaseLabel = new Rectangle(row1O111111.X + x_Between_20, row1O111111.Y + spacing14, row11PieceNumberLabelLabelWidth, labelH_20);
                    g.DrawString("等级", ContentValue, b, row25TakeOverTheCaseLabel);

                    Point row2Xxxline = new Point(row25TakeOverTheCaseLabel.X + row11PieceNumberLabelLabelWidth, row23OrderDetailRectLabel.Y);
                    Point row2Lineinefinish = new Point(row25TakeOverTheCaseLabel.X + row11PieceNumberLabelLabelWidth, row23OrderDetailRectLabel.Y + row23OrderDetailRectLabel.Height);
                    g.DrawLine(p, row2Xxxline, row2Lineinefinish);
                    Rectangle row26TheShootingPersonLabel = new Rectangle(row2Xxxline.X + x_Between_20, row2Xxxline.Y + spacing14, row11BookNumberLabelLabelWidth, labelH_20);
                    g.DrawString("P 数", ContentValue, b, row26TheShootingPersonLabel);

                    Point row22222 = new Point(row26TheShootingPersonLabel.X + row11BookNumberLabelLabelWidth, row23OrderDetailRectLabel.Y);
                    Point rowOlinefinish = new Point(row26TheShootingPersonLabel.X + row11BookNumberLabelLabelWidth, row23OrderDetailRectLabel.Y + row23OrderDetailRectLabel.Height);
                    g.DrawLine(p, row22222, rowOlinefinish);
                    Rectangle row27MakeThePersonLabel = new Rectangle(row22222.X + x_Between_20, row22222.Y + spacing14, row11InvoiceNumberLabelLabelWidth, labelH_20);
                    g.DrawString("数量", ContentValue, b, row27MakeThePersonLabel);

                    Point rowsinefinish = new Point(row27MakeThePersonLabel.X + row11InvoiceNumberLabelLabelWidth, row23OrderDetailRectLabel.Y);
                    Point row2Ollineinefinish = new Point(row27MakeThePersonLabel.X + row11InvoiceNumberLabelLabelWidth, row23OrderDetailRectLabel.Y + row23OrderDetailRectLabel.Height);
                    g.DrawLine(p, rowsinefinish, row2Ollineinefinish);
                    Rectangle row2SourceMakeLabel = new Rectangle(rowsinefinish.X + x_Between_20, rowsinefinish.Y + spacing14, row11NumberOfPrintsLabelWidth, labelH_20);
                    g.DrawString("备注", ContentValue, b, row2SourceMakeLabel);

                    Point row28MakeThePersonLine = new Point(row2SourceMakeLabel.X + row11NumberOfPrintsLabelWidth, row23OrderDetailRectLabel.Y);
                    Point row28MakeThePersonLinele = new Point(row2SourceMakeLabel.X + row11NumberOfPrintsLabelWidth, row23OrderDetailRectLabel.Y + row23OrderDetailRectLabel.Height);
                    g.DrawLine(p, row28MakeThePersonLine, row28MakeThePersonLinele);
                    Rectangle row29MakeThePersonLabel = new Rectangle(row28MakeThePersonLine.X + x_Between_20, row28MakeThePersonLine.Y + spacing14, row1112181LabelWidth, labelH_20);
                    g.DrawString("所用照片", ContentValue, b, row29MakeThePersonLabel);

                    int rowEOpTop = row23OrderDetailRectLabel.Y + row23OrderDetailRectLabel.Height;
                    int rowHeightTotal = 0;

                    // Resumes at productIndex, so a product that did not fit on the previous page
                    // is the first one tried on this page.
                    for (int listIndex = productIndex; listIndex < passList.Count; listIndex++)
                    {
                        MakingProduct Ord = passList[listIndex];
                        Model_ErpOrderProductList orderProduct = Ord.OrderProduct;

                        // Products flagged IsEndorBook get no row. productIndex still advances so
                        // they are not revisited on the next page.
                        if (Ord.IsEndorBook)
                        {
                            productIndex++;
                            continue;
                        }
                        int RowHeight = 0;

                        // A row's height is the largest number of wrapped lines among three
                        // columns. The line count is the measured single-line width divided by the
                        // column width, rounded up. For example, a name measuring 900 px in the
                        // 429 px column gives 900 / 429 = 2 with remainder 42, so 3 lines. Text
                        // measuring 0 px wide, such as an empty string, counts as 0 lines.
                        string row30BornLabelxcxc = orderProduct.OPlist_ProdName;
                        hearerLabelSize = g.MeasureString(row30BornLabelxcxc, Header_Info);
                        hearerH = Convert.ToInt32(hearerLabelSize.Height);
                        hearerW = Convert.ToInt32(hearerLabelSize.Width);
                        int row30BornLabelRowH = hearerW / SceneNumber;
                        if (hearerW % SceneNumber > 0)
                        {
                            row30BornLabelRowH++;
                        }

                        // OPlist_Remark is measured against the 329 px column it is printed in.
                        string PCount = orderProduct.OPlist_Remark;
                        hearerLabelSize = g.MeasureString(PCount, Header_Info);
                        hearerH = Convert.ToInt32(hearerLabelSize.Height);
                        hearerW = Convert.ToInt32(hearerLabelSize.Width);
                        int row30BornLabelRowH2 = hearerW / row11NumberOfPrintsLabelWidth;
                        if (hearerW % row11NumberOfPrintsLabelWidth > 0)
                        {
                            row30BornLabelRowH2++;
                        }

                        #region 处理照片高度
                        int widthImage = 0;
                        int widthImage2 = 0;
                        // Fetches the photo names for this product, keyed by product name, with
                        // "," passed as the last argument. Only the returned string is used below.
                        string row30BornLabelianbamama = obj.GetSelectProductPhotoNameString(orderProduct.OPlist_ProdName.ToString(), ref widthImage, false, ",");

                        if (row30BornLabelianbamama != "")
                        {
                            hearerLabelSize = g.MeasureString(row30BornLabelianbamama, Header_Info);
                            hearerH = Convert.ToInt32(hearerLabelSize.Height);
                            hearerW = Convert.ToInt32(hearerLabelSize.Width);
                            // Photo names wrap within the last column less 4 × 10 px, which is 815
                            // px with i = 1. The same width is used for their text box.
                            widthImage2 = row1112181LabelWidth - x_Between_20 * 4;
                            int row30BornLabelRowH3 = hearerW / widthImage2;
                            if (hearerW % widthImage2 > 0)
                            {
                                row30BornLabelRowH3++;
                            }

                            // Picks the largest of the three line counts. On a tie the later
                            // operand wins, which yields the same number.
                            if (row30BornLabelRowH > row30BornLabelRowH2)
                            {
                                if (row30BornLabelRowH > row30BornLabelRowH3)
                                {
                                    RowHeight = row30BornLabelRowH;
                                }
                                else
                                {
                                    RowHeight = row30BornLabelRowH3;
                                }
                            }
                            else
                            {
                                if (row30BornLabelRowH2 > row30BornLabelRowH3)
                                {
                                    RowHeight = row30BornLabelRowH2;
                                }
                                else
                                {
                                    RowHeight = row30BornLabelRowH3;
                                }
                            }
                        }
                        else
                        {
                            // With no photo names, only the name and remark counts matter. The
                            // name is measured again so that hearerH, which sets the row height
                            // below, comes from the name rather than the remark.
                            hearerLabelSize = g.MeasureString(row30BornLabelxcxc, Header_Info);
                            hearerH = Convert.ToInt32(hearerLabelSize.Height);
                            hearerW = Convert.ToInt32(hearerLabelSize.Width);
                            RowHeight = Math.Max(row30BornLabelRowH, row30BornLabelRowH2);
                        }
                        #endregion
                        // Row height is lines × the last measured line height plus half a line,
                        // and the frame adds 14 px of top padding. For example, a measured height
                        // of 30 px and 3 lines give 30 × 3 + 15 = 105 for the text boxes and 119
                        // for the frame. A row with 0 lines is still half a line plus 14 px high.
                        int hearH = hearerH * RowHeight + hearerH / 2;
                        int totleH = hearH + spacing14;
                        // The rowHeightTotal check means the first row on a page is always drawn.
                        // Without it, a row taller than a page would keep opening new pages and
                        // never advance. productIndex is not incremented on this break, so the
                        // same product starts the next page.
                        if (rowHeightTotal > 0 && rowEOpTop + totleH > resultBitmap.Height)
                        {
                            isDuoFen = true;
                            indexZhiDingValue++;
                            break;
                        }
                        rowHeightTotal += totleH;
                        // Every cell text box starts 14 px below the row top and is hearH high, so
                        // it ends exactly at the frame's bottom edge.
                        Rectangle row31HourForEachLabel = new Rectangle(third, rowEOpTop, tabletotalWidth127mm, totleH);
                        g.DrawRectangle(p, row31HourForEachLabel);
                        Rectangle row32Product_NameLabel = new Rectangle(row31HourForEachLabel.X + x_Between_20, row31HourForEachLabel.Y + spacing14, SceneNumber, hearH);
                        g.DrawString(row30BornLabelxcxc, Header_Info, b, row32Product_NameLabel);

                        // Dividers are chained from the previous text box, as in the info grid.
                        // With i = 1 they land at x 432, 585, 718, 851 and 1190, matching the
                        // header row.
                        Point row3Linexxxxx = new Point(row31HourForEachLabel.X + SceneNumber, row31HourForEachLabel.Y);
                        Point row3Linexxxxnefinish = new Point(row31HourForEachLabel.X + SceneNumber, row31HourForEachLabel.Y + row31HourForEachLabel.Height);
                        g.DrawLine(p, row3Linexxxxx, row3Linexxxxnefinish);
                        Rectangle row33PlaceShootingLabel = new Rectangle(row3Linexxxxx.X + x_Between_20, row3Linexxxxx.Y + spacing14, row11PieceNumberLabelLabelWidth, hearH);
                        // OPlist_IsExpedited selects between the two fixed labels "加急件" and "普通件".
                        string isPlaceOrder = orderProduct.OPlist_IsExpedited ? "加急件" : "普通件";
                        g.DrawString(isPlaceOrder, Header_Info, b, row33PlaceShootingLabel);

                        Point row3Linexxxnefinish = new Point(row33PlaceShootingLabel.X + row11PieceNumberLabelLabelWidth, row31HourForEachLabel.Y);
                        Point row3ineefinish = new Point(row33PlaceShootingLabel.X + row11PieceNumberLabelLabelWidth, row31HourForEachLabel.Y + row31HourForEachLabel.Height);
                        g.DrawLine(p, row3Linexxxnefinish, row3ineefinish);

                        Rectangle row34UrgentShootLabel = new Rectangle(row3Linexxxnefinish.X + x_Between_20, row3Linexxxnefinish.Y + spacing14, row11BookNumberLabelLabelWidth, hearH);
                        // The "P 数" column prints OPlist_Batch and the "数量" column prints
                        // OPlist_ProdQuantity. Neither is measured, so long values there do not
                        // raise the row height.
                        g.DrawString(orderProduct.OPlist_Batch.ToString().Trim(), Header_Info, b, row34UrgentShootLabel);

                        Point row3Linexxxnefinish11 = new Point(row34UrgentShootLabel.X + row11BookNumberLabelLabelWidth, row31HourForEachLabel.Y);
                        Point row3ineefinish11 = new Point(row34UrgentShootLabel.X + row11BookNumberLabelLabelWidth, row31HourForEachLabel.Y + row31HourForEachLabel.Height);
                        g.DrawLine(p, row3Linexxxnefinish11, row3ineefinish11);

                        Rectangle row35UrgentProductLabel = new Rectangle(row3Linexxxnefinish11.X + x_Between_20, row3Linexxxnefinish11.Y + spacing14, row11InvoiceNumberLabelLabelWidth, hearH);
                        g.DrawString(orderProduct.OPlist_ProdQuantity.ToString().Trim(), Header_Info, b, row35UrgentProductLabel);

                        Point row3Linexxxnefinish2222 = new Point(row35UrgentProductLabel.X + row11InvoiceNumberLabelLabelWidth, row31HourForEachLabel.Y);
                        Point row3ineefinish22222 = new Point(row35UrgentProductLabel.X + row11InvoiceNumberLabelLabelWidth, row31HourForEachLabel.Y + row31HourForEachLabel.Height);
                        g.DrawLine(p, row3Linexxxnefinish2222, row3ineefinish22222);

                        Rectangle row36UrgentProductLabel = new Rectangle(row3Linexxxnefinish2222.X + x_Between_20, row3Linexxxnefinish2222.Y + spacing14, row11NumberOfPrintsLabelWidth, hearH);
                        g.DrawString(PCount, Header_Info, b, row36UrgentProductLabel);

                        Point row3Linexxxnefinish22221 = new Point(row36UrgentProductLabel.X + row11NumberOfPrintsLabelWidth, row31HourForEachLabel.Y);
                        Point row3ineefinish222211 = new Point(row36UrgentProductLabel.X + row11NumberOfPrintsLabelWidth, row31HourForEachLabel.Y + row31HourForEachLabel.Height);
                        g.DrawLine(p, row3Linexxxnefinish22221, row3ineefinish222211);

                        Rectangle row37UrgentProductLabel = new Rectangle(row3Linexxxnefinish22221.X + x_Between_20, row3Linexxxnefinish22221.Y + spacing14, widthImage2, hearH);
                        g.DrawString(row30BornLabelianbamama, Header_Info, b, row37UrgentProductLabel);

                        // The cursor moves by the full frame height. resultImageRowTop mirrors it
                        // so the sections after the table start below the last row drawn.
                        rowEOpTop += row31HourForEachLabel.Height;
                        resultImageRowTop = rowEOpTop;
                        productIndex++;

                        // PageHeight is checked after a row is drawn, so the last row may extend
                        // past PageHeight; a row that would pass the bitmap bottom is moved to the
                        // next page before drawing. That is why the limits sit well above the 2917
                        // px bitmap height.
                        if (resultImageRowTop >= PageHeight)
                        {
                            isDuoFen = true;
                            indexZhiDingValue++;
                            break;
                        }
                    }

                    // A page is stored here only when a break happened and products remain. If the
                    // break comes right after the last product, the bitmap stays current instead:
                    // the next pass ends at the count check without opening a new page, so the
                    // sections below continue on it.
                    if (isDuoFen && productIndex < passList.Count)
                    {
                        imglist.Add(resultBitmap);
                    }

                    // In a pass without a page break, whileIndex catches up with indexZhiDingValue
                    // and the loop ends.
                    whileIndex++;
                }
                #endregion

                #region  ***打印处理处理意见***
                // The request frame is always 210 px high (3 × 70). The text's measured height
                // only decides whether a new page is needed: the larger of 210 and that height is
                // compared with the room left.
                string CustomerRequest = obj.CustomerRequest;

                hearerLabelSize = g.MeasureString(CustomerRequest, Header_Info);
                int row3BackLabelWidth = 0;
                if ((rectH_50 * 3) >= Convert.ToInt32(hearerLabelSize.Height))
                {
                    row3BackLabelWidth = rectH_50 * 3;
                }
                else
                {
                    row3BackLabelWidth = Convert.ToInt32(hearerLabelSize.Height);
                }

                // A top of 2 means the loop opened a page but drew no product row on it; that page
                // is stored as is and the block starts on a new one. Otherwise a new page starts
                // when the space below the cursor plus one 70 px row is no more than the block
                // height. With the cursor at 2650, 2917 - 2720 = 197 ≤ 210, so the block moves to
                // a new page; at 2600 the 247 px left is enough.
                if (resultImageRowTop == 2 || resultBitmap.Height - (resultImageRowTop + rectH_50) <= row3BackLabelWidth)
                {
                    resultImageRowTop = 2;
                    imglist.Add(resultBitmap);
                    resultBitmap = new Bitmap(2008 * i, 2917 * i);
                    resultBitmap.SetResolution(300, 300);
                    g = Graphics.FromImage(resultBitmap);
                    b = Brushes.Black;
                    p = new Pen(b, 2 * i);
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                }
                // The frame spans the full table width, with the first 429 px column as the label
                // cell. The label box starts 84 px down (2 × 42) and is 126 px high.
                Rectangle resultRectangle = new Rectangle(third, resultImageRowTop, tabletotalWidth127mm, rectH_50 * 3);
                g.DrawRectangle(p, resultRectangle);
                Rectangle resultLabelRectangle = new Rectangle(resultRectangle.X + x_Between_20, resultRectangle.Y + labelH_20 * 2, SceneNumber, labelH_20 * 3);
                g.DrawString("调修要求", ContentValue, b, resultLabelRectangle);

                Point resultPoint = new Point(resultRectangle.X + SceneNumber, resultRectangle.Y);
                Point resultPoint2 = new Point(resultRectangle.X + SceneNumber, resultRectangle.Y + resultRectangle.Height);
                g.DrawLine(p, resultPoint, resultPoint2);
                // The value takes the rest of the row to the right of the divider, so DrawString
                // wraps the text within the frame.
                Rectangle resutlValueRectangle = new Rectangle(resultPoint.X + x_Between_20, resultPoint.Y + spacing14, tabletotalWidth127mm - SceneNumber - x_Between_20 * 2, resultLabelRectangle.Height);
                g.DrawString(CustomerRequest, Header_Info, b, resutlValueRectangle);

                resultImageRowTop += resultRectangle.Height;
                // After the block, a new page starts when the space below the cursor plus one row
                // is 420 px (6 × 70) or less; otherwise the next heading goes 30 px below the
                // block. For example, a block ending at 2400 leaves 2917 - 2470 = 447 px, so the
                // heading stays on this page at 2430.
                if (resultImageRowTop == 2 || resultBitmap.Height - (resultImageRowTop + rectH_50) <= rectH_50 * 6)
                {
                    resultImageRowTop = 2;
                    imglist.Add(resultBitmap);
                    resultBitmap = new Bitmap(2008 * i, 2917 * i);
                    resultBitmap.SetResolution(300, 300);
                    g = Graphics.FromImage(resultBitmap);
                    b = Brushes.Black;
                    p = new Pen(b, 2 * i);
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                }
                else
                {
                    resultImageRowTop = resultRectangle.Y + resultRectangle.Height + 30;
                }

                // Sign-off widths: 2002 / 4 = 500, giving a 360 px label, a 641 px cell, a 390 px
                // label and another 641 px cell. Both value cells are half the table less the
                // first label's width.
                int totalColumnWidth = resultBitmap.Width - third * 2;
                int columnWidth = totalColumnWidth / 4;
                int row3ConfirmationNamesWidth = columnWidth - 140;
                int row3ConfirmationDateWidth = totalColumnWidth / 2 - row3ConfirmationNamesWidth;
                int row3MakingErrorsNamesWidth = columnWidth - 110;
                int row3MakingErrorsDateWidth = totalColumnWidth / 2 - row3ConfirmationNamesWidth;

                // The heading is centred at the cursor, which is either 30 px below the request
                // block or at y 2 of a new page.
                string shenming = "制作进度";
                hearerLabelSize = g.MeasureString(shenming, Yes_No_15);
                hearerH = Convert.ToInt32(hearerLabelSize.Height);
                hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                Rectangle row1aoctLabel = new Rectangle(resultBitmap.Width / 2 - hearerW / 2, resultImageRowTop, hearerW, hearerH);
                g.DrawString(shenming, Yes_No_15, b, row1aoctLabel);

                // Line breaks are removed from the company notes so they measure as one line after
                // the "申明:" line. If that is wider than the 2002 px table, the font drops to a
                // fixed 7 pt, which is not scaled by i, and the text is measured again. In either
                // case the box takes the measured size, so no wrapping to the table width is
                // applied.
                string toptitle = "申明:\r\n" + dtCompanyInfo.Rows[0]["Company_ProductionNotes"].ToString().Trim().Replace("\n", "").Replace("\r", "");
                hearerLabelSize = g.MeasureString(toptitle, Footer_Info);
                hearerH = Convert.ToInt32(hearerLabelSize.Height);
                hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                Font tongyongzhibiao = Footer_Info;
                if (hearerW > tabletotalWidth127mm)
                {
                    tongyongzhibiao = new Font("宋体", 7);
                    hearerLabelSize = g.MeasureString(toptitle, tongyongzhibiao);
                    hearerH = Convert.ToInt32(hearerLabelSize.Height);
                    hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                }
                Rectangle row1xaoLabel = new Rectangle(third, row1aoctLabel.Y + row1aoctLabel.Height + 5, hearerW, hearerH);
                g.DrawString(toptitle, tongyongzhibiao, b, row1xaoLabel);

                // Four 70 px sign-off rows follow directly under the notes. Each has a label, an
                // empty value cell, a second label and another empty cell, with dividers at x 363,
                // 1014 and 1414 when i = 1. The value cells are drawn with empty strings, so they
                // print blank.
                Rectangle row4RectLabel111 = new Rectangle(third, row1xaoLabel.Y + row1xaoLabel.Height, tabletotalWidth127mm, rectH_50);
                g.DrawRectangle(p, row4RectLabel111);

                Rectangle row4OrderOrderMale1NegativeLabel111 = new Rectangle(row4RectLabel111.X + x_Between_20, row4RectLabel111.Y + spacing14, row3ConfirmationNamesWidth, labelH_20);
                g.DrawString("选片人/日期", ContentValue, b, row4OrderOrderMale1NegativeLabel111);

                Point row4Xxline1111 = new Point(row4RectLabel111.X + row3ConfirmationNamesWidth, row4RectLabel111.Y);
                Point row4Xxlinesf1111 = new Point(row4RectLabel111.X + row3ConfirmationNamesWidth, row4RectLabel111.Y + row4RectLabel111.Height);
                g.DrawLine(p, row4Xxline1111, row4Xxlinesf1111);

                Rectangle row4OrderOrderMale1NegativeValue1111 = new Rectangle(row4Xxline1111.X + x_Between_20, row4Xxline1111.Y + spacing14, row3ConfirmationDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row4OrderOrderMale1NegativeValue1111);
                Point row4Xxline021111 = new Point(row4OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row4RectLabel111.Y);
                Point row4Xxlinesf021111 = new Point(row4OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row4RectLabel111.Y + row4RectLabel111.Height);
                g.DrawLine(p, row4Xxline021111, row4Xxlinesf021111);

                Rectangle row4OrderOrderMale1SinceCAmountLabel1 = new Rectangle(row4Xxline021111.X + x_Between_20, row4Xxline021111.Y + spacing14, row3MakingErrorsNamesWidth, labelH_20);
                g.DrawString("选片签名/日期", ContentValue, b, row4OrderOrderMale1SinceCAmountLabel1);
                Point row4Xxline031 = new Point(row4OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row4RectLabel111.Y);
                Point row4Xxlinesf031 = new Point(row4OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row4RectLabel111.Y + row4RectLabel111.Height);
                g.DrawLine(p, row4Xxline031, row4Xxlinesf031);

                Rectangle row4OrderOrderMale1SinceCAmountValue1 = new Rectangle(row4Xxline031.X + x_Between_20, row4Xxline031.Y + spacing14, row3MakingErrorsDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row4OrderOrderMale1SinceCAmountValue1);

                Rectangle row5RectLabel111 = new Rectangle(third, row4RectLabel111.Y + row4RectLabel111.Height, tabletotalWidth127mm, rectH_50);
                g.DrawRectangle(p, row5RectLabel111);

                Rectangle row5OrderOrderMale1NegativeLabel111 = new Rectangle(row5RectLabel111.X + x_Between_20, row5RectLabel111.Y + spacing14, row3ConfirmationNamesWidth, labelH_20);
                g.DrawString("看样人/日期", ContentValue, b, row5OrderOrderMale1NegativeLabel111);

                Point row5Xxline1111 = new Point(row5RectLabel111.X + row3ConfirmationNamesWidth, row5RectLabel111.Y);
                Point row5Xxlinesf1111 = new Point(row5RectLabel111.X + row3ConfirmationNamesWidth, row5RectLabel111.Y + row5RectLabel111.Height);
                g.DrawLine(p, row5Xxline1111, row5Xxlinesf1111);

                Rectangle row5OrderOrderMale1NegativeValue1111 = new Rectangle(row5Xxline1111.X + x_Between_20, row5Xxline1111.Y + spacing14, row3ConfirmationDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row5OrderOrderMale1NegativeValue1111);
                Point row5Xxline021111 = new Point(row5OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row5RectLabel111.Y);
                Point row5Xxlinesf021111 = new Point(row5OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row5RectLabel111.Y + row5RectLabel111.Height);
                g.DrawLine(p, row5Xxline021111, row5Xxlinesf021111);

                Rectangle row5OrderOrderMale1SinceCAmountLabel1 = new Rectangle(row5Xxline021111.X + x_Between_20, row5Xxline021111.Y + spacing14, row3MakingErrorsNamesWidth, labelH_20);
                g.DrawString("看样签名/日期", ContentValue, b, row5OrderOrderMale1SinceCAmountLabel1);
                Point row5Xxline031 = new Point(row5OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row5RectLabel111.Y);
                Point row5Xxlinesf031 = new Point(row5OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row5RectLabel111.Y + row5RectLabel111.Height);
                g.DrawLine(p, row5Xxline031, row5Xxlinesf031);

                Rectangle row5OrderOrderMale1SinceCAmountValue1 = new Rectangle(row5Xxline031.X + x_Between_20, row5Xxline031.Y + spacing14, row3MakingErrorsDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row5OrderOrderMale1SinceCAmountValue1);

                Rectangle row6RectLabel111 = new Rectangle(third, row5RectLabel111.Y + row5RectLabel111.Height, tabletotalWidth127mm, rectH_50);
                g.DrawRectangle(p, row6RectLabel111);

                Rectangle row6OrderOrderMale1NegativeLabel111 = new Rectangle(row6RectLabel111.X + x_Between_20, row6RectLabel111.Y + spacing14, row3ConfirmationNamesWidth, labelH_20);
                g.DrawString("二次看样人/日期", ContentValue, b, row6OrderOrderMale1NegativeLabel111);

                Point row6Xxline1111 = new Point(row6RectLabel111.X + row3ConfirmationNamesWidth, row6RectLabel111.Y);
                Point row6Xxlinesf1111 = new Point(row6RectLabel111.X + row3ConfirmationNamesWidth, row6RectLabel111.Y + row6RectLabel111.Height);
                g.DrawLine(p, row6Xxline1111, row6Xxlinesf1111);

                Rectangle row6OrderOrderMale1NegativeValue1111 = new Rectangle(row6Xxline1111.X + x_Between_20, row6Xxline1111.Y + spacing14, row3ConfirmationDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row6OrderOrderMale1NegativeValue1111);
                Point row6Xxline021111 = new Point(row6OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row6RectLabel111.Y);
                Point row6Xxlinesf021111 = new Point(row6OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row6RectLabel111.Y + row6RectLabel111.Height);
                g.DrawLine(p, row6Xxline021111, row6Xxlinesf021111);

                Rectangle row6OrderOrderMale1SinceCAmountLabel1 = new Rectangle(row6Xxline021111.X + x_Between_20, row6Xxline021111.Y + spacing14, row3MakingErrorsNamesWidth, labelH_20);
                g.DrawString("二次看样签名/日期", ContentValue, b, row6OrderOrderMale1SinceCAmountLabel1);
                Point row6Xxline031 = new Point(row6OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row6RectLabel111.Y);
                Point row6Xxlinesf031 = new Point(row6OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row6RectLabel111.Y + row6RectLabel111.Height);
                g.DrawLine(p, row6Xxline031, row6Xxlinesf031);

                Rectangle row6OrderOrderMale1SinceCAmountValue1 = new Rectangle(row6Xxline031.X + x_Between_20, row6Xxline031.Y + spacing14, row3MakingErrorsDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row6OrderOrderMale1SinceCAmountValue1);

                Rectangle row4853J12RectLabel = new Rectangle(third, row6RectLabel111.Y + row6RectLabel111.Height, tabletotalWidth127mm, rectH_50);
                g.DrawRectangle(p, row4853J12RectLabel);

                Rectangle row4853J12OrderOrderMale1NegativeLabel111 = new Rectangle(row4853J12RectLabel.X + x_Between_20, row4853J12RectLabel.Y + spacing14, row3ConfirmationNamesWidth, labelH_20);
                g.DrawString("取件人/日期", ContentValue, b, row4853J12OrderOrderMale1NegativeLabel111);

                Point row4853J12Xxline1111 = new Point(row4853J12RectLabel.X + row3ConfirmationNamesWidth, row4853J12RectLabel.Y);
                Point row4853J12Xxlinesf1111 = new Point(row4853J12RectLabel.X + row3ConfirmationNamesWidth, row4853J12RectLabel.Y + row4853J12RectLabel.Height);
                g.DrawLine(p, row4853J12Xxline1111, row4853J12Xxlinesf1111);

                Rectangle row4853J12OrderOrderMale1NegativeValue1111 = new Rectangle(row4853J12Xxline1111.X + x_Between_20, row4853J12Xxline1111.Y + spacing14, row3ConfirmationDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row4853J12OrderOrderMale1NegativeValue1111);
                Point row4853J12Xxline021111 = new Point(row4853J12OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row4853J12RectLabel.Y);
                Point row4853J12Xxlinesf021111 = new Point(row4853J12OrderOrderMale1NegativeValue1111.X + row3ConfirmationDateWidth, row4853J12RectLabel.Y + row4853J12RectLabel.Height);
                g.DrawLine(p, row4853J12Xxline021111, row4853J12Xxlinesf021111);

                Rectangle row4853J12OrderOrderMale1SinceCAmountLabel1 = new Rectangle(row4853J12Xxline021111.X + x_Between_20, row4853J12Xxline021111.Y + spacing14, row3MakingErrorsNamesWidth, labelH_20);
                g.DrawString("取件签名/日期", ContentValue, b, row4853J12OrderOrderMale1SinceCAmountLabel1);
                Point row4853J12Xxline031 = new Point(row4853J12OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row4853J12RectLabel.Y);
                Point row4853J12Xxlinesf031 = new Point(row4853J12OrderOrderMale1SinceCAmountLabel1.X + row3MakingErrorsNamesWidth, row4853J12RectLabel.Y + row4853J12RectLabel.Height);
                g.DrawLine(p, row4853J12Xxline031, row4853J12Xxlinesf031);

                Rectangle row4853J12OrderOrderMale1SinceCAmountValue1 = new Rectangle(row4853J12Xxline031.X + x_Between_20, row4853J12Xxline031.Y + spacing14, row3MakingErrorsDateWidth, labelH_20);
                g.DrawString("", ContentValue, b, row4853J12OrderOrderMale1SinceCAmountValue1);

                string StudioAddress = "地址:" + dtCompanyInfo.Rows[0]["Company_Address"].ToString().Trim();
                hearerLabelSize = g.MeasureString(StudioAddress, Header_Info);
                hearerH = Convert.ToInt32(hearerLabelSize.Height);
                hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                Rectangle row4853J12aoctLabel = new Rectangle(third, row4853J12RectLabel.Y + row4853J12RectLabel.Height + 10, hearerW, hearerH);
                g.DrawString(StudioAddress, Header_Info, b, row4853J12aoctLabel);

                string EstablishmentPhone = "电话:" + dtCompanyInfo.Rows[0]["Company_Telephone"].ToString().Trim();
                hearerLabelSize = g.MeasureString(EstablishmentPhone, Header_Info);
                hearerH = Convert.ToInt32(hearerLabelSize.Height);
                hearerW = Convert.ToInt32(hearerLabelSize.Width) + 5;
                Rectangle row4853J12aoc1TLabel = new Rectangle(row4853J12aoctLabel.X + row4853J12aoctLabel.Width, row4853J12aoctLabel.Y, hearerW, hearerH);
                g.DrawString(EstablishmentPhone, Header_Info, b, row4853J12aoc1TLabel);

                // The current bitmap is stored unconditionally, so whenever a company row exists,
                // imglist ends with the page holding the footer.
                imglist.Add(resultBitmap);

                #endregion //打印处理处理意见
            }
        }
        #endregion
    }
}
