/*
 * Renders one dress-rental list page for a single order number into a 2008 by 2917 pixel bitmap at
 * 300 dpi, and stores it as the only entry of this.imglist. It first looks up the company row for
 * the logged-in shop, then the rental order, its customer and its detail rows. If the company,
 * order or customer is missing, it shows a message box and leaves the list empty. Drawing runs top
 * to bottom: a centred title and order number, then stacked full-width boxes for the customer and
 * order fields, the item list, the remark, the company's notes text, and a footer with addresses,
 * phone and a signature line. Each box's top is the previous box's bottom, so a taller box pushes
 * every later box down.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.CommonLogical;
namespace OBLERIX.Software.MainBusiness.ReportPrint
{
	public partial class ReportFixedFormat
	{
		/// <summary>
		/// objValue is the order number. Its trimmed ToString text is used in both the order and
		/// detail lookups and is printed on the page. Because objValue.ToString() is first called
		/// only after the company row is found, a null objValue throws there rather than at entry.
		/// </summary>
		private void Dresses_RentalGownsList_Print(object objValue)
		{
			// Every pixel size and font size below is multiplied by scale. At 1, the literal
			// numbers are raw pixels on the 300 dpi bitmap.
			int scale = 1;
			int pageMargin = 3 * scale;
			int labelInset = 20 * scale;
			int padding = 25 * scale;
			Font titleFont = new Font("宋体", 18 * scale);
			Font textFont = new Font("宋体", 10 * scale);
			Font orderNumberFont = new Font("宋体", 9 * scale);
			// The list is replaced on every call, so any earlier page is dropped. It stays empty
			// on each early exit, and after a full run it holds exactly one bitmap.
			this.imglist = new List<Image>();
			// The shop id from the login is embedded in a filter string inside single quotes, with
			// any single quote doubled. Rows[0] is then taken as the company row for the title,
			// notes and footer.
			DataTable companyTable = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
			if (companyTable.Rows.Count <= 0)
			{
				MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
			}
			else
			{
				// The trimmed order number is quoted the same way as the shop id, with single
				// quotes doubled. Only Rows[0] of the result is read from here on.
				DataTable orderTable = new BLL_ErpDressSaleRentalOrder().GetList("Dsro_Number = '" + objValue.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
				if (orderTable.Rows.Count <= 0)
				{
					MessageBoxCustom.Show("订单" + objValue.ToString().Trim() + "不存在", "提示消息!", MessageBoxButtons.OK, null);
				}
				else
				{
					// Rows[0] of this table is read below, so an order whose customer number has
					// no matching customer row shows a message and produces no page.
					DataTable customerTable = new BLL_ErpCustomer().GetListCustomer("Cus_Name,Cus_Telephone,Cus_DayForMarriage,Cus_Address", "Cus_CustomerNumber = '" + orderTable.Rows[0]["Dsro_CustomerNumber"].ToString().Replace("'", "''") + "'").Tables[0];
					if (customerTable.Rows.Count <= 0)
					{
						MessageBoxCustom.Show("订单" + objValue.ToString().Trim() + "的客户信息不存在", "提示消息!", MessageBoxButtons.OK, null);
						return;
					}
					// The detail rows are not checked for count. With zero rows the item list is
					// an empty string, and the page still renders with an empty items box of the
					// fixed height.
					DataTable orderDetailTable = new BLL_ErpDressSaleRentalDetail().GetList("Dsrd_Number = '" + objValue.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
					// At 300 dpi, 2008 by 2917 pixels is about 6.7 by 9.7 inches. The resolution
					// also sets how many pixels a point-sized font covers when measured and drawn.
					Bitmap bitmap = new Bitmap(2008 * scale, 2917 * scale);
					bitmap.SetResolution(300f, 300f);
					Graphics graphics = Graphics.FromImage(bitmap);
					Brush black = Brushes.Black;
					Pen pen = new Pen(black, 2 * scale);
					graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
					// Example: 2008 - 2 * 3 = 2002. Every box starts at x = pageMargin and is
					// contentWidth wide, so the left and right borders are 3 pixels from the
					// bitmap edges.
					int contentWidth = bitmap.Width - pageMargin * 2;
					string text = companyTable.Rows[0]["Company_Name"].ToString().Trim() + "礼服出租清单";
					SizeF sizeF = graphics.MeasureString(text, titleFont);
					int textHeight = Convert.ToInt32(sizeF.Height);
					// The 5-pixel slack widens each measured rectangle, so DrawString, which wraps
					// text to its layout rectangle, does not break a label measured at exactly its
					// own width.
					int textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The title is centred on the full bitmap width. Example: a measured width of
					// 600 gives x = 1004 - 300 = 704, with the top at y = 0.
					Rectangle titleRect = new Rectangle(bitmap.Width / 2 - textWidth / 2, 0, textWidth, textHeight);
					graphics.DrawString(text, titleFont, black, titleRect);
					text = "出租单号：" + objValue.ToString().Trim();
					sizeF = graphics.MeasureString(text, orderNumberFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// Order number is right-aligned to contentWidth and starts half its own height above the
					// title's bottom, so it overlaps the title's lower half.
					Rectangle orderNumberRect = new Rectangle(contentWidth - textWidth, titleRect.Y + titleRect.Height - textHeight / 2, textWidth, textHeight);
					graphics.DrawString(text, orderNumberFont, black, orderNumberRect);
					// The customer box starts 10 pixels below the order number and has a fixed
					// height of 180, holding two rows of four fields each.
					Rectangle customerBox = new Rectangle(pageMargin, orderNumberRect.Y + orderNumberRect.Height + 10 * scale, contentWidth, 180 * scale);
					graphics.DrawRectangle(pen, customerBox);
					text = "客户姓名:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// First-row labels sit labelInset right of the box edge and padding below its
					// top. Example: x = 3 + 20 = 23, y = box top + 25.
					Rectangle nameLabelRect = new Rectangle(customerBox.X + labelInset, customerBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, nameLabelRect);
					text = customerTable.Rows[0]["Cus_Name"].ToString().Trim();
					// The third argument works out to an absolute right position rather than a
					// span; the underline on the next draw uses this Width as its end x.
					// The phone, rent and deposit value rectangles follow the same pattern, and later rows reuse those
					// Widths as their underline ends.
					Rectangle nameValueRect = new Rectangle(nameLabelRect.X + nameLabelRect.Width, customerBox.Y + padding, nameLabelRect.X + nameLabelRect.Width + 230 * scale, textHeight);
					graphics.DrawString(text, textFont, black, nameValueRect);
					// Each underline is drawn 5 pixels above the label's bottom. It runs from the
					// label's right edge to the value rectangle's Width, which holds an absolute
					// x.
					graphics.DrawLine(pen, new Point(nameLabelRect.X + nameLabelRect.Width, nameLabelRect.Y + nameLabelRect.Height - 5 * scale), new Point(nameValueRect.Width, nameLabelRect.Y + nameLabelRect.Height - 5 * scale));
					text = "客户电话:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle phoneLabelRect = new Rectangle(nameValueRect.X + nameValueRect.Y + 120 * scale, customerBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, phoneLabelRect);
					text = customerTable.Rows[0]["Cus_Telephone"].ToString().Trim();
					Rectangle phoneValueRect = new Rectangle(phoneLabelRect.X + phoneLabelRect.Width, customerBox.Y + padding, phoneLabelRect.X + phoneLabelRect.Width + 250 * scale, textHeight);
					graphics.DrawString(text, textFont, black, phoneValueRect);
					graphics.DrawLine(pen, new Point(phoneLabelRect.X + phoneLabelRect.Width, phoneLabelRect.Y + phoneLabelRect.Height - 5 * scale), new Point(phoneValueRect.Width, phoneLabelRect.Y + phoneLabelRect.Height - 5 * scale));
					text = "租    金:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rentLabelRect = new Rectangle(phoneValueRect.X + phoneValueRect.Y + 130 * scale, customerBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, rentLabelRect);
					text = orderTable.Rows[0]["Dsro_Amount"].ToString().Trim();
					Rectangle rentValueRect = new Rectangle(rentLabelRect.X + rentLabelRect.Width, customerBox.Y + padding, rentLabelRect.X + rentLabelRect.Width + 250 * scale, textHeight);
					graphics.DrawString(text, textFont, black, rentValueRect);
					graphics.DrawLine(pen, new Point(rentLabelRect.X + rentLabelRect.Width, rentLabelRect.Y + rentLabelRect.Height - 5 * scale), new Point(rentValueRect.Width, rentLabelRect.Y + rentLabelRect.Height - 5 * scale));
					text = "押    金:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle depositLabelRect = new Rectangle(rentValueRect.X + rentValueRect.Y + 130 * scale, customerBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, depositLabelRect);
					text = orderTable.Rows[0]["Dsro_MortgageAmount"].ToString().Trim();
					Rectangle depositValueRect = new Rectangle(depositLabelRect.X + depositLabelRect.Width, customerBox.Y + padding, depositLabelRect.X + depositLabelRect.Width + 250 * scale, textHeight);
					graphics.DrawString(text, textFont, black, depositValueRect);
					graphics.DrawLine(pen, new Point(depositLabelRect.X + depositLabelRect.Width, depositLabelRect.Y + depositLabelRect.Height - 5 * scale), new Point(depositValueRect.Width, depositLabelRect.Y + depositLabelRect.Height - 5 * scale));
					text = "结婚日期:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The second row's top is the first row's value bottom plus padding, so both
					// rows keep the same 25-pixel spacing from what is above them.
					Rectangle weddingDateLabelRect = new Rectangle(customerBox.X + labelInset, nameValueRect.Y + nameValueRect.Height + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, weddingDateLabelRect);
					// An empty field gives a blank date. A null column reads as an empty string
					// through ToString. Any non-empty text goes through Convert.ToDateTime and is
					// printed as yyyy-MM-dd, so text that is not a date throws here.
					if (customerTable.Rows[0]["Cus_DayForMarriage"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(customerTable.Rows[0]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					// Second-row value columns start where the first-row name value starts. Their
					// underlines end at the name value's Width, so the wedding-date line matches
					// the name line above it.
					Rectangle weddingDateValueRect = new Rectangle(nameLabelRect.X + nameLabelRect.Width, weddingDateLabelRect.Y, nameLabelRect.X + nameLabelRect.Width + 250 * scale, textHeight);
					graphics.DrawString(text, textFont, black, weddingDateValueRect);
					graphics.DrawLine(pen, new Point(nameLabelRect.X + nameLabelRect.Width, weddingDateLabelRect.Y + weddingDateLabelRect.Height - 5 * scale), new Point(nameValueRect.Width, weddingDateLabelRect.Y + weddingDateLabelRect.Height - 5 * scale));
					text = "预定日期:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// Each second-row label takes the X of the first-row label in the same column:
					// booking date under phone, pickup under rent, return under deposit.
					Rectangle bookingDateLabelRect = new Rectangle(phoneLabelRect.X, weddingDateLabelRect.Y, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, bookingDateLabelRect);
					if (orderTable.Rows[0]["Dsro_CreateDateTime"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(orderTable.Rows[0]["Dsro_CreateDateTime"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle bookingDateValueRect = new Rectangle(bookingDateLabelRect.X + bookingDateLabelRect.Width, weddingDateValueRect.Y, phoneValueRect.Width, textHeight);
					graphics.DrawString(text, textFont, black, bookingDateValueRect);
					graphics.DrawLine(pen, new Point(bookingDateLabelRect.X + bookingDateLabelRect.Width, bookingDateLabelRect.Y + bookingDateLabelRect.Height - 5 * scale), new Point(bookingDateValueRect.Width, bookingDateLabelRect.Y + bookingDateLabelRect.Height - 5 * scale));
					text = "取衣日期:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle pickupDateLabelRect = new Rectangle(rentLabelRect.X, bookingDateLabelRect.Y, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, pickupDateLabelRect);
					if (orderTable.Rows[0]["Dsro_TakeDressTime"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(orderTable.Rows[0]["Dsro_TakeDressTime"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle pickupDateValueRect = new Rectangle(pickupDateLabelRect.X + pickupDateLabelRect.Width, weddingDateValueRect.Y, rentValueRect.Width, textHeight);
					graphics.DrawString(text, textFont, black, pickupDateValueRect);
					graphics.DrawLine(pen, new Point(pickupDateLabelRect.X + pickupDateLabelRect.Width, pickupDateLabelRect.Y + pickupDateLabelRect.Height - 5 * scale), new Point(pickupDateValueRect.Width, pickupDateLabelRect.Y + pickupDateLabelRect.Height - 5 * scale));
					text = "归还日期:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle returnDateLabelRect = new Rectangle(depositLabelRect.X, pickupDateLabelRect.Y, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, returnDateLabelRect);
					if (orderTable.Rows[0]["Dsro_ReservationBackTime"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(orderTable.Rows[0]["Dsro_ReservationBackTime"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle returnDateValueRect = new Rectangle(returnDateLabelRect.X + returnDateLabelRect.Width, weddingDateValueRect.Y, depositValueRect.Width, textHeight);
					graphics.DrawString(text, textFont, black, returnDateValueRect);
					graphics.DrawLine(pen, new Point(returnDateLabelRect.X + returnDateLabelRect.Width, returnDateLabelRect.Y + returnDateLabelRect.Height - 5 * scale), new Point(returnDateValueRect.Width, returnDateLabelRect.Y + returnDateLabelRect.Height - 5 * scale));
					string itemsText = "";
					// Each detail row adds one line with the dress number, name and quantity.
					for (int i = 0; i < orderDetailTable.Rows.Count; i++)
					{
						// Only the first row has no leading CRLF. The text therefore has one line
						// per row, with no blank line at the start or end.
						if (i == 0)
						{
							itemsText += string.Concat(new string[]
							{
								"编号：",
								orderDetailTable.Rows[i]["Dsrd_DressNumber"].ToString().Trim(),
								"   名称：",
								orderDetailTable.Rows[i]["Dsrd_DressName"].ToString().Trim(),
								"   数量：",
								orderDetailTable.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim()
							});
						}
						else
						{
							itemsText += string.Concat(new string[]
							{
								"\r\n编号：",
								orderDetailTable.Rows[i]["Dsrd_DressNumber"].ToString().Trim(),
								"   名称：",
								orderDetailTable.Rows[i]["Dsrd_DressName"].ToString().Trim(),
								"   数量：",
								orderDetailTable.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim()
							});
						}
					}
					// The whole list is measured once with no width limit, so its height grows
					// with the number of rows.
					sizeF = graphics.MeasureString(itemsText, textFont);
					int itemsHeight = 0;
					int itemsBoxHeight = 0;
					// Up to 8 rows get a fixed 420-pixel box; more rows get a box sized to the
					// text. Example: 3 rows give 420. 12 rows give the measured height plus 25.
					if (orderDetailTable.Rows.Count > 8)
					{
						itemsHeight = Convert.ToInt32(sizeF.Height);
						itemsBoxHeight = itemsHeight + padding;
					}
					else
					{
						itemsHeight = Convert.ToInt32(sizeF.Height);
						itemsBoxHeight = 420 * scale;
					}
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The items box starts at the customer box's bottom with no gap, so their
					// borders share a line.
					Rectangle itemsBox = new Rectangle(pageMargin, customerBox.Y + customerBox.Height, contentWidth, itemsBoxHeight);
					graphics.DrawRectangle(pen, itemsBox);
					text = "服务项目:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle itemsLabelRect = new Rectangle(itemsBox.X + labelInset, itemsBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, itemsLabelRect);
					// The item list's left edge lines up with the customer-name value column
					// (nameLabelRect's right edge).
					Rectangle itemsValueRect = new Rectangle(nameLabelRect.X + nameLabelRect.Width, itemsBox.Y + padding, contentWidth - itemsLabelRect.X - itemsLabelRect.Width - 20 * scale, itemsHeight);
					graphics.DrawString(itemsText, textFont, black, itemsValueRect);
					// This text is measured only to get one line height of textFont for sizing the
					// remark box. It is never drawn.
					text = "测试:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// Remark box height is two lines plus padding, placed directly under the items
					// box.
					Rectangle remarkBox = new Rectangle(pageMargin, itemsBox.Y + itemsBox.Height, contentWidth, textHeight * 2 + padding);
					graphics.DrawRectangle(pen, remarkBox);
					text = "备    注:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle remarkLabelRect = new Rectangle(remarkBox.X + labelInset, remarkBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, remarkLabelRect);
					text = orderTable.Rows[0]["Dsro_Remark"].ToString().Trim();
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The remark is laid out in a rectangle two lines high, starting at the same
					// value column as the customer name and item list.
					Rectangle remarkValueRect = new Rectangle(nameLabelRect.X + nameLabelRect.Width, remarkBox.Y + padding, contentWidth - remarkBox.X - itemsLabelRect.Width - 20 * scale, textHeight * 2);
					graphics.DrawString(text, textFont, black, remarkValueRect);
					// The company's notes text is printed as stored. Any line breaks it contains
					// become separate lines in the measurement and the drawing.
					string termsText = companyTable.Rows[0]["Company_DressDescription"].ToString().Trim();
					sizeF = graphics.MeasureString(termsText, textFont);
					int termsHeight = Convert.ToInt32(sizeF.Height);
					int termsWidth = Convert.ToInt32(sizeF.Width) + 5;
					// Example: padding * 3 / 2 is 75 / 2 = 37 in integer division. The box is
					// therefore the text height plus 37, leaving 25 above the text and 12 below.
					Rectangle termsBox = new Rectangle(pageMargin, remarkBox.Y + remarkBox.Height, contentWidth, termsHeight + padding * 3 / 2);
					graphics.DrawRectangle(pen, termsBox);
					text = "注意事项:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle termsLabelRect = new Rectangle(termsBox.X + labelInset, termsBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, termsLabelRect);
					// The layout rectangle uses the unwrapped measured width plus 5, so the text
					// keeps its own line breaks and is not re-wrapped to the box.
					Rectangle termsValueRect = new Rectangle(termsLabelRect.X + termsLabelRect.Width, termsBox.Y + padding, termsWidth, termsHeight);
					graphics.DrawString(termsText, textFont, black, termsValueRect);
					// The footer box has a fixed height of 180, holding two rows: shop address and
					// phone, then customer address and signature.
					Rectangle footerBox = new Rectangle(pageMargin, termsBox.Y + termsBox.Height, contentWidth, 180 * scale);
					graphics.DrawRectangle(pen, footerBox);
					text = "本店地址:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle shopAddressLabelRect = new Rectangle(footerBox.X + labelInset, footerBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, shopAddressLabelRect);
					text = companyTable.Rows[0]["Company_Address"].ToString().Trim();
					// This is the same pattern where the third argument is an absolute right x.
					// The underline, however, ends at a fixed position, not at this Width.
					Rectangle shopAddressValueRect = new Rectangle(shopAddressLabelRect.X + shopAddressLabelRect.Width, footerBox.Y + padding, shopAddressLabelRect.X + shopAddressLabelRect.Width + 100 * scale, textHeight);
					graphics.DrawString(text, textFont, black, shopAddressValueRect);
					// The shop-address underline ends at 1500 - 200 = 1300, whatever the address
					// length. That is 100 pixels left of the phone label at 1400.
					graphics.DrawLine(pen, new Point(shopAddressLabelRect.X + shopAddressLabelRect.Width, shopAddressLabelRect.Y + shopAddressLabelRect.Height - 5 * scale), new Point(contentWidth / 4 * 3 - 200 * scale, shopAddressLabelRect.Y + shopAddressLabelRect.Height - 5 * scale));
					text = "本店电话:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The phone and signature column starts at three quarters of contentWidth minus 100: 1500
					// - 100 = 1400.
					Rectangle shopPhoneLabelRect = new Rectangle(contentWidth / 4 * 3 - 100 * scale, footerBox.Y + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, shopPhoneLabelRect);
					text = companyTable.Rows[0]["Company_Telephone"].ToString().Trim();
					Rectangle shopPhoneValueRect = new Rectangle(shopPhoneLabelRect.X + shopPhoneLabelRect.Width, footerBox.Y + padding, shopPhoneLabelRect.X + shopPhoneLabelRect.Width + 300 * scale, textHeight);
					graphics.DrawString(text, textFont, black, shopPhoneValueRect);
					// The shop-phone underline ends at shopPhoneValueRect.Width: the label's right
					// edge plus 300.
					graphics.DrawLine(pen, new Point(shopPhoneLabelRect.X + shopPhoneLabelRect.Width, shopPhoneLabelRect.Y + shopPhoneLabelRect.Height - 5 * scale), new Point(shopPhoneValueRect.Width, shopPhoneLabelRect.Y + shopPhoneLabelRect.Height - 5 * scale));
					text = "客户地址:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The second footer row's top is the first row's value bottom plus padding,
					// which mirrors the spacing in the customer box.
					Rectangle customerAddressLabelRect = new Rectangle(footerBox.X + labelInset, shopPhoneValueRect.Y + shopPhoneValueRect.Height + padding, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, customerAddressLabelRect);
					text = customerTable.Rows[0]["Cus_Address"].ToString().Trim();
					// The customer address starts in the same column as the shop address value. It
					// borrows shopPhoneValueRect.Width as its layout right edge, while its
					// underline ends at the same 1300 as the shop address line.
					Rectangle customerAddressValueRect = new Rectangle(shopAddressLabelRect.X + shopAddressLabelRect.Width, customerAddressLabelRect.Y, shopPhoneValueRect.Width, textHeight);
					graphics.DrawString(text, textFont, black, customerAddressValueRect);
					graphics.DrawLine(pen, new Point(shopAddressLabelRect.X + shopAddressLabelRect.Width, customerAddressLabelRect.Y + customerAddressLabelRect.Height - 5 * scale), new Point(contentWidth / 4 * 3 - 200 * scale, customerAddressValueRect.Y + customerAddressLabelRect.Height - 5 * scale));
					text = "客户签名:";
					sizeF = graphics.MeasureString(text, textFont);
					textHeight = Convert.ToInt32(sizeF.Height);
					textWidth = Convert.ToInt32(sizeF.Width) + 5;
					// The signature label sits in the phone column, at x = 1400 for the default
					// sizes.
					Rectangle signatureLabelRect = new Rectangle(shopPhoneLabelRect.X, customerAddressLabelRect.Y, textWidth, textHeight);
					graphics.DrawString(text, textFont, black, signatureLabelRect);
					// The signature value is empty, so only its underline appears. That underline
					// ends at the same x as the shop-phone line.
					text = "";
					Rectangle signatureValueRect = new Rectangle(signatureLabelRect.X + signatureLabelRect.Width, customerAddressValueRect.Y, shopPhoneValueRect.Width, textHeight);
					graphics.DrawString(text, textFont, black, signatureValueRect);
					graphics.DrawLine(pen, new Point(signatureLabelRect.X + signatureLabelRect.Width, signatureLabelRect.Y + signatureLabelRect.Height - 5 * scale), new Point(signatureValueRect.Width, signatureLabelRect.Y + signatureLabelRect.Height - 5 * scale));
					// The bitmap is added only after all drawing succeeds. An exception anywhere
					// above leaves the list empty.
					this.imglist.Add(bitmap);
				}
			}
		}
	}
}
