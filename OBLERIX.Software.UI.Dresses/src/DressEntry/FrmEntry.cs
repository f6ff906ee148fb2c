/*
 * Builds a dress entry and edit form on top of BaseContentsFormMain. InitializeComponent lays out
 * labelled inputs inside panelEx2 for type, placement region, name, brand, size, quantity, cost,
 * rent and sale prices, plus an enabled/disabled choice, remarks and a picture. The constructor
 * then restyles that panel from the theme. It also attaches the buttons, the form's Shown event
 * and the quantity and price text boxes to protected virtual handlers. Every handler here is
 * empty, so nothing happens until a derived class overrides them. The protected input fields give
 * those overrides access to the entered values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressEntry
{
    /// <summary>
    /// 礼服信息录入编辑界面
    /// </summary>
    public class FrmEntry : BaseContentsFormMain
    {
        /// <summary>
        /// InitializeComponent must run first, because the styling and event hookups below
        /// dereference the controls it creates.
        /// </summary>
        public FrmEntry()
        {
            InitializeComponent();

            // These theme values overwrite the border colour set in InitializeComponent, so the
            // theme colour is what shows at runtime.
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // Handlers are attached once per instance, so a derived class changes behaviour by
            // overriding a handler, without any rewiring.
            this.Shown += new EventHandler(FrmEntry_Shown);
            btnDsfm_DressType.Click += new EventHandler(btnDsfm_DressType_Click);
            btnDsfm_PlacedRegion.Click += new EventHandler(btnDsfm_PlacedRegion_Click);
            // The quantity and three price boxes each get their own KeyPress hook. An override can
            // block a character by setting e.Handled to true, which keeps the key out of the text
            // box.
            txtDsfm_DressQuantity.KeyPress += new KeyPressEventHandler(txtDsfm_DressQuantity_KeyPress);
            txtDsfm_CostPrice.KeyPress += new KeyPressEventHandler(txtDsfm_CostPrice_KeyPress);
            txtDsfm_RentPrice.KeyPress += new KeyPressEventHandler(txtDsfm_RentPrice_KeyPress);
            txtDsfm_SalePrice.KeyPress += new KeyPressEventHandler(txtDsfm_SalePrice_KeyPress);
            btnUpload.Click += new EventHandler(btnUpload_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClear.Click += new EventHandler(btnClear_Click);
            btnClose.Click += new EventHandler(btnClose_Click);

        }

        #region

        /// <summary>
        /// Empty in this class; anything these buttons or key presses do comes only from an
        /// override.
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpload_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsfm_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtDsfm_RentPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtDsfm_CostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtDsfm_DressQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnDsfm_PlacedRegion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDsfm_DressType_Click(object sender, EventArgs e)
        {
        }

        protected virtual void FrmEntry_Shown(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Holds designer components for disposal. Nothing in InitializeComponent assigns it, so it
        /// stays null here and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases owned components only on explicit disposal, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions are fixed pixel coordinates inside panelEx2. radDsfm_IsEnabled1 starts
        /// checked, picDsfm_PicturePath starts disabled, and lblUpload starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntry));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUpload = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbDsfm_PlacedRegion = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnDsfm_PlacedRegion = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnDsfm_DressType = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnUpload = new OBLERIX.ComponentLibrary.ButtonForm();
            this.radDsfm_IsEnabled2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radDsfm_IsEnabled1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_CostPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_DressSize = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_DressBrand = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.CtvDsfm_DressType = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtDsfm_DressRemark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.picDsfm_PicturePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_SalePrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_RentPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_DressQuantity = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsfm_DressName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(960, 493);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(960, 493);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(928, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(866, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.lblUpload);
            this.panelEx2.Controls.Add(this.cmbDsfm_PlacedRegion);
            this.panelEx2.Controls.Add(this.btnDsfm_PlacedRegion);
            this.panelEx2.Controls.Add(this.btnDsfm_DressType);
            this.panelEx2.Controls.Add(this.btnUpload);
            this.panelEx2.Controls.Add(this.radDsfm_IsEnabled2);
            this.panelEx2.Controls.Add(this.radDsfm_IsEnabled1);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.txtDsfm_CostPrice);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.txtDsfm_DressSize);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtDsfm_DressBrand);
            this.panelEx2.Controls.Add(this.CtvDsfm_DressType);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.txtDsfm_DressRemark);
            this.panelEx2.Controls.Add(this.picDsfm_PicturePath);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.txtDsfm_SalePrice);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtDsfm_RentPrice);
            this.panelEx2.Controls.Add(this.labelEx19);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.txtDsfm_DressQuantity);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.txtDsfm_DressName);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Location = new System.Drawing.Point(12, 16);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(930, 459);
            this.panelEx2.TabIndex = 116;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new System.Drawing.Point(354, 232);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(159, 17);
            this.labelEx2.TabIndex = 239;
            this.labelEx2.Text = "注：数量大于1自动生成多条";
            // 
            // lblUpload
            // 
            this.lblUpload.AutoSize = true;
            this.lblUpload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUpload.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblUpload.Location = new System.Drawing.Point(783, 326);
            this.lblUpload.Name = "lblUpload";
            this.lblUpload.Size = new System.Drawing.Size(0, 17);
            this.lblUpload.TabIndex = 238;
            this.lblUpload.Visible = false;
            // 
            // cmbDsfm_PlacedRegion
            // 
            this.cmbDsfm_PlacedRegion.ArrowColor = System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbDsfm_PlacedRegion.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbDsfm_PlacedRegion.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbDsfm_PlacedRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDsfm_PlacedRegion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDsfm_PlacedRegion.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbDsfm_PlacedRegion.FormattingEnabled = true;
            this.cmbDsfm_PlacedRegion.IsCustomColor = false;
            this.cmbDsfm_PlacedRegion.Location = new System.Drawing.Point(110, 80);
            this.cmbDsfm_PlacedRegion.Name = "cmbDsfm_PlacedRegion";
            this.cmbDsfm_PlacedRegion.ReadOnly = false;
            this.cmbDsfm_PlacedRegion.Size = new System.Drawing.Size(240, 22);
            this.cmbDsfm_PlacedRegion.TabIndex = 237;
            // 
            // btnDsfm_PlacedRegion
            // 
            this.btnDsfm_PlacedRegion.BackColor = System.Drawing.Color.Transparent;
            this.btnDsfm_PlacedRegion.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDsfm_PlacedRegion.BackImg")));
            this.btnDsfm_PlacedRegion.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDsfm_PlacedRegion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDsfm_PlacedRegion.ForeColor = System.Drawing.Color.White;
            this.btnDsfm_PlacedRegion.IsCustomBackImg = false;
            this.btnDsfm_PlacedRegion.IsShowText = true;
            this.btnDsfm_PlacedRegion.Location = new System.Drawing.Point(356, 80);
            this.btnDsfm_PlacedRegion.Name = "btnDsfm_PlacedRegion";
            this.btnDsfm_PlacedRegion.Size = new System.Drawing.Size(87, 26);
            this.btnDsfm_PlacedRegion.TabIndex = 236;
            this.btnDsfm_PlacedRegion.Text = "设置";
            this.btnDsfm_PlacedRegion.UseVisualStyleBackColor = false;
            // 
            // btnDsfm_DressType
            // 
            this.btnDsfm_DressType.BackColor = System.Drawing.Color.Transparent;
            this.btnDsfm_DressType.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDsfm_DressType.BackImg")));
            this.btnDsfm_DressType.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDsfm_DressType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDsfm_DressType.ForeColor = System.Drawing.Color.White;
            this.btnDsfm_DressType.IsCustomBackImg = false;
            this.btnDsfm_DressType.IsShowText = true;
            this.btnDsfm_DressType.Location = new System.Drawing.Point(356, 43);
            this.btnDsfm_DressType.Name = "btnDsfm_DressType";
            this.btnDsfm_DressType.Size = new System.Drawing.Size(87, 26);
            this.btnDsfm_DressType.TabIndex = 235;
            this.btnDsfm_DressType.Text = "设置";
            this.btnDsfm_DressType.UseVisualStyleBackColor = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload.BackImg")));
            this.btnUpload.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.IsCustomBackImg = false;
            this.btnUpload.IsShowText = true;
            this.btnUpload.Location = new System.Drawing.Point(829, 335);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(87, 26);
            this.btnUpload.TabIndex = 233;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = false;
            // 
            // radDsfm_IsEnabled2
            // 
            this.radDsfm_IsEnabled2.AutoSize = true;
            this.radDsfm_IsEnabled2.BackColor = System.Drawing.Color.Transparent;
            this.radDsfm_IsEnabled2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radDsfm_IsEnabled2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radDsfm_IsEnabled2.Location = new System.Drawing.Point(663, 43);
            this.radDsfm_IsEnabled2.Name = "radDsfm_IsEnabled2";
            this.radDsfm_IsEnabled2.Size = new System.Drawing.Size(50, 21);
            this.radDsfm_IsEnabled2.TabIndex = 231;
            this.radDsfm_IsEnabled2.TabStop = true;
            this.radDsfm_IsEnabled2.Text = "下架";
            this.radDsfm_IsEnabled2.UseVisualStyleBackColor = false;
            // 
            // radDsfm_IsEnabled1
            // 
            this.radDsfm_IsEnabled1.AutoSize = true;
            this.radDsfm_IsEnabled1.BackColor = System.Drawing.Color.Transparent;
            this.radDsfm_IsEnabled1.Checked = true;
            this.radDsfm_IsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radDsfm_IsEnabled1.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radDsfm_IsEnabled1.Location = new System.Drawing.Point(593, 44);
            this.radDsfm_IsEnabled1.Name = "radDsfm_IsEnabled1";
            this.radDsfm_IsEnabled1.Size = new System.Drawing.Size(50, 21);
            this.radDsfm_IsEnabled1.TabIndex = 230;
            this.radDsfm_IsEnabled1.TabStop = true;
            this.radDsfm_IsEnabled1.Text = "上架";
            this.radDsfm_IsEnabled1.UseVisualStyleBackColor = false;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx13.Location = new System.Drawing.Point(516, 46);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(73, 17);
            this.labelEx13.TabIndex = 229;
            this.labelEx13.Text = "*是否启用：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx11.Location = new System.Drawing.Point(38, 276);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(73, 17);
            this.labelEx11.TabIndex = 227;
            this.labelEx11.Text = "*成本价格：";
            // 
            // txtDsfm_CostPrice
            // 
            this.txtDsfm_CostPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_CostPrice.EmptyTextTip = null;
            this.txtDsfm_CostPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_CostPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_CostPrice.Location = new System.Drawing.Point(113, 272);
            this.txtDsfm_CostPrice.Name = "txtDsfm_CostPrice";
            this.txtDsfm_CostPrice.Size = new System.Drawing.Size(236, 23);
            this.txtDsfm_CostPrice.TabIndex = 228;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx10.Location = new System.Drawing.Point(42, 195);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 225;
            this.labelEx10.Text = "礼服尺寸：";
            // 
            // txtDsfm_DressSize
            // 
            this.txtDsfm_DressSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_DressSize.EmptyTextTip = null;
            this.txtDsfm_DressSize.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_DressSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_DressSize.Location = new System.Drawing.Point(112, 192);
            this.txtDsfm_DressSize.Name = "txtDsfm_DressSize";
            this.txtDsfm_DressSize.Size = new System.Drawing.Size(237, 23);
            this.txtDsfm_DressSize.TabIndex = 226;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new System.Drawing.Point(41, 160);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 223;
            this.labelEx3.Text = "礼服品牌：";
            // 
            // txtDsfm_DressBrand
            // 
            this.txtDsfm_DressBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_DressBrand.EmptyTextTip = null;
            this.txtDsfm_DressBrand.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_DressBrand.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_DressBrand.Location = new System.Drawing.Point(112, 156);
            this.txtDsfm_DressBrand.Name = "txtDsfm_DressBrand";
            this.txtDsfm_DressBrand.Size = new System.Drawing.Size(237, 23);
            this.txtDsfm_DressBrand.TabIndex = 224;
            // 
            // CtvDsfm_DressType
            // 
            this.CtvDsfm_DressType.AfterSelectLevelFirstNode = true;
            this.CtvDsfm_DressType.DropDownHeight = 220;
            this.CtvDsfm_DressType.DropDownShow = false;
            this.CtvDsfm_DressType.FormattingEnabled = true;
            this.CtvDsfm_DressType.IntegralHeight = false;
            this.CtvDsfm_DressType.IsNodeMouseClick = true;
            this.CtvDsfm_DressType.IsSelectParentNode = false;
            this.CtvDsfm_DressType.Location = new System.Drawing.Point(110, 47);
            this.CtvDsfm_DressType.Name = "CtvDsfm_DressType";
            this.CtvDsfm_DressType.ReadOnly = true;
            this.CtvDsfm_DressType.Size = new System.Drawing.Size(240, 20);
            this.CtvDsfm_DressType.StrKey = null;
            this.CtvDsfm_DressType.TabIndex = 219;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClear.BackImg")));
            this.btnClear.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.IsCustomBackImg = false;
            this.btnClear.IsShowText = true;
            this.btnClear.Location = new System.Drawing.Point(413, 396);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(82, 26);
            this.btnClear.TabIndex = 179;
            this.btnClear.Text = "重填";
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(513, 396);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 26);
            this.btnClose.TabIndex = 178;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new System.Drawing.Point(311, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 177;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // txtDsfm_DressRemark
            // 
            this.txtDsfm_DressRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_DressRemark.EmptyTextTip = null;
            this.txtDsfm_DressRemark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_DressRemark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_DressRemark.Location = new System.Drawing.Point(592, 75);
            this.txtDsfm_DressRemark.Multiline = true;
            this.txtDsfm_DressRemark.Name = "txtDsfm_DressRemark";
            this.txtDsfm_DressRemark.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDsfm_DressRemark.Size = new System.Drawing.Size(233, 123);
            this.txtDsfm_DressRemark.TabIndex = 176;
            // 
            // picDsfm_PicturePath
            // 
            this.picDsfm_PicturePath.BackColor = System.Drawing.Color.Silver;
            this.picDsfm_PicturePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDsfm_PicturePath.Enabled = false;
            this.picDsfm_PicturePath.Location = new System.Drawing.Point(592, 204);
            this.picDsfm_PicturePath.Name = "picDsfm_PicturePath";
            this.picDsfm_PicturePath.Size = new System.Drawing.Size(233, 158);
            this.picDsfm_PicturePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDsfm_PicturePath.TabIndex = 158;
            this.picDsfm_PicturePath.TabStop = false;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx8.Location = new System.Drawing.Point(544, 77);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(44, 17);
            this.labelEx8.TabIndex = 175;
            this.labelEx8.Text = "备注：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx14.Location = new System.Drawing.Point(517, 207);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(73, 17);
            this.labelEx14.TabIndex = 157;
            this.labelEx14.Text = "*礼服图片：";
            // 
            // txtDsfm_SalePrice
            // 
            this.txtDsfm_SalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_SalePrice.EmptyTextTip = null;
            this.txtDsfm_SalePrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_SalePrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_SalePrice.Location = new System.Drawing.Point(111, 339);
            this.txtDsfm_SalePrice.Name = "txtDsfm_SalePrice";
            this.txtDsfm_SalePrice.Size = new System.Drawing.Size(237, 23);
            this.txtDsfm_SalePrice.TabIndex = 172;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new System.Drawing.Point(36, 343);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 17);
            this.labelEx4.TabIndex = 171;
            this.labelEx4.Text = "*出售价格：";
            // 
            // txtDsfm_RentPrice
            // 
            this.txtDsfm_RentPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_RentPrice.EmptyTextTip = null;
            this.txtDsfm_RentPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_RentPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_RentPrice.Location = new System.Drawing.Point(112, 306);
            this.txtDsfm_RentPrice.Name = "txtDsfm_RentPrice";
            this.txtDsfm_RentPrice.Size = new System.Drawing.Size(236, 23);
            this.txtDsfm_RentPrice.TabIndex = 170;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx19.Location = new System.Drawing.Point(37, 311);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(73, 17);
            this.labelEx19.TabIndex = 167;
            this.labelEx19.Text = "*出租价格：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx12.Location = new System.Drawing.Point(37, 236);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(73, 17);
            this.labelEx12.TabIndex = 165;
            this.labelEx12.Text = "*礼服数量：";
            // 
            // txtDsfm_DressQuantity
            // 
            this.txtDsfm_DressQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_DressQuantity.EmptyTextTip = null;
            this.txtDsfm_DressQuantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_DressQuantity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_DressQuantity.Location = new System.Drawing.Point(112, 232);
            this.txtDsfm_DressQuantity.Name = "txtDsfm_DressQuantity";
            this.txtDsfm_DressQuantity.Size = new System.Drawing.Size(236, 23);
            this.txtDsfm_DressQuantity.TabIndex = 166;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx9.Location = new System.Drawing.Point(35, 120);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 17);
            this.labelEx9.TabIndex = 163;
            this.labelEx9.Text = "*礼服名称：";
            // 
            // txtDsfm_DressName
            // 
            this.txtDsfm_DressName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsfm_DressName.EmptyTextTip = null;
            this.txtDsfm_DressName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsfm_DressName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsfm_DressName.Location = new System.Drawing.Point(111, 116);
            this.txtDsfm_DressName.Name = "txtDsfm_DressName";
            this.txtDsfm_DressName.Size = new System.Drawing.Size(237, 23);
            this.txtDsfm_DressName.TabIndex = 164;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx1.Location = new System.Drawing.Point(36, 84);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(73, 17);
            this.labelEx1.TabIndex = 156;
            this.labelEx1.Text = "*摆放区域：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new System.Drawing.Point(36, 50);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(73, 17);
            this.labelEx5.TabIndex = 155;
            this.labelEx5.Text = "*礼服类别：";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(960, 558);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEntry";
            this.Text = "编辑";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).EndInit();
            this.ResumeLayout(false);
        }

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        /// <summary>
        /// Input controls are protected so derived forms can read and fill them; plain caption
        /// labels stay private.
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_DressRemark;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picDsfm_PicturePath;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_SalePrice;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_RentPrice;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_DressQuantity;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_DressName;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvDsfm_DressType;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_DressSize;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_DressBrand;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsfm_CostPrice;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        protected OBLERIX.ComponentLibrary.ButtonForm btnUpload;
        protected OBLERIX.ComponentLibrary.ButtonForm btnDsfm_PlacedRegion;
        protected OBLERIX.ComponentLibrary.ButtonForm btnDsfm_DressType;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbDsfm_PlacedRegion;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radDsfm_IsEnabled2;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radDsfm_IsEnabled1;
        protected OBLERIX.ComponentLibrary.LabelEx lblUpload;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
    }
}
