/*
 * Draws a one-page dress sale list for a single order number onto a 2008 by 2917 pixel bitmap at
 * 300 dpi and adds that page to imglist. The method first loads the company row, the order, the
 * order's customer and the order's detail rows. If the company, order or customer is missing, it
 * shows a message and returns before any drawing. It then draws, from top to bottom, a centered
 * title, the order number, a customer/order box, an item-list box, a remarks box, a notice box and
 * a shop/customer contact box. Each box starts at the previous box's Y plus Height, so the boxes
 * touch and any change in one box's height moves everything below it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        /// <summary>
        /// Each element is one rendered page bitmap; the print method replaces the list at its
        /// start and adds one page at the end of a call that gets past all three lookup checks.
        /// </summary>
        private List<System.Drawing.Image> imglist;




        /// <summary>
        /// 打印设置 租售礼服出售清单打印报表
        /// </summary>
        /// <param name="objValue">订单号</param>
        private void Dresses_SoldGownsList_Print(object objValue)
        {
            // scale multiplies every size and font on the page; at 1 all pixel values below are used
            // exactly as written.
            int scale = 1;
            // Gap between the bitmap's left edge and every box. It is also subtracted twice from
            // the bitmap width, giving intSuitableWidth = 2008 - 6 = 2002 at scale 1.
            int intTopBlank = 3 * scale;
            // Horizontal indent of each box's first label from the box's left edge, so those
            // labels start at x = 3 + 20 = 23.
            int intLongBlank = 20 * scale;
            // Used below as the 25-pixel vertical gap from a box's top to its first row and
            // between rows, and as padding inside computed box heights.
            int intPrintMargins = 25 * scale;
            int intStandardWidth = 110 * scale;
            int intPrintAreaWidth = intStandardWidth - intPrintMargins * 2;

            // Font sizes are in points, so they are converted through the bitmap's 300 dpi. The
            // title uses 18, the body labels and values 10, and the order number 9.
            System.Drawing.Font fontTitle = new System.Drawing.Font("宋体", 18 * scale);
            System.Drawing.Font fontContent = new System.Drawing.Font("宋体", 10 * scale);
            System.Drawing.Font fontContent1 = new System.Drawing.Font("宋体", 9 * scale);
            // The list is replaced before any lookup, so a call that stops at one of the message
            // boxes below leaves imglist empty rather than holding an earlier page.
            imglist = new List<Image>();

            OBLERIX.BLL.BLL_ErpCompanyInfo bllErpCompanyInfo = new BLL.BLL_ErpCompanyInfo();

            // Company rows are filtered by the logged-in shop's company id and sorted by ID
            // descending. When several rows match, Rows[0] is the one with the highest ID. It
            // supplies the title, the notice text, and the shop address and phone.
            DataTable dtCompanyInfo = bllErpCompanyInfo.GetList("Company_DividedShop = '" + CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'",
                "ID desc").Tables[0];
            // Without a company row there is no title, notice or shop contact data, so the method
            // reports this and returns before creating the bitmap.
            if (dtCompanyInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            OBLERIX.BLL.BLL_ErpDressSaleRentalOrder bllErpDressSaleRentalOrder = new BLL_ErpDressSaleRentalOrder();

            // Single quotes in the trimmed order number are doubled so they stay inside the SQL
            // string literal. The detail query below escapes the same value the same way. Rows[0]
            // is again the highest ID if several orders match.
            DataTable dtErpDressSaleRentalOrder = bllErpDressSaleRentalOrder.GetList("Dsro_Number = '" + objValue.ToString().Trim().Replace("'", "''") + "'",
                "ID desc").Tables[0];

            if (dtErpDressSaleRentalOrder.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("订单" + objValue.ToString().Trim() + "不存在", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            OBLERIX.BLL.BLL_ErpCustomer bllErpCustomer = new BLL.BLL_ErpCustomer();
            // Only the four customer columns the page prints are selected. The customer is found
            // by the order row's customer number, with its quotes doubled.
            DataTable dtErpCustomer = bllErpCustomer.GetListCustomer("Cus_Name,Cus_Telephone,Cus_DayForMarriage,Cus_Address",
               "Cus_CustomerNumber = '" + dtErpDressSaleRentalOrder.Rows[0]["Dsro_CustomerNumber"].ToString().Replace("'", "''") + "'").Tables[0];

            // An order whose customer number has no matching customer row gets a message and no
            // page.
            if (dtErpCustomer.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("订单" + objValue.ToString().Trim() + "的客户信息不存在", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            OBLERIX.BLL.BLL_ErpDressSaleRentalDetail bllErpDressSaleRentalDetail = new BLL_ErpDressSaleRentalDetail();

            // The number of detail rows is not checked. An order with no items still prints, with
            // an empty item list and the fixed-height item box.
            DataTable dtErpDressSaleRentalDetail = bllErpDressSaleRentalDetail.GetList("Dsrd_Number = '" + objValue.ToString().Trim().Replace("'", "''") + "'",
                "ID desc").Tables[0];

            // Page canvas of 2008 by 2917 pixels; at 300 dpi that is about 6.7 by 9.7 inches.
            // Every coordinate below is a pixel on this bitmap, multiplied by scale.
            Bitmap map = new Bitmap(2008 * scale, 2917 * scale);
            map.SetResolution(300, 300);

            Graphics g = Graphics.FromImage(map);
            // 实例化画笔
            SolidBrush brush = (SolidBrush)Brushes.Black;
            // A 2-pixel pen draws every box border and underline. Brushes.Black is a SolidBrush,
            // so the cast succeeds.
            Pen pen = new Pen(brush, 2 * scale);

            // 消除锯齿
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            //声明变量
            int intSuitableWidth = map.Width - intTopBlank * 2;

            // The title is the company name followed by a fixed suffix. Its X is half the bitmap
            // width minus half the padded text width, so a 600-pixel title starts at 1004 - 300 =
            // 704.
            string strTitleValue = dtCompanyInfo.Rows[0]["Company_Name"].ToString().Trim() + "礼服出售清单";
            SizeF strTitleSizeF = g.MeasureString(strTitleValue, fontTitle);
            int strTitleIntHeight = Convert.ToInt32(strTitleSizeF.Height);
            // Measured widths get 5 extra pixels because Convert.ToInt32 rounds to the nearest
            // integer and could make the rectangle narrower than the text, which would make
            // DrawString wrap or clip it. The same padding is added to every label below. Heights
            // get no padding.
            int strTitleIntWidth = Convert.ToInt32(strTitleSizeF.Width) + 5;
            //标题
            Rectangle strTitleRectangle = new Rectangle((map.Width / 2 - strTitleIntWidth / 2), 0, strTitleIntWidth, strTitleIntHeight);
            g.DrawString(strTitleValue, fontTitle, brush, strTitleRectangle);

            //出售单号
            strTitleValue = "出售单号：" + objValue.ToString().Trim();
            strTitleSizeF = g.MeasureString(strTitleValue, fontContent1);
            strTitleIntHeight = Convert.ToInt32(strTitleSizeF.Height);
            strTitleIntWidth = Convert.ToInt32(strTitleSizeF.Width) + 5;
            // The order number is right-aligned to x = 2002. Its Y is the title's bottom minus
            // half of its own height, so it sits level with the lower part of the title row.
            Rectangle strSaleOrder = new Rectangle(intSuitableWidth - strTitleIntWidth, strTitleRectangle.Y + strTitleRectangle.Height - strTitleIntHeight / 2, strTitleIntWidth, strTitleIntHeight);
            g.DrawString(strTitleValue, fontContent1, brush, strSaleOrder);

            //英文列表
            Rectangle rectEnglishs = new Rectangle(intTopBlank, strSaleOrder.Y + strSaleOrder.Height + 10 * scale, intSuitableWidth, 180 * scale);
            g.DrawRectangle(pen, rectEnglishs);
            //绘制“客户名”
            string strCustomersName = "客户姓名:";
            SizeF strCustomersNameSizeF = g.MeasureString(strCustomersName, fontContent);
            int strCustomersNameIntHeight = Convert.ToInt32(strCustomersNameSizeF.Height);
            int strCustomersNameIntWidth = Convert.ToInt32(strCustomersNameSizeF.Width) + 5;
            // First-row labels sit 23 pixels from the page edge and 25 pixels below the top of the
            // box.
            Rectangle rectCustomersName = new Rectangle(rectEnglishs.X + intLongBlank, rectEnglishs.Y + intPrintMargins,
                strCustomersNameIntWidth, strCustomersNameIntHeight);
            g.DrawString(strCustomersName, fontContent, brush, rectCustomersName);

            //绘制“客户姓名”
            string strCustomersNameValue = dtErpCustomer.Rows[0]["Cus_Name"].ToString().Trim();
            // The value starts at the label's right edge. The underline drawn next runs from that
            // edge to the x equal to this rectangle's Width, 5 pixels above the label's bottom.
            Rectangle rectCustomersNameValue = new Rectangle(rectCustomersName.X + rectCustomersName.Width, rectEnglishs.Y + intPrintMargins,
                rectCustomersName.X + rectCustomersName.Width + 300 * scale, strCustomersNameIntHeight);
            g.DrawString(strCustomersNameValue, fontContent, brush, rectCustomersNameValue);
            //绘制直线
            g.DrawLine(pen, new Point(rectCustomersName.X + rectCustomersName.Width, rectCustomersName.Y + rectCustomersName.Height - 5 * scale),
                new Point(rectCustomersNameValue.Width, rectCustomersName.Y + rectCustomersName.Height - 5 * scale));

            //绘制“客户电话”
            string strCustomersPhone = "客户电话:";
            SizeF strCustomersPhoneSizeF = g.MeasureString(strCustomersPhone, fontContent);
            int strCustomersPhoneIntHeight = Convert.ToInt32(strCustomersPhoneSizeF.Height);
            int strCustomersPhoneIntWidth = Convert.ToInt32(strCustomersPhoneSizeF.Width) + 5;
            Rectangle rectCustomersPhone = new Rectangle(rectCustomersNameValue.X + rectCustomersNameValue.Y + 300 * scale, rectEnglishs.Y + intPrintMargins,
                strCustomersPhoneIntWidth, strCustomersPhoneIntHeight);
            g.DrawString(strCustomersPhone, fontContent, brush, rectCustomersPhone);
            //绘制“客户电话”
            string strCustomersPhoneValue = dtErpCustomer.Rows[0]["Cus_Telephone"].ToString().Trim();
            Rectangle rectCustomersPhoneValue = new Rectangle(rectCustomersPhone.X + rectCustomersPhone.Width, rectEnglishs.Y + intPrintMargins,
                rectCustomersPhone.X + rectCustomersPhone.Width + 300 * scale, strCustomersPhoneIntHeight);
            g.DrawString(strCustomersPhoneValue, fontContent, brush, rectCustomersPhoneValue);
            //绘制直线
            g.DrawLine(pen, new Point(rectCustomersPhone.X + rectCustomersPhone.Width, rectCustomersPhone.Y + rectCustomersPhone.Height - 5 * scale),
                new Point(rectCustomersPhoneValue.Width, rectCustomersPhone.Y + rectCustomersPhone.Height - 5 * scale));

            //绘制“租金”
            string strRentalMoney = "租    金:";
            SizeF strRentalMoneySizeF = g.MeasureString(strRentalMoney, fontContent);
            int strRentalMoneyIntHeight = Convert.ToInt32(strRentalMoneySizeF.Height);
            int strRentalMoneyIntWidth = Convert.ToInt32(strRentalMoneySizeF.Width) + 5;
            Rectangle rectRentalMoney = new Rectangle(rectCustomersPhoneValue.X + rectCustomersPhoneValue.Y + 300 * scale, rectEnglishs.Y + intPrintMargins,
                strRentalMoneyIntWidth, strRentalMoneyIntHeight);
            g.DrawString(strRentalMoney, fontContent, brush, rectRentalMoney);
            //绘制“租金”
            string strRentalMoneyValue = dtErpDressSaleRentalOrder.Rows[0]["Dsro_Amount"].ToString().Trim();
            Rectangle rectRentalMoneyValue = new Rectangle(rectRentalMoney.X + rectRentalMoney.Width, rectEnglishs.Y + intPrintMargins,
                rectRentalMoney.X + rectRentalMoney.Width + 300 * scale, strRentalMoneyIntHeight);

            g.DrawString(strRentalMoneyValue, fontContent, brush, rectRentalMoneyValue);
            //绘制直线
            g.DrawLine(pen, new Point(rectRentalMoney.X + rectRentalMoney.Width, rectRentalMoney.Y + rectRentalMoney.Height - 5 * scale),
                new Point(rectRentalMoneyValue.Width, rectRentalMoney.Y + rectRentalMoney.Height - 5 * scale));

            //绘制“结婚日期”
            string strWeddingDay = "结婚日期:";
            SizeF strWeddingDaySizeF = g.MeasureString(strWeddingDay, fontContent);
            int strWeddingDayIntHeight = Convert.ToInt32(strWeddingDaySizeF.Height);
            int strWeddingDayIntWidth = Convert.ToInt32(strWeddingDaySizeF.Width) + 5;
            // The second row's Y is the bottom of the first row's name value plus 25. The wedding,
            // booking and pick-up date pairs all share this Y.
            Rectangle rectWeddingDay = new Rectangle(rectEnglishs.X + intLongBlank, rectCustomersNameValue.Y + rectCustomersNameValue.Height + intPrintMargins,
                strWeddingDayIntWidth, strWeddingDayIntHeight);
            g.DrawString(strWeddingDay, fontContent, brush, rectWeddingDay);
            //绘制“结婚日期”
            string strWeddingDayValue;
            // A blank value, including DBNull, whose ToString is empty, prints as nothing. Any
            // other value goes through Convert.ToDateTime, which throws if the text is not a date,
            // and is shown as yyyy-MM-dd.
            if (dtErpCustomer.Rows[0]["Cus_DayForMarriage"].ToString().Trim() != "")
            {
                strWeddingDayValue = Convert.ToDateTime(dtErpCustomer.Rows[0]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd"); ;
            }
            else
            {
                strWeddingDayValue = "";
            }
            // The wedding date value starts at the same x as the customer name value, right after
            // the name label.
            Rectangle rectWeddingDayValue = new Rectangle(rectCustomersName.X + rectCustomersName.Width, rectWeddingDay.Y,
                rectCustomersName.X + rectCustomersName.Width + 250 * scale, strWeddingDayIntHeight);

            g.DrawString(strWeddingDayValue, fontContent, brush, rectWeddingDayValue);
            //绘制直线
            g.DrawLine(pen, new Point(rectCustomersName.X + rectCustomersName.Width, rectWeddingDay.Y + rectWeddingDay.Height - 5 * scale),
                new Point(rectCustomersNameValue.Width, rectWeddingDay.Y + rectWeddingDay.Height - 5 * scale));

            //绘制“预定日期”
            string strPreOrderDate = "预定日期:";
            SizeF strPreOrderDateSizeF = g.MeasureString(strPreOrderDate, fontContent);
            int strPreOrderDateIntHeight = Convert.ToInt32(strPreOrderDateSizeF.Height);
            int strPreOrderDateIntWidth = Convert.ToInt32(strPreOrderDateSizeF.Width) + 5;
            // The booking date label is placed at the phone value's X, on the second row's Y.
            Rectangle rectPreOrderDate = new Rectangle(rectCustomersPhoneValue.X, rectWeddingDay.Y, strPreOrderDateIntWidth, strPreOrderDateIntHeight);
            g.DrawString(strPreOrderDate, fontContent, brush, rectPreOrderDate);
            //绘制“预定日期”
            string strPreOrderDateValue;
            // The order's creation time is printed as the booking date, using the same
            // blank-or-format rule as the wedding date.
            if (dtErpDressSaleRentalOrder.Rows[0]["Dsro_CreateDateTime"].ToString().Trim() != "")
            {
                strPreOrderDateValue = Convert.ToDateTime(dtErpDressSaleRentalOrder.Rows[0]["Dsro_CreateDateTime"]).ToString("yyyy-MM-dd"); ;
            }
            else
            {
                strPreOrderDateValue = "";
            }
            Rectangle rectPreOrderDateValue = new Rectangle(rectPreOrderDate.X + rectPreOrderDate.Width, rectWeddingDayValue.Y,
                rectCustomersPhoneValue.Width, strPreOrderDateIntHeight);

            g.DrawString(strPreOrderDateValue, fontContent, brush, rectPreOrderDateValue);
            //绘制直线
            g.DrawLine(pen, new Point(rectPreOrderDate.X + rectPreOrderDate.Width, rectPreOrderDate.Y + rectPreOrderDate.Height - 5 * scale),
                new Point(rectPreOrderDateValue.Width, rectPreOrderDate.Y + rectPreOrderDate.Height - 5 * scale));

            //绘制“取衣日期”
            string strFetchDate = "取衣日期:";
            SizeF strFetchDateSizeF = g.MeasureString(strFetchDate, fontContent);
            int strFetchDateIntHeight = Convert.ToInt32(strFetchDateSizeF.Height);
            int strFetchDateIntWidth = Convert.ToInt32(strFetchDateSizeF.Width) + 5;
            // The pick-up date label takes the rental label's X, making it the third pair of the
            // second row.
            Rectangle rectFetchDate = new Rectangle(rectRentalMoney.X, rectPreOrderDate.Y, strFetchDateIntWidth, strFetchDateIntHeight);
            g.DrawString(strFetchDate, fontContent, brush, rectFetchDate);
            //绘制“取衣日期”
            string strFetchDateValue;
            // The pick-up time follows the same rule: blank stays blank, otherwise yyyy-MM-dd.
            if (dtErpDressSaleRentalOrder.Rows[0]["Dsro_TakeDressTime"].ToString().Trim() != "")
            {
                strFetchDateValue = Convert.ToDateTime(dtErpDressSaleRentalOrder.Rows[0]["Dsro_TakeDressTime"]).ToString("yyyy-MM-dd"); ;
            }
            else
            {
                strFetchDateValue = "";
            }
            Rectangle rectFetchDateValue = new Rectangle(rectFetchDate.X + rectFetchDate.Width, rectWeddingDayValue.Y,
                rectRentalMoneyValue.Width, strFetchDateIntHeight);

            g.DrawString(strFetchDateValue, fontContent, brush, rectFetchDateValue);
            //绘制直线
            g.DrawLine(pen, new Point(rectFetchDate.X + rectFetchDate.Width, rectFetchDate.Y + rectFetchDate.Height - 5 * scale),
                new Point(rectFetchDateValue.Width, rectFetchDate.Y + rectFetchDate.Height - 5 * scale));

            string dgvEConsumeDetailedListValue = "";//订单内容
            // Builds one line per detail row holding number, name and quantity, joined by CRLF.
            // The first row gets no leading line break, so two items give exactly two lines and
            // zero items give an empty string.
            for (int i = 0; i < dtErpDressSaleRentalDetail.Rows.Count; i++)
            {
                if (i == 0)
                {
                    dgvEConsumeDetailedListValue = "编号：" + dtErpDressSaleRentalDetail.Rows[i]["Dsrd_DressNumber"].ToString().Trim() + "   名称："
                    + dtErpDressSaleRentalDetail.Rows[i]["Dsrd_DressName"].ToString().Trim() + "   数量：" + dtErpDressSaleRentalDetail.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim();
                }
                else
                {
                    dgvEConsumeDetailedListValue += "\r\n" + "编号：" + dtErpDressSaleRentalDetail.Rows[i]["Dsrd_DressNumber"].ToString().Trim() + "   名称："
                        + dtErpDressSaleRentalDetail.Rows[i]["Dsrd_DressName"].ToString().Trim() + "   数量：" + dtErpDressSaleRentalDetail.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim();
                }
            }

            // Measured with no width limit, so lines break only at the CRLFs and the height grows
            // by one line per item.
            SizeF strContentSizeF = g.MeasureString(dgvEConsumeDetailedListValue, fontContent);
            int strContentntIntHeight = 0;
            int strContentIntWidth = 0;
            int strTempHeight = 0;
            // With more than 8 items, the box becomes the text height plus 25, so a long list
            // pushes every later box further down the page.
            if (dtErpDressSaleRentalDetail.Rows.Count > 8)
            {
                strContentntIntHeight = Convert.ToInt32(strContentSizeF.Height);
                strTempHeight = strContentntIntHeight + intPrintMargins;
            }
            else
            {
                // For 8 items or fewer the text rectangle is the measured text height,
                // while the box keeps its fixed 420.
                strContentntIntHeight = Convert.ToInt32(strContentSizeF.Height);
                strTempHeight = 420 * scale;
            }

            strContentIntWidth = Convert.ToInt32(strContentSizeF.Width) + 5;
            // The item box starts exactly at the first box's bottom, sharing its border.
            Rectangle rectEnglishsList = new Rectangle(intTopBlank, rectEnglishs.Y + rectEnglishs.Height,
                intSuitableWidth, strTempHeight);
            g.DrawRectangle(pen, rectEnglishsList);

            //绘制“服务项目”
            string strServiceItem = "服务项目:";
            SizeF strServiceItemSizeF = g.MeasureString(strServiceItem, fontContent);
            int strServiceItemIntHeight = Convert.ToInt32(strServiceItemSizeF.Height);
            int strServiceItemIntWidth = Convert.ToInt32(strServiceItemSizeF.Width) + 5;
            // The service label sits 25 pixels below the item box's top, on the same row as the
            // first item line.
            Rectangle rectServiceItem = new Rectangle(rectEnglishsList.X + intLongBlank, rectEnglishsList.Y + intPrintMargins,
                strServiceItemIntWidth, strServiceItemIntHeight);

            g.DrawString(strServiceItem, fontContent, brush, rectServiceItem);

            // Item text starts at the customer name value's x. Its width is 2002 minus the service
            // label's right edge minus 20. A longer line wraps inside that width, but the height
            // is the unwrapped measured height, so wrapped text beyond it is clipped by
            // DrawString.
            Rectangle rectSoldRentalList = new Rectangle(rectCustomersName.X + rectCustomersName.Width, rectEnglishsList.Y + intPrintMargins,
                intSuitableWidth - rectServiceItem.X - rectServiceItem.Width - 20 * scale, strContentntIntHeight);
            g.DrawString(dgvEConsumeDetailedListValue, fontContent, brush, rectSoldRentalList);

            //绘制“测试”
            string strItemAmount = "测试:";
            // This label is only measured, never drawn. Its height makes the remarks box two label
            // heights plus 25 tall.
            SizeF strItemAmountSizeF = g.MeasureString(strItemAmount, fontContent);
            int strItemAmountIntHeight = Convert.ToInt32(strItemAmountSizeF.Height);
            int strItemAmountIntWidth = Convert.ToInt32(strItemAmountSizeF.Width) + 5;
            Rectangle rectItemAmount = new Rectangle(intTopBlank, rectEnglishsList.Y + rectEnglishsList.Height,
                intSuitableWidth, strItemAmountIntHeight * 2 + intPrintMargins);
            g.DrawRectangle(pen, rectItemAmount);

            //绘制“备注”
            string strRemarks = "备    注:";
            SizeF strRemarksSizeF = g.MeasureString(strRemarks, fontContent);
            int strRemarksIntHeight = Convert.ToInt32(strRemarksSizeF.Height);
            int strRemarksIntWidth = Convert.ToInt32(strRemarksSizeF.Width) + 5;
            // The remarks label follows the same 20-pixel indent and 25-pixel top gap as every
            // box's first label.
            Rectangle rectRemarks = new Rectangle(rectItemAmount.X + intLongBlank, rectItemAmount.Y + intPrintMargins,
                strRemarksIntWidth, strRemarksIntHeight);

            g.DrawString(strRemarks, fontContent, brush, rectRemarks);

            //绘制“备注内容”
            string strRemazrsValue = dtErpDressSaleRentalOrder.Rows[0]["Dsro_Remark"].ToString().Trim();
            SizeF strRemazrsValueSizeF = g.MeasureString(strRemazrsValue, fontContent);
            int strRemazrsValueIntHeight = Convert.ToInt32(strRemazrsValueSizeF.Height);
            int strRemazrsValueIntWidth = Convert.ToInt32(strRemazrsValueSizeF.Width) + 5;
            // Remarks text sits in the value column with room for two measured line heights. It
            // wraps at the rectangle's width, and text past the second line is clipped. An empty
            // remark draws nothing.
            Rectangle rectRemazrsValue = new Rectangle(rectCustomersName.X + rectCustomersName.Width, rectItemAmount.Y + intPrintMargins,
                intSuitableWidth - rectItemAmount.X - rectServiceItem.Width - 20 * scale, strRemazrsValueIntHeight * 2);

            g.DrawString(strRemazrsValue, fontContent, brush, rectRemazrsValue);

            //注意事项
            string shopNotic = dtCompanyInfo.Rows[0]["Company_DressDescription"].ToString().Trim();
            SizeF shopNoticSizeF = g.MeasureString(shopNotic, fontContent);
            int shopNoticIntHeight = Convert.ToInt32(shopNoticSizeF.Height);
            int shopNoticIntWidth = Convert.ToInt32(shopNoticSizeF.Width) + 5;
            // The notice box height is the measured notice height plus 25 * 3 / 2, which integer
            // arithmetic makes 37. That covers the 25-pixel top gap and leaves 12 pixels below the
            // text.
            Rectangle rectselesInformList = new Rectangle(intTopBlank, rectItemAmount.Y + rectItemAmount.Height,
                intSuitableWidth, shopNoticIntHeight + intPrintMargins * 3 / 2);
            g.DrawRectangle(pen, rectselesInformList);

            //绘制“注意事项:”
            string strShopsNotic = "注意事项:";
            SizeF strShopsNoticSizeF = g.MeasureString(strShopsNotic, fontContent);
            int strShopsNoticntHeight = Convert.ToInt32(strShopsNoticSizeF.Height);
            int strShopsNoticWidth = Convert.ToInt32(strShopsNoticSizeF.Width) + 5;
            Rectangle rectShopsNotic = new Rectangle(rectselesInformList.X + intLongBlank, rectselesInformList.Y + intPrintMargins,
                strShopsNoticWidth, strShopsNoticntHeight);
            g.DrawString(strShopsNotic, fontContent, brush, rectShopsNotic);

            // The notice rectangle uses the unconstrained measured size, so the stored description
            // is laid out exactly as measured, breaking only at its own line breaks.
            Rectangle rectShopsNoticValue = new Rectangle(rectShopsNotic.X + rectShopsNotic.Width, rectselesInformList.Y + intPrintMargins,
                shopNoticIntWidth, shopNoticIntHeight);
            g.DrawString(shopNotic, fontContent, brush, rectShopsNoticValue);


            //本店电话
            Rectangle rectAddress = new Rectangle(intTopBlank, rectselesInformList.Y + rectselesInformList.Height, intSuitableWidth, 180 * scale);
            // The last box is fixed at 180 pixels high. It holds the shop address and phone on its
            // first row and the customer address and signature on its second.
            g.DrawRectangle(pen, rectAddress);

            //绘制“本店地址:”
            string shopAddress = "本店地址:";
            SizeF strShopAddressSizeF = g.MeasureString(shopAddress, fontContent);
            int strShopAddressIntHeight = Convert.ToInt32(strShopAddressSizeF.Height);
            int strShopAddressWidth = Convert.ToInt32(strShopAddressSizeF.Width) + 5;
            Rectangle rectShopAddress = new Rectangle(rectAddress.X + intLongBlank, rectAddress.Y + intPrintMargins,
                strShopAddressWidth, strShopAddressIntHeight);
            g.DrawString(shopAddress, fontContent, brush, rectShopAddress);

            string strShopAddressValue = dtCompanyInfo.Rows[0]["Company_Address"].ToString().Trim();
            // The shop address value starts right after its label. Its underline is drawn
            // separately to a fixed end x rather than to this rectangle's Width.
            Rectangle rectShopAddressValue = new Rectangle(rectShopAddress.X + rectShopAddress.Width, rectAddress.Y + intPrintMargins,
                rectShopAddress.X + rectShopAddress.Width + 100 * scale, strShopAddressIntHeight);
            g.DrawString(strShopAddressValue, fontContent, brush, rectShopAddressValue);

            // With scale = 1 the underline ends at 2002 / 4 * 3 - 200 = 500 * 3 - 200 = 1300;
            // integer division drops the remainder of 2002 / 4 first.
            g.DrawLine(pen, new Point(rectShopAddress.X + rectShopAddress.Width, rectShopAddress.Y + rectShopAddress.Height - 5 * scale),
                new Point(intSuitableWidth / 4 * 3 - 200 * scale, rectShopAddress.Y + rectShopAddress.Height - 5 * scale));


            //绘制“本店电话:”
            string shopTelephone = "本店电话:";
            SizeF strShopTelephoneSizeF = g.MeasureString(shopTelephone, fontContent);
            int strShopTelephoneIntHeight = Convert.ToInt32(strShopTelephoneSizeF.Height);
            int strShopTelephoneWidth = Convert.ToInt32(strShopTelephoneSizeF.Width) + 5;
            // The phone label's x is 2002 / 4 * 3 - 100 = 1400 at scale 1, which is 100 pixels
            // right of where the address underline ends. The signature label reuses this x.
            Rectangle rectshopTelephone = new Rectangle(intSuitableWidth / 4 * 3 - 100 * scale, rectAddress.Y + intPrintMargins,
                strShopTelephoneWidth, strShopTelephoneIntHeight);
            g.DrawString(shopTelephone, fontContent, brush, rectshopTelephone);

            string strShopTelephoneValue = dtCompanyInfo.Rows[0]["Company_Telephone"].ToString().Trim();
            Rectangle rectShopTelephoneValue = new Rectangle(rectshopTelephone.X + rectshopTelephone.Width, rectAddress.Y + intPrintMargins,
                rectshopTelephone.X + rectshopTelephone.Width + 300 * scale, strShopTelephoneIntHeight);
            g.DrawString(strShopTelephoneValue, fontContent, brush, rectShopTelephoneValue);

            // The phone underline runs from the label's right edge to the phone value rectangle's
            // Width, following the first box's pattern.
            g.DrawLine(pen, new Point(rectshopTelephone.X + rectshopTelephone.Width, rectshopTelephone.Y + rectshopTelephone.Height - 5 * scale),
                new Point(rectShopTelephoneValue.Width, rectshopTelephone.Y + rectshopTelephone.Height - 5 * scale));


            //绘制“客户地址:”
            string strCustomersAddress = "客户地址:";
            SizeF strCustomersAddressSizeF = g.MeasureString(strCustomersAddress, fontContent);
            int strCustomersAddressIntHeight = Convert.ToInt32(strCustomersAddressSizeF.Height);
            int strCustomersAddressWidth = Convert.ToInt32(strCustomersAddressSizeF.Width) + 5;
            // The second row's Y is the bottom of the phone value plus 25.
            Rectangle rectStrCustomersAddress = new Rectangle(rectAddress.X + intLongBlank, rectShopTelephoneValue.Y + rectShopTelephoneValue.Height + intPrintMargins,
                strCustomersAddressWidth, strCustomersAddressIntHeight);
            g.DrawString(strCustomersAddress, fontContent, brush, rectStrCustomersAddress);

            string strCustomersAddressValue = dtErpCustomer.Rows[0]["Cus_Address"].ToString().Trim();

            // The customer address value starts at the same x as the shop address value, so both
            // addresses form one column.
            Rectangle rectCustomersAddressValue = new Rectangle(rectShopAddress.X + rectShopAddress.Width, rectStrCustomersAddress.Y,
                rectShopTelephoneValue.Width, strCustomersAddressIntHeight);
            g.DrawString(strCustomersAddressValue, fontContent, brush, rectCustomersAddressValue);

            // The customer address underline ends at the same x as the shop address underline,
            // 1300 at scale 1, so the two rows' lines end together.
            g.DrawLine(pen, new Point(rectShopAddress.X + rectShopAddress.Width, rectStrCustomersAddress.Y + rectStrCustomersAddress.Height - 5 * scale),
                new Point(intSuitableWidth / 4 * 3 - 200 * scale, rectCustomersAddressValue.Y + rectStrCustomersAddress.Height - 5 * scale));

            //绘制“客户签名:”
            string strServicePerson = "客户签名:";
            SizeF strServicePersonSizeF = g.MeasureString(strServicePerson, fontContent);
            int strServicePersonIntHeight = Convert.ToInt32(strServicePersonSizeF.Height);
            int strServicePersonIntWidth = Convert.ToInt32(strServicePersonSizeF.Width) + 5;
            Rectangle rectStrServicePerson = new Rectangle(rectshopTelephone.X, rectStrCustomersAddress.Y,
                strServicePersonIntWidth, strServicePersonIntHeight);

            g.DrawString(strServicePerson, fontContent, brush, rectStrServicePerson);

            // The signature value is an empty string, so only the label and its underline print,
            // leaving a blank line for a handwritten signature.
            string strServicePersonValue = "";
            Rectangle rectstrServicePersonValue = new Rectangle(rectStrServicePerson.X + rectStrServicePerson.Width, rectCustomersAddressValue.Y,
                rectShopTelephoneValue.Width, strServicePersonIntHeight);

            g.DrawString(strServicePersonValue, fontContent, brush, rectstrServicePersonValue);

            // The signature underline ends at the x equal to the signature value rectangle's
            // Width, which is taken from the phone value rectangle.
            g.DrawLine(pen, new Point(rectStrServicePerson.X + rectStrServicePerson.Width, rectStrServicePerson.Y + rectStrServicePerson.Height - 5 * scale),
                new Point(rectstrServicePersonValue.Width, rectStrServicePerson.Y + rectStrServicePerson.Height - 5 * scale));


            // The page is added only after every element is drawn. The method returns nothing, so
            // the finished page is reachable only through imglist.
            imglist.Add(map);
        }
    }
}
