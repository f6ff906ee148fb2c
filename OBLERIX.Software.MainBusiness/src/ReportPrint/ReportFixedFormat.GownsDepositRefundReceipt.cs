/*
 * Renders a gown-rental deposit refund receipt as one 2008×974 bitmap at 300 dpi and leaves it as
 * the only image in the imglist field. The method takes a Hashtable holding the grid, the customer
 * number, the user name and the original deposit, and looks up the shop's company record and the
 * customer's name and phone. It then draws a fixed layout from top to bottom: the company code
 * image and title block, a four-column table header, three row slots filled from the selected grid
 * rows, a remarks box, a deposit summary and a total in words. Every block's position is derived
 * from the rectangle above it, so resizing one block shifts everything below it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region 礼服付款退款成功打印通知单

        /// <summary>
        /// objData must be a Hashtable with the keys dgvData, CustomerNumber, UserName and
        /// DepositAmount. The method's only outputs are the bitmap added to imglist or a message
        /// box when validation fails.
        /// </summary>
        private void PaymentPrint_SoldRefund_Print(object objData)
        {
            Hashtable DataHashtable = (Hashtable)objData;
            var DataGridView = (DataGridViewEx)DataHashtable["dgvData"];

            // The list is replaced before the validation checks, so an early return leaves imglist
            // empty rather than still holding an earlier receipt's image.
            this.imglist = new List<Image>();
            BLL_ErpCompanyInfo bllErpCompanyInfo = new BLL_ErpCompanyInfo();
            // Only Rows[0] is read later. Ordering by ID descending makes that row the highest-ID
            // company record for the logged-in shop.
            DataTable CompanyData = bllErpCompanyInfo.GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
            if (CompanyData.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            // With no selection nothing is drawn. The printed rows, the remarks and every refund
            // total come only from the selected rows.
            if (DataGridView.SelectedRows.Count <= 0)
            {
                MessageBoxCustom.Show("未选择打印数据", "提示消息!");
                return;
            }
            //获取客户信息--以便打印
            BLL_ErpCustomer BllErpCustomer = new BLL_ErpCustomer();
            // Single quotes in the customer number are doubled so the value stays inside the SQL
            // string literal. Only name and telephone are fetched, and Rows[0] is read without a
            // count check, so the number has to match a customer.
            DataTable DTCustomer = BllErpCustomer.GetListCustomer("Cus_Name,Cus_Telephone", "Cus_CustomerNumber = '" + DataHashtable["CustomerNumber"].ToString().Trim().Replace("'", "''") + "'").Tables[0];

            //尺寸倍数
            int multiple = 1;

            //设置X方向位移
            int positionX = 5 * multiple;

            #region 生成详细图片

            // At 300 dpi the 2008×974 pixel canvas is about 6.7 by 3.2 inches. Font sizes are in
            // points and are rendered at this resolution, while every layout value below is in raw
            // pixels.
            Bitmap bmp = new Bitmap(2008 * multiple, 974 * multiple);
            bmp.SetResolution(300.0F, 300.0F);
            Graphics p = Graphics.FromImage(bmp);

            //构建画笔实例
            Brush br = System.Drawing.Brushes.Black;
            // This 2-pixel black pen draws every box outline and column separator on the receipt.
            Pen pen = new Pen(br, 2);
            //去锯齿
            p.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
            p.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            //计算图片的基础宽度
            int picWidth = bmp.Width - positionX * 2;

            //影楼名称
            Font fnYL = new Font("宋体", 15 * multiple);

            //表头字体
            Font fnYear = new Font("宋体", 12 * multiple);
            //单号及合计字体
            Font fnNULL = new Font("宋体", 11 * multiple);
            //内容字体
            Font fnQian = new Font("宋体", 10 * multiple);

            //提示类字体--底部
            Font fnRemarks = new Font("宋体", 9 * multiple);

            #region 凭据标题构造

            //条码左对齐
            Image barcodeImg = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(CompanyData.Rows[0]["Company_DimensionalCode"].ToString()));
            // The code image takes a fixed 230×230 square at the top left. The customer line and
            // the table are positioned from this rectangle even when no image is drawn.
            Rectangle codeRect = new Rectangle(positionX, 0, 230 * multiple, 230 * multiple);
            // When no image is returned, the square stays blank but still reserves its space.
            if (barcodeImg != null)
            {
                p.DrawImage(barcodeImg, codeRect);
            }

            string strNameTitle = CompanyData.Rows[0]["Company_Name"].ToString().Trim() + "礼服出租退押金凭据";
            SizeF strNameTitleSizeF = p.MeasureString(strNameTitle, fnYL);
            int strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width);
            int strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Centres the title on the whole bitmap rather than on the table: x = 2008 / 2 − width
            // / 2, at y 0.
            Rectangle strNameTitleRect = new Rectangle(bmp.Width / 2 - strNameTitleWidth / 2, 0, strNameTitleWidth, strNameTitleHeight);
            p.DrawString(strNameTitle, fnYL, br, strNameTitleRect);

            //订单编号
            string strOrderNo = "NO." + this.StrRandom(DataGridView.Rows[0].Cells["Dsro_Number"].Value.ToString().Trim());
            // The number is taken from the grid's Rows[0], not from the first selected row, and is
            // passed through StrRandom before printing.
            strNameTitleSizeF = p.MeasureString(strOrderNo, fnNULL);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 3;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Right-aligns the number against the bitmap's right edge, using the measured width
            // plus 3 pixels. It is placed 70 pixels below the title's top.
            Rectangle strOrderNoRect = new Rectangle(bmp.Width - strNameTitleWidth, strNameTitleRect.Y + 70 * multiple, strNameTitleWidth, strNameTitleHeight);
            p.DrawString(strOrderNo, fnNULL, br, strOrderNoRect);

            //影楼配置地址和和电话构造
            string strSL = "地址：" + CompanyData.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + CompanyData.Rows[0]["Company_Telephone"].ToString().Trim();
            strNameTitleSizeF = p.MeasureString(strSL, fnRemarks);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // The address and phone line is centred like the title and starts directly under it,
            // at the title's measured height.
            Rectangle strSLRect = new Rectangle(bmp.Width / 2 - strNameTitleWidth / 2, strNameTitleRect.Y + strNameTitleRect.Height, strNameTitleWidth, strNameTitleHeight);
            p.DrawString(strSL, fnRemarks, br, strSLRect);

            //客户姓名和联系电话
            string str客户姓名 = DTCustomer.Rows[0]["Cus_Name"].ToString().Trim();
            strNameTitleSizeF = p.MeasureString(str客户姓名, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // The customer line starts 10 pixels right of the code square, at x = 5 + 230 + 10 =
            // 245. Because y = 230 − text height + 5, its bottom sits 5 pixels below the square's
            // bottom. The box width is a fixed 550; only its height comes from the measurement.
            Rectangle str客户姓名Rect = new Rectangle(codeRect.X + codeRect.Width + 10, codeRect.Y + codeRect.Height - strNameTitleHeight + 5, 550 * multiple, strNameTitleHeight);
            p.DrawString("客户姓名：" + str客户姓名, fnQian, br, str客户姓名Rect);

            string str联系电话 = DTCustomer.Rows[0]["Cus_Telephone"].ToString().Trim();
            // The phone box follows at x = 245 + 550 + 10 = 805. It has a fixed width of 730 and
            // reuses the name's measured text height.
            Rectangle str联系电话Rect = new Rectangle(str客户姓名Rect.X + str客户姓名Rect.Width + 10, str客户姓名Rect.Y, 730 * multiple, strNameTitleHeight);
            p.DrawString("联系电话：" + str联系电话, fnQian, br, str联系电话Rect);

            //打印日期
            string str打印日期 = DateTime.Now.ToString("yyyy年MM月dd日");
            strNameTitleSizeF = p.MeasureString(str打印日期, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 150;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // The date box follows at x = 805 + 730 + 30 = 1565. Its width is the measured date
            // plus 150, because the measured string leaves out the 打印日期 prefix that is drawn with
            // it.
            Rectangle str打印日期Rect = new Rectangle(str联系电话Rect.X + str联系电话Rect.Width + 30, str联系电话Rect.Y, strNameTitleWidth, strNameTitleHeight);
            p.DrawString("打印日期：" + str打印日期, fnQian, br, str打印日期Rect);

            #endregion

            #region 详细构造
            //设置普通文字与方框的距离
            int sp = 5 * multiple;
            // sp is the horizontal inset and sp2 the vertical inset of cell text within its box.
            // Text 60 pixels tall below a 20-pixel inset ends at 80, inside the 85-pixel box.
            int sp2 = 20 * multiple;
            //设置方框宽度和高度
            int rectangleWidthHeight = 85 * multiple;
            //设置文字所占宽度和高度
            int textWidthHeight = 60 * multiple;

            //设置各列宽度
            int amountColumnWidth = picWidth / 4;
            // Each column is picWidth / 4 = 1998 / 4 = 499 pixels, using integer division. The
            // separators therefore fall at x = 5 + 499 = 504, 1003 and 1502, and the box's right
            // edge closes the fourth column.
            int typeColumnWidth = picWidth / 4;
            int timeColumnWidth = picWidth / 4;
            int handlerColumnWidth = picWidth / 4;

            //画出方框和文字--金额
            Rectangle rectangle金额 = new Rectangle(codeRect.X, codeRect.Y + codeRect.Height + 18 * multiple, picWidth, rectangleWidthHeight);
            // The header box starts 18 pixels below the code square, at y = 230 + 18 = 248, and
            // spans the full table width.
            p.DrawRectangle(pen, rectangle金额);

            //金额
            strNameTitle = "金  额";
            strNameTitleSizeF = p.MeasureString(strNameTitle, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // The label is centred in the first column with x = 499 / 2 − measured width / 2,
            // counted from the bitmap's left edge.
            Rectangle str金额 = new Rectangle(amountColumnWidth / 2 - strNameTitleWidth / 2, rectangle金额.Y + sp2, amountColumnWidth, textWidthHeight);
            p.DrawString(strNameTitle, fnYear, br, str金额);

            Point location金额 = new Point(rectangle金额.X + amountColumnWidth, rectangle金额.Y);
            Point location金额2 = new Point(rectangle金额.X + amountColumnWidth, rectangle金额.Y + rectangle金额.Height);
            p.DrawLine(pen, location金额, location金额2);

            //类型
            strNameTitle = "类  型";
            strNameTitleSizeF = p.MeasureString(strNameTitle, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Each later label is centred the same way, offset by the x of the separator before
            // it.
            Rectangle str类型 = new Rectangle(location金额.X + (typeColumnWidth / 2 - strNameTitleWidth / 2), rectangle金额.Y + sp2, typeColumnWidth, textWidthHeight);
            p.DrawString("类  型", fnYear, br, str类型);

            Point location类型 = new Point(location金额.X + typeColumnWidth, rectangle金额.Y);
            Point location类型2 = new Point(location金额2.X + typeColumnWidth, rectangle金额.Y + rectangle金额.Height);
            p.DrawLine(pen, location类型, location类型2);

            //交易时间
            strNameTitle = "交易时间";
            strNameTitleSizeF = p.MeasureString(strNameTitle, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            Rectangle str交易时间 = new Rectangle(location类型.X + (timeColumnWidth / 2 - strNameTitleWidth / 2), rectangle金额.Y + sp2, timeColumnWidth, textWidthHeight);
            p.DrawString("交易时间", fnYear, br, str交易时间);

            // This separator lands at 1003 + 499 = 1502. There is no separator after the handler
            // column.
            Point location交易时间 = new Point(location类型.X + timeColumnWidth, rectangle金额.Y);
            Point location交易时间2 = new Point(location类型2.X + timeColumnWidth, rectangle金额.Y + rectangle金额.Height);
            p.DrawLine(pen, location交易时间, location交易时间2);

            //经手人
            strNameTitle = "经手人";
            strNameTitleSizeF = p.MeasureString(strNameTitle, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            Rectangle str经手人 = new Rectangle(location交易时间.X + (handlerColumnWidth / 2 - strNameTitleWidth / 2), rectangle金额.Y + sp2, handlerColumnWidth, textWidthHeight);
            p.DrawString("经手人", fnYear, br, str经手人);

            #endregion

            #region 数据粘贴
            // y holds the top of the next row box. It starts at the header box's bottom, 248 + 85
            // = 333.
            int y = rectangle金额.Y + rectangle金额.Height;
            // Both accumulators grow only for rows that receive data. They feed the remarks box,
            // the deposit summary and the amount in words.
            decimal returnDeposit = 0;
            string returnRemark = "";
            // Exactly three row boxes are drawn regardless of the selection. If fewer rows are
            // selected, the remaining slots stay blank. Selected rows beyond the third are neither
            // printed nor counted in the totals.
            for (int i = 0; i < 3; i++)
            {
                Rectangle rectanglea = new Rectangle(rectangle金额.X, y, picWidth, rectangleWidthHeight);
                p.DrawRectangle(pen, rectanglea);

                string str金额data = "";
                string str类型data = "";
                string str交易时间data = "";
                string str经手人data = "";
                if (i < DataGridView.SelectedRows.Count)
                {
                    // DRR_Money is printed as its trimmed cell text here but is summed as a
                    // decimal below.
                    str金额data = DataGridView.SelectedRows[i].Cells["DRR_Money"].Value.ToString().Trim();
                    str类型data = DataGridView.SelectedRows[i].Cells["DRR_Type"].Value.ToString().Trim();
                    str交易时间data = Convert.ToDateTime(DataGridView.SelectedRows[i].Cells["DRR_CreateDatetime"].Value).ToString("yyyy-MM-dd HH:mm:ss");
                    // Every filled row shows the same UserName from the Hashtable, not a value
                    // read from the row.
                    str经手人data = DataHashtable["UserName"].ToString().Trim();

                    // Remarks are joined with no separator, so rows with remarks A and B print as
                    // AB.
                    returnRemark += DataGridView.SelectedRows[i].Cells["DRR_Remark"].Value.ToString().Trim();
                    returnDeposit += Convert.ToDecimal(DataGridView.SelectedRows[i].Cells["DRR_Money"].Value);
                }

                //金额
                Rectangle rectangle金额data = new Rectangle(rectanglea.X + sp, rectanglea.Y + sp2, amountColumnWidth, textWidthHeight);
                p.DrawString(str金额data, fnQian, br, rectangle金额data);

                // The separator sits at the text box's x (5 + sp = 10) plus the column width minus
                // 5, which is 10 + 499 − 5 = 504. That matches the header separator.
                Point location金额data = new Point(rectangle金额data.X + amountColumnWidth - 5, rectanglea.Y);
                Point location金额data2 = new Point(rectangle金额data.X + amountColumnWidth - 5, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location金额data, location金额data2);

                //类型
                Rectangle rectangle类型Data = new Rectangle(location金额data.X + sp, location金额data.Y + sp2, typeColumnWidth, textWidthHeight);
                p.DrawString(str类型data, fnQian, br, rectangle类型Data);

                // Each later separator adds one column width to the previous separator, giving
                // 1003 and 1502 as in the header.
                Point location类型Data = new Point(location金额data.X + typeColumnWidth, rectanglea.Y);
                Point location类型Data2 = new Point(location金额data2.X + typeColumnWidth, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location类型Data, location类型Data2);

                //交易时间
                Rectangle rectangle交易时间data = new Rectangle(location类型Data.X + sp, location类型Data.Y + sp2, timeColumnWidth, textWidthHeight);
                p.DrawString(str交易时间data, fnQian, br, rectangle交易时间data);
                Point location交易时间data = new Point(location类型Data.X + timeColumnWidth, rectanglea.Y);
                Point location交易时间data2 = new Point(location类型Data2.X + timeColumnWidth, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location交易时间data, location交易时间data2);

                //经手人
                Rectangle rectangle经手人data = new Rectangle(location交易时间data.X + sp, location交易时间data.Y + sp2, handlerColumnWidth, textWidthHeight);
                p.DrawString(str经手人data, fnQian, br, rectangle经手人data);

                // After the three rows, y = 333 + 3 × 85 = 588.
                y = rectanglea.Y + rectanglea.Height;
            }
            #endregion

            //说明
            Rectangle rectangle说明 = new Rectangle(rectangle金额.X, y, picWidth, rectangleWidthHeight * 2);
            // The remarks box is two rows tall (170 pixels) and starts at y 588. Its text
            // rectangle is inset on every side, so long remarks wrap inside the box.
            p.DrawRectangle(pen, rectangle说明);
            Rectangle str说明 = new Rectangle(rectangle金额.X + sp, rectangle说明.Y + sp2, picWidth - sp * 2, rectangle说明.Height - sp2 * 2);
            p.DrawString("说 明：" + returnRemark, fnQian, br, str说明);

            #region 设置付款情况

            //设置押金情况区域方框
            Rectangle rectangle付款情况 = new Rectangle(rectangle说明.X, rectangle说明.Y + rectangle说明.Height, picWidth, rectangleWidthHeight);
            // The deposit summary box sits directly below the remarks box, at y = 588 + 170 = 758.
            p.DrawRectangle(pen, rectangle付款情况);

            //写押金情况
            string str付款情况 = "押金情况";
            strNameTitleSizeF = p.MeasureString(str付款情况, fnNULL);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // This uses a literal 20-pixel top inset, which equals sp2 only while multiple is 1.
            Rectangle str付款情况Rect = new Rectangle(rectangle付款情况.X + sp, rectangle付款情况.Y + 20, strNameTitleWidth, textWidthHeight);
            p.DrawString(str付款情况, fnNULL, br, str付款情况Rect);

            //原押金
            Rectangle str应付 = new Rectangle(picWidth / 4, rectangle付款情况.Y + 20, picWidth / 4, textWidthHeight);
            // The figures sit in quarter-width slots starting at x = 499, then 998 and 1497,
            // leaving the first quarter for the heading.
            p.DrawString("原押金:" + Convert.ToDecimal(DataHashtable["DepositAmount"]).ToString("0.00"), fnQian, br, str应付);

            //已退
            Rectangle str实付 = new Rectangle(str应付.X + picWidth / 4, rectangle付款情况.Y + 20, picWidth / 4, textWidthHeight);
            p.DrawString("已退:" + returnDeposit.ToString("0.00"), fnQian, br, str实付);

            //未退
            Rectangle str欠款 = new Rectangle(str实付.X + picWidth / 4, rectangle付款情况.Y + 20, picWidth / 4, textWidthHeight);
            // Amount not yet refunded = DepositAmount − returnDeposit. For example, a 500 deposit
            // with selected refunds of 200 and 100 prints 已退:300.00 and 未退:200.00.
            p.DrawString("未退:" + (Convert.ToDecimal(DataHashtable["DepositAmount"]) - returnDeposit).ToString("0.00"), fnQian, br, str欠款);

            #endregion //设置付款情况

            #region 设置付款情况总额

            Rectangle rectangle付款情况总额金额 = new Rectangle(rectangle付款情况.X, rectangle付款情况.Y + rectangle付款情况.Height, picWidth, rectangleWidthHeight);
            // The total box follows directly below, at y = 758 + 85 = 843.
            p.DrawRectangle(pen, rectangle付款情况总额金额);

            Rectangle str总额人民币 = new Rectangle(rectangle付款情况总额金额.X + sp, rectangle付款情况总额金额.Y + 20, picWidth - 500 * multiple, textWidthHeight);
            // The amount in words is ConversionAmount applied to returnDeposit's default string
            // form, so it covers only the rows printed above. The text box is 1998 − 500 = 1498
            // wide, which leaves room for the signature label.
            p.DrawString("合计人民币(大写)：                   " + ReportPrintDataClass.ConversionAmount(returnDeposit.ToString()), fnNULL, br, str总额人民币);

            //顾客签字
            Rectangle rectangle顾客签字 = new Rectangle(str总额人民币.X + str总额人民币.Width, str总额人民币.Y, 300 * multiple, textWidthHeight);
            // The signature label shares the total's line and starts at x = 10 + 1498 = 1508.
            p.DrawString("顾客签字：", fnNULL, br, rectangle顾客签字);

            //提醒签字
            Rectangle rectangle提醒签字 = new Rectangle(rectangle付款情况总额金额.X, rectangle付款情况总额金额.Y + rectangle付款情况总额金额.Height + 10 * multiple, 1700 * multiple, rectangleWidthHeight);
            // The notice starts 10 pixels below the total box, at y = 843 + 85 + 10 = 938, in a
            // box 1700 pixels wide.
            p.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", fnRemarks, br, rectangle提醒签字);

            #endregion//设置付款情况总额

            //image图像赋值
            this.imglist.Add(bmp);
            #endregion
        }

        #endregion //礼服付款退款成功打印通知单
    }
}
