/*
 * Maintains dress records through a grid and an edit panel. On show it fills the category and
 * placement-area combo boxes from the child rows of two fixed parent categories, proposes a new
 * number and loads every record into dgv1. Clicking a grid row copies that record into the
 * controls and enables the photo buttons; Save then updates that record, while with no row
 * selected it inserts a new one. Every successful save, delete or clear resets the controls and
 * calls FrmDressEntry_Shown again, whose bind step clears the grid selection, so the next Save
 * inserts unless a row is picked again. Photos are held in the record as a string that
 * PublicCodeClasses encodes from and decodes to image bytes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// Overrides event handlers declared on the base UI form of the same name; the controls used
    /// here (dgv1, the cmbFd_ and txtFd_ boxes, picFd_PhotoAlbum, openFileDialog1) come from that
    /// base.
    /// </summary>
    public class FrmDressEntry : OBLERIX.Software.UI.InitialSet.FrmDressEntry
    {
        /// <summary>
        /// Full path of the file last picked in btnUpload_Click, cleared by btnClear_Click. Save
        /// does not read it: the update path encodes the image held by picFd_PhotoAlbum instead.
        /// </summary>
        private string PhotoFilePath = "";
        public FrmDressEntry()
        {
        }
        /// 窗体加载事件
        protected override void FrmDressEntry_Shown(object sender, EventArgs e)
        {
            try
            {
                #region 礼服类别的bind
                BLL_ErpSystemCategory _BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                // The parent row is looked up by its fixed Sc_ClassCode and ordered by ID
                // descending, so Rows[0] is the highest-ID match; its ID is pasted into the next
                // filter as a number.
                DataTable parentCategory = _BLL_ErpSystemCategory.GetList(" Sc_ClassCode='BEAJBGADDCBAHFFA'", " ID desc").Tables[0];
                DataTable _dtbl = _BLL_ErpSystemCategory.GetList(" Sc_ClassParentID=" + parentCategory.Rows[0]["ID"].ToString() + "", " ID desc").Tables[0];

                // The combo is bound to the same table that the placeholder row is added to below,
                // so that row becomes one of its items.
                cmbFd_Category.DataSource = _dtbl;
                cmbFd_Category.ValueMember = "Sc_ClassCode";
                cmbFd_Category.DisplayMember = "Sc_ClassName";

                // The placeholder has code "-1" and an empty name. Save rejects an empty combo
                // Text, so leaving it selected blocks saving.
                DataRow temp_ReturnDataRow = _dtbl.NewRow();
                temp_ReturnDataRow["Sc_ClassCode"] = "-1";
                temp_ReturnDataRow["Sc_ClassName"] = "";
                _dtbl.Rows.InsertAt(temp_ReturnDataRow, 0);

                // Index 0 is the position InsertAt used for the placeholder.
                cmbFd_Category.SelectedIndex = 0;
                #endregion
                #region 摆放区域的bind
                // Same steps as the category region, using a second fixed parent code, for
                // cmbFd_PlacedArea.
                parentCategory = _BLL_ErpSystemCategory.GetList(" Sc_ClassCode='BEAJBGADBHCCHEFEI'", " ID desc").Tables[0];
                _dtbl = _BLL_ErpSystemCategory.GetList(" Sc_ClassParentID=" + parentCategory.Rows[0]["ID"].ToString() + "", " ID desc").Tables[0];

                cmbFd_PlacedArea.DataSource = _dtbl;
                cmbFd_PlacedArea.ValueMember = "Sc_ClassCode";
                cmbFd_PlacedArea.DisplayMember = "Sc_ClassName";

                temp_ReturnDataRow = _dtbl.NewRow();
                temp_ReturnDataRow["Sc_ClassCode"] = "-1";
                temp_ReturnDataRow["Sc_ClassName"] = "";
                _dtbl.Rows.InsertAt(temp_ReturnDataRow, 0);

                cmbFd_PlacedArea.SelectedIndex = 0;
                #endregion
                #region 编号显示
                BLL_ErpFormalDress _BLL_ErpFormalDress = new BLL_ErpFormalDress();
                DataTable formalDresses = new DataTable();
                // The full list is loaded only to test whether any record exists; the number
                // itself comes from GetMaxID.
                formalDresses = _BLL_ErpFormalDress.View_tb_ErpFormalDress("").Tables[0];
                if (formalDresses.Rows.Count > 0)
                {
                    int maxid = _BLL_ErpFormalDress.GetMaxID("ID");//获取最大ID
                    // The suggestion is "LF00" followed by the value GetMaxID returns for column
                    // ID, with no padding to a fixed width: 7 gives "LF007" and 12 gives "LF0012".
                    // Save still rejects a number already in the table.
                    this.txtFd_Number.Text = "LF00" + maxid.ToString();
                }
                else
                {
                    // With no records at all, the first number is LF001.
                    this.txtFd_Number.Text = "LF001";
                }
                #endregion
                // bind reloads the grid and clears its selection, which puts Save back in insert
                // mode.
                bind();
            }
            catch (Exception ex)
            {
                // Any failure, such as no parent category matching (Rows[0] then throws), is only
                // shown as a message, and the steps after it in this handler, including bind, do
                // not run.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Fills dgv1 from View_tb_ErpFormalDress with the filter argument left empty.
        /// AutoGenerateColumns is off, so only columns defined on the grid appear; the grid needs
        /// an "ID" cell, which the click, delete and save handlers read. Called on load and on
        /// every pager event.
        /// </summary>
        public void bind()
        {
            //查询所有的礼服信息
            BLL_ErpFormalDress _BLL_ErpFormalDress = new BLL_ErpFormalDress();
            DataTable formalDresses = new DataTable();
            formalDresses = _BLL_ErpFormalDress.View_tb_ErpFormalDress("").Tables[0];
            dgv1.AutoGenerateColumns = false;
            dgv1.DataSource = formalDresses;
            // ClearSelection leaves SelectedRows empty; btnSave_Click uses that count to choose
            // insert over update.
            dgv1.ClearSelection();
        }
        /// 添加礼服类别信息
        protected override void btnAddFd_Category_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet _FrmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory _BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable category = new DataTable();
                // TypeName receives the Sc_ClassCode of the parent whose children fill
                // cmbFd_Category; if no such parent exists, TypeName is left unset and the dialog
                // still opens.
                category = _BLL_ErpSystemCategory.GetList(" Sc_ClassCode='BEAJBGADDCBAHFFA'", " ID desc").Tables[0];
                if (category.Rows.Count > 0)
                {
                    _FrmSystemSet.TypeName = category.Rows[0]["Sc_ClassCode"].ToString();
                }
                _FrmSystemSet.Version = "Version";
                // Only an OK result reloads the combo, through the refresh handler, which also
                // resets its selection to index 0.
                if (_FrmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    // sender and e are passed through only to match the handler signature; the
                    // refresh handler does not use them.
                    btnRefreshFd_Category_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// 刷新礼服类别的Combox
        protected override void btnRefreshFd_Category_Click(object sender, EventArgs e)
        {
            try
            {
                // Repeats the category region of FrmDressEntry_Shown, so a change to the binding
                // or the placeholder row must be made in both places.
                BLL_ErpSystemCategory _BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable parentCategory = _BLL_ErpSystemCategory.GetList(" Sc_ClassCode='BEAJBGADDCBAHFFA'", " ID desc").Tables[0];
                DataTable _dtbl = _BLL_ErpSystemCategory.GetList(" Sc_ClassParentID=" + parentCategory.Rows[0]["ID"].ToString() + "", " ID desc").Tables[0];

                cmbFd_Category.DataSource = _dtbl;
                cmbFd_Category.ValueMember = "Sc_ClassCode";
                cmbFd_Category.DisplayMember = "Sc_ClassName";

                DataRow temp_ReturnDataRow = _dtbl.NewRow();
                temp_ReturnDataRow["Sc_ClassCode"] = "-1";
                temp_ReturnDataRow["Sc_ClassName"] = "";
                _dtbl.Rows.InsertAt(temp_ReturnDataRow, 0);

                cmbFd_Category.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// 添加摆放区域信息
        protected override void btnAddFd_PlacedArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of btnAddFd_Category_Click for placement areas, using the second parent
                // code and refreshing cmbFd_PlacedArea.
                FrmSystemSet _FrmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory _BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable category = new DataTable();
                category = _BLL_ErpSystemCategory.GetList(" Sc_ClassCode='BEAJBGADBHCCHEFEI'", " ID desc").Tables[0];
                if (category.Rows.Count > 0)
                {
                    _FrmSystemSet.TypeName = category.Rows[0]["Sc_ClassCode"].ToString();
                }
                _FrmSystemSet.Version = "Version";
                if (_FrmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    btnRefreshFd_PlacedArea_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// 刷新摆放区域的Combox
        protected override void btnRefreshFd_PlacedArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Repeats the placement-area region of FrmDressEntry_Shown; keep the two in step.
                BLL_ErpSystemCategory _BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable parentCategory = _BLL_ErpSystemCategory.GetList(" Sc_ClassCode='BEAJBGADBHCCHEFEI'", " ID desc").Tables[0];
                DataTable _dtbl = _BLL_ErpSystemCategory.GetList(" Sc_ClassParentID=" + parentCategory.Rows[0]["ID"].ToString() + "", " ID desc").Tables[0];

                cmbFd_PlacedArea.DataSource = _dtbl;
                cmbFd_PlacedArea.ValueMember = "Sc_ClassCode";
                cmbFd_PlacedArea.DisplayMember = "Sc_ClassName";

                DataRow temp_ReturnDataRow = _dtbl.NewRow();
                temp_ReturnDataRow["Sc_ClassCode"] = "-1";
                temp_ReturnDataRow["Sc_ClassName"] = "";
                _dtbl.Rows.InsertAt(temp_ReturnDataRow, 0);

                cmbFd_PlacedArea.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// 限制出售价格的输入
        protected override void txtFd_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. Digits, control keys such as Backspace, and
            // punctuation pass this first test; letters and symbols like '+' or '$' do not, since
            // char.IsPunctuation excludes math and currency symbols.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                // Of the punctuation, only '.' is kept, and only while the box holds no '.' yet:
                // with "12.5" a second '.' is dropped, and '-' or ',' is always dropped. The test
                // looks at the whole text, so a '.' typed over a selected '.' is dropped too.
                if (char.IsPunctuation(e.KeyChar))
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

        /// 限制出租价格的输入
        protected override void txtFd_RentalPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rules as the sale price box: digits, control keys and at most one '.'.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                if (char.IsPunctuation(e.KeyChar))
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
        /// 限制礼服件数的输入
        protected override void txtFd_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys only, so no sign or decimal point can be typed. Text pasted
            // into the box does not pass through this handler.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// 选中礼服行
        protected override void dgv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the grid reports a selected row. The record under CurrentRow is
                // then re-read from the database by its ID rather than taken from the grid cells.
                if (dgv1.SelectedRows.Count > 0)
                {
                    // The old picture is cleared first, so a record with no photo, or one whose
                    // photo fails to decode, does not keep the previous image. This is the only
                    // place the photo buttons are enabled.
                    this.picFd_PhotoAlbum.Image = null;
                    this.picFd_PhotoAlbum.Enabled = true;
                    this.btnPicDelete.Enabled = true;
                    this.btnUpload.Enabled = true;
                    //获取选中编辑行的信息
                    BLL_ErpFormalDress _BLL_ErpFormalDress = new BLL_ErpFormalDress();
                    string _ID = this.dgv1.CurrentRow.Cells["ID"].Value.ToString();
                    DataTable _dtbl = _BLL_ErpFormalDress.GetList("ID=" + _ID + "", " ID desc").Tables[0];
                    // SelectedValue is matched against Sc_ClassCode, the ValueMember set at bind
                    // time, so the stored Fd_Category and Fd_PlacedArea must be class codes for
                    // the combos to show them.
                    this.cmbFd_Category.SelectedValue = _dtbl.Rows[0]["Fd_Category"].ToString();
                    this.cmbFd_PlacedArea.SelectedValue = _dtbl.Rows[0]["Fd_PlacedArea"].ToString();
                    // The number is shown, but the update path in btnSave_Click never writes
                    // Fd_Number back, so editing it has no effect on an existing record.
                    this.txtFd_Number.Text = _dtbl.Rows[0]["Fd_Number"].ToString();
                    this.txtFd_Name.Text = _dtbl.Rows[0]["Fd_Name"].ToString();
                    this.txtFd_Quantity.Text = _dtbl.Rows[0]["Fd_Quantity"].ToString();
                    this.txtFd_RentalPrice.Text = _dtbl.Rows[0]["Fd_RentalPrice"].ToString();
                    this.txtFd_SalePrice.Text = _dtbl.Rows[0]["Fd_SalePrice"].ToString();
                    // Checked is set before Value so the loaded date shows as ticked, the state
                    // Save requires.
                    this.txtFd_BuyDatetime.Checked = true;
                    this.txtFd_BuyDatetime.Value = Convert.ToDateTime(_dtbl.Rows[0]["Fd_BuyDatetime"]);
                    this.txtFd_Remark.Text = _dtbl.Rows[0]["Fd_Remark"].ToString();
                    // StringToByte turns the stored photo string into bytes and GetImage turns
                    // those into an Image; an empty or null value leaves the picture blank.
                    if (!string.IsNullOrEmpty(_dtbl.Rows[0]["Fd_PhotoAlbum"].ToString()))
                    {
                        this.picFd_PhotoAlbum.Image = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(_dtbl.Rows[0]["Fd_PhotoAlbum"].ToString()));
                    }
                    else
                    {
                        this.picFd_PhotoAlbum.Image = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// 上传图片
        protected override void btnUpload_Click(object sender, EventArgs e)
        {
            // Each of the four extensions is a separate filter choice, so only one type is listed
            // at a time.
            openFileDialog1.Filter = "图片文件(*.jpg)|*.jpg|图片文件(*.gif)|*.gif|图片文件(*.bmp)|*.bmp|图片文件(*.png)|*.png";
            // Clearing FileName keeps the dialog from starting with the previous pick.
            // Image.FromFile keeps the chosen file open while the image lives. The picture is
            // stored only when Save takes the update path, which encodes what picFd_PhotoAlbum
            // holds; the insert path always stores an empty photo.
            openFileDialog1.FileName = "";
            //如果条件成立，就表示你打开本地文件成功
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //把选择了的图片，返回图片的位置以及图片的名称
                string FileName = openFileDialog1.FileName;
                //把获取的图片的位置赋给path
                PhotoFilePath = FileName;
                //把获取的图片传递给pictureBox1
                this.picFd_PhotoAlbum.Image = System.Drawing.Image.FromFile(PhotoFilePath);//获取图片
            }
        }
        /// 礼服相片删除
        protected override void btnPicDelete_Click(object sender, EventArgs e)
        {
            // Clears the stored photo of the record under CurrentRow through updateFd_PhotoAlbum,
            // and blanks the picture only when that call returns true. This handler has no catch,
            // so an exception from the call is not shown through MessageBoxCustom.
            BLL_ErpFormalDress _BLL_ErpFormalDress = new BLL_ErpFormalDress();
            int id = Convert.ToInt32(this.dgv1.CurrentRow.Cells["ID"].Value);
            if (_BLL_ErpFormalDress.updateFd_PhotoAlbum(Convert.ToInt32(id)))
            {
                this.picFd_PhotoAlbum.Image = null;
            }
        }
        /// 关闭
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// 清空
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            //清空上传图片的地址
            PhotoFilePath = "";
            // Clears every input and disables the photo controls before FrmDressEntry_Shown
            // refills the combos, proposes a fresh number and reloads the grid with no selection.
            this.txtFd_Number.Text = "";
            this.cmbFd_Category.SelectedIndex = 0;
            this.cmbFd_PlacedArea.SelectedIndex = 0;
            this.txtFd_Name.Text = "";
            this.txtFd_Quantity.Text = "";
            this.txtFd_RentalPrice.Text = "";
            this.txtFd_SalePrice.Text = "";
            // With the date unticked, Save refuses until a date is ticked again.
            this.txtFd_BuyDatetime.Checked = false;
            this.txtFd_Remark.Text = "";
            this.picFd_PhotoAlbum.Image = null;
            this.picFd_PhotoAlbum.Enabled = false;
            this.btnPicDelete.Enabled = false;
            this.btnUpload.Enabled = false;
            //重新加载数据
            FrmDressEntry_Shown(sender, e);
            // Set after the reload. Formatting Now as yyyy-MM-dd and parsing it back gives today's
            // date at 00:00: 14:35 on a given day becomes midnight of that day.
            this.txtFd_BuyDatetime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
        }
        /// 删除按钮事件
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete needs a selected grid row; the ID is then read from CurrentRow.
                if (dgv1.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL_ErpFormalDress _BLL_ErpFormalDress = new BLL_ErpFormalDress();
                    int id = Convert.ToInt32(this.dgv1.CurrentRow.Cells["ID"].Value);
                    // The record is re-read so its stored photo string can be checked before the
                    // row goes.
                    DataTable _dtbl = _BLL_ErpFormalDress.GetList("Id=" + id + "", " ID desc").Tables[0];
                    //判断图片是否存在，如果存在就删除图片以及相关信息
                    if (!string.IsNullOrEmpty(_dtbl.Rows[0]["Fd_PhotoAlbum"].ToString()))
                    {
                        // The displayed image, if any (a row reached by keyboard shows none), is
                        // taken off the picture box and disposed before the file is deleted, so
                        // the delete is not blocked by a lock held by this process and the
                        // picture box never paints a disposed image.
                        Image shown = this.picFd_PhotoAlbum.Image;
                        this.picFd_PhotoAlbum.Image = null;
                        if (shown != null) shown.Dispose();
                        // The photo is stored in the record itself, as the hex string of its
                        // bytes, and goes with the record. A file of that name under
                        // Upload\Dresses next to the executable is deleted only where one exists.
                        string photoFile = Application.StartupPath + "\\Upload\\Dresses\\" + _dtbl.Rows[0]["Fd_PhotoAlbum"].ToString();
                        if (File.Exists(photoFile))
                            File.Delete(photoFile);
                    }
                    // Runs after the photo step, so a false result leaves the record in place
                    // while the picture box has already been emptied.
                    if (_BLL_ErpFormalDress.Delete(id))
                    {
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        //加载数据信息
                        this.txtFd_Number.Text = "";
                        // The same reset as btnClear_Click, except the date is set before Checked
                        // is cleared, then a reload that clears the grid selection.
                        this.cmbFd_Category.SelectedIndex = 0;
                        this.cmbFd_PlacedArea.SelectedIndex = 0;
                        this.txtFd_Name.Text = "";
                        this.txtFd_Quantity.Text = "";
                        this.txtFd_RentalPrice.Text = "";
                        this.txtFd_SalePrice.Text = "";
                        this.txtFd_BuyDatetime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        this.txtFd_BuyDatetime.Checked = false;
                        this.txtFd_Remark.Text = "";
                        this.picFd_PhotoAlbum.Image = null;
                        this.picFd_PhotoAlbum.Enabled = false;
                        this.btnPicDelete.Enabled = false;
                        this.btnUpload.Enabled = false;
                        FrmDressEntry_Shown(sender, e);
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

        /// 保存
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first failure. The combo checks test
            // Text, so the placeholder row with its empty name counts as no choice.
            if (string.IsNullOrEmpty(this.cmbFd_Category.Text))
            {
                MessageBoxCustom.Show("礼服类别不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.cmbFd_PlacedArea.Text))
            {
                MessageBoxCustom.Show("摆放区域不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.txtFd_Number.Text))
            {
                MessageBoxCustom.Show("礼服编号不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.txtFd_Name.Text))
            {
                MessageBoxCustom.Show("礼服名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.txtFd_Quantity.Text))
            {
                MessageBoxCustom.Show("礼服件数不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.txtFd_RentalPrice.Text))
            {
                MessageBoxCustom.Show("出租价格不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.txtFd_SalePrice.Text))
            {
                MessageBoxCustom.Show("出售价格不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // An unticked picker counts as no date, so the later Checked tests in both save paths
            // are always true when they run.
            if (this.txtFd_BuyDatetime.Checked == false)
            {
                MessageBoxCustom.Show("日期不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            BLL_ErpFormalDress _BLL_ErpFormalDress = new BLL_ErpFormalDress();
            Model_ErpFormalDress _Model_ErpFormalDress = new Model_ErpFormalDress();
            DataTable _dtbl = new DataTable();
            try
            {
                // No selected grid row means a new record. Number and name must each be absent
                // from the table, checked by Exists on the column name and value.
                if (dgv1.SelectedRows.Count == 0)
                {
                    if (_BLL_ErpFormalDress.Exists("Fd_Number", this.txtFd_Number.Text))
                    {
                        MessageBoxCustom.Show("礼服编号已经存在！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (_BLL_ErpFormalDress.Exists("Fd_Name", this.txtFd_Name.Text))
                    {
                        MessageBoxCustom.Show("礼服名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    _Model_ErpFormalDress.Fd_Number = this.txtFd_Number.Text;
                    // A new record starts with Fd_Type "0", a zero buy price, empty text, photo
                    // and status fields, a zero star rating, zero leased, sold and laundry counts,
                    // enabled and not shown.
                    _Model_ErpFormalDress.Fd_Type = "0";
                    _Model_ErpFormalDress.Fd_Category = this.cmbFd_Category.SelectedValue.ToString();
                    _Model_ErpFormalDress.Fd_PlacedArea = this.cmbFd_PlacedArea.SelectedValue.ToString();
                    _Model_ErpFormalDress.Fd_Name = this.txtFd_Name.Text;
                    // Convert.ToInt32 and Convert.ToDecimal parse with the current culture; a
                    // value they reject, such as a quantity too large for int or a lone ".",
                    // throws and is reported by the catch below.
                    _Model_ErpFormalDress.Fd_Quantity = Convert.ToInt32(this.txtFd_Quantity.Text);
                    _Model_ErpFormalDress.Fd_RentalPrice = Convert.ToDecimal(this.txtFd_RentalPrice.Text);
                    _Model_ErpFormalDress.Fd_SalePrice = Convert.ToDecimal(this.txtFd_SalePrice.Text);
                    _Model_ErpFormalDress.Fd_BuyPrice = 0.00M;
                    if (this.txtFd_BuyDatetime.Checked == true)
                    {
                        // Text is the picker's formatted string parsed back, so the stored time
                        // part depends on the picker's display format.
                        _Model_ErpFormalDress.Fd_BuyDatetime = Convert.ToDateTime(this.txtFd_BuyDatetime.Text);
                    }
                    _Model_ErpFormalDress.Fd_Introduction = "";
                    _Model_ErpFormalDress.Fd_Detail = "";
                    _Model_ErpFormalDress.Fd_MainPhoto = "";
                    _Model_ErpFormalDress.Fd_Thumbnail = "";
                    // New records always get an empty photo string; a photo can be attached only
                    // after the record is selected in the grid, which enables Upload.
                    _Model_ErpFormalDress.Fd_PhotoAlbum = "";
                    _Model_ErpFormalDress.Fd_Remark = this.txtFd_Remark.Text;
                    _Model_ErpFormalDress.Fd_StarRating = 0;
                    _Model_ErpFormalDress.Fd_IsEnabled = true;
                    _Model_ErpFormalDress.Fd_IsShows = false;
                    _Model_ErpFormalDress.Fd_Status = "";
                    _Model_ErpFormalDress.Fd_AreLeasedQuantity = 0;
                    _Model_ErpFormalDress.Fd_HasSoldQuantity = 0;
                    _Model_ErpFormalDress.Fd_TheLaundryQuantity = 0;
                    _Model_ErpFormalDress.Fd_CreateDatetime = DateTime.Now;
                    _Model_ErpFormalDress.Fd_UpdateDatetime = DateTime.Now;
                    // On success the form resets and FrmDressEntry_Shown reloads the grid with no
                    // selection.
                    if (_BLL_ErpFormalDress.Add(_Model_ErpFormalDress))
                    {
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                        //加载数据信息
                        this.txtFd_Number.Text = "";
                        this.cmbFd_Category.SelectedIndex = 0;
                        this.cmbFd_PlacedArea.SelectedIndex = 0;
                        this.txtFd_Name.Text = "";
                        this.txtFd_Quantity.Text = "";
                        this.txtFd_RentalPrice.Text = "";
                        this.txtFd_SalePrice.Text = "";
                        this.txtFd_BuyDatetime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        this.txtFd_BuyDatetime.Checked = false;
                        this.txtFd_Remark.Text = "";
                        this.picFd_PhotoAlbum.Image = null;
                        this.picFd_PhotoAlbum.Enabled = false;
                        this.btnPicDelete.Enabled = false;
                        this.btnUpload.Enabled = false;
                        FrmDressEntry_Shown(sender, e);
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }

            }
            catch (Exception er)
            {
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
            #region 修改方法
            // Runs after the insert block on every click that gets past validation. It acts only
            // while a row is selected; the insert branch ran only with none selected and nothing
            // in it selects one, so at most one of the two branches acts per click.
            try
            {
                //添加修改操作判断
                if (this.dgv1.SelectedRows.Count > 0)
                {
                    #region
                    // The name is checked only when it differs from the stored one, so saving a
                    // record under its own name passes; single quotes in the new name are doubled
                    // inside the SQL literal.
                    if (!string.IsNullOrEmpty(this.txtFd_Name.Text))
                    {
                        _dtbl = _BLL_ErpFormalDress.GetList("ID=" + this.dgv1.CurrentRow.Cells["ID"].Value + "", " ID desc").Tables[0];
                        string name = _dtbl.Rows[0]["Fd_Name"].ToString();
                        if (name != this.txtFd_Name.Text)
                        {
                            _dtbl = _BLL_ErpFormalDress.GetList("Fd_Name='" + this.txtFd_Name.Text.Replace("'", "''") + "'", " ID desc").Tables[0];
                            if (_dtbl.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("套系名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    #endregion
                    // The stored record is loaded by ID and only the edited fields are
                    // overwritten; Fd_Number, Fd_Type and the counters keep their stored values.
                    _Model_ErpFormalDress = _BLL_ErpFormalDress.GetModel(Convert.ToInt32(this.dgv1.CurrentRow.Cells["ID"].Value));
                    _Model_ErpFormalDress.Fd_Category = this.cmbFd_Category.SelectedValue.ToString();
                    _Model_ErpFormalDress.Fd_PlacedArea = this.cmbFd_PlacedArea.SelectedValue.ToString();
                    _Model_ErpFormalDress.Fd_Name = this.txtFd_Name.Text;
                    _Model_ErpFormalDress.Fd_Quantity = Convert.ToInt32(this.txtFd_Quantity.Text);
                    _Model_ErpFormalDress.Fd_RentalPrice = Convert.ToDecimal(this.txtFd_RentalPrice.Text);
                    _Model_ErpFormalDress.Fd_SalePrice = Convert.ToDecimal(this.txtFd_SalePrice.Text);
                    _Model_ErpFormalDress.Fd_BuyPrice = 0.00M;
                    if (this.txtFd_BuyDatetime.Checked == true)
                    {
                        _Model_ErpFormalDress.Fd_BuyDatetime = Convert.ToDateTime(this.txtFd_BuyDatetime.Text);
                    }
                    _Model_ErpFormalDress.Fd_Remark = this.txtFd_Remark.Text;
                    _Model_ErpFormalDress.Fd_UpdateDatetime = DateTime.Now;
                    // The photo is written from whatever picFd_PhotoAlbum shows at save time, as a
                    // hex string of the bytes ImageDatabytes returns; dgv1_Click reads it back
                    // through StringToByte.
                    _Model_ErpFormalDress.Fd_PhotoAlbum = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(this.picFd_PhotoAlbum));

                    // On success the same reset and reload as the insert path follow, leaving no
                    // row selected.
                    if (_BLL_ErpFormalDress.Update(_Model_ErpFormalDress, "ID", "=", "ID"))
                    {
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                        //加载数据信息
                        this.txtFd_Number.Text = "";
                        this.cmbFd_Category.SelectedIndex = 0;
                        this.cmbFd_PlacedArea.SelectedIndex = 0;
                        this.txtFd_Name.Text = "";
                        this.txtFd_Quantity.Text = "";
                        this.txtFd_RentalPrice.Text = "";
                        this.txtFd_SalePrice.Text = "";
                        this.txtFd_BuyDatetime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        this.txtFd_BuyDatetime.Checked = false;
                        this.txtFd_Remark.Text = "";
                        this.picFd_PhotoAlbum.Image = null;
                        this.picFd_PhotoAlbum.Enabled = false;
                        this.btnPicDelete.Enabled = false;
                        this.btnUpload.Enabled = false;
                        FrmDressEntry_Shown(sender, e);
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception er)
            {
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
            #endregion
        }

        /// DataGridView专用翻页控件委托的实现
        protected override void pagerEx1_EventPaging(EventArgs e)
        {
            // Every paging event reloads the full list through bind; the event arguments are not
            // passed on.
            bind();
        }
    }
}
