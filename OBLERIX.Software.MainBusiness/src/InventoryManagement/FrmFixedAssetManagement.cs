/*
 * Lists fixed-asset records in a grid and lets the user add, edit, delete and attach a photo to
 * them through the edit fields. Grid selection decides the mode. bind() clears the selection, so
 * Save inserts a new record. Clicking a row loads it into the fields, records its ID in LoadedId
 * and makes Save update that record. After each successful add, update or delete, and after a
 * clear, the Shown handler runs again to reload the grid and reapply the Increase and Delete
 * rights to the buttons. On update the picture box image goes through ImageDatabytes and
 * ToHexString into Fam_PhotoAlbum, and a row click decodes it back into the picture box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InventoryManagement
{
    /// <summary>
    /// 固定资产管理
    /// </summary>
    public class FrmFixedAssetManagement : OBLERIX.Software.UI.InventoryManagement.FrmFixedAssetManagement
    {
        /// <summary>
        /// Set from the upload dialog and reset to empty after an update, a picture delete and a
        /// clear.
        /// </summary>
        string PhotoFilePath = "";
        /// <summary>
        /// String form of the ID of the row last loaded by a grid click. Save's update branch looks
        /// the record up by this value rather than by the grid's current row. It keeps its value
        /// through rebinds until another row is clicked.
        /// </summary>
        string LoadedId = "";
        #region 构造函数
        /// <summary>
        /// Fills the grid as soon as the form is built, before it is shown; the Shown handler binds
        /// again.
        /// </summary>
        public FrmFixedAssetManagement()
        {
            bind();
        }
        #endregion
        #region  当form加载时，实例化相对应的事件
        /// <summary>
        /// Runs when the form first appears and again as a refresh after add, update, delete and
        /// clear. It puts the logged-in user's name in the custodian field and rebinds, which
        /// clears the selection. It then enables Save for users with the Increase right when no row
        /// is selected, and Delete only for users with the Delete right. The wait form is closed on
        /// both the normal and the error path, and any error is otherwise dropped.
        /// </summary>
        protected override void FrmFixedAssetManagement_Shown(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm sp = new OBLERIX.ComponentLibrary.WaitForm();
            sp.ShowForm(this);
            try
            {
                txtFam_Custodian.Text = CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                bind();
                // bind() has just cleared the selection, so this is add mode; a later row click
                // sets Save from the Modify right instead.
                if (dgvfax.SelectedRows.Count == 0)
                {
                    if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.FixedAssetManagementCompetence, CustomAttributes.OperatingAuthority.Increase))
                    {
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                    }
                }
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.FixedAssetManagementCompetence, CustomAttributes.OperatingAuthority.Delete))
                {
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                }
                sp.CloseForm();
                sp = null;
            }
            catch
            {
                sp.CloseForm();
                sp = null;
            }
        }
        #endregion

        #region 绑定DataGridView
        /// <summary>
        /// Passes an empty filter to View_tb_ErpFixedAssetManagement and shows the first table of
        /// the result. With AutoGenerateColumns off, only the columns defined on the grid appear.
        /// ClearSelection leaves no selected row, which Save reads as add mode.
        /// </summary>
        public void bind()
        {
            DataTable dt = new DataTable();
            BLL.BLL_ErpFixedAssetManagement ddc = new BLL.BLL_ErpFixedAssetManagement();
            dt = ddc.View_tb_ErpFixedAssetManagement("").Tables[0];
            this.dgvfax.AutoGenerateColumns = false;
            this.dgvfax.DataSource = dt;
            dgvfax.ClearSelection();
        }
        #endregion
        #region 保存事件
        /// <summary>
        /// Checks the required fields in the order name, quantity, purchase date, price, custodian,
        /// and reports the first one that fails. Two separate try blocks then run: the first
        /// inserts when no row is selected, the second updates the LoadedId record when a row is
        /// selected. After a successful insert the Shown refresh clears the selection, so the
        /// second block finds no selected row and does nothing.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFam_Name.Text))
            {
                MessageBoxCustom.Show("名称不能为空！", "提示消息!", MessageBoxButtons.OK);
            }
            else
                if (string.IsNullOrEmpty(txtFam_Quantity.Text))
                {
                    MessageBoxCustom.Show("数量不能为空！", "提示消息!", MessageBoxButtons.OK);
                }
                else
                    if (!txtUser_EntryTime.Checked)
                    {
                        MessageBoxCustom.Show("购买日期不能为空！", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                        if (string.IsNullOrEmpty(txtFam_PurchasePrice.Text))
                        {
                            MessageBoxCustom.Show("购买价格不能为空！", "提示消息!", MessageBoxButtons.OK);
                        }
                        else
                            if (string.IsNullOrEmpty(txtFam_Custodian.Text))
                            {
                                MessageBoxCustom.Show("管理人不能为空！", "提示消息!", MessageBoxButtons.OK);
                            }
                            else
                            {
                                BLL.BLL_ErpFixedAssetManagement ddc = new BLL.BLL_ErpFixedAssetManagement();
                                Model.Model_ErpFixedAssetManagement model_ddc = new Model.Model_ErpFixedAssetManagement();
                                DataTable dt = new DataTable();
                                try
                                {
                                    if (dgvfax.SelectedRows.Count == 0)
                                    {
                                        // Asset names must be unique. On a clash the name field is
                                        // emptied and focused, and nothing is saved.
                                        if (ddc.Exists("Fam_Name", txtFam_Name.Text))
                                        {
                                            MessageBoxCustom.Show("物品名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                                            txtFam_Name.Text = "";
                                            txtFam_Name.Focus();
                                            return;
                                        }
                                        model_ddc.Fam_Name = txtFam_Name.Text;
                                        model_ddc.Fam_Specification = txtFam_Specification.Text;
                                        // The key-press filters limit these boxes to digits and
                                        // dots. Text such as a lone '.' or a quantity above
                                        // Int32.MaxValue still makes Convert throw, and the catch
                                        // below shows its message.
                                        model_ddc.Fam_Quantity = Convert.ToInt32(txtFam_Quantity.Text);
                                        model_ddc.Fam_PurchasePrice = Convert.ToDecimal(txtFam_PurchasePrice.Text);
                                        if (txtUser_EntryTime.Checked)
                                        {
                                            model_ddc.Fam_BuyDatetime = Convert.ToDateTime(txtUser_EntryTime.Text);
                                        }
                                        else
                                        {
                                            model_ddc.Fam_BuyDatetime = Convert.ToDateTime("");
                                        }
                                        model_ddc.Fam_Custodian = txtFam_Custodian.Text;
                                        model_ddc.Fam_Remark = txtFam_Remark.Text;
                                        // New records start with no photo; a photo is written only
                                        // by the update branch below.
                                        model_ddc.Fam_PhotoAlbum = "";
                                        model_ddc.Fam_CreateDatetime = DateTime.Now;
                                        model_ddc.Fam_UpdateDatetime = DateTime.Now;
                                        // On success the fields are reset and Shown reloads the
                                        // grid. The custodian field is left alone here because
                                        // Shown refills it with the logged-in user.
                                        if (ddc.Add(model_ddc))
                                        {
                                            MessageBoxCustom.Show("增加成功！", "提示消息!", MessageBoxButtons.OK);
                                            txtFam_Name.Text = "";
                                            txtFam_Name.Focus();
                                            txtFam_Specification.Text = "";
                                            txtFam_Quantity.Text = "";
                                            txtUser_EntryTime.Text = "";
                                            txtFam_Remark.Text = "";
                                            txtFam_PurchasePrice.Text = "";
                                            txtUser_EntryTime.Checked = false;
                                            FrmFixedAssetManagement_Shown(sender, e);
                                        }
                                        else
                                        {
                                            MessageBoxCustom.Show("增加失败！", "提示消息!", MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                                }
                                try
                                {
                                    if (dgvfax.SelectedRows.Count > 0)
                                    {
                                        // A name counts as a duplicate only if it changed. The
                                        // stored name of the LoadedId record is compared with the
                                        // field first. For example, stored "Printer" with field
                                        // "Printer" skips the lookup, while field "Scanner" is
                                        // searched and rejected if another record has it.
                                        if (!string.IsNullOrEmpty(txtFam_Name.Text))
                                        {
                                            dt = ddc.GetList("ID='" + LoadedId + "'", "ID desc").Tables[0];
                                            string name = dt.Rows[0]["Fam_Name"].ToString();
                                            if (name != txtFam_Name.Text)
                                            {
                                                // Single quotes in the name are doubled so the name
                                                // stays one quoted literal inside the filter.
                                                dt = ddc.GetList("Fam_Name='" + txtFam_Name.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                                                if (dt.Rows.Count > 0)
                                                {
                                                    MessageBoxCustom.Show("名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                                                    return;
                                                }
                                            }
                                        }
                                        // The record is read again by LoadedId to take its numeric
                                        // ID for the model that Update receives.
                                        dt = ddc.GetList("ID='" + LoadedId + "'", "ID desc").Tables[0];
                                        model_ddc.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                                        model_ddc.Fam_Name = txtFam_Name.Text;
                                        model_ddc.Fam_Specification = txtFam_Specification.Text;
                                        model_ddc.Fam_Quantity = Convert.ToInt32(txtFam_Quantity.Text);
                                        model_ddc.Fam_PurchasePrice = Convert.ToDecimal(txtFam_PurchasePrice.Text);
                                        if (txtUser_EntryTime.Checked)
                                        {
                                            model_ddc.Fam_BuyDatetime = Convert.ToDateTime(txtUser_EntryTime.Text);
                                        }
                                        else
                                        {
                                            model_ddc.Fam_BuyDatetime = Convert.ToDateTime("");
                                        }
                                        model_ddc.Fam_Custodian = txtFam_Custodian.Text;
                                        model_ddc.Fam_Remark = txtFam_Remark.Text;
                                        // Whatever image the picture box holds at save time is
                                        // serialised and stored. The photo is therefore rewritten
                                        // on every update, whether it is unchanged or newly
                                        // uploaded.
                                        model_ddc.Fam_PhotoAlbum = MainBusiness.DoorCityProcess.PublicCodeClasses.ToHexString(MainBusiness.DoorCityProcess.PublicCodeClasses.ImageDatabytes(picFam_PhotoAlbum));
                                        model_ddc.Fam_UpdateDatetime = DateTime.Now;
                                        if (ddc.Update(model_ddc, "ID", "=", "ID,Fam_CreateDatetime"))
                                        {
                                            MessageBoxCustom.Show("更新成功！", "提示消息!", MessageBoxButtons.OK);
                                            txtFam_Name.Text = "";
                                            txtFam_Name.Focus();
                                            txtFam_Specification.Text = "";
                                            txtFam_Quantity.Text = "";
                                            txtUser_EntryTime.Text = "";
                                            txtFam_Remark.Text = "";
                                            txtFam_PurchasePrice.Text = "";
                                            txtUser_EntryTime.Checked = false;
                                            btnPicDelete.Enabled = false;
                                            btnUpload.Enabled = false;
                                            picFam_PhotoAlbum.Image = null;
                                            // Shown rebinds and clears the selection, which
                                            // returns the form to add mode for the next Save.
                                            FrmFixedAssetManagement_Shown(sender, e);
                                            PhotoFilePath = "";
                                            picFam_PhotoAlbum.Image = null;
                                        }
                                        else
                                        {
                                            MessageBoxCustom.Show("更新失败！", "提示消息!", MessageBoxButtons.OK);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                                }
                            }


        }
        #endregion
        #region 删除图片事件
        /// <summary>
        /// Clears the stored photo of the grid's current row through updateFam_PhotoAlbum and, when
        /// that returns true, empties the picture box. The grid must have a current row, because
        /// its ID cell is read directly.
        /// </summary>
        protected override void btnPicDelete_Click(object sender, EventArgs e)
        {
            BLL.BLL_ErpFixedAssetManagement ddc = new BLL.BLL_ErpFixedAssetManagement();
            int count = Convert.ToInt32(dgvfax.CurrentRow.Cells["ID"].Value);
            if (ddc.updateFam_PhotoAlbum(Convert.ToInt32(dgvfax.CurrentRow.Cells["ID"].Value)))
            {
                {
                    PhotoFilePath = "";
                    picFam_PhotoAlbum.Image = null;
                }
            }
        }
        #endregion
        #region 上传图片事件
        /// <summary>
        /// Only shows the chosen image in the picture box; nothing reaches the database until
        /// Save's update branch serialises the picture box. Image.FromFile keeps the file open
        /// until that image is disposed.
        /// </summary>
        protected override void btnUpload_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "图片文件(*.jpg)|*.jpg|图片文件(*.gif)|*.gif|图片文件(*.bmp)|*.bmp|图片文件(*.png)|*.png";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                PhotoFilePath = openFileDialog1.FileName;
                picFam_PhotoAlbum.Image = Image.FromFile(PhotoFilePath);
            }
        }
        #endregion
        #region 只能输入数字
        /// <summary>
        /// Lets through only digits and control keys such as Backspace. Char.IsNumber also accepts
        /// non-ASCII numeric characters.
        /// </summary>
        protected override void txtFam_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (!Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows digits, control keys and a single decimal point, and rejects every other
        /// punctuation mark. The dot check looks at the whole text. Typing '.' into "12.5" finds
        /// LastIndexOf('.') = 2 and is dropped, while typing it into "125" finds -1 and is kept.
        /// </summary>
        protected override void txtFam_PurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (!Char.IsPunctuation(e.KeyChar)) && (!Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                if (Char.IsPunctuation(e.KeyChar))
                {
                    if (e.KeyChar == '.')
                    {
                        if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion
        #region 加载DataGridView事件
        /// <summary>
        /// Loads the clicked record into the edit fields and sets LoadedId, which puts Save into
        /// update mode. It then sets the save and photo buttons from the user's rights.
        /// </summary>
        protected override void dgvfax_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvfax.SelectedRows.Count > 0)
                {
                    picFam_PhotoAlbum.Image = null;
                    picFam_PhotoAlbum.Enabled = true;
                    btnPicDelete.Enabled = true;
                    btnUpload.Enabled = true;
                    BLL.BLL_ErpFixedAssetManagement ddc = new BLL.BLL_ErpFixedAssetManagement();
                    // The ID comes from the grid's current row. The record is then read again from
                    // the database, so the fields show stored values rather than grid cell text.
                    string id = dgvfax.CurrentRow.Cells["ID"].Value.ToString();
                    LoadedId = id;
                    DataTable dt = ddc.GetList("ID=" + id, "ID desc").Tables[0];
                    txtFam_Name.Text = dt.Rows[0]["Fam_Name"].ToString();
                    txtFam_Quantity.Text = dt.Rows[0]["Fam_Quantity"].ToString();
                    txtFam_Specification.Text = dt.Rows[0]["Fam_Specification"].ToString();
                    txtUser_EntryTime.Text = dt.Rows[0]["Fam_BuyDatetime"].ToString();
                    txtFam_PurchasePrice.Text = dt.Rows[0]["Fam_PurchasePrice"].ToString();
                    txtFam_Remark.Text = dt.Rows[0]["Fam_Remark"].ToString();
                    // The custodian field shows the logged-in user, not the stored custodian, so
                    // an update writes the current user as custodian.
                    txtFam_Custodian.Text = CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Fam_PhotoAlbum"].ToString()))
                    {
                        // BeginInvoke queues the decoding, so the image is set after this handler
                        // returns. The lambda captures dt, which nothing reassigns afterwards.
                        picFam_PhotoAlbum.BeginInvoke(new Action(delegate
                        {
                            picFam_PhotoAlbum.Image = (Image)MainBusiness.DoorCityProcess.PublicCodeClasses.GetImage(MainBusiness.DoorCityProcess.PublicCodeClasses.StringToByte(dt.Rows[0]["Fam_PhotoAlbum"].ToString()));
                        })
                        );
                    }
                    else
                    {
                        picFam_PhotoAlbum.Image = null;
                    }
                }
                // The photo buttons follow the Modify right even when no row is selected; with no
                // row selected, Save also needs the Increase right.
                // Any error in this handler is silently ignored.
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.FixedAssetManagementCompetence, CustomAttributes.OperatingAuthority.Modify))
                {
                    btnSave.Enabled = dgvfax.SelectedRows.Count > 0 || BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.FixedAssetManagementCompetence, CustomAttributes.OperatingAuthority.Increase);
                    btnPicDelete.Enabled = true;
                    btnUpload.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                    btnPicDelete.Enabled = false;
                    btnUpload.Enabled = false;
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 清空事件
        /// <summary>
        /// Empties every field and the picture and disables the photo controls. It then calls
        /// Shown, which refills the custodian with the logged-in user and rebinds, clearing the
        /// selection so the next Save adds. LoadedId keeps its value, but the update branch runs
        /// only while a row is selected.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            PhotoFilePath = "";
            txtFam_Name.Text = "";
            txtFam_Name.Focus();
            txtFam_Specification.Text = "";
            txtFam_Quantity.Text = "";
            txtUser_EntryTime.Text = "";
            txtFam_Custodian.Text = "";
            txtFam_Remark.Text = "";
            txtFam_PurchasePrice.Text = "";
            txtUser_EntryTime.Checked = false;
            picFam_PhotoAlbum.Enabled = false;
            btnPicDelete.Enabled = false;
            btnUpload.Enabled = false;
            picFam_PhotoAlbum.Image = null;
            FrmFixedAssetManagement_Shown(sender, e);
        }
        #endregion
        #region 关闭事件
        protected override void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }
        #endregion
        #region 删除事件
        /// <summary>
        /// Deletes the current row's record after a Yes/No confirmation. The order matters: first
        /// the photo file is removed, then the record, then a log entry is built from the name and
        /// price still in the grid's current row. Only after that does Shown rebind the grid.
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //确保有选中数据
                if (dgvfax.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                //询问用户是否要删除这些数据
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //获取ID
                    BLL.BLL_ErpFixedAssetManagement bll_system = new BLL.BLL_ErpFixedAssetManagement();
                    int id = Convert.ToInt32(dgvfax.CurrentRow.Cells["ID"].Value.ToString().Trim());
                    DataTable dt = new DataTable();
                    dt = bll_system.GetList("Id=" + id, "ID desc").Tables[0];
                    // The stored photo value is used as a file name under
                    // Upload\InventoryManagement, and only deleted when such a file exists.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Fam_PhotoAlbum"].ToString()))
                    {
                        //删除图片文件
                        string photoPath = Application.StartupPath + "\\Upload\\InventoryManagement\\" + dt.Rows[0]["Fam_PhotoAlbum"].ToString();
                        if (System.IO.File.Exists(photoPath))
                        {
                            // The displayed image is detached and disposed before File.Delete. An
                            // image loaded from that file keeps it open, and the delete would
                            // otherwise fail.
                            Image shown = picFam_PhotoAlbum.Image;
                            picFam_PhotoAlbum.Image = null;
                            if (shown != null)
                            {
                                shown.Dispose();
                            }
                            System.IO.File.Delete(photoPath);
                        }
                    }

                    //执行删除操作
                    if (bll_system.Delete(id))
                    {
                        //添加日志
                        {
                            // The log stores the employee ID as both user name and creator, with
                            // an empty IP. Its Add result does not change the success message that
                            // follows.
                            BLL.BLL_ErpSystemLogs sysBll_system = new BLL.BLL_ErpSystemLogs();
                            Model.Model_ErpSystemLogs sysMdl_system = new Model.Model_ErpSystemLogs();

                            sysMdl_system.Slogs_Type = "user";
                            sysMdl_system.Slogs_Topic = "删除固定资料";
                            sysMdl_system.Slogs_Content = "删除固定资料名称：" + dgvfax.CurrentRow.Cells["Fam_Name"].Value.ToString() + " 价格为：" + dgvfax.CurrentRow.Cells["Fam_PurchasePrice"].Value.ToString();
                            sysMdl_system.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            sysMdl_system.Slogs_IP = "";
                            sysMdl_system.Slogs_CreateDatetime = DateTime.Now;
                            sysMdl_system.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            sysBll_system.Add(sysMdl_system);
                        }
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        txtFam_Name.Text = "";
                        txtFam_Specification.Text = "";
                        txtFam_Quantity.Text = "";
                        txtUser_EntryTime.Text = "";
                        txtFam_Remark.Text = "";
                        txtFam_PurchasePrice.Text = "";
                        txtUser_EntryTime.Checked = false;
                        btnPicDelete.Enabled = false;
                        btnUpload.Enabled = false;
                        picFam_PhotoAlbum.Image = null;
                        FrmFixedAssetManagement_Shown(sender, e);
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion
        #region 更改PagerEx1控件分页事件
        /// <summary>
        /// Any page change reloads the whole list through bind(), which passes no paging
        /// information to the query.
        /// </summary>
        protected override void pagerEx1_EventPaging(EventArgs e)
        {
            bind();
        }
        #endregion
    }
}
