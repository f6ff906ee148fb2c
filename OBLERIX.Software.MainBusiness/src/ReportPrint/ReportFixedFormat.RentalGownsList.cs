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
		private void Dresses_RentalGownsList_Print(object objValue)
		{
			// Scale factor for every size, margin and font on the page; at 1 the sizes are raw
			// pixels of the 300 dpi bitmap.
			int num = 1;
			// Page side margin; the bordered boxes start here.
			int num2 = 3 * num;
			// Left inset of each box's label from the box edge.
			int num3 = 20 * num;
			// Top padding inside each box, also used as vertical gap between rows.
			int num4 = 25 * num;
			Font font = new Font("宋体", (float)(18 * num));
			Font font2 = new Font("宋体", (float)(10 * num));
			Font font3 = new Font("宋体", (float)(9 * num));
			// The list is reset before any lookup, so the caller gets an empty list when the
			// studio or order lookup finds nothing.
			this.imglist = new List<Image>();
			// The studio lookup doubles each single quote so the ID stays inside its SQL string
			// literal; the order and customer lookups below do the same.
			DataTable dataTable = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''") + "'", "ID desc").Tables[0];
			// With no studio row, only a message is shown and the list stays empty.
			if (dataTable.Rows.Count <= 0)
			{
				MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
			}
			else
			{
				DataTable dataTable2 = new BLL_ErpDressSaleRentalOrder().GetList("Dsro_Number = '" + objValue.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
				// Same for the order: an unknown number shows a message and produces no page.
				if (dataTable2.Rows.Count <= 0)
				{
					MessageBoxCustom.Show("订单" + objValue.ToString().Trim() + "不存在", "提示消息!", MessageBoxButtons.OK, null);
				}
				else
				{
					// Rows[0] of this table is read below, so an order whose customer number has
					// no matching customer row shows a message and produces no page.
					DataTable dataTable3 = new BLL_ErpCustomer().GetListCustomer("Cus_Name,Cus_Telephone,Cus_DayForMarriage,Cus_Address", "Cus_CustomerNumber = '" + dataTable2.Rows[0]["Dsro_CustomerNumber"].ToString().Replace("'", "''") + "'").Tables[0];
					if (dataTable3.Rows.Count <= 0)
					{
						MessageBoxCustom.Show("订单" + objValue.ToString().Trim() + "的客户信息不存在", "提示消息!", MessageBoxButtons.OK, null);
						return;
					}
					DataTable dataTable4 = new BLL_ErpDressSaleRentalDetail().GetList("Dsrd_Number = '" + objValue.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
					// At 300 dpi this is about 6.69 x 9.72 inches (2008/300, 2917/300).
					Bitmap bitmap = new Bitmap(2008 * num, 2917 * num);
					bitmap.SetResolution(300f, 300f);
					Graphics graphics = Graphics.FromImage(bitmap);
					Brush black = Brushes.Black;
					Pen pen = new Pen(black, (float)(2 * num));
					graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
					// Usable width, also used as the right edge for right-aligned text: 2008 - 3*2
					// = 2002.
					int x = bitmap.Width - num2 * 2;
					string text = dataTable.Rows[0]["Company_Name"].ToString().Trim() + "礼服出租清单";
					SizeF sizeF = graphics.MeasureString(text, font);
					int num7 = Convert.ToInt32(sizeF.Height);
					// The extra 5 pixels of width keep the measured text from wrapping or clipping
					// in its layout box; every label below uses the same padding.
					int num8 = Convert.ToInt32(sizeF.Width) + 5;
					// Title centered horizontally at the top edge: left = width/2 - textWidth/2.
					Rectangle rectangle = new Rectangle(bitmap.Width / 2 - num8 / 2, 0, num8, num7);
					graphics.DrawString(text, font, black, rectangle);
					text = "出租单号：" + objValue.ToString().Trim();
					sizeF = graphics.MeasureString(text, font3);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// Order number is right-aligned to x and starts half its own height above the
					// title's bottom, so it overlaps the title's lower half.
					Rectangle rectangle2 = new Rectangle(x - num8, rectangle.Y + rectangle.Height - num7 / 2, num8, num7);
					graphics.DrawString(text, font3, black, rectangle2);
					// Customer/fee box, fixed at 180 high, holding two rows of label/value pairs.
					Rectangle rectangle3 = new Rectangle(num2, rectangle2.Y + rectangle2.Height + 10 * num, x, 180 * num);
					graphics.DrawRectangle(pen, rectangle3);
					text = "客户姓名:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle4 = new Rectangle(rectangle3.X + num3, rectangle3.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle4);
					text = dataTable3.Rows[0]["Cus_Name"].ToString().Trim();
					// The third argument works out to an absolute right position rather than a
					// span; the underline on the next draw uses this Width as its end x.
					// Rectangles 7, 9 and 11 follow the same pattern, and later rows reuse those
					// Widths as their underline ends.
					Rectangle rectangle5 = new Rectangle(rectangle4.X + rectangle4.Width, rectangle3.Y + num4, rectangle4.X + rectangle4.Width + 230 * num, num7);
					graphics.DrawString(text, font2, black, rectangle5);
					// Underline sits 5 pixels above the label's bottom so it runs under the text
					// baseline area.
					graphics.DrawLine(pen, new Point(rectangle4.X + rectangle4.Width, rectangle4.Y + rectangle4.Height - 5 * num), new Point(rectangle5.Width, rectangle4.Y + rectangle4.Height - 5 * num));
					text = "客户电话:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle6 = new Rectangle(rectangle5.X + rectangle5.Y + 120 * num, rectangle3.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle6);
					text = dataTable3.Rows[0]["Cus_Telephone"].ToString().Trim();
					Rectangle rectangle7 = new Rectangle(rectangle6.X + rectangle6.Width, rectangle3.Y + num4, rectangle6.X + rectangle6.Width + 250 * num, num7);
					graphics.DrawString(text, font2, black, rectangle7);
					graphics.DrawLine(pen, new Point(rectangle6.X + rectangle6.Width, rectangle6.Y + rectangle6.Height - 5 * num), new Point(rectangle7.Width, rectangle6.Y + rectangle6.Height - 5 * num));
					text = "租    金:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle8 = new Rectangle(rectangle7.X + rectangle7.Y + 130 * num, rectangle3.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle8);
					text = dataTable2.Rows[0]["Dsro_Amount"].ToString().Trim();
					Rectangle rectangle9 = new Rectangle(rectangle8.X + rectangle8.Width, rectangle3.Y + num4, rectangle8.X + rectangle8.Width + 250 * num, num7);
					graphics.DrawString(text, font2, black, rectangle9);
					graphics.DrawLine(pen, new Point(rectangle8.X + rectangle8.Width, rectangle8.Y + rectangle8.Height - 5 * num), new Point(rectangle9.Width, rectangle8.Y + rectangle8.Height - 5 * num));
					text = "押    金:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle10 = new Rectangle(rectangle9.X + rectangle9.Y + 130 * num, rectangle3.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle10);
					text = dataTable2.Rows[0]["Dsro_MortgageAmount"].ToString().Trim();
					Rectangle rectangle11 = new Rectangle(rectangle10.X + rectangle10.Width, rectangle3.Y + num4, rectangle10.X + rectangle10.Width + 250 * num, num7);
					graphics.DrawString(text, font2, black, rectangle11);
					graphics.DrawLine(pen, new Point(rectangle10.X + rectangle10.Width, rectangle10.Y + rectangle10.Height - 5 * num), new Point(rectangle11.Width, rectangle10.Y + rectangle10.Height - 5 * num));
					text = "结婚日期:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// The second row starts one row height plus padding below the first row's
					// value rectangle.
					Rectangle rectangle12 = new Rectangle(rectangle3.X + num3, rectangle5.Y + rectangle5.Height + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle12);
					// Blank dates skip Convert.ToDateTime, which cannot parse an empty string; a
					// DBNull value also prints as "" here.
					if (dataTable3.Rows[0]["Cus_DayForMarriage"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(dataTable3.Rows[0]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle rectangle13 = new Rectangle(rectangle4.X + rectangle4.Width, rectangle12.Y, rectangle4.X + rectangle4.Width + 250 * num, num7);
					graphics.DrawString(text, font2, black, rectangle13);
					graphics.DrawLine(pen, new Point(rectangle4.X + rectangle4.Width, rectangle12.Y + rectangle12.Height - 5 * num), new Point(rectangle5.Width, rectangle12.Y + rectangle12.Height - 5 * num));
					text = "预定日期:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// Second-row labels reuse the first row's column X positions so the columns
					// line up.
					Rectangle rectangle14 = new Rectangle(rectangle6.X, rectangle12.Y, num8, num7);
					graphics.DrawString(text, font2, black, rectangle14);
					if (dataTable2.Rows[0]["Dsro_CreateDateTime"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(dataTable2.Rows[0]["Dsro_CreateDateTime"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle rectangle15 = new Rectangle(rectangle14.X + rectangle14.Width, rectangle13.Y, rectangle7.Width, num7);
					graphics.DrawString(text, font2, black, rectangle15);
					graphics.DrawLine(pen, new Point(rectangle14.X + rectangle14.Width, rectangle14.Y + rectangle14.Height - 5 * num), new Point(rectangle15.Width, rectangle14.Y + rectangle14.Height - 5 * num));
					text = "取衣日期:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle16 = new Rectangle(rectangle8.X, rectangle14.Y, num8, num7);
					graphics.DrawString(text, font2, black, rectangle16);
					if (dataTable2.Rows[0]["Dsro_TakeDressTime"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(dataTable2.Rows[0]["Dsro_TakeDressTime"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle rectangle17 = new Rectangle(rectangle16.X + rectangle16.Width, rectangle13.Y, rectangle9.Width, num7);
					graphics.DrawString(text, font2, black, rectangle17);
					graphics.DrawLine(pen, new Point(rectangle16.X + rectangle16.Width, rectangle16.Y + rectangle16.Height - 5 * num), new Point(rectangle17.Width, rectangle16.Y + rectangle16.Height - 5 * num));
					text = "归还日期:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle18 = new Rectangle(rectangle10.X, rectangle16.Y, num8, num7);
					graphics.DrawString(text, font2, black, rectangle18);
					if (dataTable2.Rows[0]["Dsro_ReservationBackTime"].ToString().Trim() != "")
					{
						text = Convert.ToDateTime(dataTable2.Rows[0]["Dsro_ReservationBackTime"]).ToString("yyyy-MM-dd");
					}
					else
					{
						text = "";
					}
					Rectangle rectangle19 = new Rectangle(rectangle18.X + rectangle18.Width, rectangle13.Y, rectangle11.Width, num7);
					graphics.DrawString(text, font2, black, rectangle19);
					graphics.DrawLine(pen, new Point(rectangle18.X + rectangle18.Width, rectangle18.Y + rectangle18.Height - 5 * num), new Point(rectangle19.Width, rectangle18.Y + rectangle18.Height - 5 * num));
					string text2 = "";
					// Items are joined with CRLF, the first without a leading break, so the block
					// has one line per item and no blank first line.
					for (int i = 0; i < dataTable4.Rows.Count; i++)
					{
						if (i == 0)
						{
							text2 += string.Concat(new string[]
							{
								"编号：",
								dataTable4.Rows[i]["Dsrd_DressNumber"].ToString().Trim(),
								"   名称：",
								dataTable4.Rows[i]["Dsrd_DressName"].ToString().Trim(),
								"   数量：",
								dataTable4.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim()
							});
						}
						else
						{
							text2 += string.Concat(new string[]
							{
								"\r\n编号：",
								dataTable4.Rows[i]["Dsrd_DressNumber"].ToString().Trim(),
								"   名称：",
								dataTable4.Rows[i]["Dsrd_DressName"].ToString().Trim(),
								"   数量：",
								dataTable4.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim()
							});
						}
					}
					sizeF = graphics.MeasureString(text2, font2);
					int num9 = 0;
					int num10 = 0;
					// Up to 8 items fit in the fixed 420-high box. Above that, the box grows to
					// the measured block height plus top padding, which moves every box below it
					// down.
					if (dataTable4.Rows.Count > 8)
					{
						num9 = Convert.ToInt32(sizeF.Height);
						num10 = num9 + num4;
					}
					else
					{
						num9 = Convert.ToInt32(sizeF.Height);
						num10 = 420 * num;
					}
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// Item box is stacked directly under the customer box; each later box starts
					// at the previous one's Y + Height.
					Rectangle rectangle20 = new Rectangle(num2, rectangle3.Y + rectangle3.Height, x, num10);
					graphics.DrawRectangle(pen, rectangle20);
					text = "服务项目:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle21 = new Rectangle(rectangle20.X + num3, rectangle20.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle21);
					// The item list's left edge lines up with the customer-name value column
					// (rectangle4's right edge).
					Rectangle rectangle22 = new Rectangle(rectangle4.X + rectangle4.Width, rectangle20.Y + num4, x - rectangle21.X - rectangle21.Width - 20 * num, num9);
					graphics.DrawString(text2, font2, black, rectangle22);
					text = "测试:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// Remark box height: two text lines plus top padding.
					Rectangle rectangle23 = new Rectangle(num2, rectangle20.Y + rectangle20.Height, x, num7 * 2 + num4);
					graphics.DrawRectangle(pen, rectangle23);
					text = "备    注:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle24 = new Rectangle(rectangle23.X + num3, rectangle23.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle24);
					text = dataTable2.Rows[0]["Dsro_Remark"].ToString().Trim();
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// The remark layout box is two lines high, so longer remarks wrap within it.
					Rectangle rectangle25 = new Rectangle(rectangle4.X + rectangle4.Width, rectangle23.Y + num4, x - rectangle23.X - rectangle21.Width - 20 * num, num7 * 2);
					graphics.DrawString(text, font2, black, rectangle25);
					string text3 = dataTable.Rows[0]["Company_DressDescription"].ToString().Trim();
					sizeF = graphics.MeasureString(text3, font2);
					int num11 = Convert.ToInt32(sizeF.Height);
					int num12 = Convert.ToInt32(sizeF.Width) + 5;
					// Terms box height is the measured terms text plus 1.5 times the padding; with
					// the scale at 1 that is height + 25*3/2 = height + 37 (integer division).
					Rectangle rectangle26 = new Rectangle(num2, rectangle23.Y + rectangle23.Height, x, num11 + num4 * 3 / 2);
					graphics.DrawRectangle(pen, rectangle26);
					text = "注意事项:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle27 = new Rectangle(rectangle26.X + num3, rectangle26.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle27);
					// The terms text gets its full measured size, so it is drawn unwrapped at its
					// natural line breaks.
					Rectangle rectangle28 = new Rectangle(rectangle27.X + rectangle27.Width, rectangle26.Y + num4, num12, num11);
					graphics.DrawString(text3, font2, black, rectangle28);
					// Footer box, fixed at 180 high, for the studio address/phone and the customer
					// address/signature.
					Rectangle rectangle29 = new Rectangle(num2, rectangle26.Y + rectangle26.Height, x, 180 * num);
					graphics.DrawRectangle(pen, rectangle29);
					text = "本店地址:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle30 = new Rectangle(rectangle29.X + num3, rectangle29.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle30);
					text = dataTable.Rows[0]["Company_Address"].ToString().Trim();
					Rectangle rectangle31 = new Rectangle(rectangle30.X + rectangle30.Width, rectangle29.Y + num4, rectangle30.X + rectangle30.Width + 100 * num, num7);
					graphics.DrawString(text, font2, black, rectangle31);
					// Integer math: 2002/4 = 500, *3 = 1500, -200 = 1300. The address underline
					// stops 100 short of the phone label at 1400.
					graphics.DrawLine(pen, new Point(rectangle30.X + rectangle30.Width, rectangle30.Y + rectangle30.Height - 5 * num), new Point(x / 4 * 3 - 200 * num, rectangle30.Y + rectangle30.Height - 5 * num));
					text = "本店电话:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					// The phone and signature column starts at three quarters of x minus 100: 1500
					// - 100 = 1400.
					Rectangle rectangle32 = new Rectangle(x / 4 * 3 - 100 * num, rectangle29.Y + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle32);
					text = dataTable.Rows[0]["Company_Telephone"].ToString().Trim();
					Rectangle rectangle33 = new Rectangle(rectangle32.X + rectangle32.Width, rectangle29.Y + num4, rectangle32.X + rectangle32.Width + 300 * num, num7);
					graphics.DrawString(text, font2, black, rectangle33);
					graphics.DrawLine(pen, new Point(rectangle32.X + rectangle32.Width, rectangle32.Y + rectangle32.Height - 5 * num), new Point(rectangle33.Width, rectangle32.Y + rectangle32.Height - 5 * num));
					text = "客户地址:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle34 = new Rectangle(rectangle29.X + num3, rectangle33.Y + rectangle33.Height + num4, num8, num7);
					graphics.DrawString(text, font2, black, rectangle34);
					text = dataTable3.Rows[0]["Cus_Address"].ToString().Trim();
					Rectangle rectangle35 = new Rectangle(rectangle30.X + rectangle30.Width, rectangle34.Y, rectangle33.Width, num7);
					graphics.DrawString(text, font2, black, rectangle35);
					graphics.DrawLine(pen, new Point(rectangle30.X + rectangle30.Width, rectangle34.Y + rectangle34.Height - 5 * num), new Point(x / 4 * 3 - 200 * num, rectangle35.Y + rectangle34.Height - 5 * num));
					text = "客户签名:";
					sizeF = graphics.MeasureString(text, font2);
					num7 = Convert.ToInt32(sizeF.Height);
					num8 = Convert.ToInt32(sizeF.Width) + 5;
					Rectangle rectangle36 = new Rectangle(rectangle32.X, rectangle34.Y, num8, num7);
					graphics.DrawString(text, font2, black, rectangle36);
					// The signature value is left blank so the underline gives the customer a
					// place to sign by hand.
					text = "";
					Rectangle rectangle37 = new Rectangle(rectangle36.X + rectangle36.Width, rectangle35.Y, rectangle33.Width, num7);
					graphics.DrawString(text, font2, black, rectangle37);
					graphics.DrawLine(pen, new Point(rectangle36.X + rectangle36.Width, rectangle36.Y + rectangle36.Height - 5 * num), new Point(rectangle37.Width, rectangle36.Y + rectangle36.Height - 5 * num));
					// The page is added only after every section is drawn; callers read the result
					// from imglist.
					this.imglist.Add(bitmap);
				}
			}
		}
	}
}
