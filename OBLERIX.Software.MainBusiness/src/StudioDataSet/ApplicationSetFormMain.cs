/*
 * Two forms replace the behaviour of their base forms in the shared UI library.
 * DefaultPrinterSetFormMain lists the local shop's print forms with their printers in a grid. A
 * right-click menu either clears or sets the printer for the selected rows, updating the grid
 * cells and sending one where-clause-to-set-clause pair per row to BLL_ErpPrinterSet.
 * ShopMessageSetFormMain loads all company rows into tbl, fills the store combo, shows the
 * logged-in company's row and loads its three images on a worker thread. On save it updates the
 * record named by StrID, or adds a new one when StrID is empty, then sets IsSaveed so closing
 * skips the confirmation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using OBLERIX.Software.UI.StudioDataSet;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using System.Threading;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.StudioDataSet
{
    public class DefaultPrinterSetFormMain : OBLERIX.Software.UI.StudioDataSet.DefaultPrinterSetFormMain
    {
        public DefaultPrinterSetFormMain()
            : base()
        {

        }
        /// <summary>
        /// 加载事件
        /// </summary>
        protected override void DefaultPrinterSetFormMain_Load(object sender, EventArgs e)
        {
            // The select list numbers rows by ps_SingleSort and aliases columns with Chinese
            // names; every Columns["..."] lookup below and in the menu handler depends on these
            // aliases. The filter keeps only rows for the local company ID.
            dgvData.DataSource = new BLL.BLL_ErpPrinterSet().GetPrinterSet(" ID , row_number() over(order by ps_SingleSort) AS 序号, ps_SingleName AS 打印单名称,ps_PrinterName AS 打印机名称,ps_PrinterPath AS 打印机路径,ps_PrintAppliesType AS 适用打印类型", "ps_DividedShop = '" + CommonLogical.SuccessfulLogin.GetLocalCompanyInfoID() + "'", "ps_SingleSort ASC").Tables[0];
            // ID stays in the data source though hidden, because the menu handler builds each
            // row's update key from it; the printer path column is also hidden but is still
            // written back.
            dgvData.Columns["ID"].Visible = false;
            dgvData.Columns["打印机路径"].Visible = false;
            dgvData.Columns["序号"].ReadOnly = true;
            dgvData.Columns["打印单名称"].ReadOnly = true;
            dgvData.Columns["打印机名称"].ReadOnly = true;
            dgvData.Columns["适用打印类型"].ReadOnly = true;
            dgvData.Columns["序号"].Width = 100;
            dgvData.Columns["打印单名称"].Width = 200;
            dgvData.Columns["打印机名称"].Width = 200;
            dgvData.Columns["适用打印类型"].Width = 200;
        }

        /// <summary>
        /// 单元格事件
        /// </summary>
        protected override void dgvData_MouseDown(object sender, MouseEventArgs e)
        {
            //鼠标右键时谈菜单
            if (e.Button == MouseButtons.Right)
            {
                // The menu is rebuilt on every right click so items do not pile up. The item with
                // an empty Tag clears the printer; the item tagged "StrPrinter" opens the printer
                // dialog.
                contextMenuStripEx1.Items.Clear();
                ToolStripMenuItem toolStr;
                toolStr = new ToolStripMenuItem();
                toolStr.Text = "清空值";
                toolStr.Tag = "";
                contextMenuStripEx1.Items.Add(toolStr);

                toolStr = new ToolStripMenuItem();
                toolStr.Text = "设置打印机";
                toolStr.Tag = "StrPrinter";
                contextMenuStripEx1.Items.Add(toolStr);
                contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// 右键菜单选择
        /// </summary>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem item = e.ClickedItem;
            string mStrPrinterPath = "";
            string mStrPrinterName = "";

            DateTime mStrDateTime = DateTime.Now;
            // Recorded as the updater; it may be null, which the update text handles with ?? "".
            string mStrUserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

            // Any other tag, including the empty tag of the clear item, skips the dialog and
            // leaves name and path as "", so the selected rows are written with empty printer
            // values.
            if (item.Tag.ToString().Trim() == "StrPrinter")
            {
                PrintDialog dialog = new PrintDialog();
                // The menu is hidden before the modal dialog opens so it does not stay on screen
                // behind it.
                contextMenuStripEx1.Visible = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    mStrPrinterPath = dialog.PrinterSettings.PrinterName;
                    // GetFileName keeps the text after the last backslash, e.g. a network printer
                    // "\\srv\HP" gives name "HP" and path "\\srv\HP", while a local "HP LaserJet"
                    // gives the same text for both.
                    mStrPrinterName = Path.GetFileName(mStrPrinterPath);
                }
                else { return; }
            }

            //打印机参数
            Hashtable ht = new Hashtable();
            // Each selected row adds one entry keyed by its own where clause, so rows never share
            // a key. Single quotes are doubled so names stay inside the SQL literals, and the
            // timestamp uses DateTime's default string form.
            for (int i = 0; i < dgvData.SelectedRows.Count; i++)
            {
                ht["where ID = '" + dgvData.SelectedRows[i].Cells["ID"].Value + "'"] = " ps_PrinterName = '" + mStrPrinterName.Replace("'", "''")
                                                                                     + "',ps_PrinterPath = '" + mStrPrinterPath.Replace("'", "''")
                                                                                     + "', ps_UpdateDateTime = '" + mStrDateTime
                                                                                     + "', ps_UpdateName = '" + (mStrUserName ?? "").Replace("'", "''") + "'";
                // The grid cells are changed directly, so the view shows the new values without
                // reloading from the database.
                dgvData.SelectedRows[i].Cells["打印机名称"].Value = mStrPrinterName;
                dgvData.SelectedRows[i].Cells["打印机路径"].Value = mStrPrinterPath;
            }

            new BLL.BLL_ErpPrinterSet().UpdatePrinterSet(ht);
        }
    }
    /// <summary>
    /// Edits company information for the logged-in shop, or for another shop chosen in cmbStoreName
    /// when more than one exists.
    /// </summary>
    public class ShopMessageSetFormMain : OBLERIX.Software.UI.StudioDataSet.ShopMessageSetFormMain
    {
        /// <summary>
        /// ID of the company row currently shown; empty when no row was found, which makes Save add
        /// a new record instead of updating.
        /// </summary>
        string StrID = "";
        /// <summary>
        /// Set only after a successful save so FormClosing closes without asking.
        /// </summary>
        bool IsSaveed = false;
        BLL.BLL_ErpCompanyInfo bll = new BLL.BLL_ErpCompanyInfo();
        BLL.BLL_ErpOrder orbll = new BLL.BLL_ErpOrder();
        public delegate void UpdateControl();
        /// <summary>
        /// Columns read into tbl; the three image columns are left out and are fetched separately
        /// by GetPhoto.
        /// </summary>
        string strGetFileName = "ID,Company_DividedShop,Company_Name,Company_Manager,Company_Telephone,Company_Fax,Company_URL,Company_Address,Company_SingleTitle,Company_SingleExplanation,Company_ReservationExplanation,Company_ProductionNotes,Company_DressDescription,Company_About,Company_PhotoThumbnail,Company_PhotoAlbum,Company_Detail,Company_CreateDatetime,Company_CreateName,Company_UpdateDatetime,Company_UpdateName";
        /// <summary>
        /// Holds every company row; the combo handler filters it in memory instead of querying
        /// again.
        /// </summary>
        DataTable tbl = new DataTable();

        public ShopMessageSetFormMain()
            : base()
        {
        }
        protected override void ShopMessageSetFormMain_Load(object sender, EventArgs e)
        {
            //加载门店信息
            this.Size = new System.Drawing.Size(this.Width, 645);
            // The form is given a fixed height of 645 and moved up by 100 pixels.
            this.Location = new Point(this.Location.X, this.Location.Y - 100);

            tbl = orbll.GetView_Custom("tb_ErpCompanyInfo", "", "", strGetFileName).Tables[0];

            // With zero or one company row there is nothing to switch to, so the store-selection
            // panel is hidden.
            if (tbl.Rows.Count <= 1)
            {
                panelEx2.Visible = false;
            }
            // Items are added in row order, so combo index i matches row i and SelectedIndex = i
            // selects the logged-in company.
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                cmbStoreName.Items.Add(new OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem(tbl.Rows[i]["Company_Name"].ToString().Trim(), tbl.Rows[i]["Company_DividedShop"].ToString().Trim()));
                if (tbl.Rows[i]["Company_DividedShop"].ToString().Trim() == OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID())
                {
                    cmbStoreName.SelectedIndex = i;
                }
            }
            // If no row matches the login company, the fields stay empty and StrID stays "", so
            // Save takes the add branch.
            DataRow[] dr = tbl.Select("Company_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'");
            if (dr.Length > 0)
            {
                txtStoreName.Text = dr[0]["Company_Name"].ToString().Trim();
                txtPhone.Text = dr[0]["Company_Telephone"].ToString().Trim();
                txtAddress.Text = dr[0]["Company_Address"].ToString().Trim();
                txtURL.Text = dr[0]["Company_URL"].ToString().Trim();
                txtStoreManager.Text = dr[0]["Company_Manager"].ToString().Trim();
                txtIncomeMoneyTitle.Text = dr[0]["Company_SingleTitle"].ToString().Trim();
                txtIncomeMoneyExplain.Text = dr[0]["Company_SingleExplanation"].ToString().Trim();
                rchReserveExplain.Text = dr[0]["Company_ReservationExplanation"].ToString().Trim();
                rchMakingExplain.Text = dr[0]["Company_ProductionNotes"].ToString().Trim();
                rchDressExplain.Text = dr[0]["Company_DressDescription"].ToString().Trim();

                StrID = dr[0]["ID"].ToString().Trim();

            }
            this.GetPhoto(OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID());
        }
        /// <summary>
        /// Runs the image query on a new thread and marshals every control change back through
        /// Invoke. cmbStoreName is disabled while this runs so the user cannot switch shops until
        /// the images have arrived.
        /// </summary>
        private void GetPhoto(string ShopName)
        {
            Thread photoThread;
            photoThread = new Thread(() =>
            {
                DataTable tblPhoto = orbll.GetView_Custom("tb_ErpCompanyInfo", "Company_DividedShop = '" + ShopName + "'", "", "Company_DimensionalCode,Company_WeddingSingleLOG,Company_ChildSingleLOG").Tables[0];
                try
                {
                    this.Invoke(new UpdateControl(() =>
                    {
                        if (tblPhoto.Rows.Count > 0)
                        {
                            // Each column holds the image as a string; StringToByte turns it into
                            // bytes and GetImage into an Image. With no row, the picture boxes
                            // keep whatever they showed before.
                            pictDimCode.Image = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(tblPhoto.Rows[0]["Company_DimensionalCode"].ToString()));
                            pictWeddingLOG.Image = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(tblPhoto.Rows[0]["Company_WeddingSingleLOG"].ToString()));
                            pictChildLOG.Image = PublicCodeClasses.GetImage(PublicCodeClasses.StringToByte(tblPhoto.Rows[0]["Company_ChildSingleLOG"].ToString()));
                        }
                    }));
                }
                catch
                {
                }
                // A separate Invoke re-enables the combo even if the image update threw;
                // exceptions from Invoke, for example after the form has closed, are ignored.
                try
                {
                    this.Invoke(new UpdateControl(() =>
                    {
                        cmbStoreName.Enabled = true;
                    }));
                }
                catch
                {
                }
            });
            // Disabled before Start so the worker cannot re-enable the combo before it is turned
            // off.
            cmbStoreName.Enabled = false;
            photoThread.Start();
        }

        protected override void btnDimCodeUpdate_Click(object sender, EventArgs e)
        {
            // The dialog result is not read; an empty FileName or the default "openFileDialog1"
            // value means no file was picked.
            openFileDialog1.ShowDialog(this);
            if (openFileDialog1.FileName.Length > 0)
            {
                if (openFileDialog1.FileName != "openFileDialog1")
                {
                    FileStream imageStream = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                    // The file is copied into a MemoryStream that stays with the image, so the
                    // file stream can be closed at once without keeping the file locked.
                    pictDimCode.Image = Image.FromStream(new MemoryStream(new BinaryReader(imageStream).ReadBytes((int)imageStream.Length)));
                    imageStream.Close();
                }
            }
        }
        /// <summary>
        /// Clears only the picture box; the database changes when Save writes the image columns.
        /// </summary>
        protected override void btnCodeDelete_Click(object sender, EventArgs e)
        {
            pictDimCode.Image = null;
        }
        protected override void btnWeddingSelectLOG_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog(this);
            if (openFileDialog1.FileName.Length > 0)
            {
                if (openFileDialog1.FileName != "openFileDialog1")
                {
                    FileStream imageStream = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                    pictWeddingLOG.Image = Image.FromStream(new MemoryStream(new BinaryReader(imageStream).ReadBytes((int)imageStream.Length)));
                    imageStream.Close();
                }
            }
        }
        protected override void btnWeddingDelete_Click(object sender, EventArgs e)
        {
            pictWeddingLOG.Image = null;
        }
        protected override void btnChildSelectLOG_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog(this);
            if (openFileDialog1.FileName.Length > 0)
            {
                if (openFileDialog1.FileName != "openFileDialog1")
                {
                    FileStream imageStream = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                    pictChildLOG.Image = Image.FromStream(new MemoryStream(new BinaryReader(imageStream).ReadBytes((int)imageStream.Length)));
                    imageStream.Close();
                }
            }
        }
        protected override void btnChildDelete_Click(object sender, EventArgs e)
        {
            pictChildLOG.Image = null;
        }
        /// <summary>
        /// Chooses update or add by StrID; only overwriting an existing record asks for
        /// confirmation.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            DateTime mDatetime = DateTime.Now;
            if (StrID != "")
            {
                if (MessageBoxCustom.Show("保存后将覆盖原来的数据，你确定要保存吗？", "温馨提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                // The stored model is reloaded by ID so columns not shown on this form keep their
                // saved values.
                OBLERIX.Model.Model_ErpCompanyInfo md = (OBLERIX.Model.Model_ErpCompanyInfo)bll.GetModelObject("ID", StrID);
                md.Company_Name = txtStoreName.Text.Trim();
                md.Company_Telephone = PublicCodeClasses.MaskedTextBoxExGetText(txtPhone);
                md.Company_Address = txtAddress.Text.Trim();
                md.Company_URL = txtURL.Text.Trim();
                md.Company_Manager = txtStoreManager.Text.Trim();
                md.Company_SingleTitle = txtIncomeMoneyTitle.Text.Trim();
                md.Company_SingleExplanation = txtIncomeMoneyExplain.Text.Trim();
                md.Company_ReservationExplanation = rchReserveExplain.Text.Trim();
                md.Company_ProductionNotes = rchMakingExplain.Text.Trim();
                md.Company_DressDescription = rchDressExplain.Text.Trim();
                // Unlike the add branch, the update writes all three image columns whether or not
                // a picture box holds an image.
                md.Company_DimensionalCode = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(pictDimCode));
                md.Company_WeddingSingleLOG = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(pictWeddingLOG));
                md.Company_ChildSingleLOG = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(pictChildLOG));
                md.Company_UpdateDatetime = mDatetime;
                // On failure the form stays open with the edits intact.
                if (!bll.Update(md, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("保存失败");
                    return;
                }
            }
            else
            {
                OBLERIX.Model.Model_ErpCompanyInfo md = new OBLERIX.Model.Model_ErpCompanyInfo();
                // No record exists yet, so the new row's shop key is taken from the item selected
                // in the combo.
                md.Company_DividedShop = ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)cmbStoreName.SelectedItem).Value;
                md.Company_Name = txtStoreName.Text.Trim();
                md.Company_Manager = txtStoreManager.Text.Trim();
                md.Company_Telephone = PublicCodeClasses.MaskedTextBoxExGetText(txtPhone);
                md.Company_URL = txtURL.Text.Trim();
                md.Company_Address = txtAddress.Text.Trim();
                md.Company_SingleTitle = txtIncomeMoneyTitle.Text.Trim();
                md.Company_SingleExplanation = txtIncomeMoneyExplain.Text.Trim();
                md.Company_ReservationExplanation = rchReserveExplain.Text.Trim();
                md.Company_ProductionNotes = rchMakingExplain.Text.Trim();
                md.Company_DressDescription = rchDressExplain.Text.Trim();
                // Empty picture boxes leave the matching image column unset on the new model.
                if (pictDimCode.Image != null)
                {
                    md.Company_DimensionalCode = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(pictDimCode));
                }

                if (pictWeddingLOG.Image != null)
                {
                    md.Company_WeddingSingleLOG = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(pictWeddingLOG));
                }
                if (pictChildLOG.Image != null)
                {
                    md.Company_ChildSingleLOG = PublicCodeClasses.ToHexString(PublicCodeClasses.ImageDatabytes(pictChildLOG));
                }
                md.Company_CreateDatetime = mDatetime;
                if (!bll.Add(md))
                {
                    MessageBoxCustom.Show("保存失败");
                    return;
                }
            }
            // IsSaveed is set before Close so FormClosing does not ask for confirmation.
            IsSaveed = true;
            MessageBoxCustom.Show("保存成功");
            this.Close();
        }
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// When the chosen shop has a row, the fields and StrID switch to it. Its images are then
        /// fetched through GetPhoto, which disables the combo until loading finishes.
        /// </summary>
        protected override void cmbStoreName_TextChanged(object sender, EventArgs e)
        {
            if (tbl.Rows.Count > 0)
            {
                DataRow[] dr = tbl.Select("Company_DividedShop = '" + ((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)cmbStoreName.SelectedItem).Value + "'");
                if (dr.Length > 0)
                {
                    txtStoreName.Text = dr[0]["Company_Name"].ToString().Trim();
                    txtPhone.Text = dr[0]["Company_Telephone"].ToString().Trim();
                    txtAddress.Text = dr[0]["Company_Address"].ToString().Trim();
                    txtURL.Text = dr[0]["Company_URL"].ToString().Trim();
                    txtStoreManager.Text = dr[0]["Company_Manager"].ToString().Trim();
                    txtIncomeMoneyTitle.Text = dr[0]["Company_SingleTitle"].ToString().Trim();
                    txtIncomeMoneyExplain.Text = dr[0]["Company_SingleExplanation"].ToString().Trim();
                    rchReserveExplain.Text = dr[0]["Company_ReservationExplanation"].ToString().Trim();
                    rchMakingExplain.Text = dr[0]["Company_ProductionNotes"].ToString().Trim();
                    rchDressExplain.Text = dr[0]["Company_DressDescription"].ToString().Trim();

                    StrID = dr[0]["ID"].ToString().Trim();
                }
                this.GetPhoto(((OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem)cmbStoreName.SelectedItem).Value);
            }
        }
        /// <summary>
        /// Applies to every close path, including the cancel button: without a save, answering No
        /// keeps the form open.
        /// </summary>
        protected override void ShopMessageSetFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.IsSaveed)
            {
                if (MessageBoxCustom.Show("你确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
