/*
 * Renders two fixed-format reports as 300-dpi page bitmaps and collects them in the shared imglist
 * field, which each report method replaces with a new list on entry. The wedding detail report
 * takes a Hashtable whose "Alist" entry lists order numbers. It loads the company name and each
 * order's detail view through the BLL classes, then draws, per order, a customer/phone row, a
 * shop/package row and a table of service rows. The thumbnail report takes a photo-selection print
 * event, loads the order's customer names, captions each selected photo with
 * GetPhotoInProductName, and tiles the thumbnails seven across and six down per page. When the
 * company record, the order or the photo selection is missing, each method shows a message box and
 * returns with imglist left empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;

using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.BLL;
using System.Drawing.Imaging;
using OBLERIX.ComponentLibrary;




namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// 报表打印类
    /// </summary>
    public partial class ReportFixedFormat
    {
        #region 婚庆打印明细表

        /// <summary>
        /// 婚庆打印明细表
        /// </summary>
        /// <param name="objValue">包含需要的参数对象</param>
        private void CameraControlBook_WeddingDetail_Print(Object objValue)
        {
            // objValue must be a Hashtable whose "Alist" entry is an ArrayList of order numbers;
            // each entry's ToString is used as an Ord_Number, and the list order is the print
            // order.
            Hashtable m_hashTable = (Hashtable)objValue;
            ArrayList m_arrayList = (ArrayList)m_hashTable["Alist"];

            // Replacing imglist drops the pages of any earlier report; every page bitmap built
            // below is appended to this new list.
            imglist = new List<Image>();
            // i scales every pixel measure and font size; at 1 the page is 2008 by 2917 pixels.
            int i = 1;
            //设置宽高300*2008*2917
            int widthLeft = 3 * i;

            Font fonthead = new Font("宋体", 16 * i);
            Font fontbody = new Font("宋体", 9 * i);
            Font fonttail = new Font("宋体", 9 * i);
            //数据库表
            DataTable dtInfo = new BLL_ErpCompanyInfo().GetList("Company_DividedShop = '" + Convert.ToString(SuccessfulLogin.GetCompanyInfoID()).Replace("'", "''")
                + "'", "ID desc").Tables[0];
            // The company row supplies the report title; when no row matches the current company
            // ID, nothing is drawn and imglist stays empty.
            if (0 >= dtInfo.Rows.Count)
            {
                MessageBoxCustom.Show("未设置影楼信息", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            int startIndex = 0;
            int bom_Number = 37;//每一页有37单
            // Page count is the ceiling of orders over 37, e.g. 80 orders give 80 / 37 = 2 with
            // remainder 6, so 3 pages.
            int num_PrintPage = m_arrayList.Count / bom_Number;//打印页数
            if (0 < m_arrayList.Count % bom_Number)
                num_PrintPage++;
            // permission is the zero-based page index; startIndex carries over between pages, so
            // each page resumes at the first order not yet drawn.
            int permission = 0;
            //开始生成打印
            while (permission < num_PrintPage)
            {
                Bitmap bm = new Bitmap(2008 * i, 2917 * i);
                // SetResolution makes the point-sized fonts render at their 300-dpi pixel size on
                // this bitmap.
                bm.SetResolution(300, 300);
                Graphics g = Graphics.FromImage(bm);
                Brush bush = Brushes.Black;
                Pen drawPen = new Pen(bush, 2 * i);
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // The title is the company name plus the report name, centred by offsetting half
                // its measured width from the page centre.
                string s = dtInfo.Rows[0]["Company_Name"].ToString().Trim() + "婚庆明细表";
                SizeF sizeM = g.MeasureString(s, fonthead);
                int height = Convert.ToInt32(sizeM.Height);
                int width = Convert.ToInt32(sizeM.Width) + 5;
                Rectangle r1 = new Rectangle(bm.Width / 2 - width / 2, 0, width, height);
                g.DrawString(s, fonthead, bush, r1);
                //设置主体每行加height
                int space = 5 * i;
                int heightBody = 15 * i;//每行加
                int cy = 70 * i;
                // Each row box is cy = 70 high; text starts heightBody = 15 below the box top and
                // gets heightB = 70 - 2 * 15 = 40 of height.
                int heightB = cy - heightBody * 2;
                int widthMain = bm.Width - widthLeft * 2;
                // With i = 1, widthMain = 2008 - 6 = 2002 and cont_Width_One = 333. That gives
                // label columns of 333 - 111 = 222, a name column of 666 and a remainder column of
                // 2002 - 222 - 666 - 222 = 892, so the four columns exactly fill the row.
                int cont_Width_One = widthMain / 6;
                int cont_Width_Two = cont_Width_One - cont_Width_One / 3;
                int cont_Width_Three = cont_Width_One * 2;
                int cont_Width_Four = cont_Width_One - cont_Width_One / 3;
                int cont_Width_Five = widthMain - cont_Width_Two - cont_Width_Three - cont_Width_Four;
                // YLocation is the running top of the next order block, starting just under the
                // title.
                int YLocation = r1.Y + r1.Height;

                //小-》大
                int k = startIndex;
                // Draws orders until the list ends or this page's quota of 37 is reached; the
                // bound is 37 times the one-based page number because startIndex counts across
                // pages.
                while (k < m_arrayList.Count && k < bom_Number * (permission + 1))
                {
                    // Loads every service row of the order from the print view; order-level fields
                    // such as names, phone, shop and package are read from the first row only.
                    DataTable dt = new BLL_ErpOrder().GetView_Custom("NewView_CameraControlBookMainWedding_DetailPrint",
                        "Ord_Number = '" + m_arrayList[startIndex].ToString().Trim().Replace("'", "''") + "'", "", "*").Tables[0];
                    Rectangle r2 = new Rectangle(widthLeft, YLocation, widthMain, cy);
                    g.DrawRectangle(drawPen, r2);
                    //姓名
                    string customerName = "";
                    // Names 1 and 2 are joined with a comma only when both are non-blank, e.g. "A"
                    // and "" give "A", while "A" and "B" give "A,B"; the phones below follow the
                    // same rule.
                    if ("" != dt.Rows[0]["姓名1"].ToString().Trim())
                        customerName += dt.Rows[0]["姓名1"].ToString().Trim();
                    if ("" != dt.Rows[0]["姓名2"].ToString().Trim())
                    {
                        if ("" == customerName)
                            customerName += dt.Rows[0]["姓名2"].ToString().Trim();
                        else
                            customerName = customerName + "," + dt.Rows[0]["姓名2"].ToString().Trim();
                    }
                    //电话
                    string phoneNumber = "";
                    if ("" != dt.Rows[0]["电话1"].ToString().Trim())
                        phoneNumber += dt.Rows[0]["电话1"].ToString().Trim();
                    if ("" != dt.Rows[0]["电话2"].ToString().Trim())
                    {
                        if ("" == phoneNumber)
                            phoneNumber += dt.Rows[0]["电话2"].ToString().Trim();
                        else
                            phoneNumber = phoneNumber + "," + dt.Rows[0]["电话2"].ToString().Trim();
                    }
                    //创建第一个矩形
                    //title
                    sizeM = g.MeasureString("客户姓名", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    // The label's x is the column width minus the measured label width, plus space
                    // and minus 10, which pushes the label toward the right edge of its column,
                    // next to the divider.
                    Rectangle r3_1 = new Rectangle(r2.X + space + (cont_Width_Two - width) - 10 * i, r2.Y + heightBody, cont_Width_Two, heightB);
                    g.DrawString("客户姓名", fontbody, bush, r3_1);
                    Point p1_1 = new Point(r2.X + cont_Width_Two, r2.Y);
                    Point p1_2 = new Point(r2.X + cont_Width_Two, r2.Y + r2.Height);
                    g.DrawLine(drawPen, p1_1, p1_2);
                    //body
                    Rectangle r4_1 = new Rectangle(p1_1.X + space, p1_1.Y + heightBody, cont_Width_Three, heightB);
                    g.DrawString(customerName, fontbody, bush, r4_1);
                    //替换原来线
                    Point p2_1 = new Point(p1_1.X + cont_Width_Three, r2.Y);
                    Point p2_2 = new Point(p1_1.X + cont_Width_Three, r2.Y + r2.Height);
                    g.DrawLine(drawPen, p2_1, p2_2);
                    //创建第二个矩形
                    //title
                    sizeM = g.MeasureString("电话", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    Rectangle r5_1 = new Rectangle(p2_1.X + space + (cont_Width_Four - width) - 10 * i, p2_1.Y + heightBody, cont_Width_Four, heightB);
                    g.DrawString("电话", fontbody, bush, r5_1);
                    //替换原来线
                    Point p3_1 = new Point(p2_1.X + cont_Width_Four, r2.Y);
                    Point p3_2 = new Point(p2_1.X + cont_Width_Four, r2.Y + r2.Height);
                    g.DrawLine(drawPen, p3_1, p3_2);
                    //body
                    Rectangle r6_1 = new Rectangle(p3_1.X + space, p3_1.Y + heightBody, cont_Width_Five, heightB);
                    g.DrawString(phoneNumber, fontbody, bush, r6_1);
                    //替换原来线
                    Point p4_1 = new Point(p3_1.X + cont_Width_Five, r2.Y);
                    Point p4_2 = new Point(p3_1.X + cont_Width_Five, r2.Y + r2.Height);
                    g.DrawLine(drawPen, p4_1, p4_2);
                    // The second row of the block sits directly under the first and reuses the
                    // same four-column layout for the shop (接单人) and the package name.
                    Rectangle r2_1 = new Rectangle(widthLeft, r2.Y + r2.Height, widthMain, cy);
                    g.DrawRectangle(drawPen, r2_1);
                    //title
                    sizeM = g.MeasureString("门市", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    Rectangle r3_2 = new Rectangle(r2_1.X + space + (cont_Width_Two - width) - 10 * i, r2_1.Y + heightBody, cont_Width_Two, heightB);
                    g.DrawString("门市", fontbody, bush, r3_2);
                    Point p1_3 = new Point(r2_1.X + cont_Width_Two, r2_1.Y);
                    Point p1_4 = new Point(r2_1.X + cont_Width_Two, r2_1.Y + r2_1.Height);
                    g.DrawLine(drawPen, p1_3, p1_4);
                    //body
                    Rectangle r4_2 = new Rectangle(p1_3.X + space, p1_3.Y + heightBody, cont_Width_Three, heightB);
                    g.DrawString(dt.Rows[0]["接单人"].ToString().Trim(), fontbody, bush, r4_2);
                    //替换原来线
                    Point p2_3 = new Point(p1_3.X + cont_Width_Three, r2_1.Y);
                    Point p2_4 = new Point(p1_3.X + cont_Width_Three, r2_1.Y + r2_1.Height);
                    g.DrawLine(drawPen, p2_3, p2_4);
                    //第二个矩形
                    //title
                    sizeM = g.MeasureString("套系名称", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    Rectangle r5_2 = new Rectangle(p2_3.X + space + (cont_Width_Four - width) - 10 * i, p2_3.Y + heightBody, cont_Width_Four, heightB);
                    g.DrawString("套系名称", fontbody, bush, r5_2);
                    //替换原来线
                    Point p3_3 = new Point(p2_3.X + cont_Width_Four, r2_1.Y);
                    Point p3_4 = new Point(p2_3.X + cont_Width_Four, r2_1.Y + r2_1.Height);
                    g.DrawLine(drawPen, p3_3, p3_4);
                    //body
                    Rectangle r6_2 = new Rectangle(p3_3.X + space, p3_3.Y + heightBody, cont_Width_Five, heightB);
                    g.DrawString(dt.Rows[0]["套系名称"].ToString().Trim(), fontbody, bush, r6_2);
                    //服务项标题
                    Rectangle r2_2 = new Rectangle(widthLeft, r2_1.Y + r2_1.Height, widthMain, 6 * i);
                    g.DrawRectangle(drawPen, r2_2);
                    int cont_Width_Six = widthMain / 6;
                    int cont_Width_Seven = cont_Width_Six * 2 + 100 * i;
                    int cont_Width_Eight = cont_Width_Six * 2 - 100 * i;
                    int cont_Width_Nine = cont_Width_Six;
                    // With widthMain 2002, one sixth is 333. Content gets 666 + 100 = 766, time
                    // gets 666 - 100 = 566, staff 1 gets 333, and staff 2 gets the remainder 2002
                    // - 766 - 566 - 333 = 337.
                    int cont_Width_Night = widthMain - cont_Width_Seven - cont_Width_Eight - cont_Width_Nine;
                    Rectangle r2_3 = new Rectangle(widthLeft, r2_2.Y + r2_2.Height, widthMain, cy);
                    g.DrawRectangle(drawPen, r2_3);
                    //title
                    sizeM = g.MeasureString("服务内容", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    // The header's x is (3 + 5 + 766) / 2 = 387 minus half the label width, which
                    // centres the label in the content column.
                    Rectangle r7_1 = new Rectangle((r2_3.X + space + cont_Width_Seven) / 2 - width / 2, r2_3.Y + heightBody, cont_Width_Seven, heightB);
                    g.DrawString("服务内容", fontbody, bush, r7_1);
                    Point p5_1 = new Point(r2_3.X + cont_Width_Seven, r2_3.Y);
                    Point p5_2 = new Point(r2_3.X + cont_Width_Seven, r2_3.Y + r2_3.Height);
                    g.DrawLine(drawPen, p5_1, p5_2);
                    //第二个矩形
                    //title
                    sizeM = g.MeasureString("服务时间", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    // The remaining header labels are centred by adding half the column width,
                    // minus half the label width, to the column's left edge.
                    Rectangle r8_1 = new Rectangle(p5_1.X + space + (cont_Width_Eight / 2 - width / 2), p5_1.Y + heightBody, cont_Width_Eight, heightB);
                    g.DrawString("服务时间", fontbody, bush, r8_1);
                    //替换原来线
                    Point p6_1 = new Point(p5_1.X + cont_Width_Eight, r2_3.Y);
                    Point p6_2 = new Point(p5_1.X + cont_Width_Eight, r2_3.Y + r2_3.Height);
                    g.DrawLine(drawPen, p6_1, p6_2);
                    //第二个矩形
                    //title
                    sizeM = g.MeasureString("服务人员1", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    Rectangle r9_1 = new Rectangle(p6_1.X + space + (cont_Width_Nine / 2 - width / 2), p6_1.Y + heightBody, cont_Width_Nine, heightB);
                    g.DrawString("服务人员1", fontbody, bush, r9_1);
                    //替换原来线
                    Point p7_1 = new Point(p6_1.X + cont_Width_Nine, r2_3.Y);
                    Point p7_2 = new Point(p6_1.X + cont_Width_Nine, r2_3.Y + r2_3.Height);
                    g.DrawLine(drawPen, p7_1, p7_2);
                    //title
                    sizeM = g.MeasureString("服务人员2", fontbody);
                    width = Convert.ToInt32(sizeM.Width) + 5;
                    Rectangle r10_1 = new Rectangle(p7_1.X + space + (cont_Width_Night / 2 - width / 2), p7_1.Y + heightBody, cont_Width_Night, heightB);
                    g.DrawString("服务人员2", fontbody, bush, r10_1);
                    //body
                    int yloc = r2_3.Y + r2_3.Height;
                    int n = 0;
                    // Draws one 70-pixel row per view row, so the block grows with the number of
                    // services; yloc ends at the bottom of the last row.
                    while (n < dt.Rows.Count)
                    {
                        Rectangle r2_4 = new Rectangle(r2.X, yloc, r2.Width, cy);
                        g.DrawRectangle(drawPen, r2_4);
                        Rectangle r7_2 = new Rectangle(r2_4.X + space, r2_4.Y + heightBody, cont_Width_Seven, heightB);
                        g.DrawString(dt.Rows[n]["服务内容"].ToString().Trim(), fonttail, bush, r7_2);
                        Point p5_3 = new Point(r2_4.X + cont_Width_Seven, r2_4.Y);
                        Point p5_4 = new Point(r2_4.X + cont_Width_Seven, r2_4.Y + r2_4.Height);
                        g.DrawLine(drawPen, p5_3, p5_4);
                        Rectangle r8_2 = new Rectangle(p5_3.X + space, p5_3.Y + heightBody, cont_Width_Eight, heightB);
                        g.DrawString(dt.Rows[n]["服务时间"].ToString().Trim(), fonttail, bush, r8_2);
                        Point p6_3 = new Point(p5_3.X + cont_Width_Eight, r2_4.Y);
                        Point p6_4 = new Point(p5_3.X + cont_Width_Eight, r2_4.Y + r2_4.Height);
                        g.DrawLine(drawPen, p6_3, p6_4);
                        Rectangle r9_2 = new Rectangle(p6_3.X + space, p6_3.Y + heightBody, cont_Width_Nine, heightB);
                        g.DrawString(dt.Rows[n]["服务人员1"].ToString().Trim(), fonttail, bush, r9_2);
                        Point p7_3 = new Point(p6_3.X + cont_Width_Nine, r2_4.Y);
                        Point p7_4 = new Point(p6_3.X + cont_Width_Nine, r2_4.Y + r2_4.Height);
                        g.DrawLine(drawPen, p7_3, p7_4);
                        Rectangle r10_2 = new Rectangle(p7_3.X + space, p7_3.Y + heightBody, cont_Width_Night, heightB);
                        g.DrawString(dt.Rows[n]["服务人员2"].ToString().Trim(), fonttail, bush, r10_2);
                        yloc = r2_4.Y + r2_4.Height;
                        n++;
                    }
                    // Leaves a 20-pixel gap before the next order block.
                    YLocation = yloc + 20 * i;

                    // Advancing startIndex is what moves both the inner loop and the next page
                    // forward; k is only the copy used in the loop test.
                    startIndex++;
                    k = startIndex;
                }

                //右下角
                s = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "  页：" + (permission + 1) + "/" + num_PrintPage;
                sizeM = g.MeasureString(s, fonttail);
                height = Convert.ToInt32(sizeM.Height);
                width = Convert.ToInt32(sizeM.Width) + 5;
                // The footer is right-aligned at widthMain minus space and placed 10 pixels above
                // YLocation, so it follows the last order block on the page rather than the page
                // bottom.
                Rectangle r8 = new Rectangle(widthMain - space - width, YLocation - 10 * i, width, height);
                g.DrawString(s, fonttail, bush, r8);

                // The finished page joins imglist in page order.
                imglist.Add(bm);

                permission++;
            }
        }

        #endregion

        #region 输出成图片,获取相应的产品名

        /// <summary>
        /// 获取此照片在选中产品包含的名称,用“/”分割
        /// </summary>
        /// <param name="photoName"></param>
        /// <param name="productObj"></param>
        /// <returns></returns>
        private string GetPhotoInProductName(string photoName, ProductSelectedPhotoInfo productObj)
        {
            // The result starts as the photo name and gains "/ProductName" for each selected
            // product that contains the photo, in ProductSelectedList order. A photo in products A
            // and B yields "name/A/B"; a photo in none stays just the name.
            string sOut = photoName;

            foreach (var product in productObj.ProductSelectedList)
            {
                if (product.CheckPhotoExist(photoName))
                {
                    sOut = sOut + "/" + product.ProductName;
                }
            }

            return sOut;
        }

        #endregion

        /// <summary>
        /// 选片小图
        /// </summary>
        /// <param name="objValue">包含需要的参数对象</param>
        private void DoorCity_FilmSelectionThumbnail(Object objValue)
        {
            // imglist is replaced first, so any early return below leaves no pages.
            imglist = new List<Image>();

            // objValue must be an EventSelectPhotoPrint; its CurrentModel supplies the order
            // number, and its selection supplies the photos and products.
            OBLERIX.PhotoSelectSystem.EventSelectPhotoPrint model = (OBLERIX.PhotoSelectSystem.EventSelectPhotoPrint)objValue;

            // Column list for the order query: both customer name columns come from
            // fn_GetCustomerName when fn_GetShowOrdType returns '1' for the order type, and from
            // fn_GetCustomer otherwise, with different arguments for name 1 and name 2.
            string sqlOrd = "CASE WHEN dbo.fn_GetShowOrdType(Ord_Type) = '1' THEN dbo.fn_GetCustomerName(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1, 0) ELSE dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) END AS Ord_CustomerName1, CASE WHEN dbo.fn_GetShowOrdType(Ord_Type) = '1' THEN dbo.fn_GetCustomerName(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1, 1) ELSE dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) END AS Ord_CustomerName2";

            //从订单中获取类型
            DataTable dtOrd = new BLL_ErpOrder().GetListOrders(sqlOrd
                , "Ord_Number ='" + Convert.ToString(model.CurrentModel.Ord_Number).Replace("'", "''") + "'", "").Tables[0];
            // When no order matches, a message is shown and the method returns before any page is
            // built.
            if (0 >= dtOrd.Rows.Count)
            {
                MessageBoxCustom.Show("订单错误！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            else if (dtOrd.Rows.Count > 0)
            {
                List<OBLERIX.PhotoSelectSystem.SelectPhotoInfo> list = model.GetSeletedPhotoList();
                // An empty selection skips rendering and shows the not-selected message in the
                // else branch.
                if (list.Count > 0)
                {
                    // The ImageList stores every added image at its ImageSize of 256 by 256 with
                    // 32-bit colour; the grid later draws these stored copies into 250-pixel
                    // cells.
                    ImageList imageList = new ImageList();
                    imageList.ImageSize = new Size(256, 256); //设置图像列表的尺寸  
                    imageList.ColorDepth = ColorDepth.Depth32Bit; //设置图像列表的颜色深度
                    //生成预览小图
                    for (int i = 0; i < list.Count; i++)
                    {
                        var smailSourceFilePath = list[i].SmallBmpFilePath.Trim();
                        // The caption comes from the original file's name, derived from the small
                        // file's path and mapped back to its original name for the Selected photo
                        // type; the image itself is read from the small file.
                        var biggerSourceFilePath = OBLERIX.BLL.SelectPhotoHandling.SmallPathToOriginalPath(smailSourceFilePath);
                        var biggerServerFilaNameNoDir = OBLERIX.BLL.SelectPhotoHandling.ServerFileNameToOriginalName(OBLERIX.BLL.SelectPhotoHandling.PhotoType.Selected, Path.GetFileName(biggerSourceFilePath));

                        var photoName = GetPhotoInProductName(biggerServerFilaNameNoDir, model.CurrentSelectPhotoInfo);

                        FileStream fsSmail = new FileStream(smailSourceFilePath, FileMode.Open, FileAccess.Read); //小节点文件
                        Image smallImage = Image.FromStream(fsSmail);
                        // The key is the caption, which is read back through Images.Keys at the
                        // same index, so captions and images stay paired by position.
                        imageList.Images.Add(photoName, smallImage);
                    }

                    int ratio = 1;
                    int widthLeft = 3 * ratio;

                    Font fonthead = new Font("宋体", 16 * ratio);
                    Font fontbody = new Font("宋体", 10 * ratio);
                    Font fonttail = new Font("宋体", 9 * ratio);

                    // 42 images per page matches the 6 by 7 grid drawn below; the page count is
                    // the ceiling, e.g. 100 photos give 2 full pages plus one page for the
                    // remaining 16.
                    int bom_Number = 42;//每一页有42张图片
                    int num_PrintPage = imageList.Images.Count / bom_Number;//打印页数
                    if (0 < imageList.Images.Count % bom_Number)
                        num_PrintPage++;
                    // index runs across all pages and is the position in imageList of the next
                    // image to draw.
                    int index = 0;
                    int permission = 0;
                    //开始生成打印
                    while (permission < num_PrintPage)
                    {
                        Bitmap bm = new Bitmap(2008 * ratio, 2917 * ratio);
                        bm.SetResolution(300, 300);
                        Graphics g = Graphics.FromImage(bm);
                        Brush bush = Brushes.Black;
                        //创建画笔，Pen pen=new Pen(Color.FromArgb(透明度，R,G,B),5)，起名pen
                        Pen drawPen = new Pen(bush, 2 * ratio);
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        int maxContent = bm.Width - widthLeft * 2;

                        string s = "";
                        // Customer names are joined with a comma, skipping blanks, the same way as
                        // in the wedding report.
                        if ("" != dtOrd.Rows[0]["Ord_CustomerName1"].ToString().Trim())
                            s = s + dtOrd.Rows[0]["Ord_CustomerName1"].ToString().Trim();
                        if ("" != dtOrd.Rows[0]["Ord_CustomerName2"].ToString().Trim())
                        {
                            if ("" != s)
                            {
                                s = s + "," + dtOrd.Rows[0]["Ord_CustomerName2"].ToString().Trim();
                            }
                            else
                            {
                                s += dtOrd.Rows[0]["Ord_CustomerName2"].ToString().Trim();
                            }
                        }
                        SizeF sizeM = g.MeasureString(s, fonthead);
                        int height = Convert.ToInt32(sizeM.Height);
                        int width = Convert.ToInt32(sizeM.Width) + 5;
                        // The title box spans the left three quarters of the content width,
                        // leaving the right quarter for the page number and the maker line.
                        Rectangle r1 = new Rectangle(widthLeft, 0, maxContent / 4 * 3, height);
                        g.DrawString("客人：" + s + " — 选片小图", fonthead, bush, r1);

                        s = "页：" + (permission + 1) + "/" + num_PrintPage;
                        sizeM = g.MeasureString(s, fonttail);
                        height = Convert.ToInt32(sizeM.Height);
                        width = Convert.ToInt32(sizeM.Width);
                        // The page number is right-aligned to the content edge at the top, 2
                        // pixels down.
                        Rectangle r2 = new Rectangle(r1.X + maxContent - width, r1.Y + 2 * ratio, width, height);
                        g.DrawString(s, fonttail, bush, r2);

                        s = "制表：" + SuccessfulLogin.LoginUserModel.User_Name + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd");
                        sizeM = g.MeasureString(s, fonttail);
                        height = Convert.ToInt32(sizeM.Height);
                        width = Convert.ToInt32(sizeM.Width);
                        // The maker and date line sits under the page number, one tail-font line
                        // height down minus 5, and is shifted 10 pixels right of the same edge.
                        Rectangle r3 = new Rectangle(r1.X + maxContent - width + 10, r1.Y + height - 5 * ratio, width, height);
                        g.DrawString(s, fonttail, bush, r3);

                        // Draws a rule under the title across the full content width.
                        g.DrawLine(drawPen, r1.X, r1.Y + r1.Height, r1.X + maxContent, r1.Y + r1.Height);//横线

                        //中间6行
                        int y = r1.Y + r1.Height + 20 * ratio;
                        int margin = 0;
                        for (int i = 0; i < 6; i++)
                        {
                            // Stops the page once 42 images have been drawn on it; the limit is 42
                            // times the one-based page number because index counts from the first
                            // page.
                            if (index == bom_Number * (permission + 1))
                            {
                                break;
                            }
                            int imgheight = 250 * ratio;
                            int t = r1.X;
                            // Each cell is 250 wide plus a 42-pixel gap, so the seven cells start
                            // at 3, 295 and so on up to 1755, and the last ends at 2005, inside
                            // the 2008-pixel page.
                            for (int j = 0; j < 7; j++)
                            {
                                // On the last page, ends the row once the images run out; any
                                // later rows then draw nothing.
                                if (index >= imageList.Images.Count)
                                {
                                    break;
                                }
                                Rectangle r4 = new Rectangle(t, y, imgheight, imgheight);//每行7张图片
                                g.DrawImage(imageList.Images[index], r4);
                                // The caption box is 170 + 40 = 210 pixels high and starts 3
                                // pixels under the image, so each grid row advances 250 + 210 =
                                // 460 pixels.
                                margin = 170 * ratio + 40;
                                //文件名
                                Rectangle r4_2 = new Rectangle(r4.X, r4.Y + r4.Height + 3, r4.Width, margin);
                                g.DrawString(imageList.Images.Keys[index], fonttail, bush, r4_2);
                                index++;
                                t = t + r4.Width + 42 * ratio;
                            }
                            y = y + imgheight + margin;
                        }

                        // The finished page joins imglist in page order.
                        imglist.Add(bm);

                        permission++;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("此单未选片", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
            }
            else
            {
                MessageBoxCustom.Show("此单不存在", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
        }
    }
}
