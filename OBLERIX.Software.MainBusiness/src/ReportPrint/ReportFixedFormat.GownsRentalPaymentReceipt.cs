/*
 * Renders a gown-rental payment receipt as one 2008×974 bitmap at 300 dpi and leaves it as the
 * only image in the imglist field. The method takes a Hashtable with the grid of payment rows, the
 * order number, the customer's name and phone, and the amounts due, and looks up the shop's
 * company record. It then draws the header block, a five-column payment table with five row slots,
 * a payment summary and a total in words. Selected rows are split by their type cell into a
 * deposit sum and a rent sum. Those two sums drive every figure below the table, and each block is
 * positioned from the rectangle above it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region 礼服付款成功打印通知单
        /// <summary>
        /// The Hashtable needs the keys dgvData, ordNumber, CustomerName, Telephone, StrCope and
        /// StrDetain. Unlike the refund receipt, the customer details come straight from the
        /// Hashtable, and an empty selection is not rejected: it prints blank rows with zero
        /// totals.
        /// </summary>
        private void PaymentPrint_GownsPayment_Print(object objData)
        {
            Hashtable DataHashtable = (Hashtable)objData;
            var DataGridView = (DataGridViewEx)DataHashtable["dgvData"];

            // The list is replaced before the company check, so an early return leaves imglist
            // empty.
            this.imglist = new List<Image>();
            BLL_ErpCompanyInfo bllErpCompanyInfo = new BLL_ErpCompanyInfo();
            // Only Rows[0] is used later. Ordering by ID descending makes it the highest-ID
            // company record for the logged-in shop.
            DataTable CompanyData = bllErpCompanyInfo.GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];
            if (CompanyData.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!");
                return;
            }
            //尺寸倍数
            int multiple = 1;

            //设置X方向位移
            int positionX = 5 * multiple;

            #region 生成详细图片

            // At 300 dpi the 2008×974 pixel canvas is about 6.7 by 3.2 inches. Fonts are rendered
            // at this resolution, while all layout values are in raw pixels.
            Bitmap bmp = new Bitmap(2008 * multiple, 974 * multiple);
            bmp.SetResolution(300.0F, 300.0F);
            Graphics p = Graphics.FromImage(bmp);

            //构建画笔实例
            Brush br = System.Drawing.Brushes.Black;
            Pen pen = new Pen(br, 2);
            //去锯齿
            p.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
            p.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            //计算图片的基础宽度
            int picWidth = bmp.Width - positionX * 2;

            //标题字体
            Font fnYL = new Font("宋体", 15 * multiple);
            //表头字体
            Font fnNULL = new Font("宋体", 12 * multiple);
            //单号及合计字体
            Font fnYear = new Font("宋体", 11 * multiple);
            //内容字体
            Font fnQian = new Font("宋体", 10 * multiple);
            //地址及提示字体
            Font fnRemarks = new Font("宋体", 9 * multiple);

            #region 凭据标题构造

            //条码左对齐
            Image barcodeImg = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(CompanyData.Rows[0]["Company_DimensionalCode"].ToString()));
            // A fixed 230×230 square at the top left holds the code image. The customer line and
            // the table are placed from this square even when no image is drawn.
            Rectangle codeRect = new Rectangle(positionX, 0, 230 * multiple, 230 * multiple);
            if (barcodeImg != null)
            {
                p.DrawImage(barcodeImg, codeRect);
            }

            string strNameTitle = CompanyData.Rows[0]["Company_Name"].ToString().Trim() + "礼服出租收款凭据";
            SizeF strNameTitleSizeF = p.MeasureString(strNameTitle, fnYL);
            int strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width);
            int strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // The title is centred on the full bitmap width at y 0.
            Rectangle strNameTitleRect = new Rectangle(bmp.Width / 2 - strNameTitleWidth / 2, 0, strNameTitleWidth, strNameTitleHeight);
            p.DrawString(strNameTitle, fnYL, br, strNameTitleRect);

            //订单编号
            string strOrderNo = "NO." + this.StrRandom(DataHashtable["ordNumber"].ToString().Trim());
            // The number comes from the Hashtable's ordNumber through StrRandom. In this file
            // fnYear is the 11-point font and fnNULL the 12-point font, the reverse of the refund
            // receipt.
            strNameTitleSizeF = p.MeasureString(strOrderNo, fnYear);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 3;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Right-aligned to the bitmap edge using the measured width plus 3, and placed 70
            // pixels below the title's top.
            Rectangle strOrderNoRect = new Rectangle(bmp.Width - strNameTitleWidth, strNameTitleRect.Y + 70 * multiple, strNameTitleWidth, strNameTitleHeight);
            p.DrawString(strOrderNo, fnYear, br, strOrderNoRect);

            //影楼配置地址和和电话构造
            string strSL = "地址：" + CompanyData.Rows[0]["Company_Address"].ToString().Trim() + "    电话：" + CompanyData.Rows[0]["Company_Telephone"].ToString().Trim();
            strNameTitleSizeF = p.MeasureString(strSL, fnRemarks);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Centred under the title, starting at the title's measured height.
            Rectangle strSLRect = new Rectangle(bmp.Width / 2 - strNameTitleWidth / 2, strNameTitleRect.Y + strNameTitleRect.Height, strNameTitleWidth, strNameTitleHeight);
            p.DrawString(strSL, fnRemarks, br, strSLRect);

            //客户姓名和联系电话
            string str客户姓名 = DataHashtable["CustomerName"].ToString().Trim();
            strNameTitleSizeF = p.MeasureString(str客户姓名, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Starts at x = 5 + 230 + 10 = 245, with its bottom 5 pixels below the code square's
            // bottom. The box is a fixed 550 wide.
            Rectangle str客户姓名Rect = new Rectangle(codeRect.X + codeRect.Width + 10, codeRect.Y + codeRect.Height - strNameTitleHeight + 5, 550 * multiple, strNameTitleHeight);
            p.DrawString("客户姓名：" + str客户姓名, fnQian, br, str客户姓名Rect);

            string str联系电话 = DataHashtable["Telephone"].ToString().Trim();
            // Follows at x = 245 + 550 + 10 = 805 with a fixed width of 730.
            Rectangle str联系电话Rect = new Rectangle(str客户姓名Rect.X + str客户姓名Rect.Width + 10, str客户姓名Rect.Y, 730 * multiple, strNameTitleHeight);
            p.DrawString("联系电话：" + str联系电话, fnQian, br, str联系电话Rect);

            //打印日期
            string str打印日期 = DateTime.Now.ToString("yyyy年MM月dd日");
            strNameTitleSizeF = p.MeasureString(str打印日期, fnQian);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 150;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // Follows at x = 805 + 730 + 30 = 1565. The extra 150 pixels cover the 打印日期 prefix,
            // which the measurement leaves out.
            Rectangle str打印日期Rect = new Rectangle(str联系电话Rect.X + str联系电话Rect.Width + 30, str联系电话Rect.Y, strNameTitleWidth, strNameTitleHeight);
            p.DrawString("打印日期：" + str打印日期, fnQian, br, str打印日期Rect);

            #endregion

            #region 详细构造
            //设置普通文字与方框的距离
            int sp = 5 * multiple;
            int sp2 = 20 * multiple;
            //设置方框宽度和高度
            int rectangleWidthHeight = 85 * multiple;
            //设置文字所占宽度和高度
            int textWidthHeight = 60 * multiple;

            //设置各列宽度
            int rectangle项目 = 650 * multiple;
            int rectangle支付方式 = 300 * multiple;
            int rectangle金额 = 300 * multiple;
            int rectangle收银 = 200 * multiple;
            // The receipt-time column takes the leftover width: 1998 − 650 − 300 − 300 − 200 =
            // 548. It is drawn fourth, before the cashier column, even though its width is
            // computed last.
            int rectangle收款时间 = picWidth - rectangle项目 - rectangle支付方式 - rectangle金额 - rectangle收银;

            //画出方框和文字--收款项目
            Rectangle rectangle收款项目 = new Rectangle(codeRect.X, codeRect.Y + codeRect.Height + 18 * multiple, picWidth, rectangleWidthHeight);
            // The header box starts at y = 230 + 18 = 248.
            p.DrawRectangle(pen, rectangle收款项目);

            //收款项目
            Rectangle str收款项目 = new Rectangle(rectangle收款项目.X + sp, rectangle收款项目.Y + sp2, rectangle项目, textWidthHeight);
            p.DrawString("收款项目", fnNULL, br, str收款项目);
            Point location收款项目 = new Point(rectangle收款项目.X + rectangle项目, rectangle收款项目.Y);
            Point location收款项目2 = new Point(rectangle收款项目.X + rectangle项目, rectangle收款项目.Y + rectangle收款项目.Height);
            // The separators fall at 5 + 650 = 655, then 955, 1255 and 1803. The cashier column
            // runs to the table's right edge at 2003.
            p.DrawLine(pen, location收款项目, location收款项目2);

            //支付方式
            Rectangle str支付方式 = new Rectangle(location收款项目.X + sp, rectangle收款项目.Y + sp2, rectangle支付方式, textWidthHeight);
            p.DrawString("支付方式", fnNULL, br, str支付方式);
            Point location支付方式 = new Point(location收款项目.X + rectangle支付方式, rectangle收款项目.Y);
            Point location支付方式2 = new Point(location收款项目2.X + rectangle支付方式, rectangle收款项目.Y + rectangle收款项目.Height);
            p.DrawLine(pen, location支付方式, location支付方式2);

            //金额
            Rectangle str金额 = new Rectangle(location支付方式.X + sp, rectangle收款项目.Y + sp2, rectangle金额, textWidthHeight);
            p.DrawString("金 额", fnNULL, br, str金额);
            Point location金额 = new Point(location支付方式.X + rectangle金额, rectangle收款项目.Y);
            Point location金额2 = new Point(location支付方式2.X + rectangle金额, rectangle收款项目.Y + rectangle收款项目.Height);
            p.DrawLine(pen, location金额, location金额2);

            //收款时间
            Rectangle str收款时间 = new Rectangle(location金额.X + sp, rectangle收款项目.Y + sp2, rectangle收款时间, textWidthHeight);
            p.DrawString("收款时间", fnNULL, br, str收款时间);
            Point location收款时间 = new Point(location金额.X + rectangle收款时间, rectangle收款项目.Y);
            Point location收款时间2 = new Point(location金额2.X + rectangle收款时间, rectangle收款项目.Y + rectangle收款项目.Height);
            p.DrawLine(pen, location收款时间, location收款时间2);

            //收银
            Rectangle str收银 = new Rectangle(location收款时间.X + sp, rectangle收款项目.Y + sp2, rectangle收银, textWidthHeight);
            p.DrawString("收 银", fnNULL, br, str收银);

            #endregion

            #region 数据粘贴
            // x never changes. y starts at 248 + 85 = 333 and advances 85 per row.
            int x = rectangle收款项目.X;
            int y = rectangle收款项目.Y + rectangle收款项目.Height;
            // Only these two sums feed the summary, the paid total and the amount in words.
            decimal deposit = 0;
            decimal rent = 0;
            // Five row slots are always drawn. Only the first five selected rows are printed and
            // counted.
            for (int i = 0; i < 5; i++)
            {
                Rectangle rectanglea = new Rectangle(x, y, picWidth, rectangleWidthHeight);
                p.DrawRectangle(pen, rectanglea);

                string str收款项目data = "";
                string str支付方式data = "";
                string str金额data = "";
                string str收款时间data = "";
                string str收银data = "";
                if (i < DataGridView.SelectedRows.Count)
                {
                    str收款项目data = DataGridView.SelectedRows[i].Cells["type"].Value.ToString().Trim();  //收款项目
                    str支付方式data = DataGridView.SelectedRows[i].Cells["Pay_PaymentMethod"].Value.ToString().Trim();  //支付方式
                    // The amount is printed with two decimals. Pay_CreateDatetime is printed with
                    // the cell value's own ToString and no explicit format.
                    str金额data = Convert.ToDecimal(DataGridView.SelectedRows[i].Cells["Pay_AmountOf"].Value).ToString("0.00");  //金额
                    str收款时间data = DataGridView.SelectedRows[i].Cells["Pay_CreateDatetime"].Value.ToString().Trim(); //收款时间
                    str收银data = DataGridView.SelectedRows[i].Cells["Pay_ThePayee"].Value.ToString().Trim();  //收银

                    // A row counts only if its trimmed type is exactly 押金 or 租金. Any other type is
                    // printed but joins neither sum, so it is left out of 实付 and the amount in
                    // words.
                    if (DataGridView.SelectedRows[i].Cells["type"].Value.ToString().Trim() == "押金")
                    {
                        deposit += Convert.ToDecimal(DataGridView.SelectedRows[i].Cells["Pay_AmountOf"].Value);
                    }
                    else if (DataGridView.SelectedRows[i].Cells["type"].Value.ToString().Trim() == "租金")
                    {
                        rent += Convert.ToDecimal(DataGridView.SelectedRows[i].Cells["Pay_AmountOf"].Value);
                    }
                }

                //收款项目
                Rectangle rectangle收款项目data = new Rectangle(rectanglea.X + sp, rectanglea.Y + sp2, rectangle项目, textWidthHeight);
                p.DrawString(str收款项目data, fnQian, br, rectangle收款项目data);

                // The separator sits at 10 + 650 − 5 = 655, lining up with the header separator.
                Point location收款项目data = new Point(rectangle收款项目data.X + rectangle项目 - 5, rectanglea.Y);
                Point location收款项目data2 = new Point(rectangle收款项目data.X + rectangle项目 - 5, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location收款项目data, location收款项目data2);

                //支付方式
                Rectangle rectangle支付方式data = new Rectangle(location收款项目data.X + sp, location收款项目data.Y + sp2, rectangle支付方式, textWidthHeight);
                p.DrawString(str支付方式data, fnQian, br, rectangle支付方式data);
                // Each later separator adds one column width to the previous separator, matching
                // the header's 955, 1255 and 1803.
                Point location支付方式data = new Point(location收款项目data.X + rectangle支付方式, rectanglea.Y);
                Point location支付方式data2 = new Point(location收款项目data2.X + rectangle支付方式, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location支付方式data, location支付方式data2);

                //金额
                Rectangle rectangle金额data = new Rectangle(location支付方式data.X + sp, location支付方式data.Y + sp2, rectangle金额, textWidthHeight);
                p.DrawString(str金额data, fnQian, br, rectangle金额data);
                Point location金额data = new Point(location支付方式data.X + rectangle金额, rectanglea.Y);
                Point location金额data2 = new Point(location支付方式data2.X + rectangle金额, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location金额data, location金额data2);

                //收款时间
                Rectangle rectangle收款时间data = new Rectangle(location金额data.X + sp, location金额data.Y + sp2, rectangle收款时间, textWidthHeight);
                p.DrawString(str收款时间data, fnQian, br, rectangle收款时间data);
                Point location收款时间data = new Point(location金额data.X + rectangle收款时间, rectanglea.Y);
                Point location收款时间data2 = new Point(location金额data2.X + rectangle收款时间, rectanglea.Y + rectanglea.Height);
                p.DrawLine(pen, location收款时间data, location收款时间data2);

                //收银
                Rectangle rectangle收银data = new Rectangle(location收款时间data.X + sp, location收款时间data.Y + sp2, rectangle收银, textWidthHeight);
                p.DrawString(str收银data, fnQian, br, rectangle收银data);

                x = rectanglea.X;
                // After five rows, y = 333 + 5 × 85 = 758, where the summary box starts.
                y = rectanglea.Y + rectanglea.Height;
            }
            #endregion

            #region 设置付款情况

            //设置付款情况区域方框
            Rectangle rectangle付款情况 = new Rectangle(x, y, picWidth, rectangleWidthHeight);
            p.DrawRectangle(pen, rectangle付款情况);

            //写付款情况
            string str付款情况 = "付款情况";
            strNameTitleSizeF = p.MeasureString(str付款情况, fnYear);
            strNameTitleWidth = Convert.ToInt32(strNameTitleSizeF.Width) + 10;
            strNameTitleHeight = Convert.ToInt32(strNameTitleSizeF.Height);
            // The heading sits in the first sixth of the box, inset by sp and sp2.
            Rectangle str付款情况Rect = new Rectangle(rectangle付款情况.X + sp, rectangle付款情况.Y + sp2, strNameTitleWidth, textWidthHeight);
            p.DrawString(str付款情况, fnYear, br, str付款情况Rect);

            //应付
            Rectangle str应付 = new Rectangle(picWidth / 6, rectangle付款情况.Y + sp2, picWidth / 6, textWidthHeight);
            // There are six slots of picWidth / 6 = 333 pixels, with the figures starting at 333,
            // 666, 999, 1332 and 1665. 应付 is StrCope + StrDetain, printed with the decimal's
            // default format instead of 0.00.
            p.DrawString("应付:" + (Convert.ToDecimal(DataHashtable["StrCope"]) + Convert.ToDecimal(DataHashtable["StrDetain"])), fnQian, br, str应付);

            //实付
            Rectangle str实付 = new Rectangle(str应付.X + picWidth / 6, rectangle付款情况.Y + sp2, picWidth / 6, textWidthHeight);
            // 实付 is the sum of both counted sums across the printed rows.
            p.DrawString("实付:" + (deposit + rent).ToString("0.00"), fnQian, br, str实付);

            //欠款
            Rectangle str欠款 = new Rectangle(str实付.X + picWidth / 6, rectangle付款情况.Y + sp2, picWidth / 6, textWidthHeight);
            // 欠款 is StrCope minus rent only, so deposits never reduce it. Example: StrCope 800,
            // StrDetain 500, rent 600 and deposit 500 print 应付:1300, 实付:1100.00 and 欠款:200.00.
            p.DrawString("欠款:" + (Convert.ToDecimal(DataHashtable["StrCope"]) - rent).ToString("0.00"), fnQian, br, str欠款);
            //租金
            Rectangle str租金 = new Rectangle(str欠款.X + picWidth / 6, rectangle付款情况.Y + sp2, picWidth / 6, textWidthHeight);
            p.DrawString("租金:" + rent.ToString("0.00"), fnQian, br, str租金);

            //押金
            Rectangle str押金 = new Rectangle(str租金.X + picWidth / 6, rectangle付款情况.Y + sp2, picWidth / 6, textWidthHeight);
            p.DrawString("押金:" + deposit.ToString("0.00"), fnQian, br, str押金);
            #endregion //设置付款情况

            #region 设置付款情况总额

            Rectangle rectangle付款情况总额金额 = new Rectangle(rectangle付款情况.X, rectangle付款情况.Y + rectangle付款情况.Height, picWidth, rectangleWidthHeight);
            // The total box follows at y = 758 + 85 = 843.
            p.DrawRectangle(pen, rectangle付款情况总额金额);

            Rectangle str总额人民币 = new Rectangle(rectangle付款情况总额金额.X + sp, rectangle付款情况总额金额.Y + sp2, picWidth - 500 * multiple, textWidthHeight);
            // The amount in words is ConversionAmount applied to deposit + rent in default string
            // form. The 1498-pixel box leaves room for the signature label.
            p.DrawString("合计人民币(大写)：                   " + ReportPrintDataClass.ConversionAmount((deposit + rent).ToString()), fnYear, br, str总额人民币);

            //顾客签字
            Rectangle rectangle顾客签字 = new Rectangle(str总额人民币.X + str总额人民币.Width, str总额人民币.Y, 300 * multiple, textWidthHeight);
            // The signature label shares the total's line, starting at x = 10 + 1498 = 1508.
            p.DrawString("顾客签字：", fnYear, br, rectangle顾客签字);

            //提醒签字
            Rectangle rectangle提醒签字 = new Rectangle(rectangle付款情况总额金额.X, rectangle付款情况总额金额.Y + rectangle付款情况总额金额.Height + 10 * multiple, 1700 * multiple, rectangleWidthHeight);
            // The notice starts at y = 843 + 85 + 10 = 938, in a box 1700 pixels wide.
            p.DrawString("定金或消费金在国家法律法规允许的情况下恕不退还，请妥善保管此单", fnRemarks, br, rectangle提醒签字);

            #endregion//设置付款情况总额

            //image图像赋值
            this.imglist.Add(bmp);

            #endregion
        }

        #endregion //礼服付款成功打印通知单
    }
}
