/*
 * Renders two fixed-format camera control book reports as page bitmaps in imglist: a
 * design-viewing detail sheet and a pickup detail sheet. Both take a Hashtable whose "Alist" entry
 * lists order sub-numbers and read the studio name for the logged-in company. Each page gets a
 * centered title, a bordered five-column header row, one bordered row per sub-number and a
 * right-aligned footer with user, date and page count. Each row is filled from its own view query
 * filtered by that sub-number. Numbers are used in list order through a counter that carries over
 * from page to page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 固定格式报表打印模块
    /// </summary>
    public partial class ReportFixedFormat
    {
        #region 相机控制书的固定格式打印

        /// <summary>
        /// 【打印】相机控制书中的看设计明细表
        /// </summary>
        /// <param name="objValue">打印所需参数</param>
        private void CameraControlBook_LookDesignDetail_Print(object objValue)
        {
            //打印页面所需数据参数准备
            //--------------------------------------------------------------------------------------
            Hashtable mHashtable = (Hashtable) objValue;
            //数据源
            var mViceNumber = (ArrayList) mHashtable["Alist"];
            // Replaced before the company check below, so an early return leaves an empty list
            // rather than the pages of a previous print.
            imglist = new List<Image>();

            // Scale factor applied to every pixel size and font size below. At 1 the page is drawn
            // at its base size. Raising it enlarges the bitmap, pens, margins and fonts together,
            // while the 300 dpi resolution set on each bitmap stays fixed.
            int mRatio = 1;
            // Left and right inset of the table. The total column width is the bitmap width minus
            // twice this, 2008 - 6 = 2002 at ratio 1.
            int mMargin = 3*mRatio;

            //标题字体设置
            var mHeadFont = new Font("宋体", 16*mRatio);

            //表格字体设置
            Font mGridColumnFont = new Font("宋体", 10*mRatio);
            // Header labels use the 10 pt font, and data rows and the footer use the 8 pt font.
            // Sizes are in points, so on a bitmap set to 300 dpi they cover more pixels than on a
            // 96 dpi screen.
            Font mGridFont = new Font("宋体", 8*mRatio);

            //获取影楼信息
            var mErpCompanyInfoDataSet =
                new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'",
                                                 "ID desc");
            // The lookup filters on the logged-in company id with its single quotes doubled and
            // orders by ID descending. Every page title takes the company name from the first row,
            // the one with the highest ID. With no row the method shows a message and returns, and
            // no page is drawn.
            if (mErpCompanyInfoDataSet.Tables[0].Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            //--------------------------------------------------------------------------------------


            //详单记录Index
            int mDetailListCount = 0;

            //计算页数
            var mShowItemCount = 49;
            // Rounds up. For example, 100 numbers give 100/49 = 2 with remainder 2, so 3 pages,
            // the last holding 2 rows. An empty list gives 0 pages and leaves imglist empty.
            var mPageCount = mViceNumber.Count/mShowItemCount;

            if (mViceNumber.Count%mShowItemCount > 0)
            {
                mPageCount++;
            }

            // Each pass builds one page from scratch. mDetailListCount is not reset between
            // passes, so page n (counting from 0) starts at record n*49.
            for (int mPageIndex = 0; mPageIndex < mPageCount; mPageIndex++)
            {
                // At ratio 1 this is 2008 by 2917 pixels, about 6.7 by 9.7 inches at the 300 dpi
                // set next.
                var mBitmap = new Bitmap(2008*mRatio, 2917*mRatio);
                // Must be set before Graphics.FromImage, because the Graphics takes its DPI from
                // the image, and point-sized fonts are converted to pixels with that DPI.
                mBitmap.SetResolution(300, 300);
                Graphics mGraphics = Graphics.FromImage(mBitmap);

                // Brushes.Black is a shared system brush. The pen built from it draws every border
                // and divider 2 pixels wide.
                Brush mBrush = Brushes.Black;
                Pen mPen = new Pen(mBrush, 2*mRatio);
                // HighQuality shifts pixel centers by half a pixel, which changes where the
                // 2-pixel borders and dividers land on the pixel grid.
                mGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                //------------------------------------------------------------------------------------
                //标题
                string mText = mErpCompanyInfoDataSet.Tables[0].Rows[0]["Company_Name"].ToString().Trim() + "看设计明细表";
                SizeF mSizeF = mGraphics.MeasureString(mText, mHeadFont);
                int mHeight = Convert.ToInt32(mSizeF.Height);
                int mWidth = Convert.ToInt32(mSizeF.Width) + 5;
                // The title box is centered by subtracting half its padded width from the bitmap's
                // midpoint. For example, a 600-pixel measure gives width 605 and x = 1004 - 302 =
                // 702. It sits at y = 0, and the header row starts at its bottom.
                Rectangle mHeadRect = new Rectangle(mBitmap.Width/2 - mWidth/2, 0, mWidth, mHeight);
                mGraphics.DrawString(mText, mHeadFont, mBrush, mHeadRect);

                //第2行

                int columnMargin = 5*mRatio;
                // rowMargin pads text down from each row's top edge, and columnMargin pads it
                // right of each divider.
                int rowMargin = 10*mRatio;
                int rowHeight = 65*mRatio; //标题行的高度
                // Header text box height: 65 - 2*10 = 45 pixels at ratio 1.
                var rowInnerHeigth = rowHeight - rowMargin*2;

                int mAllColumnWidth = mBitmap.Width - mMargin*2; //所有列总宽度
                // With 2002 pixels in total the unit is 200 (integer division), and the five
                // widths below are built from it.
                int columnWidthAvg = mAllColumnWidth/10; //列平均宽度

                // Guest column: 800 - (100 + 50) = 650 at ratio 1.
                var colDetailInfo = columnWidthAvg*4 - (columnWidthAvg/2 + columnWidthAvg/4); //详细信息列宽
                // Time column: 400 - 100 = 300.
                var colTimeInfo = columnWidthAvg*2 - (columnWidthAvg/2); //时间信息列宽
                var colOrderStaffInfo = columnWidthAvg; //接单人信息列宽
                // Takes what the other four columns leave, so the five widths sum exactly to the
                // total: 2002 - (650 + 300 + 200 + 370) = 482. The department width is written out
                // inline here because colDepartmentInfo is only assigned on the next line.
                var colStyleInfo = mAllColumnWidth - (colDetailInfo + colTimeInfo + colOrderStaffInfo + (columnWidthAvg*2 - 30*mRatio)); //套系信息列宽
                // 400 - 30 = 370. Any change here must also be made in the matching term inside
                // colStyleInfo, or the last column will no longer end at the table's right edge.
                var colDepartmentInfo = columnWidthAvg*2 - 30*mRatio;
                //部门信息列宽

                var mHeaderRect = new Rectangle(mMargin, mHeadRect.Y + mHeadRect.Height, mAllColumnWidth, rowHeight);
                // Outer border of the header row, placed directly below the title rectangle and
                // spanning the full 2002-pixel width.
                mGraphics.DrawRectangle(mPen, mHeaderRect);

                // Each label box starts columnMargin right of its column's left edge and rowMargin
                // below the row's top, with the column's full width and the reduced inner height.
                var mHeaderDetailRect = new Rectangle(mHeaderRect.X + columnMargin,
                                                      mHeaderRect.Y + rowMargin,
                                                      colDetailInfo,
                                                      rowInnerHeigth);
                mGraphics.DrawString("客人/电话", mGridColumnFont, mBrush, mHeaderDetailRect);

                // Dividers are placed by adding widths from the row's left edge. At ratio 1 they
                // fall at x = 653, 953, 1153 and 1635, and the header border closes the last
                // column at 2005.
                var mHeaderDetailLineFrom = new Point(mHeaderRect.X + colDetailInfo, mHeaderRect.Y);
                var mHeaderDetailLineTo = new Point(mHeaderRect.X + colDetailInfo, mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderDetailLineFrom, mHeaderDetailLineTo);

                var mHeaderTimeRect = new Rectangle(mHeaderDetailLineFrom.X + columnMargin,
                                                    mHeaderDetailLineFrom.Y + rowMargin,
                                                    colTimeInfo,
                                                    rowInnerHeigth);
                mGraphics.DrawString("看设计时间", mGridColumnFont, mBrush, mHeaderTimeRect);

                // Each divider's x is the previous divider's x plus the width of the column
                // between them. Resizing one column therefore shifts every divider and label box
                // to its right.
                var mHeaderOrderPersonLineFrom = new Point(mHeaderDetailLineFrom.X + colTimeInfo, mHeaderRect.Y);
                var mHeaderOrderPersonLineTo = new Point(mHeaderDetailLineFrom.X + colTimeInfo,
                                                         mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderOrderPersonLineFrom, mHeaderOrderPersonLineTo);

                var mHeaderOrderPersonRect = new Rectangle(mHeaderOrderPersonLineFrom.X + columnMargin,
                                                           mHeaderOrderPersonLineFrom.Y + rowMargin,
                                                           colOrderStaffInfo,
                                                           rowInnerHeigth);
                mGraphics.DrawString("看设计人", mGridColumnFont, mBrush, mHeaderOrderPersonRect);

                var mHeaderStyleLineFrom = new Point(mHeaderOrderPersonLineFrom.X + colOrderStaffInfo, mHeaderRect.Y);
                var mHeaderStyleLineTo = new Point(mHeaderOrderPersonLineFrom.X + colOrderStaffInfo,
                                                   mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderStyleLineFrom, mHeaderStyleLineTo);

                var mHeaderStyleRect = new Rectangle(mHeaderStyleLineFrom.X + columnMargin,
                                                     mHeaderStyleLineFrom.Y + rowMargin,
                                                     colStyleInfo,
                                                     rowInnerHeigth);
                mGraphics.DrawString("套系名称", mGridColumnFont, mBrush, mHeaderStyleRect);

                var mHeaderDepartmentLineFrom = new Point(mHeaderStyleLineFrom.X + colStyleInfo, mHeaderRect.Y);
                var mHeaderDepartmentLineTo = new Point(mHeaderStyleLineFrom.X + colStyleInfo,
                                                        mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderDepartmentLineFrom, mHeaderDepartmentLineTo);

                var mHeaderDepartmentRect = new Rectangle(mHeaderDepartmentLineFrom.X + columnMargin,
                                                          mHeaderDepartmentLineFrom.Y + rowMargin,
                                                          colDepartmentInfo,
                                                          rowInnerHeigth);
                mGraphics.DrawString("门市", mGridColumnFont, mBrush, mHeaderDepartmentRect);

                // Data rows are 55 pixels, shorter than the 65-pixel header, so the shared text
                // box height is reset to 55 - 20 = 35 for them.
                var rowDetailHeight = 55*mRatio; //详细信息行的高度
                rowInnerHeigth = rowDetailHeight - rowMargin*2;

                //--------------------------------------------------------------------
                //记录列表
                int mRowOneFillY = mHeaderRect.Y + mHeaderRect.Height;
                bool isOuted = false;

                // Up to 49 row slots per page. The inner loop draws at most one record per slot,
                // because its body always ends in break. It only runs while the shared counter is
                // below the list count, so once the records run out, the remaining slots draw
                // nothing.
                for (int i = 0; i < mShowItemCount; i++)
                {
                    for (int j = mDetailListCount; j < mViceNumber.Count; j++)
                    {
                        if (mDetailListCount >= mViceNumber.Count)
                        {
                            isOuted = true;
                            break;
                        }

                        //获取当前详单记录
                        var mck = new BLL_ErpOrder();
                        // One query per sub-number against the design-viewing view. The number is
                        // trimmed and its single quotes doubled so it stays inside the quoted SQL
                        // literal. Rows[0] is read below with no count check, so each number must
                        // match at least one row, and only that first row is printed.
                        DataTable mOrdersDetailDataTable = mck.GetView_Custom(
                            "NewView_CameraControlBookMainLookDesign_DetailPrint",
                            "Ordv_ViceNumber = '" + mViceNumber[mDetailListCount].ToString().Trim().Replace("'", "''") + "'",
                            "",
                            "*").Tables[0];

                        // The row's top edge is mRowOneFillY. It starts at the header's bottom and
                        // moves down 55 pixels after each record, so the rows stack with shared
                        // borders.
                        var mDetailRect = new Rectangle(mHeaderRect.X, mRowOneFillY, mAllColumnWidth, rowDetailHeight);
                        mGraphics.DrawRectangle(mPen, mDetailRect); //------------------------------------------------

                        string mDetailInfo = "";
                        // Builds the guest cell: non-empty names joined by a comma, then non-empty
                        // phones joined by a comma after a slash. For example, names A and B with
                        // only phone 1 set to 123 give "A,B/123".
                        if (mOrdersDetailDataTable.Rows[0]["姓名1"].ToString().Trim() != "")
                        {
                            mDetailInfo += mOrdersDetailDataTable.Rows[0]["姓名1"].ToString().Trim();
                        }
                        if (mOrdersDetailDataTable.Rows[0]["姓名2"].ToString().Trim() != "")
                        {
                            if (mDetailInfo == "")
                            {
                                mDetailInfo += mOrdersDetailDataTable.Rows[0]["姓名2"].ToString().Trim();
                            }
                            else
                            {
                                mDetailInfo += "," + mOrdersDetailDataTable.Rows[0]["姓名2"].ToString().Trim();
                            }
                        }

                        // Phones are added only when at least one name exists, so a record with no
                        // names prints an empty cell even if it has phones.
                        if (mDetailInfo != "")
                        {
                            string strPhone = "";
                            if (mOrdersDetailDataTable.Rows[0]["电话1"].ToString().Trim() != "")
                            {
                                strPhone += mOrdersDetailDataTable.Rows[0]["电话1"].ToString().Trim();
                            }
                            if (mOrdersDetailDataTable.Rows[0]["电话2"].ToString().Trim() != "")
                            {
                                if (strPhone == "")
                                {
                                    strPhone += mOrdersDetailDataTable.Rows[0]["电话2"].ToString().Trim();
                                }
                                else
                                {
                                    strPhone += "," + mOrdersDetailDataTable.Rows[0]["电话2"].ToString().Trim();
                                }
                            }
                            // With no phone the slash is left out, and the names print alone.
                            if (strPhone != "")
                            {
                                mDetailInfo = mDetailInfo + "/" + strPhone;
                            }
                        }

                        var mRectValue1 = new Rectangle(mDetailRect.X + columnMargin,
                                                        mDetailRect.Y + rowMargin,
                                                        colDetailInfo,
                                                        rowInnerHeigth);
                        // DrawString with a layout rectangle wraps the text to the column width
                        // and clips it to the 35-pixel text height.
                        mGraphics.DrawString(mDetailInfo, mGridFont, mBrush, mRectValue1);

                        // The row's dividers repeat the header's x positions, so the vertical grid
                        // lines continue unbroken from the header through every row.
                        var mlineValue1 = new Point(mDetailRect.X + colDetailInfo, mDetailRect.Y);
                        var mlineValue2 = new Point(mDetailRect.X + colDetailInfo, mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue1, mlineValue2);

                        var mRectValue2 = new Rectangle(mlineValue1.X + columnMargin,
                                                        mlineValue1.Y + rowMargin,
                                                        colTimeInfo,
                                                        rowInnerHeigth);
                        // The time is printed as the view's value converted to text and trimmed.
                        // No date format is applied here.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["看设计时间"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue2);

                        var mlineValue3 = new Point(mlineValue1.X + colTimeInfo, mDetailRect.Y);
                        var mlineValue4 = new Point(mlineValue1.X + colTimeInfo, mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue3, mlineValue4);

                        var mRectValue3 = new Rectangle(mlineValue3.X + columnMargin,
                                                        mlineValue3.Y + rowMargin,
                                                        colOrderStaffInfo,
                                                        rowInnerHeigth);
                        // The column headed 看设计人 shows the view's 看设计师 field.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["看设计师"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue3);

                        var mlineValue5 = new Point(mlineValue3.X + colOrderStaffInfo, mDetailRect.Y);
                        var mlineValue6 = new Point(mlineValue3.X + colOrderStaffInfo,
                                                    mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue5, mlineValue6);

                        var mRectValue4 = new Rectangle(mlineValue5.X + columnMargin,
                                                        mlineValue5.Y + rowMargin,
                                                        colStyleInfo,
                                                        rowInnerHeigth);
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["套系名称"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue4);

                        var mlineValue7 = new Point(mlineValue5.X + colStyleInfo, mDetailRect.Y);
                        var mlineValue8 = new Point(mlineValue5.X + colStyleInfo, mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue7, mlineValue8);

                        var mRectValue5 = new Rectangle(mlineValue7.X + columnMargin,
                                                        mlineValue7.Y + rowMargin,
                                                        colDepartmentInfo,
                                                        rowInnerHeigth);
                        // The last column, headed 门市, is filled from the view's 接单人 field.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["接单人"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue5);

                        //更新row_one的y坐标
                        mDetailListCount++;
                        // The counter and the next row's top edge are both advanced before break
                        // leaves the inner loop. Without the counter step the same record would
                        // print in every slot, and without the y step rows would be drawn on top
                        // of each other.
                        mRowOneFillY = mDetailRect.Y + mDetailRect.Height; //------------------------------------------------
                        break;
                    }
                }

                // Footer text: login user name, today's date as yyyy-MM-dd, and page number over
                // page count. For example, the second of three pages shows 页：2/3.
                mText = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") +
                        "  页：" + (mPageIndex + 1) + "/" + mPageCount;
                mSizeF = mGraphics.MeasureString(mText, mGridFont);
                mHeight = Convert.ToInt32(mSizeF.Height);
                mWidth = Convert.ToInt32(mSizeF.Width) + 5;
                // Right-aligned to the table's right edge and placed 10 pixels below the last
                // drawn row. On a short final page the footer therefore follows the last record
                // rather than the bottom of the page.
                Rectangle mFooterTextRect = new Rectangle(mHeaderRect.X + mHeaderRect.Width - mWidth,
                                                          mRowOneFillY + 10*mRatio,
                                                          (int) mWidth,
                                                          (int) mHeight);
                mGraphics.DrawString(mText, mGridFont, mBrush, mFooterTextRect);

                // Pages are appended in order, so imglist[i] holds page i + 1.
                imglist.Add(mBitmap);

                if (isOuted) //是否退出
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 【打印】相机控制书中的取件明细表
        /// </summary>
        /// <param name="objValue">打印所需参数</param>
        private void CameraControlBook_TakePiecesDetail_Print(object objValue)
        {
            //打印页面所需数据参数准备
            //--------------------------------------------------------------------------------------
            Hashtable mHashtable = (Hashtable) objValue;
            //数据源
            var mViceNumber = (ArrayList) mHashtable["Alist"];
            // As on the design sheet, the list is reset before the company check, so an early
            // return leaves it empty.
            imglist = new List<Image>();

            int mRatio = 1;
            // Same 3-pixel inset, giving 2002 pixels of total column width at ratio 1.
            int mMargin = 3*mRatio;

            //标题字体设置
            Font mHeadFont = new Font("宋体", 16*mRatio);

            //表格字体设置
            Font mGridColumnFont = new Font("宋体", 11*mRatio);
            // Header labels use 11 pt here instead of 10 pt; data rows and the footer keep 8 pt.
            Font mGridFont = new Font("宋体", 8*mRatio);

            //获取影楼信息
            var mErpCompanyInfoDataSet =
                new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + ("" + SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'",
                                                 "ID desc");
            // Same company lookup and early return as the design sheet. Only the title suffix and
            // the layout that follows differ.
            if (mErpCompanyInfoDataSet.Tables[0].Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            //--------------------------------------------------------------------------------------


            //详单记录Index
            int mDetailListCount = 0;

            //计算页数
            var mShowItemCount = 36;
            // This is a ceiling division: 75 numbers give 75/36 = 2 with remainder 3, so 3 pages.
            // An empty list gives 0 pages.
            var mPageCount = mViceNumber.Count/mShowItemCount;

            if (mViceNumber.Count%mShowItemCount > 0)
            {
                mPageCount++;
            }

            // mDetailListCount carries across pages here too, so page n (counting from 0) starts
            // at record n*36.
            for (int mPageIndex = 0; mPageIndex < mPageCount; mPageIndex++)
            {
                // The same 2008 x 2917 pixel page at 300 dpi is used. The header (80) plus 36 rows
                // of 75 take 2780 pixels, leaving room for the title and footer, so fewer rows fit
                // than on the design sheet.
                var mBitmap = new Bitmap(2008*mRatio, 2917*mRatio);
                // Resolution, pen and pixel offset mode are set the same way as on the design
                // sheet.
                mBitmap.SetResolution(300, 300);
                Graphics mGraphics = Graphics.FromImage(mBitmap);

                Brush mBrush = Brushes.Black;
                Pen mPen = new Pen(mBrush, 2*mRatio);
                mGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                //------------------------------------------------------------------------------------
                //标题
                string mText = mErpCompanyInfoDataSet.Tables[0].Rows[0]["Company_Name"].ToString().Trim() + "取件明细表";
                SizeF mSizeF = mGraphics.MeasureString(mText, mHeadFont);
                int mHeight = Convert.ToInt32(mSizeF.Height);
                int mWidth = Convert.ToInt32(mSizeF.Width) + 5;
                // Centered at the top exactly as the design-sheet title is.
                Rectangle mHeadRect = new Rectangle(mBitmap.Width/2 - mWidth/2, 0, mWidth, mHeight);
                mGraphics.DrawString(mText, mHeadFont, mBrush, mHeadRect);

                //第2行

                int columnMargin = 10*mRatio;
                // Larger paddings than on the design sheet: 10 pixels right of each divider and 17
                // below each row's top. The header text box is 80 - 34 = 46 pixels high.
                int rowMargin = 17*mRatio;
                int rowHeight = 80*mRatio; //标题行的高度
                var rowInnerHeigth = rowHeight - rowMargin*2;

                int mAllColumnWidth = mBitmap.Width - mMargin*2; //所有列总宽度
                // The unit is again 2002 / 10 = 200 at ratio 1.
                int columnWidthAvg = mAllColumnWidth/10; //列平均宽度

                // Here the guest column takes the remaining width instead of the package column:
                // 2002 - (300 + 266 + 200 + 400) = 836. The inline terms must match the four
                // widths assigned below it.
                var colDetailInfo = mAllColumnWidth -
                                    ((columnWidthAvg*2 - columnWidthAvg/2) + (columnWidthAvg + columnWidthAvg/3) +
                                     columnWidthAvg + columnWidthAvg*2); //详细信息列宽
                var colPickTimeInfo = columnWidthAvg*2 - (columnWidthAvg/2); //取件时间列宽
                // 200 + 200/3 = 200 + 66 = 266, because integer division drops the fraction.
                var colPickPersonInfo = columnWidthAvg + columnWidthAvg/3; //取件人信息列宽
                var colFinishStateInfo = columnWidthAvg; //完成状态信息列宽
                // 400, the full two units, without the 30-pixel reduction applied on the design
                // sheet.
                var colDepartmentInfo = columnWidthAvg*2;
                //门市信息列宽

                var mHeaderRect = new Rectangle(mMargin, mHeadRect.Y + mHeadRect.Height, mAllColumnWidth, rowHeight);
                mGraphics.DrawRectangle(mPen, mHeaderRect);

                var mHeaderDetailRect = new Rectangle(mHeaderRect.X + columnMargin,
                                                      mHeaderRect.Y + rowMargin,
                                                      colDetailInfo,
                                                      rowInnerHeigth);
                mGraphics.DrawString("客人/电话", mGridColumnFont, mBrush, mHeaderDetailRect);

                // At ratio 1 the dividers fall at x = 839, 1139, 1405 and 1605, and the header
                // border closes the last column at 2005.
                var mHeaderDetailLineFrom = new Point(mHeaderRect.X + colDetailInfo, mHeaderRect.Y);
                var mHeaderDetailLineTo = new Point(mHeaderRect.X + colDetailInfo, mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderDetailLineFrom, mHeaderDetailLineTo);

                var mHeaderTimeRect = new Rectangle(mHeaderDetailLineFrom.X + columnMargin,
                                                    mHeaderDetailLineFrom.Y + rowMargin,
                                                    colPickTimeInfo,
                                                    rowInnerHeigth);
                mGraphics.DrawString("取件时间", mGridColumnFont, mBrush, mHeaderTimeRect);

                var mHeaderOrderPersonLineFrom = new Point(mHeaderDetailLineFrom.X + colPickTimeInfo, mHeaderRect.Y);
                var mHeaderOrderPersonLineTo = new Point(mHeaderDetailLineFrom.X + colPickTimeInfo,
                                                         mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderOrderPersonLineFrom, mHeaderOrderPersonLineTo);

                var mHeaderOrderPersonRect = new Rectangle(mHeaderOrderPersonLineFrom.X + columnMargin,
                                                           mHeaderOrderPersonLineFrom.Y + rowMargin,
                                                           colPickPersonInfo,
                                                           rowInnerHeigth);
                mGraphics.DrawString("取件人", mGridColumnFont, mBrush, mHeaderOrderPersonRect);

                // Each later divider is the previous one plus the width of the column between
                // them, as in the design sheet.
                var mHeaderFinishStateLineFrom = new Point(mHeaderOrderPersonLineFrom.X + colPickPersonInfo,
                                                           mHeaderRect.Y);
                var mHeaderFinishStateLineTo = new Point(mHeaderOrderPersonLineFrom.X + colPickPersonInfo,
                                                         mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderFinishStateLineFrom, mHeaderFinishStateLineTo);

                var mHeaderFinishStateRect = new Rectangle(mHeaderFinishStateLineFrom.X + columnMargin,
                                                           mHeaderFinishStateLineFrom.Y + rowMargin,
                                                           colFinishStateInfo,
                                                           rowInnerHeigth);
                mGraphics.DrawString("是否完成", mGridColumnFont, mBrush, mHeaderFinishStateRect);

                var mHeaderDepartmentLineFrom = new Point(mHeaderFinishStateLineFrom.X + colFinishStateInfo,
                                                          mHeaderRect.Y);
                var mHeaderDepartmentLineTo = new Point(mHeaderFinishStateLineFrom.X + colFinishStateInfo,
                                                        mHeaderRect.Y + mHeaderRect.Height);

                mGraphics.DrawLine(mPen, mHeaderDepartmentLineFrom, mHeaderDepartmentLineTo);

                var mHeaderDepartmentRect = new Rectangle(mHeaderDepartmentLineFrom.X + columnMargin,
                                                          mHeaderDepartmentLineFrom.Y + rowMargin,
                                                          colDepartmentInfo,
                                                          rowInnerHeigth);
                mGraphics.DrawString("门市", mGridColumnFont, mBrush, mHeaderDepartmentRect);

                // Data rows are 75 pixels with a 75 - 34 = 41-pixel text box. The number of rows
                // per page is set only by mShowItemCount, not by measuring the space left.
                var rowDetailHeight = 75*mRatio; //详细信息行的高度
                rowInnerHeigth = rowDetailHeight - rowMargin*2;

                //--------------------------------------------------------------------
                //记录列表
                int mRowOneFillY = mHeaderRect.Y + mHeaderRect.Height;
                bool isOuted = false;

                // Same one-record-per-slot pattern as on the design sheet, with up to 36 slots per
                // page.
                for (int i = 0; i < mShowItemCount; i++)
                {
                    for (int j = mDetailListCount; j < mViceNumber.Count; j++)
                    {
                        if (mDetailListCount >= mViceNumber.Count)
                        {
                            isOuted = true;
                            break;
                        }

                        //获取当前详单记录
                        var mck = new BLL_ErpOrder();
                        // Queries the pickup view with the same quoting. Each number must again
                        // return at least one row, because Rows[0] is read without a check.
                        DataTable mOrdersDetailDataTable = mck.GetView_Custom(
                            "NewView_CameraControlBookMainPickup_DetailPrint",
                            "Ordv_ViceNumber = '" + mViceNumber[mDetailListCount].ToString().Trim().Replace("'", "''") + "'",
                            "",
                            "*").Tables[0];

                        // The header width equals mAllColumnWidth, so each row's border lines up
                        // with the header border.
                        var mDetailRect = new Rectangle(mHeaderRect.X, mRowOneFillY, mHeaderRect.Width, rowDetailHeight);
                        mGraphics.DrawRectangle(mPen, mDetailRect); //------------------------------------------------

                        string mDetailInfo = "";
                        // The guest cell follows the same rule as on the design sheet: names
                        // first, then phones after a slash, with phones only when a name exists.
                        if (mOrdersDetailDataTable.Rows[0]["姓名1"].ToString().Trim() != "")
                        {
                            mDetailInfo += mOrdersDetailDataTable.Rows[0]["姓名1"].ToString().Trim();
                        }
                        if (mOrdersDetailDataTable.Rows[0]["姓名2"].ToString().Trim() != "")
                        {
                            if (mDetailInfo == "")
                            {
                                mDetailInfo += mOrdersDetailDataTable.Rows[0]["姓名2"].ToString().Trim();
                            }
                            else
                            {
                                mDetailInfo += "," + mOrdersDetailDataTable.Rows[0]["姓名2"].ToString().Trim();
                            }
                        }

                        if (mDetailInfo != "")
                        {
                            string strPhone = "";
                            if (mOrdersDetailDataTable.Rows[0]["电话1"].ToString().Trim() != "")
                            {
                                strPhone += mOrdersDetailDataTable.Rows[0]["电话1"].ToString().Trim();
                            }
                            if (mOrdersDetailDataTable.Rows[0]["电话2"].ToString().Trim() != "")
                            {
                                if (strPhone == "")
                                {
                                    strPhone += mOrdersDetailDataTable.Rows[0]["电话2"].ToString().Trim();
                                }
                                else
                                {
                                    strPhone += "," + mOrdersDetailDataTable.Rows[0]["电话2"].ToString().Trim();
                                }
                            }
                            if (strPhone != "")
                            {
                                mDetailInfo = mDetailInfo + "/" + strPhone;
                            }
                        }

                        // The text box is inset by the wider 10-pixel column margin and 17-pixel
                        // row margin used throughout this sheet.
                        var mRectValue1 = new Rectangle(mDetailRect.X + columnMargin,
                                                        mDetailRect.Y + rowMargin,
                                                        colDetailInfo,
                                                        rowInnerHeigth);
                        mGraphics.DrawString(mDetailInfo, mGridFont, mBrush, mRectValue1);

                        var mlineValue1 = new Point(mDetailRect.X + colDetailInfo, mDetailRect.Y);
                        var mlineValue2 = new Point(mDetailRect.X + colDetailInfo, mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue1, mlineValue2);

                        var mRectValue2 = new Rectangle(mlineValue1.X + columnMargin,
                                                        mlineValue1.Y + rowMargin,
                                                        colPickTimeInfo,
                                                        rowInnerHeigth);
                        // The pickup time is printed as the view's value converted to text and
                        // trimmed.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["取件时间"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue2);

                        var mlineValue3 = new Point(mlineValue1.X + colPickTimeInfo, mDetailRect.Y);
                        var mlineValue4 = new Point(mlineValue1.X + colPickTimeInfo, mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue3, mlineValue4);

                        var mRectValue3 = new Rectangle(mlineValue3.X + columnMargin,
                                                        mlineValue3.Y + rowMargin,
                                                        colPickPersonInfo,
                                                        rowInnerHeigth);
                        // The pickup person column shows the view's 取件人 field.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["取件人"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue3);

                        var mlineValue5 = new Point(mlineValue3.X + colPickPersonInfo, mDetailRect.Y);
                        var mlineValue6 = new Point(mlineValue3.X + colPickPersonInfo,
                                                    mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue5, mlineValue6);

                        var mRectValue4 = new Rectangle(mlineValue5.X + columnMargin,
                                                        mlineValue5.Y + rowMargin,
                                                        colFinishStateInfo,
                                                        rowInnerHeigth);
                        // The completion cell prints the view's 完成状态 value as text, unchanged.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["完成状态"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue4);

                        var mlineValue7 = new Point(mlineValue5.X + colFinishStateInfo, mDetailRect.Y);
                        var mlineValue8 = new Point(mlineValue5.X + colFinishStateInfo,
                                                    mDetailRect.Y + mDetailRect.Height);
                        mGraphics.DrawLine(mPen, mlineValue7, mlineValue8);

                        var mRectValue5 = new Rectangle(mlineValue7.X + columnMargin,
                                                        mlineValue7.Y + rowMargin,
                                                        colDepartmentInfo,
                                                        rowInnerHeigth);
                        // As on the design sheet, the column headed 门市 takes the view's 接单人 field.
                        mGraphics.DrawString(mOrdersDetailDataTable.Rows[0]["接单人"].ToString().Trim(),
                                             mGridFont,
                                             mBrush,
                                             mRectValue5);

                        //更新row_one的y坐标
                        mDetailListCount++;
                        // Moves the next row's top edge down by 75 pixels. The counter was
                        // advanced just above, and break then ends this slot.
                        mRowOneFillY = mDetailRect.Y + mDetailRect.Height;
                        //------------------------------------------------
                        break;
                    }
                }

                // Same footer text as on the design sheet, using this sheet's 36-row page count.
                mText = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") +
                        "  页：" + (mPageIndex + 1) + "/" + mPageCount;
                mSizeF = mGraphics.MeasureString(mText, mGridFont);
                mHeight = Convert.ToInt32(mSizeF.Height);
                mWidth = Convert.ToInt32(mSizeF.Width) + 5;
                // mHeaderRect.X + mAllColumnWidth is the same right edge as on the design sheet,
                // 2005 at ratio 1. The footer is placed 10 pixels below the last drawn row.
                Rectangle mFooterTextRect = new Rectangle((int) (mHeaderRect.X + mAllColumnWidth - mWidth),
                                                          mRowOneFillY + 10*mRatio,
                                                          (int) mWidth,
                                                          (int) mHeight);
                mGraphics.DrawString(mText, mGridFont, mBrush, mFooterTextRect);

                // Pages are appended in order, so imglist[i] holds page i + 1.
                imglist.Add(mBitmap);

                if (isOuted) //是否退出
                {
                    break;
                }
            }
        }

        #endregion
    }
}
