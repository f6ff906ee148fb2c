/*
 * Builds a two-panel product screen. The left panel, panelEx1, holds the edit fields and the save,
 * delete and close buttons. The right panel, panelEx2, holds three status radios, a category tree
 * combo and the product grid. The constructor runs the designer code first, then themes the grid
 * and panels and routes each event to its virtual hook, so every hook is connected before Load
 * fires. The grid is public and the controls a derived window works with are protected, while the
 * labels, columns and radTheShelves stay private.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = System.Windows.Forms.DataGridView;
using FormBorderStyle = System.Windows.Forms.FormBorderStyle;
using FormWindowState = System.Windows.Forms.FormWindowState;
using Image = System.Drawing.Image;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using TextBox = System.Windows.Forms.TextBox;




namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// Base window for the product settings screen. Every handler is an empty virtual, so this form
    /// only lays out controls and wires events; derived windows override the handlers to load,
    /// filter, save and delete products.
    /// </summary>
    public class FrmProductSet : BaseContentsFormMain
    {
        private PanelEx panelEx2;
        private PanelEx panelEx1;
        private LabelEx labelEx11;
        /// <summary>
        /// radTheShelves is private while radAll and radShelves are protected. A derived window can
        /// therefore tell that the off-shelf filter is chosen only when neither of the other two is
        /// checked.
        /// </summary>
        protected RadioButtonEx radAll;
        private RadioButtonEx radTheShelves;
        protected RadioButtonEx radShelves;
        /// <summary>
        /// The grid is read-only and uses full-row selection with MultiSelect off, so at most one
        /// row is selected. Adding, deleting and resizing rows by the user are disabled.
        /// </summary>
        public DataGridViewEx dgv;
        private DataGridViewTextBoxColumn Prod_Number;
        private DataGridViewTextBoxColumn Prod_Name;
        private DataGridViewTextBoxColumn Prod_Unit;
        private DataGridViewTextBoxColumn Prod_CostPrice;
        private DataGridViewTextBoxColumn Prod_SalesPrice;
        private DataGridViewTextBoxColumn Prod_PurchasePrice;
        /// <summary>
        /// This column is named Sc_ClassName but binds to the data field Prod_ClassName2, so a
        /// bound source must supply that field name for the category to show.
        /// </summary>
        private DataGridViewTextBoxColumn Sc_ClassName;
        private DataGridViewTextBoxColumn Prod_IsEnabledName;
        /// <summary>
        /// Both category tree combos are read-only with parent-node selection turned off: CtvSelect
        /// in the grid panel and CtvProd_Class in the edit panel.
        /// </summary>
        protected ComboBoxTreeViewEx CtvSelect;
        protected TextBoxBasicEx txtProd_AlarmQuantity;
        private LabelEx labelEx12;
        protected ComboBoxTreeViewEx CtvProd_Class;
        protected ButtonForm btnSet;
        protected ButtonForm btnUnit;
        protected ButtonForm btnAdd;
        protected TextBoxBasicEx txtProd_Remark;
        private LabelEx labelEx10;
        protected TextBoxBasicEx txtProd_Batch;
        protected ComboBoxEx cmbProd_Unit;
        /// <summary>
        /// Holds three fixed items: index 0 is an empty string, 1 is 上架 and 2 is 下架, matching the
        /// texts of radShelves and radTheShelves.
        /// </summary>
        protected ComboBoxEx cmbProd_IsEnabled;
        protected ButtonEx btnClose;
        private LabelEx labelEx9;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtProd_PurchasePrice;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtProd_SalesPrice;
        private LabelEx labelEx6;
        protected TextBoxBasicEx txtProd_CostPrice;
        private LabelEx labelEx5;
        private LabelEx labelEx4;
        /// <summary>
        /// Limited to 90 characters by MaxLength in the designer.
        /// </summary>
        protected TextBoxBasicEx txtProd_Name;
        private LabelEx labelEx3;
        /// <summary>
        /// Disabled in the designer, so the user cannot type a number and only code can fill it.
        /// </summary>
        protected TextBoxBasicEx txtProd_Number;
        private LabelEx labelEx1;
        protected ButtonEx btnDelete;
        protected ButtonEx btnSave;
        private LabelEx labelEx2;
        private System.ComponentModel.IContainer components = null;

        public FrmProductSet()
        {
            // Must run before anything below, because every control field stays null until the
            // designer code creates it, and the subscriptions that follow would then throw.
            InitializeComponent();
            // Applies the grid theme only after InitializeComponent has set the designer styles,
            // so the theme is not overwritten by them.
            dgv.RefreshTheme();

            IsCustomScrollBar = true;
            // Subscribing here, rather than in the designer, ties each event to the virtual
            // method. An override in a derived window is then called without that window
            // subscribing again.
            Load += FrmProductSet_Load;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += btnClose_Click;
            btnAdd.Click += btnAdd_Click;
            dgv.Click += dgv_Click;
            radShelves.Click += radShelves_Click;
            radTheShelves.Click += radTheShelves_Click;
            radAll.Click += radAll_Click;
            btnSet.Click += btnSet_Click;
            btnUnit.Click += btnUnit_Click;
            // The cost, sales and purchase price boxes each have their own hook, so a character
            // filter has to be overridden three times, once per box.
            txtProd_CostPrice.KeyPress += txtProd_CostPrice_KeyPress;
            txtProd_SalesPrice.KeyPress += txtProd_SalesPrice_KeyPress;
            txtProd_PurchasePrice.KeyPress += txtProd_PurchasePrice_KeyPress;
            txtProd_Batch.KeyPress += txtProd_Batch_KeyPress;
            // TextChanged fires on each keystroke and also when code assigns Text. An override
            // therefore also runs while a selected row is being copied into the edit fields.
            txtProd_Name.TextChanged += txtProd_Name_TextChanged;
            // The category filter raises its own tree-view text event, not the standard
            // TextChanged. Overrides receive the TreeViewEventArgs of the selected node.
            CtvSelect.ComboBoxTreeViewEx_TextChanged += CtvSelect_ComboBoxTreeViewEx_TextChanged;
            // These runtime settings replace the black border colour set in the designer, so the
            // panels follow the theme resources.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // Shown is subscribed after the styling, and the order of these subscriptions does not
            // matter because none of the events fires inside the constructor.
            this.Shown += FrmProductSet_Shown;
            txtProd_AlarmQuantity.KeyPress += txtProd_AlarmQuantity_KeyPress;
        }

        /// <summary>
        /// The KeyPress hooks on the price, batch and alarm-quantity boxes do nothing here. Any
        /// input restriction for those fields has to come from the override.
        /// </summary>
        protected virtual void txtProd_AlarmQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void CtvSelect_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Shown fires after Load, once the window is first displayed. Work that needs the visible
        /// form belongs in this override, not in the Load one.
        /// </summary>
        protected virtual void FrmProductSet_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void txtProd_Name_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }

        protected virtual void txtProd_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtProd_PurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtProd_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtProd_CostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSx2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUnit_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSX_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radTheShelves_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radShelves_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Bound to the grid's Click, not to a row or selection event. An override should check for
        /// a current row before reading cells.
        /// </summary>
        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load runs before the first display. radAll starts checked in the designer, so any
        /// initial grid fill here should match the "all" filter.
        /// </summary>
        protected virtual void FrmProductSet_Load(object sender, EventArgs e)
        {
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer added container-owned components.
            // Skipping it on the finalizer path (disposing false) avoids touching managed objects
            // that may already be finalized.
            if (disposing && (components != null))
            {
                // Disposing the container first releases any designer-owned components before the
                // base class tears down the form and its controls.
                components.Dispose();
            }
            // Runs on both paths, so the base class gets its own cleanup even when called from the
            // finalizer.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// Creates every control, suspends layout on the base containers and both panels, and puts
        /// the grid in BeginInit. It then sets properties and resumes layout in the same order at
        /// the end, so sizes and positions are applied in one pass. The grid gets its eight columns
        /// here with fixed DataPropertyName values, and radAll is the only radio set Checked.
        /// plExMainContainer, plFormMainContent and the title buttons come from the base form and
        /// are only resized, moved or given images.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtProd_AlarmQuantity = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.CtvProd_Class = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnUnit = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtProd_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtProd_Batch = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbProd_Unit = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbProd_IsEnabled = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtProd_PurchasePrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtProd_SalesPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtProd_CostPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtProd_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtProd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvSelect = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Prod_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sc_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_IsEnabledName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radTheShelves = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radShelves = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(1067, 541);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1067, 541);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1035, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1008, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.Black;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.txtProd_AlarmQuantity);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.CtvProd_Class);
            this.panelEx1.Controls.Add(this.btnSet);
            this.panelEx1.Controls.Add(this.btnUnit);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.txtProd_Remark);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.txtProd_Batch);
            this.panelEx1.Controls.Add(this.cmbProd_Unit);
            this.panelEx1.Controls.Add(this.cmbProd_IsEnabled);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtProd_PurchasePrice);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.txtProd_SalesPrice);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.txtProd_CostPrice);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.txtProd_Name);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtProd_Number);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new System.Drawing.Point(12, 13);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(435, 499);
            this.panelEx1.TabIndex = 0;
            // 
            // txtProd_AlarmQuantity
            // 
            this.txtProd_AlarmQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_AlarmQuantity.EmptyTextTip = null;
            this.txtProd_AlarmQuantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_AlarmQuantity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_AlarmQuantity.Location = new System.Drawing.Point(114, 327);
            this.txtProd_AlarmQuantity.Name = "txtProd_AlarmQuantity";
            this.txtProd_AlarmQuantity.Size = new System.Drawing.Size(217, 23);
            this.txtProd_AlarmQuantity.TabIndex = 9;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(39, 329);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(73, 17);
            this.labelEx12.TabIndex = 218;
            this.labelEx12.Text = "*报警数量：";
            // 
            // CtvProd_Class
            // 
            this.CtvProd_Class.AfterSelectLevelFirstNode = true;
            this.CtvProd_Class.DropDownHeight = 220;
            this.CtvProd_Class.DropDownShow = false;
            this.CtvProd_Class.FormattingEnabled = true;
            this.CtvProd_Class.IntegralHeight = false;
            this.CtvProd_Class.IsNodeMouseClick = true;
            this.CtvProd_Class.IsSelectParentNode = false;
            this.CtvProd_Class.Location = new System.Drawing.Point(114, 31);
            this.CtvProd_Class.Name = "CtvProd_Class";
            this.CtvProd_Class.ReadOnly = true;
            this.CtvProd_Class.Size = new System.Drawing.Size(164, 20);
            this.CtvProd_Class.StrKey = null;
            this.CtvProd_Class.TabIndex = 0;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet.BackImg")));
            this.btnSet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.IsCustomBackImg = false;
            this.btnSet.IsShowText = true;
            this.btnSet.Location = new System.Drawing.Point(284, 29);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(57, 25);
            this.btnSet.TabIndex = 216;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // btnUnit
            // 
            this.btnUnit.BackColor = System.Drawing.Color.Transparent;
            this.btnUnit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUnit.BackImg")));
            this.btnUnit.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUnit.ForeColor = System.Drawing.Color.White;
            this.btnUnit.IsCustomBackImg = false;
            this.btnUnit.IsShowText = true;
            this.btnUnit.Location = new System.Drawing.Point(335, 140);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(57, 25);
            this.btnUnit.TabIndex = 215;
            this.btnUnit.Text = "设置";
            this.btnUnit.UseVisualStyleBackColor = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAdd.BackImg")));
            this.btnAdd.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.IsCustomBackImg = false;
            this.btnAdd.IsShowText = true;
            this.btnAdd.Location = new System.Drawing.Point(344, 29);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 25);
            this.btnAdd.TabIndex = 214;
            this.btnAdd.Text = "增加新商品";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // txtProd_Remark
            // 
            this.txtProd_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_Remark.EmptyTextTip = null;
            this.txtProd_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_Remark.Location = new System.Drawing.Point(114, 361);
            this.txtProd_Remark.Multiline = true;
            this.txtProd_Remark.Name = "txtProd_Remark";
            this.txtProd_Remark.Size = new System.Drawing.Size(214, 56);
            this.txtProd_Remark.TabIndex = 10;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(343, 106);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(15, 17);
            this.labelEx10.TabIndex = 212;
            this.labelEx10.Text = "P";
            // 
            // txtProd_Batch
            // 
            this.txtProd_Batch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_Batch.EmptyTextTip = null;
            this.txtProd_Batch.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_Batch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_Batch.Location = new System.Drawing.Point(284, 106);
            this.txtProd_Batch.Name = "txtProd_Batch";
            this.txtProd_Batch.Size = new System.Drawing.Size(48, 23);
            this.txtProd_Batch.TabIndex = 3;
            // 
            // cmbProd_Unit
            // 
            this.cmbProd_Unit.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbProd_Unit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbProd_Unit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbProd_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProd_Unit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbProd_Unit.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbProd_Unit.FormattingEnabled = true;
            this.cmbProd_Unit.IsCustomColor = false;
            this.cmbProd_Unit.Location = new System.Drawing.Point(114, 143);
            this.cmbProd_Unit.Name = "cmbProd_Unit";
            this.cmbProd_Unit.ReadOnly = false;
            this.cmbProd_Unit.Size = new System.Drawing.Size(214, 22);
            this.cmbProd_Unit.TabIndex = 4;
            // 
            // cmbProd_IsEnabled
            // 
            this.cmbProd_IsEnabled.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbProd_IsEnabled.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbProd_IsEnabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbProd_IsEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProd_IsEnabled.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbProd_IsEnabled.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbProd_IsEnabled.FormattingEnabled = true;
            this.cmbProd_IsEnabled.IsCustomColor = false;
            this.cmbProd_IsEnabled.Items.AddRange(new object[] {
            "",
            "上架",
            "下架"});
            this.cmbProd_IsEnabled.Location = new System.Drawing.Point(115, 289);
            this.cmbProd_IsEnabled.Name = "cmbProd_IsEnabled";
            this.cmbProd_IsEnabled.ReadOnly = false;
            this.cmbProd_IsEnabled.Size = new System.Drawing.Size(217, 22);
            this.cmbProd_IsEnabled.TabIndex = 8;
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
            this.btnClose.Location = new System.Drawing.Point(277, 441);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 194;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(67, 364);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(44, 17);
            this.labelEx9.TabIndex = 208;
            this.labelEx9.Text = "备注：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(63, 292);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(49, 17);
            this.labelEx8.TabIndex = 207;
            this.labelEx8.Text = "*状态：";
            // 
            // txtProd_PurchasePrice
            // 
            this.txtProd_PurchasePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_PurchasePrice.EmptyTextTip = null;
            this.txtProd_PurchasePrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_PurchasePrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_PurchasePrice.Location = new System.Drawing.Point(115, 252);
            this.txtProd_PurchasePrice.Name = "txtProd_PurchasePrice";
            this.txtProd_PurchasePrice.Size = new System.Drawing.Size(217, 23);
            this.txtProd_PurchasePrice.TabIndex = 7;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(9, 255);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(104, 17);
            this.labelEx7.TabIndex = 205;
            this.labelEx7.Text = "供应商制作费用：";
            // 
            // txtProd_SalesPrice
            // 
            this.txtProd_SalesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_SalesPrice.EmptyTextTip = null;
            this.txtProd_SalesPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_SalesPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_SalesPrice.Location = new System.Drawing.Point(114, 216);
            this.txtProd_SalesPrice.Name = "txtProd_SalesPrice";
            this.txtProd_SalesPrice.Size = new System.Drawing.Size(217, 23);
            this.txtProd_SalesPrice.TabIndex = 6;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(39, 218);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(73, 17);
            this.labelEx6.TabIndex = 203;
            this.labelEx6.Text = "*商品卖价：";
            // 
            // txtProd_CostPrice
            // 
            this.txtProd_CostPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_CostPrice.EmptyTextTip = null;
            this.txtProd_CostPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_CostPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_CostPrice.Location = new System.Drawing.Point(114, 176);
            this.txtProd_CostPrice.Name = "txtProd_CostPrice";
            this.txtProd_CostPrice.Size = new System.Drawing.Size(217, 23);
            this.txtProd_CostPrice.TabIndex = 5;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(38, 180);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(73, 17);
            this.labelEx5.TabIndex = 201;
            this.labelEx5.Text = "*商品成本：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(43, 146);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 200;
            this.labelEx4.Text = "商品单位：";
            // 
            // txtProd_Name
            // 
            this.txtProd_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_Name.EmptyTextTip = null;
            this.txtProd_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_Name.Location = new System.Drawing.Point(114, 106);
            this.txtProd_Name.MaxLength = 90;
            this.txtProd_Name.Name = "txtProd_Name";
            this.txtProd_Name.Size = new System.Drawing.Size(164, 23);
            this.txtProd_Name.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(38, 109);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 17);
            this.labelEx3.TabIndex = 198;
            this.labelEx3.Text = "*商品名称：";
            // 
            // txtProd_Number
            // 
            this.txtProd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_Number.EmptyTextTip = null;
            this.txtProd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_Number.Enabled = false;
            this.txtProd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_Number.Location = new System.Drawing.Point(114, 68);
            this.txtProd_Number.Name = "txtProd_Number";
            this.txtProd_Number.Size = new System.Drawing.Size(217, 23);
            this.txtProd_Number.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(39, 70);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(73, 17);
            this.labelEx1.TabIndex = 196;
            this.labelEx1.Text = "*商品编号：";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(67, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 195;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(168, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 193;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(14, 34);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(97, 17);
            this.labelEx2.TabIndex = 192;
            this.labelEx2.Text = "*商品类别名称：";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.Black;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.CtvSelect);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.radAll);
            this.panelEx2.Controls.Add(this.radTheShelves);
            this.panelEx2.Controls.Add(this.radShelves);
            this.panelEx2.Location = new System.Drawing.Point(447, 13);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(588, 499);
            this.panelEx2.TabIndex = 1;
            // 
            // CtvSelect
            // 
            this.CtvSelect.AfterSelectLevelFirstNode = true;
            this.CtvSelect.DropDownHeight = 220;
            this.CtvSelect.DropDownShow = false;
            this.CtvSelect.FormattingEnabled = true;
            this.CtvSelect.IntegralHeight = false;
            this.CtvSelect.IsNodeMouseClick = true;
            this.CtvSelect.IsSelectParentNode = false;
            this.CtvSelect.Location = new System.Drawing.Point(411, 20);
            this.CtvSelect.Name = "CtvSelect";
            this.CtvSelect.ReadOnly = true;
            this.CtvSelect.Size = new System.Drawing.Size(164, 20);
            this.CtvSelect.StrKey = null;
            this.CtvSelect.TabIndex = 190;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Prod_Number,
            this.Prod_Name,
            this.Prod_Unit,
            this.Prod_CostPrice,
            this.Prod_SalesPrice,
            this.Prod_PurchasePrice,
            this.Sc_ClassName,
            this.Prod_IsEnabledName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(7, 46);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(568, 437);
            this.dgv.TabIndex = 69;
            // 
            // Prod_Number
            // 
            this.Prod_Number.DataPropertyName = "Prod_Number";
            this.Prod_Number.HeaderText = "编号";
            this.Prod_Number.Name = "Prod_Number";
            this.Prod_Number.ReadOnly = true;
            this.Prod_Number.Width = 53;
            // 
            // Prod_Name
            // 
            this.Prod_Name.DataPropertyName = "Prod_Name";
            this.Prod_Name.HeaderText = "商品名称";
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.ReadOnly = true;
            this.Prod_Name.Width = 77;
            // 
            // Prod_Unit
            // 
            this.Prod_Unit.DataPropertyName = "Prod_Unit";
            this.Prod_Unit.HeaderText = "单位";
            this.Prod_Unit.Name = "Prod_Unit";
            this.Prod_Unit.ReadOnly = true;
            this.Prod_Unit.Width = 53;
            // 
            // Prod_CostPrice
            // 
            this.Prod_CostPrice.DataPropertyName = "Prod_CostPrice";
            this.Prod_CostPrice.HeaderText = "进价";
            this.Prod_CostPrice.Name = "Prod_CostPrice";
            this.Prod_CostPrice.ReadOnly = true;
            this.Prod_CostPrice.Width = 53;
            // 
            // Prod_SalesPrice
            // 
            this.Prod_SalesPrice.DataPropertyName = "Prod_SalesPrice";
            this.Prod_SalesPrice.HeaderText = "卖价";
            this.Prod_SalesPrice.Name = "Prod_SalesPrice";
            this.Prod_SalesPrice.ReadOnly = true;
            this.Prod_SalesPrice.Width = 53;
            // 
            // Prod_PurchasePrice
            // 
            this.Prod_PurchasePrice.DataPropertyName = "Prod_PurchasePrice";
            this.Prod_PurchasePrice.HeaderText = "制作费";
            this.Prod_PurchasePrice.Name = "Prod_PurchasePrice";
            this.Prod_PurchasePrice.ReadOnly = true;
            this.Prod_PurchasePrice.Width = 65;
            // 
            // Sc_ClassName
            // 
            this.Sc_ClassName.DataPropertyName = "Prod_ClassName2";
            this.Sc_ClassName.HeaderText = "商品类别";
            this.Sc_ClassName.Name = "Sc_ClassName";
            this.Sc_ClassName.ReadOnly = true;
            this.Sc_ClassName.Width = 77;
            // 
            // Prod_IsEnabledName
            // 
            this.Prod_IsEnabledName.DataPropertyName = "Prod_IsEnabledName";
            this.Prod_IsEnabledName.HeaderText = "状态";
            this.Prod_IsEnabledName.Name = "Prod_IsEnabledName";
            this.Prod_IsEnabledName.ReadOnly = true;
            this.Prod_IsEnabledName.Width = 53;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.BackColor = System.Drawing.Color.Transparent;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx11.Location = new System.Drawing.Point(315, 23);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(92, 17);
            this.labelEx11.TabIndex = 67;
            this.labelEx11.Text = "商品类别名称：";
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Checked = true;
            this.radAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radAll.Location = new System.Drawing.Point(257, 20);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(50, 21);
            this.radAll.TabIndex = 66;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = false;
            // 
            // radTheShelves
            // 
            this.radTheShelves.AutoSize = true;
            this.radTheShelves.BackColor = System.Drawing.Color.Transparent;
            this.radTheShelves.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radTheShelves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radTheShelves.Location = new System.Drawing.Point(189, 20);
            this.radTheShelves.Name = "radTheShelves";
            this.radTheShelves.Size = new System.Drawing.Size(50, 21);
            this.radTheShelves.TabIndex = 65;
            this.radTheShelves.Text = "下架";
            this.radTheShelves.UseVisualStyleBackColor = false;
            // 
            // radShelves
            // 
            this.radShelves.AutoSize = true;
            this.radShelves.BackColor = System.Drawing.Color.Transparent;
            this.radShelves.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radShelves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radShelves.Location = new System.Drawing.Point(119, 20);
            this.radShelves.Name = "radShelves";
            this.radShelves.Size = new System.Drawing.Size(50, 21);
            this.radShelves.TabIndex = 64;
            this.radShelves.Text = "上架";
            this.radShelves.UseVisualStyleBackColor = false;
            // 
            // FrmProductSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1067, 606);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmProductSet";
            this.Text = "商品设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
