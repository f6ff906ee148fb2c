/*
 * Draws the two-part order form. The user picks a template version, and the newest saved model for
 * it supplies the panel size, an optional background picture and the label layout. That layout is
 * drawn twice on one page image, once in each half, with a dashed cut line between the halves. The
 * finished bitmap is appended to the shared imglist, which PrintFixedFormat then previews.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        #region 两联单
        /// <summary>
        /// 两联单：报表打印里设计、保存的订单报表模板（版本由用户选），照设计（背景图片、字段、字体、字间距、对齐）画成一页两联：
        /// 上为客户联，下为存根联，中间一条裁切线
        /// </summary>
        private void ReportPrint_TwoPart_Print(object objValue)
        {
            // If EnglishName is empty after the picker closes, the print ends with no page added.
            PrintVersionSelectSuperSmallForm frmVersion = new PrintVersionSelectSuperSmallForm();
            frmVersion.LoadType = "订单报表";
            frmVersion.ShowDialog();
            if (frmVersion.EnglishName == "")
                return;

            // Sorting by ID descending and reading row 0 picks the most recently saved model with
            // that name.
            DataTable dtModel = new BLL_ErpReportModel().GetList("Rmd_EnglishName='" + frmVersion.EnglishName.Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dtModel.Rows.Count == 0 || dtModel.Rows[0]["Rmd_StrJion"].ToString().Trim() == "")
            {
                MessageBoxCustom.Show("报表模板格式未设置", "提示消息!");
                return;
            }
            Json.JsontoDataTable json = new Json.JsontoDataTable();
            DataTable dtPanel = json.toObject(dtModel.Rows[0]["Rmd_ModelJion"].ToString().Trim());
            DataTable dtLabel = json.toObject(dtModel.Rows[0]["Rmd_StrJion"].ToString().Trim());
            // The panel size is the designer's pixel size, and every label position is relative to
            // it.
            int panelWidth = Convert.ToInt32(dtPanel.Rows[0]["SizeWidth"].ToString().Trim());
            int panelHeight = Convert.ToInt32(dtPanel.Rows[0]["SizeHigh"].ToString().Trim());

            //一页两联，每联半页
            Bitmap bmp = new Bitmap(2008, 2917);
            bmp.SetResolution(300, 300);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            // Integer half of 2917 is 1458, so the second part starts at y = 1458. The zoom keeps
            // 60 pixels of each half free. For example, an 800×600 panel gives min(2008/800,
            // 1398/600) = min(2.51, 2.33) = 2.33, so here the height limits the scale.
            int partHeight = bmp.Height / 2;
            // 设计面板的像素按同一比例放到半页上
            float zoom = Math.Min((float)bmp.Width / panelWidth, (float)(partHeight - 60) / panelHeight);
            string picturePath = dtModel.Rows[0]["Rmd_PhotoPath"].ToString().Trim();
            // The background is drawn only when the model marks it printable and the file exists.
            // Reading the bytes into a MemoryStream means the image does not hold the file open.
            Image picture = dtPanel.Rows[0]["IsPrint"].ToString().Trim().ToLower() == "true" && File.Exists(picturePath) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(picturePath))) : null;
            string[] parts = { "第一联 客户联", "第二联 存根联" };

            for (int k = 0; k < parts.Length; k++)
            {
                // Each part reuses the same layout, shifted down by its top offset.
                int top = k * partHeight;
                if (picture != null)
                    g.DrawImage(picture, new Rectangle(0, top, (int)(panelWidth * zoom), (int)(panelHeight * zoom)));
                for (int i = 0; i < dtLabel.Rows.Count; i++)
                {
                    // Image-type labels are skipped; only text labels are drawn.
                    if (dtLabel.Rows[i]["Type"].ToString().Trim() == "Image")
                        continue;
                    // Each rectangle is the label's designer position and size multiplied by zoom,
                    // plus the part's top offset. With zoom 2.33, a 9 pt font becomes 9 × 96/72 ×
                    // 2.33 ≈ 28 px.
                    RectangleF rect = new RectangleF(Convert.ToInt32(dtLabel.Rows[i]["LocationWidth"].ToString().Trim()) * zoom, top + Convert.ToInt32(dtLabel.Rows[i]["LocationHigh"].ToString().Trim()) * zoom,
                        Convert.ToInt32(dtLabel.Rows[i]["SizeWidth"].ToString().Trim()) * zoom, Convert.ToInt32(dtLabel.Rows[i]["SizeHigh"].ToString().Trim()) * zoom);
                    // 字号是屏幕上的磅值（96dpi），换成像素再放大
                    Font font = new Font("微软雅黑", float.Parse(dtLabel.Rows[i]["FontSize"].ToString().Trim()) * 96 / 72 * zoom, GraphicsUnit.Pixel);
                    StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    // Alignment is Far only for 'Right'; any other value is drawn left-aligned.
                    sf.Alignment = dtLabel.Rows[i]["Align"].ToString().Trim() == "Right" ? StringAlignment.Far : StringAlignment.Near;
                    g.DrawString(dtLabel.Rows[i]["Value"].ToString(), font, Brushes.Black, rect, sf);
                }
                Font fontPart = new Font("宋体", 9);
                SizeF sizePart = g.MeasureString(parts[k], fontPart);
                // The part caption sits in the bottom-right corner of each half, 10 pixels in from
                // both edges.
                g.DrawString(parts[k], fontPart, Brushes.Black, bmp.Width - sizePart.Width - 10, top + partHeight - sizePart.Height - 10);
            }
            Pen penCut = new Pen(Color.Black, 2);
            penCut.DashStyle = DashStyle.Dash;
            // The cut line is drawn once after both parts, exactly on the boundary between them.
            g.DrawLine(penCut, 0, partHeight, bmp.Width, partHeight);
            g.Dispose();
            imglist.Add(bmp);
        }
        #endregion
    }
}
