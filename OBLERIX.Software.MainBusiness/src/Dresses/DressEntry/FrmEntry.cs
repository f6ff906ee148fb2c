/*
 * Collects one dress's details on the entry form, validates them, saves them through the dress
 * business layer and copies the chosen picture into the dress picture folder. On show, the dress
 * category tree and the placement region combo are filled from system categories below two fixed
 * parent codes, and the edit buttons open the category settings dialog and rebind on OK. The
 * upload button only stores the picked path in pictureFile and shows a preview; btnSave_Click
 * reads that path, and btnClear_Click resets it along with every field. Saving first writes a
 * temporary timestamp picture name, then renames the rows once the dress number is known.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.Dresses.DressEntry
{
    /// <summary>
    /// 礼服资料录入：存入 tb_ErpDressFrom（BLL_ErpDressFrom.AddOrUpdateDressFrom，数量大于1时每件一条），
    /// 礼服管理（预选、租售、送洗）从这里取礼服
    /// </summary>
    public class FrmEntry : OBLERIX.Software.UI.Dresses.DressEntry.FrmEntry
    {
        /// <summary>礼服类别、摆放区域在系统类别中的上级编号（同初始设置的礼服录入）</summary>
        public const string DressTypeClassCode = "BEAJBGADDCBAHFFA";
        public const string PlacedRegionClassCode = "BEAJBGADBHCCHEFEI";
        /// <summary>上传时选中的图片文件</summary>
        private string pictureFile = "";

        public FrmEntry()
        {
        }

        protected override void FrmEntry_Shown(object sender, EventArgs e)
        {
            // Both bindings share one try, so a failed category lookup shows its message instead
            // of breaking the Shown handler; if the tree binding throws, the region combo is left
            // unbound.
            try
            {
                BindDressType(CtvDsfm_DressType);
                BindPlacedRegion();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>礼服类别填入下拉树，节点的 Tag 为类别编号</summary>
        public static void BindDressType(ComboBoxTreeViewEx tree)
        {
            // Public and static so FrmDressManagement can fill its category filter with the same
            // tree as this form.
            FrmProductSet.BindClassTree(tree, DressTypeClassCode);
        }

        private void BindPlacedRegion()
        {
            BLL_ErpSystemCategory category = new BLL_ErpSystemCategory();
            // Finds the parent category row by its code; if no row has that code, Rows[0] throws
            // and the caller's catch, where there is one, shows the message.
            DataTable root = category.GetList("Sc_ClassCode='" + PlacedRegionClassCode + "'", "ID desc").Tables[0];
            // The regions are the category rows whose parent ID is that root's ID, listed by ID
            // from highest to lowest.
            DataTable regions = category.GetList("Sc_ClassParentID=" + root.Rows[0]["ID"], "ID desc").Tables[0];
            // 第0行为空白，表示未选
            DataRow blank = regions.NewRow();
            blank["Sc_ClassCode"] = "";
            blank["Sc_ClassName"] = "";
            // Inserting at position 0 instead of appending keeps the blank row first, so index 0
            // means nothing chosen and the save check sees an empty SelectedValue.
            regions.Rows.InsertAt(blank, 0);
            cmbDsfm_PlacedRegion.DataSource = regions;
            cmbDsfm_PlacedRegion.ValueMember = "Sc_ClassCode";
            cmbDsfm_PlacedRegion.DisplayMember = "Sc_ClassName";
            // Set after binding so the combo starts on the blank row and not on the first real
            // region.
            cmbDsfm_PlacedRegion.SelectedIndex = 0;
        }

        /// <summary>在系统类别中设置 code 之下的类别，确定后重新加载</summary>
        private bool SetCategory(string code)
        {
            // TypeName tells the settings dialog which parent category to edit; only an OK result
            // makes the button handlers rebind, and Cancel leaves the current lists as they are.
            FrmSystemSet set = new FrmSystemSet();
            set.TypeName = code;
            set.Version = "Version";
            return set.ShowDialog() == DialogResult.OK;
        }

        protected override void btnDsfm_DressType_Click(object sender, EventArgs e)
        {
            if (SetCategory(DressTypeClassCode))
            {
                BindDressType(CtvDsfm_DressType);
            }
        }

        protected override void btnDsfm_PlacedRegion_Click(object sender, EventArgs e)
        {
            if (SetCategory(PlacedRegionClassCode))
            {
                BindPlacedRegion();
            }
        }

        protected override void txtDsfm_DressQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control keys such as Backspace, so no sign or decimal
            // point can be typed; save still parses the text, because an empty box or a value
            // beyond the int range passes this filter.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        protected override void txtDsfm_CostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The price boxes use the same amount filter as the payment forms, so they accept the
            // same characters.
            OrderPaymentHelper.AmountKeyPress(txtDsfm_CostPrice, e);
        }

        protected override void txtDsfm_RentPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtDsfm_RentPrice, e);
        }

        protected override void txtDsfm_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtDsfm_SalePrice, e);
        }

        /// <summary>选礼服图片；保存时复制到礼服图片目录</summary>
        protected override void btnUpload_Click(object sender, EventArgs e)
        {
            // Clearing FileName first keeps the dialog from opening with the previous pick filled
            // in.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureFile = openFileDialog1.FileName;
                // Image.FromFile holds the file open while that Image lives; copying it into a new
                // Bitmap and disposing the original frees the file but keeps the preview.
                using (Image image = Image.FromFile(pictureFile))
                {
                    picDsfm_PicturePath.Image = new Bitmap(image);
                }
                // Only the file name is shown; the full path stays in pictureFile for the copy at
                // save time.
                lblUpload.Text = Path.GetFileName(pictureFile);
                lblUpload.Visible = true;
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            decimal cost = 0, rent = 0, sale = 0;
            int quantity = 0;
            string message = "";
            // The checks run in order and stop at the first failure, so only one message appears;
            // for example, a blank name with quantity 0 reports only the name. A quantity of 0 or
            // less gets the same message as an empty box.
            if (CtvDsfm_DressType.Text.Trim() == "" || CtvDsfm_DressType.Tag == null) message = "礼服类别不能为空！";
            else if (Convert.ToString(cmbDsfm_PlacedRegion.SelectedValue) == "") message = "摆放区域不能为空！";
            else if (txtDsfm_DressName.Text.Trim() == "") message = "礼服名称不能为空！";
            else if (!int.TryParse(txtDsfm_DressQuantity.Text.Trim(), out quantity) || quantity <= 0) message = "礼服数量不能为空！";
            else if (!decimal.TryParse(txtDsfm_CostPrice.Text.Trim(), out cost)) message = "成本价格不能为空！";
            else if (!decimal.TryParse(txtDsfm_RentPrice.Text.Trim(), out rent)) message = "出租价格不能为空！";
            else if (!decimal.TryParse(txtDsfm_SalePrice.Text.Trim(), out sale)) message = "出售价格不能为空！";
            else if (pictureFile == "") message = "礼服图片不能为空！";
            // A non-empty message means a check failed, and nothing is written.
            if (message != "")
            {
                MessageBoxCustom.Show(message, "提示消息!", MessageBoxButtons.OK);
                return;
            }
            try
            {
                Model_ErpDressFrom model = new Model_ErpDressFrom();
                // Tag holds the category code put there by the tree binder; the check above makes
                // sure it is not null at this point.
                model.Dsfm_DressType = CtvDsfm_DressType.Tag.ToString();
                // SelectedValue is the region's Sc_ClassCode, because BindPlacedRegion set that
                // column as ValueMember.
                model.Dsfm_PlacedRegion = cmbDsfm_PlacedRegion.SelectedValue.ToString();
                model.Dsfm_DressName = txtDsfm_DressName.Text.Trim();
                model.Dsfm_DressBrand = txtDsfm_DressBrand.Text.Trim();
                model.Dsfm_DressSize = txtDsfm_DressSize.Text.Trim();
                model.Dsfm_DressQuantity = quantity;
                model.Dsfm_CostPrice = cost;
                model.Dsfm_RentPrice = rent;
                model.Dsfm_SalePrice = sale;
                model.Dsfm_IsEnabled = radDsfm_IsEnabled1.Checked ? "1" : "0";
                // The purchase date is always the moment of saving.
                model.Dsfm_DressBuyDate = DateTime.Now;
                model.Dsfm_DressRemark = txtDsfm_DressRemark.Text.Trim();
                // A yyyyMMddHHmmssfff timestamp plus the picked file's extension is a temporary,
                // nearly unique marker, so the rows just inserted can be found again after the
                // save.
                model.Dsfm_PicturePath = DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension(pictureFile);
                // The result is a message string, and only an exact match with the success text
                // below counts as success.
                string result = new BLL_ErpDressFrom().AddOrUpdateDressFrom(model, SuccessfulLogin.LoginUserModel.User_EmployeeID);
                if (result == "保存成功！")
                {
                    // 图片名为“礼服名称(礼服编号)”：礼服图片（FrmPictureEditing）从括号中取礼服编号
                    string number = SQLHelper.Query("select Dsfm_DressNumber from tb_ErpDressFrom where Dsfm_PicturePath = @Path order by ID",
                        new SqlParameter("@Path", model.Dsfm_PicturePath)).Tables[0].Rows[0][0].ToString().Trim();
                    // Example: the name Gown, dress number 12 and a picked .png give Gown(12).png.
                    string picture = model.Dsfm_DressName + "(" + number + ")" + Path.GetExtension(pictureFile);
                    // Every row carrying the temporary marker is renamed, so when quantity is
                    // above one all the pieces share one picture named after the number of the row
                    // with the lowest ID.
                    SQLHelper.ExecuteSql("update tb_ErpDressFrom set Dsfm_PicturePath = @Picture where Dsfm_PicturePath = @Path", new SqlParameter("@Picture", picture), new SqlParameter("@Path", model.Dsfm_PicturePath));
                    // Overwrites any file with the same name; if the copy throws, the rows already
                    // carry the new name and the catch shows the error.
                    File.Copy(pictureFile, BLL_ErpDressFrom.GetDressFromPath() + "\\" + picture, true);
                }
                // The business layer's message is shown whether the save succeeded or failed.
                MessageBoxCustom.Show(result, "提示消息!", MessageBoxButtons.OK);
                if (result == "保存成功！")
                {
                    // Clearing after success also empties pictureFile, so the next dress needs a
                    // picture picked again.
                    btnClear_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            CtvDsfm_DressType.Text = "";
            // Tag must be cleared as well as Text, because save validation checks both.
            CtvDsfm_DressType.Tag = null;
            cmbDsfm_PlacedRegion.SelectedIndex = 0;
            txtDsfm_DressName.Text = "";
            txtDsfm_DressBrand.Text = "";
            txtDsfm_DressSize.Text = "";
            txtDsfm_DressQuantity.Text = "";
            txtDsfm_CostPrice.Text = "";
            txtDsfm_RentPrice.Text = "";
            txtDsfm_SalePrice.Text = "";
            txtDsfm_DressRemark.Text = "";
            radDsfm_IsEnabled1.Checked = true;
            picDsfm_PicturePath.Image = null;
            // Emptying the path makes the picture check fail until a new file is chosen.
            pictureFile = "";
            lblUpload.Text = "";
            lblUpload.Visible = false;
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
