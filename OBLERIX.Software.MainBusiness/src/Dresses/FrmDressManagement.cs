/*
 * Shows the available dresses of the chosen category as a picture list, lets the user tick
 * dresses, and passes the ticked numbers, joined with commas, to the preselection, rental or valet
 * forms. bind reloads the private dresses table, leaves out dresses still rented at the chosen
 * take date or already sold, rebuilds the image list and restores earlier ticks. txtok mirrors the
 * ticked numbers after every bind and every tick change, and its text is what the picture viewer
 * receives. Each child dialog is followed by bind, so the list reflects new rentals, sales and
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.Dresses.DressEntry;
using OBLERIX.Software.MainBusiness.Dresses.DressManagement;
using OBLERIX.Software.MainBusiness.Dresses.DressManagement.PictureEditing;
using OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental;
using OBLERIX.Software.MainBusiness.Dresses.DressManagement.Valet;
using OBLERIX.Software.MainBusiness.Dresses.DressView;

namespace OBLERIX.Software.MainBusiness.Dresses
{
    /// <summary>
    /// 礼服管理：列出在架的礼服及其图片（BLL_ErpDressFrom.GetErpDressFromList），勾选的礼服交给预选、租售、送洗；
    /// 双击看礼服的租售送洗记录，右键查看原图
    /// </summary>
    public class FrmDressManagement : OBLERIX.Software.UI.Dresses.FrmDressManagement
    {
        /// <summary>列表中的礼服</summary>
        private DataTable dresses = new DataTable();

        public FrmDressManagement()
        {
        }

        protected override void FrmDressManagement_Shown(object sender, EventArgs e)
        {
            try
            {
                FrmEntry.BindDressType(CtvDsfm_DressType);
                // The return-days setting is read under the key AlsoClothesDay; if the setting is
                // missing, the box stays empty.
                Model_ErpSystemConfigure day = new BLL_ErpSystemConfigure().GetModel("AlsoClothesDay");
                txtDayNumber.Text = day == null ? "" : day.Sconfig_Value;
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 按类别列出在架的礼服；取衣时间那天还租在外面的（未还且还衣时间不早于取衣时间，同礼服租售的撞期规则）和已出售的不列出。
        /// 已勾选的礼服重新列出后仍勾选。
        /// </summary>
        public void bind()
        {
            // Ticks must be read before the items are cleared below, or they would be lost.
            List<string> ticked = CheckedNumbers();
            // An empty category text or a missing Tag means no category filter, passed as an empty
            // string.
            string type = CtvDsfm_DressType.Text.Trim() == "" || CtvDsfm_DressType.Tag == null ? "" : CtvDsfm_DressType.Tag.ToString();
            // Asks for page 1 with a page size of 100000, so the list comes back as a single page.
            dresses = new BLL_ErpDressFrom().GetErpDressFromList("", type, true, 1, 100000);
            // A dress is left out when it is on a rental order (type '0') with detail back status
            // '3' whose planned return date is on or after the chosen take date; a dress due back
            // two days after that date is hidden, while one due back a day before is listed.
            DataTable rented = SQLHelper.Query("select d.Dsrd_DressNumber from tb_ErpDressSaleRentalDetail d inner join tb_ErpDressSaleRentalOrder o on o.Dsro_Number = d.Dsrd_Number"
                + " where o.Dsro_Type = '0' and d.Dsrd_BackStatus = '3' and o.Dsro_ReservationBackTime >= @TakeDressTime",
                new SqlParameter("@TakeDressTime", txtDsro_TakeDressTime.Value.Date)).Tables[0];
            // A fresh image list with 95 by 100 thumbnails in 32-bit colour is built on every
            // bind.
            ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(95, 100) };
            lstPic.Items.Clear();
            lstPic.LargeImageList = images;
            // The detail panel stays hidden until a dress is clicked again.
            panelEx1.Visible = false;
            foreach (DataRow row in dresses.Rows)
            {
                string number = row["Dsfm_DressNumber"].ToString().Trim();
                // 租出未还的、已出售的不列出
                if (rented.Select("Dsrd_DressNumber = '" + number.Replace("'", "''") + "'").Length > 0 || row["Dsfm_SaleStatus"].ToString() == "1")
                {
                    continue;
                }
                // The caption shows the custom number, while Name, Tag and the image key use the
                // dress number.
                ListViewItem item = new ListViewItem(row["Dsfm_DressName"].ToString().Trim() + "(" + row["Dsfm_DressCustomNumber"].ToString().Trim() + ")");
                if (row["Dsfm_PicturePath"].ToString() != "")
                {
                    // Images are keyed by dress number; a dress with an empty picture path is
                    // listed without an image, and a missing file makes Image.FromFile throw to
                    // the caller's catch.
                    images.Images.Add(number, Image.FromFile(Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + "\\" + row["Dsfm_PicturePath"])));
                    item.ImageKey = number;
                }
                item.Name = number;
                item.Tag = number;
                item.Checked = ticked.Contains(number);
                lstPic.Items.Add(item);
            }
            // Rebuilt because dresses that were dropped from the list also lose their tick.
            txtok.Text = string.Join(",", CheckedNumbers());
        }

        /// <summary>勾选的礼服编号</summary>
        private List<string> CheckedNumbers()
        {
            // Tag holds the dress number that bind put there.
            return lstPic.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag.ToString()).ToList();
        }

        /// <summary>勾选的礼服编号（逗号分隔）；没勾选时提示并返回空</summary>
        private string TickedOrWarn()
        {
            string numbers = string.Join(",", CheckedNumbers());
            if (numbers == "")
            {
                MessageBoxCustom.Show("请勾选礼服！", "提示消息!", MessageBoxButtons.OK);
            }
            return numbers;
        }

        /// <summary>选中（单击）的礼服编号，没有时为空</summary>
        private string SelectedNumber()
        {
            // Only the first selected item is used.
            return lstPic.SelectedItems.Count == 0 ? "" : lstPic.SelectedItems[0].Tag.ToString();
        }

        protected override void lstPic_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Keeps txtok in step with every tick change, including ticks set by bind and by the
            // two menu actions.
            txtok.Text = string.Join(",", CheckedNumbers());
        }

        protected override void toolSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstPic.SelectedItems)
            {
                item.Checked = true;
            }
        }

        protected override void toolCancel_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstPic.SelectedItems)
            {
                item.Checked = false;
            }
        }

        /// <summary>单击礼服，右边显示它的资料</summary>
        protected override void lstPic_Click(object sender, EventArgs e)
        {
            // Looks up the clicked dress in the table cached by bind; if no row matches, the panel
            // is left unchanged.
            DataRow[] rows = dresses.Select("Dsfm_DressNumber = '" + SelectedNumber().Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                return;
            }
            lbl1.Text = rows[0]["Dsfm_DressCustomNumber"].ToString();
            // Shows the stored category value as it is.
            lbl2.Text = rows[0]["Dsfm_DressType"].ToString();
            lbl3.Text = rows[0]["Dsfm_DressName"].ToString();
            lbl4.Text = rows[0]["Dsfm_DressBrand"].ToString();
            lbl5.Text = rows[0]["Dsfm_DressSize"].ToString();
            lbl6.Text = rows[0]["Dsfm_RentPrice"].ToString();
            lbl7.Text = rows[0]["Dsfm_SalePrice"].ToString();
            txt8.Text = rows[0]["Dsfm_DressRemark"].ToString();
            panelEx1.Visible = true;
        }

        /// <summary>双击礼服，看它的租售和送洗记录</summary>
        protected override void lstPic_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedNumber() != "")
            {
                FrmRecord frm = new FrmRecord();
                frm.Number = SelectedNumber();
                frm.ShowDialog();
            }
        }

        /// <summary>查看原图：勾选的礼服（没勾选时为选中的）的图片，先显示选中的那件</summary>
        protected override void toolpic_Click(object sender, EventArgs e)
        {
            // A selected item is required even when dresses are ticked.
            if (SelectedNumber() != "")
            {
                FrmPictureEditing frm = new FrmPictureEditing();
                // With ticks, the viewer gets the comma-separated list, otherwise just the
                // selected dress; OneNumber decides which picture opens first.
                frm.Number = txtok.Text == "" ? SelectedNumber() : txtok.Text;
                frm.OneNumber = SelectedNumber();
                frm.ShowDialog();
            }
        }

        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            try
            {
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void txtDayNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>回衣天数（租售撞期时礼服还回后要空出的天数）</summary>
        protected override void btnSaveDay_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here, because the key filter already limits the box to
            // digits.
            if (txtDayNumber.Text.Trim() == "")
            {
                MessageBoxCustom.Show("回衣天数不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            BLL_ErpSystemConfigure configure = new BLL_ErpSystemConfigure();
            Model_ErpSystemConfigure day = configure.GetModel("AlsoClothesDay");
            day.Sconfig_Value = txtDayNumber.Text.Trim();
            MessageBoxCustom.Show(configure.Update(day, "ID", "=", "ID") ? "保存成功！" : "保存失败！", "提示消息!", MessageBoxButtons.OK);
        }

        /// <summary>把勾选的礼服交给 form，关闭后重新列出</summary>
        private void OpenWithTicked(Form form)
        {
            // ShowDialog blocks, so bind runs only after the child form closes, whatever result it
            // returns.
            form.ShowDialog();
            bind();
        }

        protected override void btnPreselection_Click(object sender, EventArgs e)
        {
            string numbers = TickedOrWarn();
            if (numbers != "")
            {
                // The ticked numbers reach each form as one comma-separated string in
                // Dsfm_DressNumber.
                OpenWithTicked(new FrmPreselection { Dsfm_DressNumber = numbers });
            }
        }

        protected override void btnRental_Click(object sender, EventArgs e)
        {
            string numbers = TickedOrWarn();
            if (numbers != "")
            {
                OpenWithTicked(new FrmDressRental { Dsfm_DressNumber = numbers });
            }
        }

        protected override void btnValet_Click(object sender, EventArgs e)
        {
            string numbers = TickedOrWarn();
            if (numbers != "")
            {
                OpenWithTicked(new FrmDressValet { Dsfm_DressNumber = numbers });
            }
        }

        protected override void btnRentalManagement_Click(object sender, EventArgs e)
        {
            // The management forms get no ticks; the list is reloaded afterwards because returns,
            // deletes and sales there change which dresses are available.
            new FrmRentalManagement().ShowDialog();
            bind();
        }

        protected override void btnSaleManagement_Click(object sender, EventArgs e)
        {
            new FrmSaleManagement().ShowDialog();
            bind();
        }

        protected override void btnValetMangstar_Click(object sender, EventArgs e)
        {
            new FrmValetManagement().ShowDialog();
            bind();
        }
    }
}
