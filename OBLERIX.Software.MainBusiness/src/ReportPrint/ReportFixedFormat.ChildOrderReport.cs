/*
 * Draws a child photo-shoot booking sheet for one order number onto a single 300-dpi bitmap and
 * appends it to the shared imglist field. That field is reset at the start of each call, so it
 * holds only this page. The method loads the logged-in shop's company record, the order's row from
 * a database view and the order's product lines. It then draws a logo banner, a grid of labelled
 * cells, a product details box, a remarks box, a notice column holding the studio's booking terms,
 * and a footer with address, site, phone and page label. Each cell's position is derived from the
 * cell before it, so every coordinate flows from the banner rectangle and a few column widths. If
 * the company record or its logo is missing, a message is shown and the method returns with
 * imglist still empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using System.Drawing.Printing;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using System.Drawing.Drawing2D;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
	/// <summary>
	/// 报表固定格纸类
	/// </summary>
	public partial class ReportFixedFormat
	{
        #region 儿童预约单

        /// <summary>
        /// 儿童预约单
        /// </summary>
        /// <param name="objValue"></param>
        private void Child_OrderReport_Print(object objValue)
        {
            // The caller must pass a Hashtable holding the key strNumber; a missing key yields
            // null, and the ToString call on the next line then throws.
            Hashtable htParameter = (Hashtable)objValue;

            // The order number feeds two SQL filters below, where its single quotes are doubled so
            // the value stays inside the quoted literal.
            string strNumber = htParameter["strNumber"].ToString().Trim();//预约单单号

            // Replaced on every call, so after a full run imglist holds exactly one page, and
            // after an early return below it is empty.
            imglist = new List<Image>();

            // Every size, offset and font below is multiplied by scale, so raising it enlarges the
            // canvas and the whole layout together; with 1, the numbers in these comments are
            // pixels.
            int scale = 1;//比例放值
            // Side margin: the banner and every full-width row start at x = 3 and are 2008 - 2 * 3
            // = 2002 wide, ending at x = 2005.
            int rectSpace = 3 * scale;//矩形高度

            // Canvas in pixels, about 6.69 by 9.72 inches at 300 dpi; the lowest text box ends
            // near y = 2825, inside the 2917 height.
            Bitmap bm = new Bitmap(2008 * scale, 2917 * scale);
            // Setting 300 dpi makes the point-sized fonts render at print size: a 9-point font
            // becomes 9 / 72 * 300 = 37.5 pixels per em, which fits the 50-pixel text cells.
            bm.SetResolution(300, 300);
            Graphics po = Graphics.FromImage(bm);//创建绘图图面
            Brush z1 = Brushes.Black;//字体颜色 

            // Two-pixel pen used for every border and divider on the sheet.
            Pen pen = new Pen(z1, 2 * scale);
            po.PixelOffsetMode = PixelOffsetMode.HighQuality;//PixelOffsetMode：像素偏移模式 

            // Company record of the logged-in shop, sorted by ID descending, so the Rows[0] read
            // everywhere below is the matching record with the highest ID.
            DataTable dtComInfo = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "ID desc").Tables[0];//登录影楼信息

            // Without a company record there is no logo, notice text or footer data, so the method
            // stops here and imglist stays empty.
            if (dtComInfo.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // The order's single row from the view; every later field read takes Rows[0], so the
            // number must match a row there.
            DataTable dtOrder = new OBLERIX.BLL.BLL_ErpOrder().GetView_Custom("NewView_PrintReserveSingle_Children", "Ord_Number = '" + strNumber.Replace("'", "''") + "'", "", "*").Tables[0];

            // Product lines of type 1 for the order, each formatted by the SQL expression into one
            // ProdName column as the name followed by the P数 and 数量 values. The ORDER BY sits
            // inside the filter string, so rows come back sorted by OPlist_Class, and that is the
            // order they are printed in the details box.
            DataTable dtOPL = new OBLERIX.BLL.BLL_ErpOrderProductList().GetListProductList("OPlist_ProdName +'  P数：' + cast(OPlist_Batch as Nvarchar(50)) +'  数量：'+ cast(OPlist_ProdQuantity as Nvarchar(50)) AS ProdName", "OPlist_OrderNumber='" + strNumber.Replace("'", "''") + "' and OPlist_Type = '1' order by OPlist_Class").Tables[0];

            //字体大小，宋体
            Font f = new Font("宋体", 9 * scale);
            // Smaller fonts for the details and notice boxes; the 7-point one replaces the 8-point
            // one when the product list or notice text is long.
            Font fNeiWai = new Font("宋体", 8 * scale);
            Font fNeiWaiTwo = new Font("宋体", 7 * scale);

            //计算
            int widthOne = bm.Width - rectSpace * 2;//去重后一行的宽度

            // The logo is stored as a string in the company record and is turned into bytes and
            // then an Image; a null result is handled below as a missing logo.
            Image imgLeft = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(dtComInfo.Rows[0]["Company_WeddingSingleLOG"].ToString()));
            //上图
            Rectangle rectPsDest = new Rectangle(rectSpace, 0, widthOne, 280 * scale);
            // A null image ends the method with a message and an empty imglist, after all three
            // queries have already run.
            if (imgLeft != null)
            {
                Rectangle rectPsSrc = new Rectangle(0, 0, imgLeft.Width, imgLeft.Height);
                // The whole source image is mapped onto the fixed 2002 by 280 banner, so a logo of
                // any size or aspect ratio is stretched to fill it.
                po.DrawImage(imgLeft, rectPsDest, rectPsSrc, GraphicsUnit.Pixel);//填充
            }
            else
            {
                MessageBoxCustom.Show("预约单Log图片未设置", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            //第二个图
            int rectSecondHight = 65 * scale;
            // Each grid row is 65 pixels tall, and the text cells inside it are 50 pixels tall,
            // starting 15 pixels below the row top.
            int rectSecondHightTwo = 50 * scale;

            // One third of the row width, by integer division: 2002 / 3 = 667.
            int widthOneRect = rectPsDest.Width / 3;

            // Label column width: 667 / 8 is 83 in integer division, so 83 * 2 + 75 = 241.
            int widthOneOneOne = widthOneRect / 8 * 2 + 75 * scale;
            // Data column width is the remainder of the third after the label width, minus 150.
            // With scale = 1 this gives 667 - 241 - 150 = 276.
            int widthOneOneTwo = widthOneRect - widthOneOneOne - 150 * scale;

            // The second label and data columns use the same formulas as the first pair, so they
            // are also 241 and 276 wide.
            int widthOneTwoOne = widthOneRect / 8 * 2 + 75 * scale;
            int widthOneTwoTwo = widthOneRect - widthOneTwoOne - 150 * scale;

            // The third label column is 50 narrower than the other two: 83 * 2 + 25 = 191.
            int widthOneThreeOne = widthOneRect / 8 * 2 + 25 * scale;
            // The last column takes whatever width is left, so the five fixed columns plus this
            // one always add up to the full row width. With scale = 1 the columns are 241, 276, 241,
            // 276 and 191, which leaves 2002 - 1225 = 777.
            int widthOneThreeTwo = rectPsDest.Width - widthOneOneOne - widthOneOneTwo - widthOneTwoOne - widthOneTwoTwo - widthOneThreeOne;

            // Text padding inside a cell: 10 pixels right of the cell's left divider and 15 below
            // the row top.
            int rectYXZuoJuLi = 10 * scale;
            int rectYXShangJuLi = 15 * scale;

            //开单日期
            Rectangle rectFirstLineOne = new Rectangle(rectPsDest.X, rectPsDest.Y + rectPsDest.Height + 10 * scale, 1000 * scale, rectSecondHightTwo);
            // The order date line sits 10 pixels under the banner, at y = 290, and is 1000 wide,
            // so it stays clear of the right-aligned number on the same line.
            po.DrawString("开单日期：" + dtOrder.Rows[0]["Ord_CreateDatetime"].ToString().Trim(), f, z1, rectFirstLineOne);

            //预约单NO.
            string strShowNumber = "NO." + StrRandom(dtOrder.Rows[0]["Ord_ShowNumber"].ToString().Trim());
            // Measured in the same font it is drawn in, so the box width matches the printed text.
            SizeF sf = po.MeasureString(strShowNumber, f);
            int widthShowNumber = Convert.ToInt32(sf.Width);
            int heightshowNumber = Convert.ToInt32(sf.Height);

            // Right-aligned: the box ends at x = 3 + 2002 = 2005, the banner's right edge, on the
            // same baseline row as the order date.
            Rectangle rectFirstLineTwo = new Rectangle(rectPsDest.X + rectPsDest.Width - widthShowNumber, rectFirstLineOne.Y, widthShowNumber, rectSecondHightTwo);
            po.DrawString(strShowNumber, f, z1, rectFirstLineTwo);


            //第一横行
            Rectangle rectFisrtRectOne = new Rectangle(rectFirstLineOne.X, rectFirstLineOne.Y + rectFirstLineOne.Height, rectPsDest.Width, rectSecondHight);

            //画第一横线
            po.DrawRectangle(pen, rectFisrtRectOne);
            //画前面的字
            Rectangle rectFHText1 = new Rectangle(rectFisrtRectOne.X + rectYXZuoJuLi, rectFisrtRectOne.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // Every grid row follows one pattern: a full-width bordered rectangle, then for each
            // cell a vertical divider at its left edge and a text box padded from that divider.
            // For this first row, at y = 340, the dividers fall at x = 244, 520, 761, 1037 and
            // 1228.
            po.DrawString("家长姓名", f, z1, rectFHText1);
            //第一竖线
            Point point1 = new Point(rectFisrtRectOne.X + widthOneOneOne, rectFisrtRectOne.Y);
            Point point2 = new Point(rectFisrtRectOne.X + widthOneOneOne, rectFisrtRectOne.Y + rectFisrtRectOne.Height);
            po.DrawLine(pen, point1, point2);

            //画数据
            Rectangle rectFHText2 = new Rectangle(point1.X + rectYXZuoJuLi, point1.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            // Data cells print the order field as stored; DrawString wraps within the 276 by 50
            // box and clips anything beyond it.
            po.DrawString(dtOrder.Rows[0]["Ord_CustomerName1"].ToString().Trim(), f, z1, rectFHText2);

            //第二
            Point point3 = new Point(point1.X + widthOneOneTwo, rectFisrtRectOne.Y);
            Point point4 = new Point(point1.X + widthOneOneTwo, rectFisrtRectOne.Y + rectFisrtRectOne.Height);
            po.DrawLine(pen, point3, point4);
            //画前面的字
            Rectangle rectFHText3 = new Rectangle(point3.X + rectYXZuoJuLi, point3.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("宝贝姓名", f, z1, rectFHText3);

            //第二转第三
            Point point5 = new Point(point3.X + widthOneTwoOne, rectFisrtRectOne.Y);
            Point point6 = new Point(point3.X + widthOneTwoOne, rectFisrtRectOne.Y + rectFisrtRectOne.Height);
            po.DrawLine(pen, point5, point6);

            Rectangle rectFHText4 = new Rectangle(point5.X + rectYXZuoJuLi, point5.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_CustomerName2"].ToString().Trim(), f, z1, rectFHText4);

            //第三行，前面的字
            Point point7 = new Point(point5.X + widthOneTwoTwo, rectFisrtRectOne.Y);
            Point point8 = new Point(point5.X + widthOneTwoTwo, rectFisrtRectOne.Y + rectFisrtRectOne.Height);
            po.DrawLine(pen, point7, point8);
            Rectangle rectFHText5 = new Rectangle(point7.X + rectYXZuoJuLi, point7.Y + rectYXShangJuLi, widthOneThreeOne, rectSecondHightTwo);
            po.DrawString("套系名称", f, z1, rectFHText5);

            //第三行的边线
            Point point9 = new Point(point7.X + widthOneThreeOne, rectFisrtRectOne.Y);
            Point point10 = new Point(point7.X + widthOneThreeOne, rectFisrtRectOne.Y + rectFisrtRectOne.Height);
            // This divider at x = 1228 opens the last and widest column, 777 wide, which ends at
            // the row border x = 2005.
            po.DrawLine(pen, point9, point10);

            //最后一项
            Rectangle rectFHText6 = new Rectangle(point9.X + rectYXZuoJuLi, point9.Y + rectYXShangJuLi, widthOneThreeTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_SeriesName"].ToString().Trim(), f, z1, rectFHText6);

            //第二横行
            Rectangle rectFisrtRectTwo = new Rectangle(rectFisrtRectOne.X, rectFisrtRectOne.Y + rectFisrtRectOne.Height, rectPsDest.Width, rectSecondHight);
            //画第二横线
            po.DrawRectangle(pen, rectFisrtRectTwo);

            //画前面的字
            Rectangle rectFHTwoText1 = new Rectangle(rectFisrtRectTwo.X + rectYXZuoJuLi, rectFisrtRectTwo.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // The second row, at y = 405, repeats the first row's geometry exactly, with different
            // labels and fields.
            po.DrawString("联系电话", f, z1, rectFHTwoText1);
            //第一竖线
            Point pointTwo1 = new Point(rectFisrtRectTwo.X + widthOneOneOne, rectFisrtRectTwo.Y);
            Point pointTwo2 = new Point(rectFisrtRectTwo.X + widthOneOneOne, rectFisrtRectTwo.Y + rectFisrtRectTwo.Height);
            po.DrawLine(pen, pointTwo1, pointTwo2);

            //画数据
            Rectangle rectFHTwoText2 = new Rectangle(pointTwo1.X + rectYXZuoJuLi, pointTwo1.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_CustomerTelephone1"].ToString().Trim(), f, z1, rectFHTwoText2);

            //第二
            Point pointTwo3 = new Point(pointTwo1.X + widthOneOneTwo, rectFisrtRectTwo.Y);
            Point pointTwo4 = new Point(pointTwo1.X + widthOneOneTwo, rectFisrtRectTwo.Y + rectFisrtRectTwo.Height);
            po.DrawLine(pen, pointTwo3, pointTwo4);
            //画前面的字
            Rectangle rectFHTwoText3 = new Rectangle(pointTwo3.X + rectYXZuoJuLi, pointTwo3.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("宝贝生日", f, z1, rectFHTwoText3);

            //第二转第三
            Point pointTwo5 = new Point(pointTwo3.X + widthOneTwoOne, rectFisrtRectTwo.Y);
            Point pointTwo6 = new Point(pointTwo3.X + widthOneTwoOne, rectFisrtRectTwo.Y + rectFisrtRectTwo.Height);
            po.DrawLine(pen, pointTwo5, pointTwo6);

            Rectangle rectFHTwoText4 = new Rectangle(pointTwo5.X + rectYXZuoJuLi, pointTwo5.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_CustomerBirthday2"].ToString().Trim(), f, z1, rectFHTwoText4);

            //第三
            Point pointTwo7 = new Point(pointTwo5.X + widthOneTwoTwo, rectFisrtRectTwo.Y);
            Point pointTwo8 = new Point(pointTwo5.X + widthOneTwoTwo, rectFisrtRectTwo.Y + rectFisrtRectTwo.Height);
            po.DrawLine(pen, pointTwo7, pointTwo8);
            Rectangle rectFHTwoText5 = new Rectangle(pointTwo7.X + rectYXZuoJuLi, pointTwo7.Y + rectYXShangJuLi, widthOneThreeOne, rectSecondHightTwo);
            po.DrawString("套系金额", f, z1, rectFHTwoText5);

            //边线
            Point pointTwo9 = new Point(pointTwo7.X + widthOneThreeOne, rectFisrtRectTwo.Y);
            Point pointTwo10 = new Point(pointTwo7.X + widthOneThreeOne, rectFisrtRectTwo.Y + rectFisrtRectTwo.Height);
            po.DrawLine(pen, pointTwo9, pointTwo10);

            //最后一项
            Rectangle rectFHTwoText6 = new Rectangle(pointTwo9.X + rectYXZuoJuLi, pointTwo9.Y + rectYXShangJuLi, widthOneThreeTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_SeriesPrice"].ToString().Trim(), f, z1, rectFHTwoText6);

            //第三横行
            Rectangle rectFisrtRectThree = new Rectangle(rectFisrtRectTwo.X, rectFisrtRectTwo.Y + rectFisrtRectTwo.Height, rectPsDest.Width, rectSecondHight);

            //画第三横线
            po.DrawRectangle(pen, rectFisrtRectThree);

            //画前面的字
            Rectangle rectFHThreeText1 = new Rectangle(rectFisrtRectThree.X + rectYXZuoJuLi, rectFisrtRectThree.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // Third row at y = 470, same column dividers as the rows above.
            po.DrawString("微信", f, z1, rectFHThreeText1);
            //第一竖线
            Point pointThreeOne = new Point(rectFisrtRectThree.X + widthOneOneOne, rectFisrtRectThree.Y);
            Point pointThreeTwo = new Point(rectFisrtRectThree.X + widthOneOneOne, rectFisrtRectThree.Y + rectFisrtRectThree.Height);
            po.DrawLine(pen, pointThreeOne, pointThreeTwo);

            //画数据
            Rectangle rectFHThreeText2 = new Rectangle(pointThreeOne.X + rectYXZuoJuLi, pointThreeOne.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_MMicroSignal"].ToString().Trim(), f, z1, rectFHThreeText2);

            //第二
            Point pointThreeThree = new Point(pointThreeOne.X + widthOneOneTwo, rectFisrtRectThree.Y);
            Point pointThreeFour = new Point(pointThreeOne.X + widthOneOneTwo, rectFisrtRectThree.Y + rectFisrtRectThree.Height);
            po.DrawLine(pen, pointThreeThree, pointThreeFour);
            //画前面的字
            Rectangle rectFHThreeText3 = new Rectangle(pointThreeThree.X + rectYXZuoJuLi, pointThreeThree.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("入底", f, z1, rectFHThreeText3);

            //第二转第三
            Point pointThreeFive = new Point(pointThreeThree.X + widthOneTwoOne, rectFisrtRectThree.Y);
            Point pointThreeSix = new Point(pointThreeThree.X + widthOneTwoOne, rectFisrtRectThree.Y + rectFisrtRectThree.Height);
            po.DrawLine(pen, pointThreeFive, pointThreeSix);

            // The stored value prints unchanged, except the codes "0" and "-1", which become 全送
            // and 不送; any other value, including an empty one, passes through.
            string ordIntoBottom = dtOrder.Rows[0]["Ord_IntoBottom"].ToString().Trim();
            if (ordIntoBottom == "0")
            {
                ordIntoBottom = "全送";
            }
            else if (ordIntoBottom == "-1")
            {
                ordIntoBottom = "不送";
            }
            Rectangle rectFHThreeText4 = new Rectangle(pointThreeFive.X + rectYXZuoJuLi, pointThreeFive.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(ordIntoBottom, f, z1, rectFHThreeText4);

            //第三
            Point pointThreeSeven = new Point(pointThreeFive.X + widthOneTwoTwo, rectFisrtRectThree.Y);
            Point pointThreeEignt = new Point(pointThreeFive.X + widthOneTwoTwo, rectFisrtRectThree.Y + rectFisrtRectThree.Height);
            po.DrawLine(pen, pointThreeSeven, pointThreeEignt);
            Rectangle rectFHThreeText5 = new Rectangle(pointThreeSeven.X + rectYXZuoJuLi, pointThreeSeven.Y + rectYXShangJuLi, widthOneThreeOne, rectSecondHightTwo);
            po.DrawString("预约金", f, z1, rectFHThreeText5);

            //边线
            Point pointThreeNice = new Point(pointThreeSeven.X + widthOneThreeOne, rectFisrtRectThree.Y);
            Point pointThreeTen = new Point(pointThreeSeven.X + widthOneThreeOne, rectFisrtRectThree.Y + rectFisrtRectThree.Height);
            po.DrawLine(pen, pointThreeNice, pointThreeTen);

            //最后一项
            Rectangle rectFHThreeText6 = new Rectangle(pointThreeNice.X + rectYXZuoJuLi, pointThreeNice.Y + rectYXShangJuLi, widthOneThreeTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_Price"].ToString().Trim(), f, z1, rectFHThreeText6);

            //第四横行
            Rectangle rectFisrtRectFour = new Rectangle(rectFisrtRectThree.X, rectFisrtRectThree.Y + rectFisrtRectThree.Height, rectPsDest.Width, rectSecondHight);

            //画第四横线
            po.DrawRectangle(pen, rectFisrtRectFour);

            //画前面的字
            Rectangle rectFHFourText1 = new Rectangle(rectFisrtRectFour.X + rectYXZuoJuLi, rectFisrtRectFour.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // Fourth row at y = 535, same geometry again.
            po.DrawString("QQ", f, z1, rectFHFourText1);
            //第一竖线
            Point pointFourOne = new Point(rectFisrtRectFour.X + widthOneOneOne, rectFisrtRectFour.Y);
            Point pointFourTwo = new Point(rectFisrtRectFour.X + widthOneOneOne, rectFisrtRectFour.Y + rectFisrtRectFour.Height);
            po.DrawLine(pen, pointFourOne, pointFourTwo);

            //画数据
            Rectangle rectFHFourText2 = new Rectangle(pointFourOne.X + rectYXZuoJuLi, pointFourOne.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_MQQ"].ToString().Trim(), f, z1, rectFHFourText2);

            //第二
            Point pointFourThree = new Point(pointFourOne.X + widthOneOneTwo, rectFisrtRectFour.Y);
            Point pointFourFour = new Point(pointFourOne.X + widthOneOneTwo, rectFisrtRectFour.Y + rectFisrtRectFour.Height);
            po.DrawLine(pen, pointFourThree, pointFourFour);
            //画前面的字
            Rectangle rectFHFourText3 = new Rectangle(pointFourThree.X + rectYXZuoJuLi, pointFourThree.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("入册", f, z1, rectFHFourText3);

            //第二转第三
            Point pointFourFive = new Point(pointFourThree.X + widthOneTwoOne, rectFisrtRectFour.Y);
            Point pointFourSix = new Point(pointFourThree.X + widthOneTwoOne, rectFisrtRectFour.Y + rectFisrtRectFour.Height);
            po.DrawLine(pen, pointFourFive, pointFourSix);

            Rectangle rectFHFourText4 = new Rectangle(pointFourFive.X + rectYXZuoJuLi, pointFourFive.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_IntoRegister"].ToString().Trim(), f, z1, rectFHFourText4);

            //第三
            Point pointFourSeven = new Point(pointFourFive.X + widthOneTwoTwo, rectFisrtRectFour.Y);
            Point pointFourEignt = new Point(pointFourFive.X + widthOneTwoTwo, rectFisrtRectFour.Y + rectFisrtRectFour.Height);
            po.DrawLine(pen, pointFourSeven, pointFourEignt);
            Rectangle rectFHFourText5 = new Rectangle(pointFourSeven.X + rectYXZuoJuLi, pointFourSeven.Y + rectYXShangJuLi, widthOneThreeOne, rectSecondHightTwo);
            po.DrawString("余款金额", f, z1, rectFHFourText5);

            //边线
            Point pointFourNice = new Point(pointFourSeven.X + widthOneThreeOne, rectFisrtRectFour.Y);
            Point pointFourTen = new Point(pointFourSeven.X + widthOneThreeOne, rectFisrtRectFour.Y + rectFisrtRectFour.Height);
            po.DrawLine(pen, pointFourNice, pointFourTen);

            //最后一项
            Rectangle rectFHFourText6 = new Rectangle(pointFourNice.X + rectYXZuoJuLi, pointFourNice.Y + rectYXShangJuLi, widthOneThreeTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_OrderArrears"].ToString().Trim(), f, z1, rectFHFourText6);

            //第五横行
            Rectangle rectFisrtRectFive = new Rectangle(rectFisrtRectFour.X, rectFisrtRectFour.Y + rectFisrtRectFour.Height, rectPsDest.Width, rectSecondHight);
            //画第五横线
            po.DrawRectangle(pen, rectFisrtRectFive);
            //画前面的字
            Rectangle rectFHFiveText1 = new Rectangle(rectFisrtRectFive.X + rectYXZuoJuLi, rectFisrtRectFive.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // Fifth row at y = 600, the last full-width row above the notice column.
            po.DrawString("内景服装数", f, z1, rectFHFiveText1);
            //第一竖线
            Point pointFiveOne = new Point(rectFisrtRectFive.X + widthOneOneOne, rectFisrtRectFive.Y);
            Point pointFiveTwo = new Point(rectFisrtRectFive.X + widthOneOneOne, rectFisrtRectFive.Y + rectFisrtRectFive.Height);
            po.DrawLine(pen, pointFiveOne, pointFiveTwo);

            //画数据
            string strOrd_InnerSights = "0";
            // An empty clothing count prints as 0 instead of a blank cell; the outer count below
            // is handled the same way.
            if (dtOrder.Rows[0]["Ord_InnerSights"].ToString().Trim() != "")
            {
                strOrd_InnerSights = dtOrder.Rows[0]["Ord_InnerSights"].ToString().Trim();
            }
            Rectangle rectFHFiveText2 = new Rectangle(pointFiveOne.X + rectYXZuoJuLi, pointFiveOne.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(strOrd_InnerSights, f, z1, rectFHFiveText2);

            //第二
            Point pointFiveThree = new Point(pointFiveOne.X + widthOneOneTwo, rectFisrtRectFive.Y);
            Point pointFiveFour = new Point(pointFiveOne.X + widthOneOneTwo, rectFisrtRectFive.Y + rectFisrtRectFive.Height);
            po.DrawLine(pen, pointFiveThree, pointFiveFour);
            //画前面的字
            Rectangle rectFHFiveText3 = new Rectangle(pointFiveThree.X + rectYXZuoJuLi, pointFiveThree.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("外景服装数", f, z1, rectFHFiveText3);

            //第二转第三
            Point pointFiveFive = new Point(pointFiveThree.X + widthOneTwoOne, rectFisrtRectFive.Y);
            Point pointFiveSix = new Point(pointFiveThree.X + widthOneTwoOne, rectFisrtRectFive.Y + rectFisrtRectFive.Height);
            po.DrawLine(pen, pointFiveFive, pointFiveSix);

            //画数据
            string strOrd_OuterSights = "0";
            if (dtOrder.Rows[0]["Ord_OuterSights"].ToString().Trim() != "")
            {
                strOrd_OuterSights = dtOrder.Rows[0]["Ord_OuterSights"].ToString().Trim();
            }
            Rectangle rectFHFiveText4 = new Rectangle(pointFiveFive.X + rectYXZuoJuLi, pointFiveFive.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(strOrd_OuterSights, f, z1, rectFHFiveText4);

            //第三
            Point pointFiveSeven = new Point(pointFiveFive.X + widthOneTwoTwo, rectFisrtRectFive.Y);
            Point pointFiveEignt = new Point(pointFiveFive.X + widthOneTwoTwo, rectFisrtRectFive.Y + rectFisrtRectFive.Height);
            po.DrawLine(pen, pointFiveSeven, pointFiveEignt);

            Rectangle rectFHFiveText5 = new Rectangle(pointFiveSeven.X + rectYXZuoJuLi, pointFiveSeven.Y + rectYXShangJuLi, widthOneThreeOne, rectSecondHightTwo);
            po.DrawString("门市", f, z1, rectFHFiveText5);

            //边线
            Point pointFiveNice = new Point(pointFiveSeven.X + widthOneThreeOne, rectFisrtRectFive.Y);
            Point pointFiveTen = new Point(pointFiveSeven.X + widthOneThreeOne, rectFisrtRectFive.Y + rectFisrtRectFive.Height);
            po.DrawLine(pen, pointFiveNice, pointFiveTen);

            //最后一项
            Rectangle rectFHFiveText6 = new Rectangle(pointFiveNice.X + rectYXZuoJuLi, pointFiveNice.Y + rectYXShangJuLi, widthOneThreeTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_OrdersPerson"].ToString().Trim(), f, z1, rectFHFiveText6);

            //第六横行
            Rectangle rectFisrtRectSix = new Rectangle(rectFisrtRectFive.X, rectFisrtRectFive.Y + rectFisrtRectFive.Height, rectPsDest.Width - widthOneThreeTwo, rectSecondHight);
            //画第六横线
            po.DrawRectangle(pen, rectFisrtRectSix);
            //画前面的字
            Rectangle rectFHSixText1 = new Rectangle(rectFisrtRectSix.X + rectYXZuoJuLi, rectFisrtRectSix.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // The sixth row at y = 665 is only 2002 - 777 = 1225 wide, leaving the right column
            // free for the notice box, which starts at this same y.
            po.DrawString("家庭地址", f, z1, rectFHSixText1);
            //第一竖线
            Point pointSixOne = new Point(rectFisrtRectSix.X + widthOneOneOne, rectFisrtRectSix.Y);
            Point pointSixTwo = new Point(rectFisrtRectSix.X + widthOneOneOne, rectFisrtRectSix.Y + rectFisrtRectSix.Height);
            po.DrawLine(pen, pointSixOne, pointSixTwo);

            //画数据
            Rectangle rectFHSixText2 = new Rectangle(pointSixOne.X + rectYXZuoJuLi, pointSixOne.Y + rectYXShangJuLi, rectFisrtRectSix.Width - rectFHSixText1.Width, rectSecondHightTwo);
            // The address box runs from the first divider to the row's right edge: 1225 - 241 =
            // 984 wide, starting at x = 244 + 10 = 254.
            po.DrawString(dtOrder.Rows[0]["Ord_CustomerAddress"].ToString().Trim(), f, z1, rectFHSixText2);

            //边线
            Point pointSixThr1 = new Point(pointSixOne.X + rectFHSixText2.Width, rectFisrtRectSix.Y);
            // Placed 984 right of the first divider, at x = 1228, which coincides with the row's
            // right border and the notice box's left edge.
            Point pointSixThr2 = new Point(pointSixOne.X + rectFHSixText2.Width, rectFisrtRectSix.Y + rectFisrtRectSix.Height);
            po.DrawLine(pen, pointSixThr1, pointSixThr2);

            //详细内容框
            Rectangle rectFisrtRectDefault = new Rectangle(rectFisrtRectSix.X, rectFisrtRectSix.Y + rectFisrtRectSix.Height, rectPsDest.Width - widthOneThreeTwo, 1450 * scale);
            // Details box from y = 730 to 2180, keeping the narrowed 1225 width of the row above.
            po.DrawRectangle(pen, rectFisrtRectDefault);
            //画前面的字
            Rectangle rectFHDText1 = new Rectangle(rectFisrtRectDefault.X + rectYXZuoJuLi + 5 * scale, rectFisrtRectDefault.Y + rectYXShangJuLi, rectFisrtRectDefault.Width, rectFisrtRectDefault.Height);
            // The label is indented 5 pixels more than the grid cells and uses the 8-point font;
            // its box covers the whole details box, so it sits at the top-left corner.
            po.DrawString("详细内容：", fNeiWai, z1, rectFHDText1);

            //套系名称
            string taoXiShaYing = "";
            // Product texts are joined with CR LF, so DrawString puts each on its own line; with
            // no product rows the string stays empty and the box shows only its label.
            for (int i = 0; i < dtOPL.Rows.Count; i++)
            {
                if (i == 0)
                {
                    taoXiShaYing += dtOPL.Rows[i]["ProdName"].ToString().Trim();
                }
                else
                {
                    taoXiShaYing += "\r\n" + dtOPL.Rows[i]["ProdName"].ToString().Trim();
                }

            }
            int xianstaoHight = rectFisrtRectDefault.Height;
            Font fXianShi = null;
            int dataOpl = dtOPL.Rows.Count;
            // More than 36 product lines switch to the 7-point font and take 90 pixels off the
            // text box height instead of 70. For 40 lines the box is 1450 - 90 = 1360 tall,
            // starting at y = 785; lines past that height are clipped.
            if (dataOpl > 36)
            {
                fXianShi = fNeiWaiTwo;
                xianstaoHight = xianstaoHight - 90 * scale;
            }
            else
            {
                fXianShi = fNeiWai;
                xianstaoHight = xianstaoHight - 70 * scale;
            }

            // Starts 40 pixels below the label, at 730 + 15 + 40 = 785, so the first product line
            // clears the label.
            Rectangle rectFHDText2 = new Rectangle(rectFHDText1.X, rectFHDText1.Y + 40 * scale, rectFisrtRectDefault.Width, xianstaoHight);
            po.DrawString(taoXiShaYing, fXianShi, z1, rectFHDText2);

            //详细内容框二
            Rectangle rectFisrtRectDefaultTwo = new Rectangle(rectFisrtRectDefault.X, rectFisrtRectDefault.Y + rectFisrtRectDefault.Height, rectFisrtRectDefault.Width, 300 * scale);
            // Remarks box from y = 2180 to 2480, the same width as the details box.
            po.DrawRectangle(pen, rectFisrtRectDefaultTwo);
            //画前面的字
            Rectangle rectFHDTextDtwo1 = new Rectangle(rectFisrtRectDefaultTwo.X + rectYXZuoJuLi, rectFisrtRectDefaultTwo.Y + rectYXShangJuLi, rectFisrtRectDefaultTwo.Width, 130 * scale);
            // The remark gets the top 130 pixels of the box; longer text wraps within that height
            // and is clipped there.
            po.DrawString("备注内容：" + dtOrder.Rows[0]["Ord_Remark"].ToString().Trim(), f, z1, rectFHDTextDtwo1);

            // The sights text starts 15 pixels under the remark area and gets what is left minus
            // 20: 300 - 130 - 20 = 150 pixels.
            Rectangle rectFHDTextDtwo2 = new Rectangle(rectFHDTextDtwo1.X, rectFHDTextDtwo1.Y + rectFHDTextDtwo1.Height + 15 * scale, rectFHDTextDtwo1.Width, rectFisrtRectDefaultTwo.Height - rectFHDTextDtwo1.Height - 20 * scale);
            po.DrawString("景点：" + dtOrder.Rows[0]["Ord_Sights"].ToString().Trim(), f, z1, rectFHDTextDtwo2);

            //详细内容框三
            Rectangle rectFisrtRectDefaultThree = new Rectangle(rectFisrtRectDefaultTwo.X, rectFisrtRectDefaultTwo.Y + rectFisrtRectDefaultTwo.Height, rectFisrtRectDefaultTwo.Width, rectSecondHight);
            // Photographer row from y = 2480 to 2545, 1225 wide, with the same dividers as the
            // grid above.
            po.DrawRectangle(pen, rectFisrtRectDefaultThree);
            //画前面的字
            Rectangle rectFHDTextDThere1 = new Rectangle(rectFisrtRectDefaultThree.X + rectYXZuoJuLi, rectFisrtRectDefaultThree.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            po.DrawString("摄影师", f, z1, rectFHDTextDThere1);
            //第一竖线
            Point pointDThereOne = new Point(rectFisrtRectDefaultThree.X + widthOneOneOne, rectFisrtRectDefaultThree.Y);
            Point pointDThereTwo = new Point(rectFisrtRectDefaultThree.X + widthOneOneOne, rectFisrtRectDefaultThree.Y + rectFisrtRectDefaultThree.Height);
            po.DrawLine(pen, pointDThereOne, pointDThereTwo);

            //画数据
            Rectangle rectFHDTextDThere2 = new Rectangle(pointDThereOne.X + rectYXZuoJuLi, pointDThereOne.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_Photographer"].ToString().Trim(), f, z1, rectFHDTextDThere2);

            //第二
            Point pointDThereThree = new Point(pointDThereOne.X + widthOneOneTwo, rectFisrtRectDefaultThree.Y);
            Point pointDThereFour = new Point(pointDThereOne.X + widthOneOneTwo, rectFisrtRectDefaultThree.Y + rectFisrtRectDefaultThree.Height);
            po.DrawLine(pen, pointDThereThree, pointDThereFour);
            //画前面的字
            Rectangle rectFHDTextDThere3 = new Rectangle(pointDThereThree.X + rectYXZuoJuLi, pointDThereThree.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("化妆师", f, z1, rectFHDTextDThere3);

            //第二转第三
            Point pointDThereFive = new Point(pointDThereThree.X + widthOneTwoOne, rectFisrtRectDefaultThree.Y);
            Point pointDThereSix = new Point(pointDThereThree.X + widthOneTwoOne, rectFisrtRectDefaultThree.Y + rectFisrtRectDefaultThree.Height);
            po.DrawLine(pen, pointDThereFive, pointDThereSix);

            Rectangle rectFHDTextDThere4 = new Rectangle(pointDThereFive.X + rectYXZuoJuLi, pointDThereFive.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_MakeupArtist"].ToString().Trim(), f, z1, rectFHDTextDThere4);

            //第三
            Point pointDThereSeven = new Point(pointDThereFive.X + widthOneTwoTwo, rectFisrtRectDefaultThree.Y);
            Point pointDThereEignt = new Point(pointDThereFive.X + widthOneTwoTwo, rectFisrtRectDefaultThree.Y + rectFisrtRectDefaultThree.Height);
            // The divider at x = 1037 closes the makeup cell; the space between it and the row
            // border at 1228 has no label or value.
            po.DrawLine(pen, pointDThereSeven, pointDThereEignt);

            //第六横行
            Rectangle rectFisrtRectDefaultFour = new Rectangle(rectFisrtRectDefaultThree.X, rectFisrtRectDefaultThree.Y + rectFisrtRectDefaultThree.Height, rectFisrtRectDefaultThree.Width, rectSecondHight);
            //画第六横线
            po.DrawRectangle(pen, rectFisrtRectDefaultFour);
            //画前面的字
            Rectangle rectFHDTextDFourText1 = new Rectangle(rectFisrtRectDefaultFour.X + rectYXZuoJuLi, rectFisrtRectDefaultFour.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // Shoot-time row from y = 2545 to 2610, directly below where the notice box ends.
            po.DrawString("拍摄时间", f, z1, rectFHDTextDFourText1);
            //第一竖线
            Point pointDFourOne = new Point(rectFisrtRectDefaultFour.X + widthOneOneOne, rectFisrtRectDefaultFour.Y);
            Point pointDFourTwo = new Point(rectFisrtRectDefaultFour.X + widthOneOneOne, rectFisrtRectDefaultFour.Y + rectFisrtRectDefaultFour.Height);
            po.DrawLine(pen, pointDFourOne, pointDFourTwo);

            //画数据
            Rectangle rectFHDTextDFourText2 = new Rectangle(pointDFourOne.X + rectYXZuoJuLi, pointDFourOne.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_PhotographyTime"].ToString().Trim(), f, z1, rectFHDTextDFourText2);

            //第二
            Point pointDFourThree = new Point(pointDFourOne.X + widthOneOneTwo, rectFisrtRectDefaultFour.Y);
            Point pointDFourFour = new Point(pointDFourOne.X + widthOneOneTwo, rectFisrtRectDefaultFour.Y + rectFisrtRectDefaultFour.Height);
            po.DrawLine(pen, pointDFourThree, pointDFourFour);
            //画前面的字
            Rectangle rectFHDTextDFOur3 = new Rectangle(pointDFourThree.X + rectYXZuoJuLi, pointDFourThree.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("取件日期", f, z1, rectFHDTextDFOur3);

            //第二转第三
            Point pointDFourFive = new Point(pointDFourThree.X + widthOneTwoOne, rectFisrtRectDefaultFour.Y);
            Point pointDFourSix = new Point(pointDFourThree.X + widthOneTwoOne, rectFisrtRectDefaultFour.Y + rectFisrtRectDefaultFour.Height);
            po.DrawLine(pen, pointDFourFive, pointDFourSix);

            Rectangle rectFHDTextDFOur4 = new Rectangle(pointDFourFive.X + rectYXZuoJuLi, pointDFourFive.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_TakePiecesDate"].ToString().Trim(), f, z1, rectFHDTextDFOur4);

            //第三
            Point pointDFourSeven = new Point(pointDFourFive.X + widthOneTwoTwo, rectFisrtRectDefaultFour.Y);
            Point pointDFourEignt = new Point(pointDFourFive.X + widthOneTwoTwo, rectFisrtRectDefaultFour.Y + rectFisrtRectDefaultFour.Height);
            po.DrawLine(pen, pointDFourSeven, pointDFourEignt);
            //边线四
            Point pointDFiveNice = new Point(rectPsDest.Width, rectFisrtRectDefaultFour.Y);
            Point pointDFiveTen = new Point(rectPsDest.Width, rectFisrtRectDefaultFour.Y + rectFisrtRectDefaultFour.Height);
            po.DrawLine(pen, pointDFiveNice, pointDFiveTen);

            //注意事项
            Rectangle rectNotice = new Rectangle(rectFisrtRectDefaultThree.X + rectFisrtRectDefaultThree.Width, rectFisrtRectFive.Y + rectFisrtRectFive.Height, widthOneThreeTwo, rectFisrtRectDefault.Height + rectFisrtRectDefaultTwo.Height + rectFisrtRectDefaultThree.Height + rectFisrtRectDefaultFour.Height);
            // The notice box starts at x = 1228, level with the sixth row (y = 665). Its height
            // adds 1450 + 300 + 65 + 65 = 1880, so it ends at y = 2545, the bottom of the
            // photographer row.
            po.DrawRectangle(pen, rectNotice);
            //画前面的字
            Rectangle rectNoticeText1 = new Rectangle(rectNotice.X + rectYXZuoJuLi + 3 * scale, rectNotice.Y + rectYXShangJuLi, rectNotice.Width, rectNotice.Height);
            po.DrawString("注意事项：", fNeiWai, z1, rectNoticeText1);
            //数据
            int noticeWidth = rectNotice.Width;
            //得到文字
            strShowNumber = dtComInfo.Rows[0]["Company_ReservationExplanation"].ToString().Trim();
            //将回车换成特殊字符
            strShowNumber = strShowNumber.Replace("\r\n", "‖");
            //分割字符串
            string[] arrExplain = strShowNumber.Split('‖');

            //总行数
            int rowsCount = 0;

            // The notice text has been split into paragraphs on CR LF (and on any literal ‖
            // already in it) only to estimate how many printed lines it needs; strShowNumber now
            // holds that text, not the order number.
            for (int i = 0; i < arrExplain.Length; i++)
            {
                //得到字符串的宽度
                //得到字体文字的尺寸
                sf = po.MeasureString(arrExplain[i].Trim(), fNeiWai);
                // A paragraph's wrapped line count is its measured width in the 8-point font
                // divided by the 777-pixel box width.
                float floloat = sf.Width / noticeWidth;
                int intOne = Convert.ToInt32(floloat);
                // Convert.ToInt32 rounds to the nearest integer, so this bump makes the result a
                // ceiling: 1000 / 777 = 1.29 rounds to 1 and is raised to 2, while 1.6 rounds to 2
                // and stays 2.
                if (floloat > float.Parse(intOne.ToString()))
                {
                    intOne = intOne + 1;
                }
                rowsCount = rowsCount + intOne;
            }

            //判读行数
            Font fNoticeimgOne = null;
            // More than 49 estimated lines switch the notice to the 7-point font; the estimate was
            // measured in the 8-point font.
            if (rowsCount > 49)
            {
                fNoticeimgOne = fNeiWaiTwo;
            }
            else
            {
                fNoticeimgOne = fNeiWai;
            }


            // The text box starts 40 below the label and is 1880 - 80 = 1800 tall; lines beyond
            // that are clipped.
            Rectangle rectNoticeText2 = new Rectangle(rectNoticeText1.X, rectNoticeText1.Y + 40 * scale, Convert.ToInt32(noticeWidth), rectNotice.Height - 80 * scale);
            // The original text with its line breaks is drawn, so DrawString's own wrapping sets
            // the real line count, which can differ from the estimate above.
            po.DrawString(dtComInfo.Rows[0]["Company_ReservationExplanation"].ToString().Trim(), fNoticeimgOne, z1, rectNoticeText2);

            //详细内容框四
            Rectangle rectFisrtRectDefaultFive = new Rectangle(rectFisrtRectDefaultFour.X, rectFisrtRectDefaultFour.Y + rectFisrtRectDefaultFour.Height, rectPsDest.Width, rectSecondHight);
            //画第四横线
            po.DrawRectangle(pen, rectFisrtRectDefaultFive);
            //画前面的字
            Rectangle rectFHDTextDFiveText1 = new Rectangle(rectFisrtRectDefaultFive.X + rectYXZuoJuLi, rectFisrtRectDefaultFive.Y + rectYXShangJuLi, widthOneOneOne, rectSecondHightTwo);
            // Last grid row, from y = 2610 to 2675, back to the full 2002 width, so its dividers
            // line up with the top grid again.
            po.DrawString("选片日期", f, z1, rectFHDTextDFiveText1);
            //第一竖线
            Point pointDFiveOne = new Point(rectFisrtRectDefaultFive.X + widthOneOneOne, rectFisrtRectDefaultFive.Y);
            Point pointDFiveTwo = new Point(rectFisrtRectDefaultFive.X + widthOneOneOne, rectFisrtRectDefaultFive.Y + rectFisrtRectDefaultFive.Height);
            po.DrawLine(pen, pointDFiveOne, pointDFiveTwo);

            //画数据
            Rectangle rectFHDTextDFiveText2 = new Rectangle(pointDFiveOne.X + rectYXZuoJuLi, pointDFiveOne.Y + rectYXShangJuLi, widthOneOneTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_FilmSelectionTime"].ToString().Trim(), f, z1, rectFHDTextDFiveText2);
            //第二
            Point pointDFiveThree = new Point(pointDFiveOne.X + widthOneOneTwo, rectFisrtRectDefaultFive.Y);
            Point pointDFiveFour = new Point(pointDFiveOne.X + widthOneOneTwo, rectFisrtRectDefaultFive.Y + rectFisrtRectDefaultFive.Height);
            po.DrawLine(pen, pointDFiveThree, pointDFiveFour);
            //画前面的字
            Rectangle rectFHDTextDFiveText3 = new Rectangle(pointDFiveThree.X + rectYXZuoJuLi, pointDFiveThree.Y + rectYXShangJuLi, widthOneTwoOne, rectSecondHightTwo);
            po.DrawString("引导师", f, z1, rectFHDTextDFiveText3);
            //第二转第三
            Point pointDFiveFive = new Point(pointDFiveThree.X + widthOneTwoOne, rectFisrtRectDefaultFive.Y);
            Point pointDFiveSix = new Point(pointDFiveThree.X + widthOneTwoOne, rectFisrtRectDefaultFive.Y + rectFisrtRectDefaultFive.Height);
            po.DrawLine(pen, pointDFiveFive, pointDFiveSix);

            Rectangle rectFHDTextDFiveText4 = new Rectangle(pointDFiveFive.X + rectYXZuoJuLi, pointDFiveFive.Y + rectYXShangJuLi, widthOneTwoTwo, rectSecondHightTwo);
            po.DrawString(dtOrder.Rows[0]["Ord_BootDivision"].ToString().Trim(), f, z1, rectFHDTextDFiveText4);

            //第三
            Point pointDFiveSeven = new Point(pointDFiveFive.X + widthOneTwoTwo, rectFisrtRectDefaultFive.Y);
            Point pointDFiveEignt = new Point(pointDFiveFive.X + widthOneTwoTwo, rectFisrtRectDefaultFive.Y + rectFisrtRectDefaultFive.Height);
            po.DrawLine(pen, pointDFiveSeven, pointDFiveEignt);
            Rectangle rectFHDTextDFiveText5 = new Rectangle(pointDFiveSeven.X + rectYXZuoJuLi, pointDFiveSeven.Y + rectYXShangJuLi, widthOneThreeOne, rectSecondHightTwo);
            po.DrawString("顾客签字", f, z1, rectFHDTextDFiveText5);

            //边线
            Point pointDFiveNice1 = new Point(pointDFiveSeven.X + widthOneThreeOne, rectFisrtRectDefaultFive.Y);
            Point pointDFiveTen1 = new Point(pointDFiveSeven.X + widthOneThreeOne, rectFisrtRectDefaultFive.Y + rectFisrtRectDefaultFive.Height);
            po.DrawLine(pen, pointDFiveNice1, pointDFiveTen1);

            //最后一项
            Rectangle rectFHDTextDFiveText6 = new Rectangle(pointDFiveNice1.X + rectYXZuoJuLi, pointDFiveNice1.Y + rectYXShangJuLi, widthOneThreeTwo, rectSecondHightTwo);
            // The value box beside the signature label is drawn with an empty string, so the
            // 777-wide last column stays blank.
            po.DrawString("", f, z1, rectFHDTextDFiveText6);

            //最后
            //地址
            Rectangle rectLodinFisrtText1 = new Rectangle(rectFisrtRectDefaultFive.X, rectFisrtRectDefaultFive.Y + rectFisrtRectDefaultFive.Height + rectYXShangJuLi, rectFisrtRectDefault.Width, rectSecondHightTwo);
            // The footer starts 15 below the last row, at y = 2690; the address box is 1225 wide,
            // matching the left block above.
            po.DrawString("地址：" + dtComInfo.Rows[0]["Company_Address"].ToString().Trim(), f, z1, rectLodinFisrtText1);

            //网址
            Rectangle rectLodinFisrtText2 = new Rectangle(rectLodinFisrtText1.X + rectLodinFisrtText1.Width, rectLodinFisrtText1.Y, rectNotice.Width, rectSecondHightTwo);
            // The site line sits beside the address, in the right column starting at x = 1228 and
            // 777 wide.
            po.DrawString("网址：" + dtComInfo.Rows[0]["Company_URL"].ToString().Trim(), f, z1, rectLodinFisrtText2);

            //电话
            Rectangle rectLodinFisrtText3 = new Rectangle(rectLodinFisrtText1.X, rectLodinFisrtText1.Y + rectLodinFisrtText1.Height, rectLodinFisrtText1.Width, rectSecondHightTwo);
            // The phone line sits directly under the address, at y = 2740.
            po.DrawString("电话：" + dtComInfo.Rows[0]["Company_Telephone"].ToString().Trim(), f, z1, rectLodinFisrtText3);

            //页号
            Rectangle rectLodinFisrtText4 = new Rectangle(rectFisrtRectDefault.Width + widthOneThreeTwo - 150 * scale, rectLodinFisrtText3.Y + rectLodinFisrtText3.Height - rectYXShangJuLi, 250 * scale, rectSecondHightTwo);
            // Page label box at x = 1225 + 777 - 150 = 1852 and y = 2740 + 50 - 15 = 2775, in the
            // 8-point font; the count is always printed as 1/1.
            po.DrawString("页：1/1", fNeiWai, z1, rectLodinFisrtText4);

            // The bitmap is added only after every section is drawn, so imglist holds either this
            // single page or nothing after an early return.
            imglist.Add(bm);
        }

        #endregion
    }
}
