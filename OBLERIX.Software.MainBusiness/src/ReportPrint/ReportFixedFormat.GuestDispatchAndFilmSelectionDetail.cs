/*
 * Renders two fixed-layout print sheets as 300 DPI bitmaps and adds each page to the shared
 * imglist. The first is a photo-shoot dispatch sheet with one seven-row form per order, four forms
 * to a page. The second is a film-selection detail list with one table row per order, 49 rows to a
 * page. Both read an order-number list from the Hashtable they are passed. They look up the
 * current shop's company name for the title and query a view once per order. Each page is drawn
 * with GDI+ at computed offsets: every cell, divider and text box is placed relative to the one
 * before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region 跟单派工单打印
        /// <summary>
        /// 跟单派工单打印
        /// </summary>
        void CameraControlBook_PhotographsGuestDispatch_Print(object objValue)
        {
            // The argument must be a Hashtable whose "Alist" entry is an ArrayList of order
            // numbers and whose "Ver" entry has a non-null ToString; a different type fails the
            // cast.
            Hashtable hashtable = (Hashtable)objValue;
            ArrayList peopleList = (ArrayList)hashtable["Alist"];
            // Every size below is multiplied by scale, so with scale 1 all pixel values are used
            // exactly as written.
            int scale = 1;

            #region 将所有行、列的坐标都按照scale * oney形式

            // oney is the horizontal inset of text inside each cell (5 px). onex has no later use
            // in this method.
            int onex = 3 * scale,
                oney = 5 * scale;

            // Each table row is heightTable = 70 px tall. Its text box starts top = 10 px below
            // the row line and is heightTableInner = 70 - 2*10 = 50 px high, which leaves 10 px of
            // margin above and below. twotableMarginTop is the y where the next form's title
            // starts and is reset per page.
            int top = 10 * scale,
                tableTop = 3 * scale,
                twotableMarginTop = 0,
                heightTable = 70 * scale, heightTableInner = heightTable - top * 2;
            // Font sizes are in points. Because the bitmap resolution is set to 300 DPI, a 10 pt
            // font draws about 10*300/72 ≈ 42 px high rather than 13 px.
            Font font = new Font("宋体", 16 * scale);
            Font fontCol = new Font("宋体", 10 * scale);
            Font fontFoot = new Font("宋体", 9 * scale);
            // Quotes in the company ID are doubled so it stays inside the quoted literal.
            // Prefixing "" turns a null ID into an empty string before Replace is called. Rows[0]
            // of the result supplies Company_Name for every title.
            DataTable Dt = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            // With no company row the method stops before any page is made, so nothing is added to
            // imglist, even when the order list is not empty.
            if (!(Dt.Rows.Count > 0))
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            // peopleCount is the index of the next order to draw. It carries across pages, so each
            // order is drawn exactly once in list order.
            int peopleCount = 0;
            int printMaxCount = 4;
            // The page count is the ceiling of orders / 4. For example, 6 orders give 6/4 = 1 with
            // remainder 2, so 2 pages. An empty list gives 0 pages and adds no image.
            int printCount = peopleList.Count / printMaxCount;
            if (peopleList.Count % printMaxCount > 0)
                printCount++;
            for (int pageIndex = 0; pageIndex < printCount; pageIndex++)
            {
                // Each page is a new 2008 x 2917 px bitmap that is later added to imglist.
                Bitmap outImage = new Bitmap(2008 * scale, 2917 * scale); //创建一个bitmap位图，高、宽  
                // The resolution is set before the Graphics object is made from the image, so
                // point-size fonts are converted at 300 DPI.
                outImage.SetResolution(300, 300);
                Graphics gs = Graphics.FromImage(outImage); //由一个指定的image创建一个新的Graphics对象
                Brush bush = Brushes.Black;
                Pen pen = new Pen(bush, 2 * scale);

                // HighQuality pixel offsetting moves pixel centres by half a pixel, which keeps
                // the thin 1 px table lines aligned with their rectangles.
                gs.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // The table is inset tableTop = 3 px on each side. With width 2008: tableWidth =
                // 2002, widthCol1 = widthCol3 = 2002/8 = 250, and widthCol2 = widthCol4 = 2002/2 -
                // 250 = 751. That makes a label/value/label/value layout whose widths add back up
                // to 2002.
                int tableWidth = outImage.Width - tableTop * 2;
                int widthCol1 = tableWidth / 8;
                int widthCol2 = tableWidth / 2 - widthCol1;
                int widthCol3 = tableWidth / 8;
                int widthCol4 = tableWidth / 2 - widthCol3;
                // Each page starts its first form at y = 0.
                twotableMarginTop = 0;
                bool printBreak = false;
                // Each pass of j places at most one order's form on the page, up to printMaxCount
                // forms per page.
                for (int j = 0; j < printMaxCount; j++)
                {
                    // The inner loop always leaves after its first pass through the break. It acts
                    // as a single check of whether orders remain. Once peopleCount reaches the
                    // list length its condition is false, so no more forms are drawn on that page.
                    for (int i = peopleCount; i < peopleList.Count; i++)
                    {
                        if (peopleCount < peopleList.Count)
                        {
                            // Only Rows[0] of the view result is read. An order number that
                            // returns no row makes every Rows[0] access below throw.
                            DataTable AddOrderData_one = new BLL_ErpOrder().GetView_Custom(
                                "NewView_CameraControlBookMainPhotographed_DispatchPrint",
                                "Ordv_ViceNumber = '"
                                + peopleList[peopleCount].ToString().Trim().Replace("'", "''") + "'", "", "*").Tables[0];
                            //标题
                            string dStrTitle = Dt.Rows[0]["Company_Name"].ToString().Trim() + "拍照派工单";
                            // The title is measured so it can be centred. The 5 px added to the
                            // width keeps MeasureString's rounding from wrapping or clipping the
                            // last character.
                            SizeF dsizef = gs.MeasureString(dStrTitle, font);
                            int ndHeight = Convert.ToInt32(dsizef.Height);
                            int ndWidth = Convert.ToInt32(dsizef.Width) + 5;
                            // x = page centre minus half the title width. y is twotableMarginTop,
                            // so each later form's title sits under the previous form's footer.
                            Rectangle ndRectangle = new Rectangle(outImage.Width / 2 - ndWidth / 2, twotableMarginTop, ndWidth, ndHeight);
                            gs.DrawString(dStrTitle, font, Brushes.Black, ndRectangle);

                            #region 打印表格第一行
                            // The first row's outer rectangle starts directly under the title box
                            // and spans the full table width.
                            Rectangle firstTrTableRect = new Rectangle(tableTop, ndRectangle.Y + ndRectangle.Height, tableWidth, heightTable);
                            gs.DrawRectangle(Pens.Black, firstTrTableRect);
                            // The label text box is inset by oney horizontally and top vertically,
                            // inside the row's first column.
                            Rectangle firstTrFirstColRect = new Rectangle(firstTrTableRect.X + oney, firstTrTableRect.Y + top, widthCol1, heightTableInner);
                            gs.DrawString("拍摄时间", fontCol, Brushes.Black, firstTrFirstColRect);
                            // Column dividers sit at the running sum of column widths: x = 3 + 250
                            // = 253, then 253 + 751 = 1004, then 1004 + 250 = 1254. The next
                            // divider and text box are positioned from the point before, so
                            // changing one width shifts everything to its right.
                            Point firstColSecondPoint = new Point(firstTrTableRect.X + widthCol1, firstTrTableRect.Y);
                            Point firstColSecondPoint2 = new Point(firstTrTableRect.X + widthCol1, firstTrTableRect.Y + firstTrTableRect.Height);

                            gs.DrawLine(Pens.Black, firstColSecondPoint, firstColSecondPoint2);  //画两列之间的线

                            Rectangle firstColSecondRect = new Rectangle(firstColSecondPoint.X + oney, firstColSecondPoint.Y + top, widthCol2, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["摄影时间"].ToString().Trim(), fontCol, Brushes.Black, firstColSecondRect);
                            Point firstColThirdPoint = new Point(firstColSecondPoint.X + widthCol2, firstTrTableRect.Y);
                            Point firstColThirdPoint2 = new Point(firstColSecondPoint.X + widthCol2, firstTrTableRect.Y + firstTrTableRect.Height);

                            gs.DrawLine(Pens.Black, firstColThirdPoint, firstColThirdPoint2);  //画两列之间的线

                            Rectangle firstColThirdRect = new Rectangle(firstColThirdPoint.X + oney, firstColThirdPoint.Y + top, widthCol3, heightTableInner);
                            gs.DrawString("客人姓名", fontCol, Brushes.Black, firstColThirdRect);
                            Point firstColFourthPoint = new Point(firstColThirdPoint.X + widthCol3, firstTrTableRect.Y);
                            Point firstColFourthPoint2 = new Point(firstColThirdPoint.X + widthCol3, firstTrTableRect.Y + firstTrTableRect.Height);

                            gs.DrawLine(Pens.Black, firstColFourthPoint, firstColFourthPoint2);  //画两列之间的线

                            // The two name fields are joined with a comma and blanks are skipped.
                            // For example, "A" and "" give "A", "" and "B" give "B", and "A" and
                            // "B" give "A,B".
                            string order_name_one = "";
                            if (AddOrderData_one.Rows[0]["姓名1"].ToString().Trim() != "")
                            {
                                order_name_one += AddOrderData_one.Rows[0]["姓名1"].ToString().Trim();
                            }
                            if (AddOrderData_one.Rows[0]["姓名2"].ToString().Trim() != "")
                            {
                                if (order_name_one == "")
                                {
                                    order_name_one += AddOrderData_one.Rows[0]["姓名2"].ToString().Trim();
                                }
                                else
                                {
                                    order_name_one += "," + AddOrderData_one.Rows[0]["姓名2"].ToString().Trim();
                                }
                            }
                            Rectangle firstColFourthRect = new Rectangle(firstColFourthPoint.X + oney, firstColFourthPoint.Y + top, widthCol4, heightTableInner);
                            gs.DrawString(order_name_one, fontCol, Brushes.Black, firstColFourthRect);
                            #endregion

                            #region 打印表格第二行
                            // Each row's rectangle starts at the previous row's bottom, so the
                            // rows stack without gaps and share their border line.
                            Rectangle secondTrTableRect = new Rectangle(tableTop, firstTrTableRect.Y + firstTrTableRect.Height, tableWidth, heightTable);
                            gs.DrawRectangle(Pens.Black, secondTrTableRect);
                            Rectangle secondTrFirstColRect = new Rectangle(secondTrTableRect.X + oney, secondTrTableRect.Y + top, widthCol1, heightTableInner);
                            gs.DrawString("接单人", fontCol, Brushes.Black, secondTrFirstColRect);
                            Point secondColSecondPoint = new Point(secondTrTableRect.X + widthCol1, secondTrTableRect.Y);
                            Point secondColSecondPoint2 = new Point(secondTrTableRect.X + widthCol1, secondTrTableRect.Y + secondTrTableRect.Height);

                            gs.DrawLine(Pens.Black, secondColSecondPoint, secondColSecondPoint2);  //画两列之间的线

                            Rectangle secondColSecondRect = new Rectangle(secondColSecondPoint.X + oney, secondColSecondPoint.Y + top, widthCol2, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["接单人"].ToString().Trim(), fontCol, Brushes.Black, secondColSecondRect);
                            Point secondColThirdPoint = new Point(secondColSecondPoint.X + widthCol2, secondTrTableRect.Y);
                            Point secondColThirdPoint2 = new Point(secondColSecondPoint.X + widthCol2, secondTrTableRect.Y + secondTrTableRect.Height);

                            gs.DrawLine(Pens.Black, secondColThirdPoint, secondColThirdPoint2);  //画两列之间的线

                            Rectangle secondColThirdRect = new Rectangle(secondColThirdPoint.X + oney, secondColThirdPoint.Y + top, widthCol3, heightTableInner);
                            gs.DrawString("客人电话", fontCol, Brushes.Black, secondColThirdRect);
                            Point secondColFourthPoint = new Point(secondColThirdPoint.X + widthCol3, secondTrTableRect.Y);
                            Point secondColFourthPoint2 = new Point(secondColThirdPoint.X + widthCol3, secondTrTableRect.Y + secondTrTableRect.Height);

                            gs.DrawLine(Pens.Black, secondColFourthPoint, secondColFourthPoint2);  //画两列之间的线

                            // The phone cell uses the same comma join as the names, so one missing
                            // phone leaves no stray comma.
                            string order_telephone_one = "";
                            if (AddOrderData_one.Rows[0]["电话1"].ToString().Trim() != "")
                            {
                                order_telephone_one += AddOrderData_one.Rows[0]["电话1"].ToString().Trim();
                            }
                            if (AddOrderData_one.Rows[0]["电话2"].ToString().Trim() != "")
                            {
                                if (order_telephone_one == "")
                                {
                                    order_telephone_one += AddOrderData_one.Rows[0]["电话2"].ToString().Trim();
                                }
                                else
                                {
                                    order_telephone_one += "," + AddOrderData_one.Rows[0]["电话2"].ToString().Trim();
                                }
                            }
                            Rectangle secondColFourthRect = new Rectangle(secondColFourthPoint.X + oney, secondColFourthPoint.Y + top, widthCol4, heightTableInner);
                            gs.DrawString(order_telephone_one, fontCol, Brushes.Black, secondColFourthRect);
                            #endregion

                            #region 打印表格第三行
                            Rectangle thirdTrTableRect = new Rectangle(tableTop, secondTrTableRect.Y + secondTrTableRect.Height, tableWidth, heightTable);
                            gs.DrawRectangle(Pens.Black, thirdTrTableRect);
                            Rectangle thirdTrFirstColRect = new Rectangle(thirdTrTableRect.X + oney, thirdTrTableRect.Y + top, widthCol1, heightTableInner);
                            gs.DrawString("摄影师", fontCol, Brushes.Black, thirdTrFirstColRect);
                            Point thirdColSecondPoint = new Point(thirdTrTableRect.X + widthCol1, thirdTrTableRect.Y);
                            Point thirdColSecondPoint2 = new Point(thirdTrTableRect.X + widthCol1, thirdTrTableRect.Y + thirdTrTableRect.Height);

                            gs.DrawLine(Pens.Black, thirdColSecondPoint, thirdColSecondPoint2);  //画两列之间的线

                            Rectangle thirdColSecondRect = new Rectangle(thirdColSecondPoint.X + oney, thirdColSecondPoint.Y + top, widthCol2, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["摄影师"].ToString().Trim(), fontCol, Brushes.Black, thirdColSecondRect);
                            Point thirdColThirdPoint = new Point(thirdColSecondPoint.X + widthCol2, thirdTrTableRect.Y);
                            Point thirdColThirdPoint2 = new Point(thirdColSecondPoint.X + widthCol2, thirdTrTableRect.Y + thirdTrTableRect.Height);

                            gs.DrawLine(Pens.Black, thirdColThirdPoint, thirdColThirdPoint2);  //画两列之间的线

                            Rectangle thirdColThirdRect = new Rectangle(thirdColThirdPoint.X + oney, thirdColThirdPoint.Y + top, widthCol3, heightTableInner);
                            gs.DrawString("助理", fontCol, Brushes.Black, thirdColThirdRect);
                            Point thirdColFourthPoint = new Point(thirdColThirdPoint.X + widthCol3, thirdTrTableRect.Y);
                            Point thirdColFourthPoint2 = new Point(thirdColThirdPoint.X + widthCol3, thirdTrTableRect.Y + thirdTrTableRect.Height);

                            gs.DrawLine(Pens.Black, thirdColFourthPoint, thirdColFourthPoint2);  //画两列之间的线

                            Rectangle thirdColFourthRect = new Rectangle(thirdColFourthPoint.X + 5, thirdColFourthPoint.Y + top, widthCol4, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["摄影助理"].ToString().Trim(), fontCol, Brushes.Black, thirdColFourthRect);
                            #endregion

                            #region 打印表格第四行
                            Rectangle fourthTrTableRect = new Rectangle(tableTop, thirdTrTableRect.Y + thirdTrTableRect.Height, tableWidth, heightTable);
                            gs.DrawRectangle(Pens.Black, fourthTrTableRect);
                            Rectangle fourthTrFirstColRect = new Rectangle(fourthTrTableRect.X + oney, fourthTrTableRect.Y + top, widthCol1, heightTableInner);
                            gs.DrawString("化妆师", fontCol, Brushes.Black, fourthTrFirstColRect);
                            Point fourthColSecondPoint = new Point(fourthTrTableRect.X + widthCol1, fourthTrTableRect.Y);
                            Point fourthColSecondPoint2 = new Point(fourthTrTableRect.X + widthCol1, fourthTrTableRect.Y + fourthTrTableRect.Height);

                            gs.DrawLine(Pens.Black, fourthColSecondPoint, fourthColSecondPoint2);  //画两列之间的线

                            Rectangle fourthColSecondRect = new Rectangle(fourthColSecondPoint.X + oney, fourthColSecondPoint.Y + top, widthCol2, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["化妆师"].ToString().Trim(), fontCol, Brushes.Black, fourthColSecondRect);
                            Point fourthColThirdPoint = new Point(fourthColSecondPoint.X + widthCol2, fourthTrTableRect.Y);
                            Point fourthColThirdPoint2 = new Point(fourthColSecondPoint.X + widthCol2, fourthTrTableRect.Y + fourthTrTableRect.Height);

                            gs.DrawLine(Pens.Black, fourthColThirdPoint, fourthColThirdPoint2);  //画两列之间的线

                            Rectangle fourthColThirdRect = new Rectangle(fourthColThirdPoint.X + oney, fourthColThirdPoint.Y + top, widthCol3, heightTableInner);
                            gs.DrawString("助理", fontCol, Brushes.Black, fourthColThirdRect);
                            Point fourthColFourthPoint = new Point(fourthColThirdPoint.X + widthCol3, fourthTrTableRect.Y);
                            Point fourthColFourthPoint2 = new Point(fourthColThirdPoint.X + widthCol3, fourthTrTableRect.Y + fourthTrTableRect.Height);

                            gs.DrawLine(Pens.Black, fourthColFourthPoint, fourthColFourthPoint2);  //画两列之间的线

                            Rectangle fourthColFourthRect = new Rectangle(fourthColFourthPoint.X + oney, fourthColFourthPoint.Y + top, widthCol4, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["化妆助理"].ToString().Trim(), fontCol, Brushes.Black, fourthColFourthRect);
                            #endregion

                            #region 打印表格第五行
                            Rectangle fifthTrTableRect = new Rectangle(tableTop, fourthTrTableRect.Y + fourthTrTableRect.Height, tableWidth, heightTable);
                            gs.DrawRectangle(Pens.Black, fifthTrTableRect);
                            Rectangle fifthTrFirstColRect = new Rectangle(fifthTrTableRect.X + oney, fifthTrTableRect.Y + top, widthCol1, heightTableInner);
                            gs.DrawString("服装师", fontCol, Brushes.Black, fifthTrFirstColRect);
                            Point fifthColSecondPoint = new Point(fifthTrTableRect.X + widthCol1, fifthTrTableRect.Y);
                            Point fifthColSecondPoint2 = new Point(fifthTrTableRect.X + widthCol1, fifthTrTableRect.Y + fifthTrTableRect.Height);

                            gs.DrawLine(Pens.Black, fifthColSecondPoint, fifthColSecondPoint2);  //画两列之间的线

                            Rectangle fifthColSecondRect = new Rectangle(fifthColSecondPoint.X + oney, fifthColSecondPoint.Y + top, widthCol2, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["服装师"].ToString().Trim(), fontCol, Brushes.Black, fifthColSecondRect);

                            // The guide label, its value and the two dividers before them are
                            // drawn only when "Ver" trims to "1" or "-1". For any other value this
                            // row shows only the tailor label and value, and the rest of the row
                            // is an empty area inside the outer rectangle.
                            if (hashtable["Ver"].ToString().Trim() == "1" || hashtable["Ver"].ToString().Trim() == "-1")   //娱乐版或者快照版、无需要显示引导师
                            {
                                Point fifthColThirdPoint = new Point(fifthColSecondPoint.X + widthCol2, fifthTrTableRect.Y);
                                Point fifthColThirdPoint2 = new Point(fifthColSecondPoint.X + widthCol2, fifthTrTableRect.Y + fifthTrTableRect.Height);

                                gs.DrawLine(Pens.Black, fifthColThirdPoint, fifthColThirdPoint2);  //画两列之间的线

                                Rectangle fifthColThirdRect = new Rectangle(fifthColThirdPoint.X + oney, fifthColThirdPoint.Y + top, widthCol3, heightTableInner);
                                gs.DrawString("引导师", fontCol, Brushes.Black, fifthColThirdRect);
                                Point fifthColFourthPoint = new Point(fifthColThirdPoint.X + widthCol3, fifthTrTableRect.Y);
                                Point fifthColFourthPoint2 = new Point(fifthColThirdPoint.X + widthCol3, fifthTrTableRect.Y + fifthTrTableRect.Height);

                                gs.DrawLine(Pens.Black, fifthColFourthPoint, fifthColFourthPoint2);  //画两列之间的线

                                Rectangle fifthColFourthRect = new Rectangle(fifthColFourthPoint.X + oney, fifthColFourthPoint.Y + top, widthCol4, heightTableInner);
                                gs.DrawString(AddOrderData_one.Rows[0]["引导师"].ToString().Trim(), fontCol, Brushes.Black, fifthColFourthRect);
                            }
                            #endregion

                            #region 打印表格第六行
                            // The sixth row has only one divider after the label column. The value
                            // runs on from x = 253 with no further column lines.
                            Rectangle sixthTrTableRect = new Rectangle(tableTop, fifthTrTableRect.Y + fifthTrTableRect.Height, tableWidth, heightTable);
                            gs.DrawRectangle(Pens.Black, sixthTrTableRect);
                            Rectangle sixthTrFirstColRect = new Rectangle(sixthTrTableRect.X + oney, sixthTrTableRect.Y + top, widthCol1, heightTableInner);
                            gs.DrawString("拍摄名称", fontCol, Brushes.Black, sixthTrFirstColRect);
                            Point sixthColSecondPoint = new Point(sixthTrTableRect.X + widthCol1, sixthTrTableRect.Y);
                            Point sixthColSecondPoint2 = new Point(sixthTrTableRect.X + widthCol1, sixthTrTableRect.Y + sixthTrTableRect.Height);

                            gs.DrawLine(Pens.Black, sixthColSecondPoint, sixthColSecondPoint2);  //画两列之间的线

                            // The text box is given widthCol4 (751 px) as its width. Text beyond
                            // that wraps within the 50 px box height instead of running across the
                            // rest of the row.
                            Rectangle sixthColSecondRect = new Rectangle(sixthColSecondPoint.X + oney, sixthColSecondPoint.Y + top, widthCol4, heightTableInner);
                            gs.DrawString(AddOrderData_one.Rows[0]["拍摄名称"].ToString().Trim(), fontCol, Brushes.Black, sixthColSecondRect);
                            #endregion

                            #region 打印表格第七行
                            // The remarks row is heightTable*2 - top*2 = 140 - 20 = 120 px tall.
                            // Its text boxes are heightTableInner*2 = 100 px high and start 10 px
                            // down, so they end 10 px above the row's bottom edge.
                            Rectangle seventhTrTableRect = new Rectangle(tableTop, sixthTrTableRect.Y + sixthTrTableRect.Height, tableWidth, heightTable * 2 - top * 2);
                            gs.DrawRectangle(Pens.Black, seventhTrTableRect);
                            Rectangle seventhTrFirstColRect = new Rectangle(seventhTrTableRect.X + oney, seventhTrTableRect.Y + top, widthCol1, heightTableInner * 2);
                            gs.DrawString("备注", fontCol, Brushes.Black, seventhTrFirstColRect);
                            Point seventhColSecondPoint = new Point(seventhTrTableRect.X + widthCol1, seventhTrTableRect.Y);
                            Point seventhColSecondPoint2 = new Point(seventhTrTableRect.X + widthCol1, seventhTrTableRect.Y + seventhTrTableRect.Height);

                            gs.DrawLine(Pens.Black, seventhColSecondPoint, seventhColSecondPoint2);  //画两列之间的线

                            Rectangle seventhColSecondRect = new Rectangle(seventhColSecondPoint.X + oney, seventhColSecondPoint.Y + top, widthCol4, heightTableInner * 2);
                            gs.DrawString(AddOrderData_one.Rows[0]["备注"].ToString().Trim(), fontCol, Brushes.Black, seventhColSecondRect);
                            #endregion

                            #region 打印底部签名
                            // The footer's page figure is the order's position in the whole list,
                            // not the sheet number. With 6 orders, the two forms on the second
                            // sheet read 5/6 and 6/6.
                            string strFoot = "制表："
                            + SuccessfulLogin.LoginUserModel.User_Name
                            + "  日期："
                            + DateTime.Now.ToString("yyyy-MM-dd")
                            + "  页：" + (peopleCount + 1) + "/"
                            + peopleList.Count;
                            dsizef = gs.MeasureString(strFoot, fontFoot);
                            ndHeight = Convert.ToInt32(dsizef.Height);
                            ndWidth = Convert.ToInt32(dsizef.Width) + 5;
                            // Right-aligned: x = table left + table width - footer width, so the
                            // footer ends at the table's right edge. y is 10 px below the remarks
                            // row.
                            Rectangle footRectangle = new Rectangle(seventhTrTableRect.X + tableWidth - ndWidth, seventhTrTableRect.Y + seventhTrTableRect.Height + 10 * scale, ndWidth, ndHeight);
                            gs.DrawString(strFoot, fontFoot, Brushes.Black, footRectangle);
                            #endregion

                            // Moving to the next order and setting the next form's top to 65 px
                            // below this footer must happen before the break, otherwise the next
                            // slot would redraw the same order at the same place.
                            peopleCount++;
                            twotableMarginTop = footRectangle.Y + footRectangle.Height + 65 * scale;
                            break;
                        }
                        else
                        {
                            printBreak = true;
                            break;
                        }
                    }
                }

                // The page is appended to imglist as it stands. This method does not create or
                // clear that list, so pages add to whatever it already holds.
                imglist.Add(outImage);
                if (printBreak)
                    return;
            }
            #endregion
        }
        #endregion

        #region 选片明细表
        /// <summary>
        /// 选片明细打印
        /// </summary>
        void CameraControlBook_FilmSelectionDetail_Print(object objValue)
        {
            // The same Hashtable contract as the dispatch sheet applies, except that "Ver" is not
            // read here.
            Hashtable hashtable = (Hashtable)objValue;
            ArrayList peopleList = (ArrayList)hashtable["Alist"];
            // The shared image list is replaced, so only this sheet's pages are in it after the
            // call.
            imglist = new List<Image>();
            int scale = 1;

            #region 将所有行、列的坐标都按照scale * oney形式

            // onex is the left and right inset of the table (3 px), so the table is 2008 - 6 =
            // 2002 px wide.
            int onex = 3 * scale;
            Font font = new Font("宋体", 16 * scale);
            Font fontCol = new Font("宋体", 10 * scale);
            // The body rows and the footer use an 8 pt font, which is about 33 px at 300 DPI, to
            // fit the 35 px text box of each row.
            Font FontRow = new Font("宋体", 8 * scale);
            DataTable Dt = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
            // Without a company row nothing is drawn, and imglist stays as the empty list created
            // above.
            if (!(Dt.Rows.Count > 0))
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            int peopleCount = 0;
            // row is both the number of orders per page and the bound of the per-page loop.
            int row = 49;
            // The page count is the ceiling of orders / 49. For example, 100 orders give 100/49 =
            // 2 with remainder 2, so 3 pages.
            int printCount = peopleList.Count / row;
            if (peopleList.Count % row > 0)
                printCount++;
            for (int pageIndex = 0; pageIndex < printCount; pageIndex++)
            {
                Bitmap outImage = new Bitmap(2008 * scale, 2917 * scale); //创建一个bitmap位图，高、宽  
                outImage.SetResolution(300, 300);
                Graphics gs = Graphics.FromImage(outImage); //由一个指定的image创建一个新的Graphics对象
                Brush bush = Brushes.Black;
                Pen pen = new Pen(bush, 2 * scale);

                gs.PixelOffsetMode = PixelOffsetMode.HighQuality;
                //标题
                string dStrTitle = Dt.Rows[0]["Company_Name"].ToString().Trim() + "选片明细表";
                // The title is measured for centring with 5 px of padding. Unlike the dispatch
                // sheet, it always sits at y = 0 because each page has exactly one title.
                SizeF dsizef = gs.MeasureString(dStrTitle, font);
                int ndHeight = Convert.ToInt32(dsizef.Height);
                int ndWidth = Convert.ToInt32(dsizef.Width) + 5;
                Rectangle ndRectangle = new Rectangle(outImage.Width / 2 - ndWidth / 2, 0, ndWidth, ndHeight);
                gs.DrawString(dStrTitle, font, Brushes.Black, ndRectangle);

                // colPrint is the text's left inset in a cell. topHeadPrint is the vertical inset
                // used in both the header and the body rows.
                int colPrint = 5 * scale;
                int topHeadPrint = 10 * scale;
                // The header row is 65 px tall and its text box is 65 - 2*10 = 45 px high.
                int heigthHead = 65 * scale;
                int headTableHeigth = heigthHead - topHeadPrint * 2;
                int widthHeadTotal = outImage.Width - onex * 2;
                // widthHead is one tenth of 2002, which is 200. The columns are widthCol1 = 800 -
                // 150 = 650, widthCol2 = 400 - 100 = 300, widthCol3 = 200 - 50 = 150 and widthCol4
                // = 300. widthCol5 takes the remainder, 2002 - 1400 = 602, so the five columns
                // always add up to the exact table width.
                int widthHead = widthHeadTotal / 10;
                int widthCol1 = widthHead * 4 - (widthHead / 2 + widthHead / 4);
                int widthCol2 = widthHead * 2 - widthHead / 2;
                int widthCol3 = widthHead - widthHead / 4;
                int widthCol4 = widthHead * 2 - widthHead / 2;
                int widthCol5 = widthHeadTotal - widthCol1 - widthCol2 - widthCol3 - widthCol4;
                #region 1、打印表头
                // The header rectangle and the column lines are drawn with the 2 px pen, so these
                // borders are thicker than those on the dispatch sheet.
                Rectangle firstTrTableRect = new Rectangle(onex, ndRectangle.Y + ndRectangle.Height, widthHeadTotal, heigthHead);
                gs.DrawRectangle(pen, firstTrTableRect);
                Rectangle firstTrFirstColRect = new Rectangle(firstTrTableRect.X + colPrint, firstTrTableRect.Y + topHeadPrint, widthCol1, headTableHeigth);
                gs.DrawString("客人/电话", fontCol, Brushes.Black, firstTrFirstColRect);
                // Each divider's x is the previous divider plus that column's width, which gives
                // 653, 953, 1103 and 1705 with the default widths.
                Point firstColSecondPoint = new Point(firstTrTableRect.X + widthCol1, firstTrTableRect.Y);
                Point firstColSecondPoint2 = new Point(firstTrTableRect.X + widthCol1, firstTrTableRect.Y + firstTrTableRect.Height);

                gs.DrawLine(pen, firstColSecondPoint, firstColSecondPoint2);  //画两列之间的线

                Rectangle firstColSecondRect = new Rectangle(firstColSecondPoint.X + colPrint, firstColSecondPoint.Y + topHeadPrint, widthCol2, headTableHeigth);
                gs.DrawString("选片时间", fontCol, Brushes.Black, firstColSecondRect);
                Point firstColThirdPoint = new Point(firstColSecondPoint.X + (widthCol2), firstTrTableRect.Y);
                Point firstColThirdPoint2 = new Point(firstColSecondPoint.X + (widthCol2), firstTrTableRect.Y + firstTrTableRect.Height);

                gs.DrawLine(pen, firstColThirdPoint, firstColThirdPoint2);  //画两列之间的线

                Rectangle firstColThirdRect = new Rectangle(firstColThirdPoint.X + colPrint, firstColThirdPoint.Y + topHeadPrint, widthCol3, headTableHeigth);
                gs.DrawString("选片人", fontCol, Brushes.Black, firstColThirdRect);
                Point firstColFourthPoint = new Point(firstColThirdPoint.X + (widthCol3), firstTrTableRect.Y);
                Point firstColFourthPoint2 = new Point(firstColThirdPoint.X + (widthCol3), firstTrTableRect.Y + firstTrTableRect.Height);

                gs.DrawLine(pen, firstColFourthPoint, firstColFourthPoint2);  //画两列之间的线

                // The fourth column uses widthCol5 (602 px) and the fifth uses widthCol4 (300 px).
                // The body rows below follow the same order, so header and body dividers line up.
                Rectangle firstColFourthRect = new Rectangle(firstColFourthPoint.X + colPrint, firstColFourthPoint.Y + topHeadPrint, widthCol5, headTableHeigth);
                gs.DrawString("套系名称", fontCol, Brushes.Black, firstColFourthRect);
                Point firstColFifPoint = new Point(firstColFourthPoint.X + (widthCol5), firstTrTableRect.Y);
                Point firstColFifPoint2 = new Point(firstColFourthPoint.X + (widthCol5), firstTrTableRect.Y + firstTrTableRect.Height);

                gs.DrawLine(pen, firstColFifPoint, firstColFifPoint2);  //画两列之间的线

                Rectangle firstColFifRect = new Rectangle(firstColFifPoint.X + colPrint, firstColFifPoint.Y + topHeadPrint, widthCol4, headTableHeigth);
                gs.DrawString("门市", fontCol, Brushes.Black, firstColFifRect);
                #endregion

                #region 2、打印内容
                // Body rows are 55 px tall with a text box 55 - 2*10 = 35 px high. top tracks the
                // y of the next row and starts at the header's bottom edge.
                int rowPrint = 55 * scale;
                int bodyTableHeigth = rowPrint - topHeadPrint * 2;
                int top = firstTrTableRect.Y + firstTrTableRect.Height;
                bool printBreak = false;
                // Each j pass draws at most one order's row. 65 + 49*55 = 2760 px of table fit
                // within the 2917 px page under the title.
                for (int j = 0; j < row; j++)
                {
                    // The inner loop runs once and breaks. When peopleCount reaches the list
                    // length its condition is false, so the rest of the last page stays blank.
                    for (int i = peopleCount; i < peopleList.Count; i++)
                    {
                        if (peopleCount < peopleList.Count)
                        {
                            // Only Rows[0] of the view result is read. An order number that
                            // returns no row makes these Rows[0] accesses throw.
                            DataTable AddOrderData_one = new BLL_ErpOrder().GetView_Custom(
                                "NewView_CameraControlBookMainFilmSelection_DetailPrint",
                                "Ordv_ViceNumber = '"
                                + peopleList[peopleCount].ToString().Trim().Replace("'", "''") + "'", "", "*").Tables[0];
                            // Each order's row rectangle starts at top, the previous row's bottom,
                            // so each row shares its border with the row above.
                            Rectangle firstTrTableRectCol = new Rectangle(firstTrTableRect.X, top, widthHeadTotal, rowPrint);
                            gs.DrawRectangle(pen, firstTrTableRectCol);

                            //一、名字、电话
                            string customerInfo = "";
                            // The names are joined with a comma, skipping blanks, the same way as
                            // on the dispatch sheet.
                            if (AddOrderData_one.Rows[0]["姓名1"].ToString().Trim() != "")
                            {
                                customerInfo += AddOrderData_one.Rows[0]["姓名1"].ToString().Trim();
                            }
                            if (AddOrderData_one.Rows[0]["姓名2"].ToString().Trim() != "")
                            {
                                if (customerInfo == "")
                                {
                                    customerInfo += AddOrderData_one.Rows[0]["姓名2"].ToString().Trim();
                                }
                                else
                                {
                                    customerInfo += "," + AddOrderData_one.Rows[0]["姓名2"].ToString().Trim();
                                }
                            }
                            // Phones are added only when at least one name exists. With both names
                            // blank the cell stays empty even if phones are present.
                            if (customerInfo != "")
                            {
                                string orderTelephone = "";
                                if (AddOrderData_one.Rows[0]["电话1"].ToString().Trim() != "")
                                {
                                    orderTelephone += AddOrderData_one.Rows[0]["电话1"].ToString().Trim();
                                }
                                if (AddOrderData_one.Rows[0]["电话2"].ToString().Trim() != "")
                                {
                                    if (orderTelephone == "")
                                    {
                                        orderTelephone += AddOrderData_one.Rows[0]["电话2"].ToString().Trim();
                                    }
                                    else
                                    {
                                        orderTelephone += "," + AddOrderData_one.Rows[0]["电话2"].ToString().Trim();
                                    }
                                }
                                if (orderTelephone != "")
                                {
                                    // For example, names "A","B" and phones "1","" give "A,B/1".
                                    // With no non-blank phone the cell shows only the names.
                                    customerInfo = customerInfo + "/" + orderTelephone;
                                }
                            }
                            Rectangle firstTrFirstColRectCol = new Rectangle(firstTrTableRectCol.X + colPrint, firstTrTableRectCol.Y + topHeadPrint, widthCol1, bodyTableHeigth);
                            gs.DrawString(customerInfo, FontRow, Brushes.Black, firstTrFirstColRectCol);
                            Point firstColSecondPointCol = new Point(firstTrTableRectCol.X + widthCol1, firstTrTableRectCol.Y);
                            Point firstColSecondPoint2Col = new Point(firstTrTableRectCol.X + widthCol1, firstTrTableRectCol.Y + firstTrTableRectCol.Height);

                            gs.DrawLine(pen, firstColSecondPointCol, firstColSecondPoint2Col);  //画两列之间的线

                            //二、选片时间
                            Rectangle firstColSecondRectCol = new Rectangle(firstColSecondPointCol.X + colPrint, firstColSecondPointCol.Y + topHeadPrint, widthCol2, bodyTableHeigth);
                            // Values are drawn in the smaller row font into text boxes whose
                            // columns line up with the header columns above.
                            gs.DrawString(AddOrderData_one.Rows[0]["选片时间"].ToString().Trim(), FontRow, Brushes.Black, firstColSecondRectCol);
                            Point firstColThirdPointCol = new Point(firstColSecondPointCol.X + widthCol2, firstTrTableRectCol.Y);
                            Point firstColThirdPoint2Col = new Point(firstColSecondPointCol.X + widthCol2, firstTrTableRectCol.Y + firstTrTableRectCol.Height);

                            gs.DrawLine(pen, firstColThirdPointCol, firstColThirdPoint2Col);  //画两列之间的线

                            //三、选片人
                            Rectangle firstColThirdRectCol = new Rectangle(firstColThirdPointCol.X + colPrint, firstColThirdPointCol.Y + topHeadPrint, widthCol3, bodyTableHeigth);
                            // This column prints the view's 选片师 field.
                            gs.DrawString(AddOrderData_one.Rows[0]["选片师"].ToString().Trim(), FontRow, Brushes.Black, firstColThirdRectCol);
                            Point firstColFourthPointCol = new Point(firstColThirdPointCol.X + widthCol3, firstTrTableRectCol.Y);
                            Point firstColFourthPoint2Col = new Point(firstColThirdPointCol.X + widthCol3, firstTrTableRectCol.Y + firstTrTableRectCol.Height);

                            gs.DrawLine(pen, firstColFourthPointCol, firstColFourthPoint2Col);  //画两列之间的线
                            //四、套系名称
                            Rectangle firstColFourthRectCol = new Rectangle(firstColFourthPointCol.X + colPrint, firstColFourthPointCol.Y + topHeadPrint, widthCol5, bodyTableHeigth);
                            // This column prints the view's 套系名称 field in the 602 px column,
                            // matching the header's fourth cell.
                            gs.DrawString(AddOrderData_one.Rows[0]["套系名称"].ToString().Trim(), FontRow, Brushes.Black, firstColFourthRectCol);
                            Point firstColFivPointCol = new Point(firstColFourthPointCol.X + (widthCol5), firstTrTableRectCol.Y);
                            Point firstColFivPoint2Col = new Point(firstColFourthPointCol.X + (widthCol5), firstTrTableRectCol.Y + firstTrTableRectCol.Height);

                            gs.DrawLine(pen, firstColFivPointCol, firstColFivPoint2Col);  //画两列之间的线
                            //五、接单人
                            Rectangle firstColFifRectCol = new Rectangle(firstColFivPointCol.X + colPrint, firstColFivPointCol.Y + topHeadPrint, widthCol4, bodyTableHeigth);
                            // The last column prints the view's 接单人 field in the 300 px column,
                            // with no divider after it.
                            gs.DrawString(AddOrderData_one.Rows[0]["接单人"].ToString().Trim(), FontRow, Brushes.Black, firstColFifRectCol);

                            // Moving to the next order and moving top to this row's bottom must
                            // both happen before the break. The footer relies on top to sit under
                            // the last drawn row.
                            peopleCount++;
                            top = firstTrTableRectCol.Y + firstTrTableRectCol.Height;
                            break;
                        }
                        else
                        {
                            printBreak = true;
                            break;
                        }
                    }
                }
                #endregion

                #region 打印底部签名
                // Unlike the dispatch sheet, the page figure here is the sheet number over the
                // total sheet count, such as 2/3.
                string strFoot = "制表："
                + SuccessfulLogin.LoginUserModel.User_Name
                + "  日期："
                + DateTime.Now.ToString("yyyy-MM-dd")
                + "  页：" + (pageIndex + 1) + "/"
                + printCount;
                dsizef = gs.MeasureString(strFoot, FontRow);
                ndHeight = Convert.ToInt32(dsizef.Height);
                ndWidth = Convert.ToInt32(dsizef.Width);
                // The footer is right-aligned to the table's right edge, 10 px below the last
                // drawn row. No padding is added to its measured width here.
                Rectangle footRectangle = new Rectangle(firstTrTableRect.X + firstTrTableRect.Width - ndWidth,
                    top + 10 * scale, ndWidth, ndHeight);
                gs.DrawString(strFoot, FontRow, Brushes.Black, footRectangle);
                #endregion
                // Each finished page is appended to the list created at the start of this method.
                imglist.Add(outImage);
                if (printBreak)
                    return;
            }
            #endregion
        }
        #endregion
    }
}
