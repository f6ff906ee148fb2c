/*
 * A Windows Forms window for taking order payments: a keyword box and search button, buttons for
 * early-stage and late-stage collection, category and status check boxes, and a read-only grid of
 * orders with customer names, phones and payment columns. The constructor builds the designer
 * controls and applies theme colours, then attaches the click, load, shown and double-click events
 * to protected virtual handlers. Every handler body here is empty, so loading data and taking
 * payments only happens in a derived class that overrides them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.UI.FinancialManagement
{

    /// <summary>
    /// 订单收款
    /// </summary>
    public class FrmFrmOrdersReceivables : BaseContentsFormMain
    {
        #region Base Method
        public FrmFrmOrdersReceivables()
        {
            // InitializeComponent has to run first: it creates dgv, the buttons and the check
            // boxes, and every event subscription and theme call below dereferences them.
            this.InitializeComponent();
            this.dgv.RefreshTheme();
            this.Load += new EventHandler(FrmFrmOrdersReceivables_Load);
            this.btnPrePayment.Click += new EventHandler(btnPrePayment_Click);
            this.btnLatePayment.Click += new EventHandler(btnLatePayment_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnSlect.Click += new EventHandler(btnSlect_Click);
            this.dgv.DoubleClick += new EventHandler(dgv_DoubleClick);
            this.chkqk.Click += new EventHandler(chkqk_Click);

            // These theme values run after InitializeComponent, so they replace the border and
            // background colours the designer set on panelEx3 and panelEx2.
            panelEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx3.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            UcNavigationTool.LabTitle = "订单收款";

            this.Shown+=new EventHandler(FrmFrmOrdersReceivables_Shown);
            this.chkHs.Click += new EventHandler(chkHs_Click);
            this.chkEt.Click += new EventHandler(chkEt_Click);
            this.chkXz.Click += new EventHandler(chkXz_Click);
            this.chkFw.Click += new EventHandler(chkFw_Click);
        }

        /// <summary>
        /// The four category check-box handlers (chkFw, chkXz, chkEt, chkHs) do nothing at this
        /// level; a subclass gives them behaviour by overriding.
        /// </summary>
        protected virtual void chkFw_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkXz_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkEt_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkHs_Click(object sender, EventArgs e)
        {

        }



        protected virtual void dgv3_DoubleClick(object sender, EventArgs e)
        {

        }
        protected virtual void FrmFrmOrdersReceivables_Shown(object sender, EventArgs e)
        {

        }

        protected virtual void chkqk_Click(object sender, EventArgs e)
        {

        }
        protected virtual void chkQJ_Click(object sender, EventArgs e)
        {

        }
        protected virtual void dgv2_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// dgv is read-only with MultiSelect off and FullRowSelect, so an override here deals with
        /// at most one selected row.
        /// </summary>
        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// btnSlect is also the form's AcceptButton, so pressing Enter, for example after typing in
        /// txtkeyword, raises the same Click and reaches this handler.
        /// </summary>
        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }


        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected virtual void btnLatePayment_Click(object sender, EventArgs e)
        {


        }

        protected virtual void btnPrePayment_Click(object sender, EventArgs e)
        {


        }

        protected virtual void FrmFrmOrdersReceivables_Load(object sender, EventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// InitializeComponent never assigns components, so it stays null unless other code sets
        /// it, and Dispose then skips disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected CheckBoxEx chkqk;
        protected CheckBoxEx chkQJ;
        protected LabelEx lblCount;
        private LabelEx labelEx2;
        protected ButtonEx btnClose;
        protected ButtonEx btnLatePayment;
        protected ButtonEx btnPrePayment;
        protected TextBoxBasicEx txtkeyword;
        protected ButtonEx btnSlect;
        protected DataGridViewEx dgv;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Ord_Number;
        private DataGridViewTextBoxColumn Ord_Type;
        /// <summary>
        /// Several name columns bind the same field. 男宾姓名, 家长姓名, 姓名 and 男家姓名 all bind
        /// Ord_CustomerName1, and 女宾姓名, 宝贝姓名 and 女宝姓名 bind Ord_CustomerName2. Of the name columns,
        /// only 男家姓名 and 女宝姓名 start visible.
        /// </summary>
        private DataGridViewTextBoxColumn 男宾姓名;
        private DataGridViewTextBoxColumn 女宾姓名;
        private DataGridViewTextBoxColumn 家长姓名;
        private DataGridViewTextBoxColumn 宝贝姓名;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 男家姓名;
        private DataGridViewTextBoxColumn 女宝姓名;
        private DataGridViewTextBoxColumn Ord_TakePiecesStatus;
        /// <summary>
        /// Cope, Early, Late, Paid and Arrears, like Ord_Type, 电话, 男家电话 and 女宝电话, have no
        /// DataPropertyName, so binding dgv to a data source leaves them empty unless code writes
        /// their cells.
        /// </summary>
        private DataGridViewTextBoxColumn Cope;
        private DataGridViewTextBoxColumn Early;
        private DataGridViewTextBoxColumn Late;
        private DataGridViewTextBoxColumn Paid;
        private DataGridViewTextBoxColumn Arrears;
        private DataGridViewTextBoxColumn Ord_OrdersPerson;
        private DataGridViewTextBoxColumn Ord_SeriesName;
        private DataGridViewTextBoxColumn Ord_SeriesPrice;
        private DataGridViewTextBoxColumn 男宾电话;
        private DataGridViewTextBoxColumn 女宾电话;
        private DataGridViewTextBoxColumn 家长电话;
        private DataGridViewTextBoxColumn 电话;
        private DataGridViewTextBoxColumn 男家电话;
        private DataGridViewTextBoxColumn 女宝电话;
        protected CheckBoxEx chkXz;
        protected CheckBoxEx chkEt;
        protected CheckBoxEx chkHs;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkFw;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only base.Dispose runs and managed components are left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFrmOrdersReceivables));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.chkFw = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkXz = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkEt = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkHs = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.男宾姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.女宾姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.家长姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.宝贝姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.男家姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.女宝姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_TakePiecesStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Early = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Late = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arrears = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_OrdersPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.男宾电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.女宾电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.家长电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.男家电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.女宝电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkqk = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkQJ = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnLatePayment = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrePayment = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx3);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(1064, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1064, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(1005, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1032, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(978, 0);
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.panelEx2);
            this.panelEx3.Controls.Add(this.chkFw);
            this.panelEx3.Controls.Add(this.chkXz);
            this.panelEx3.Controls.Add(this.chkEt);
            this.panelEx3.Controls.Add(this.chkHs);
            this.panelEx3.Controls.Add(this.dgv);
            this.panelEx3.Controls.Add(this.chkqk);
            this.panelEx3.Controls.Add(this.chkQJ);
            this.panelEx3.Controls.Add(this.lblCount);
            this.panelEx3.Controls.Add(this.labelEx2);
            this.panelEx3.Controls.Add(this.btnClose);
            this.panelEx3.Controls.Add(this.btnLatePayment);
            this.panelEx3.Controls.Add(this.btnPrePayment);
            this.panelEx3.Controls.Add(this.txtkeyword);
            this.panelEx3.Controls.Add(this.btnSlect);
            this.panelEx3.Location = new System.Drawing.Point(20, 20);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1029, 375);
            this.panelEx3.TabIndex = 5;
            this.panelEx3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEx3_Paint);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Location = new System.Drawing.Point(-1, 48);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1030, 1);
            this.panelEx2.TabIndex = 202;
            // 
            // chkFw
            // 
            this.chkFw.AutoSize = true;
            this.chkFw.BackColor = System.Drawing.Color.Transparent;
            this.chkFw.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkFw.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkFw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkFw.Fourstates = false;
            this.chkFw.IsGreenTick = false;
            this.chkFw.Location = new System.Drawing.Point(750, 19);
            this.chkFw.Name = "chkFw";
            this.chkFw.Size = new System.Drawing.Size(51, 21);
            this.chkFw.TabIndex = 201;
            this.chkFw.Text = "服务";
            this.chkFw.UseVisualStyleBackColor = false;
            // 
            // chkXz
            // 
            this.chkXz.AutoSize = true;
            this.chkXz.BackColor = System.Drawing.Color.Transparent;
            this.chkXz.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkXz.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkXz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkXz.Fourstates = false;
            this.chkXz.IsGreenTick = false;
            this.chkXz.Location = new System.Drawing.Point(919, 19);
            this.chkXz.Name = "chkXz";
            this.chkXz.Size = new System.Drawing.Size(51, 21);
            this.chkXz.TabIndex = 200;
            this.chkXz.Text = "写真";
            this.chkXz.UseVisualStyleBackColor = false;
            // 
            // chkEt
            // 
            this.chkEt.AutoSize = true;
            this.chkEt.BackColor = System.Drawing.Color.Transparent;
            this.chkEt.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkEt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkEt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkEt.Fourstates = false;
            this.chkEt.IsGreenTick = false;
            this.chkEt.Location = new System.Drawing.Point(861, 19);
            this.chkEt.Name = "chkEt";
            this.chkEt.Size = new System.Drawing.Size(51, 21);
            this.chkEt.TabIndex = 199;
            this.chkEt.Text = "儿童";
            this.chkEt.UseVisualStyleBackColor = false;
            // 
            // chkHs
            // 
            this.chkHs.AutoSize = true;
            this.chkHs.BackColor = System.Drawing.Color.Transparent;
            this.chkHs.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkHs.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkHs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkHs.Fourstates = false;
            this.chkHs.IsGreenTick = false;
            this.chkHs.Location = new System.Drawing.Point(804, 19);
            this.chkHs.Name = "chkHs";
            this.chkHs.Size = new System.Drawing.Size(51, 21);
            this.chkHs.TabIndex = 198;
            this.chkHs.Text = "婚纱";
            this.chkHs.UseVisualStyleBackColor = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Ord_Number,
            this.Ord_Type,
            this.男宾姓名,
            this.女宾姓名,
            this.家长姓名,
            this.宝贝姓名,
            this.姓名,
            this.男家姓名,
            this.女宝姓名,
            this.Ord_TakePiecesStatus,
            this.Cope,
            this.Early,
            this.Late,
            this.Paid,
            this.Arrears,
            this.Ord_OrdersPerson,
            this.Ord_SeriesName,
            this.Ord_SeriesPrice,
            this.男宾电话,
            this.女宾电话,
            this.家长电话,
            this.电话,
            this.男家电话,
            this.女宝电话});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(5, 57);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1021, 304);
            this.dgv.TabIndex = 197;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Ord_Number
            // 
            this.Ord_Number.DataPropertyName = "Ord_Number";
            this.Ord_Number.HeaderText = "订单号";
            this.Ord_Number.Name = "Ord_Number";
            this.Ord_Number.ReadOnly = true;
            this.Ord_Number.Width = 65;
            // 
            // Ord_Type
            // 
            this.Ord_Type.HeaderText = "订单类型";
            this.Ord_Type.Name = "Ord_Type";
            this.Ord_Type.ReadOnly = true;
            this.Ord_Type.Width = 77;
            // 
            // 男宾姓名
            // 
            this.男宾姓名.DataPropertyName = "Ord_CustomerName1";
            this.男宾姓名.HeaderText = "男宾姓名";
            this.男宾姓名.Name = "男宾姓名";
            this.男宾姓名.ReadOnly = true;
            this.男宾姓名.Visible = false;
            this.男宾姓名.Width = 77;
            // 
            // 女宾姓名
            // 
            this.女宾姓名.DataPropertyName = "Ord_CustomerName2";
            this.女宾姓名.HeaderText = "女宾姓名";
            this.女宾姓名.Name = "女宾姓名";
            this.女宾姓名.ReadOnly = true;
            this.女宾姓名.Visible = false;
            this.女宾姓名.Width = 77;
            // 
            // 家长姓名
            // 
            this.家长姓名.DataPropertyName = "Ord_CustomerName1";
            this.家长姓名.HeaderText = "家长姓名";
            this.家长姓名.Name = "家长姓名";
            this.家长姓名.ReadOnly = true;
            this.家长姓名.Visible = false;
            this.家长姓名.Width = 77;
            // 
            // 宝贝姓名
            // 
            this.宝贝姓名.DataPropertyName = "Ord_CustomerName2";
            this.宝贝姓名.HeaderText = "宝贝姓名";
            this.宝贝姓名.Name = "宝贝姓名";
            this.宝贝姓名.ReadOnly = true;
            this.宝贝姓名.Visible = false;
            this.宝贝姓名.Width = 77;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "Ord_CustomerName1";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Visible = false;
            this.姓名.Width = 53;
            // 
            // 男家姓名
            // 
            this.男家姓名.DataPropertyName = "Ord_CustomerName1";
            this.男家姓名.HeaderText = "男/家姓名";
            this.男家姓名.Name = "男家姓名";
            this.男家姓名.ReadOnly = true;
            this.男家姓名.Width = 83;
            // 
            // 女宝姓名
            // 
            this.女宝姓名.DataPropertyName = "Ord_CustomerName2";
            this.女宝姓名.HeaderText = "女/宝姓名";
            this.女宝姓名.Name = "女宝姓名";
            this.女宝姓名.ReadOnly = true;
            this.女宝姓名.Width = 83;
            // 
            // Ord_TakePiecesStatus
            // 
            this.Ord_TakePiecesStatus.DataPropertyName = "Ord_TakePiecesStatus";
            this.Ord_TakePiecesStatus.HeaderText = "是否取件";
            this.Ord_TakePiecesStatus.Name = "Ord_TakePiecesStatus";
            this.Ord_TakePiecesStatus.ReadOnly = true;
            this.Ord_TakePiecesStatus.Width = 77;
            // 
            // Cope
            // 
            this.Cope.HeaderText = "应付";
            this.Cope.Name = "Cope";
            this.Cope.ReadOnly = true;
            this.Cope.Width = 53;
            // 
            // Early
            // 
            this.Early.HeaderText = "前期";
            this.Early.Name = "Early";
            this.Early.ReadOnly = true;
            this.Early.Width = 53;
            // 
            // Late
            // 
            this.Late.HeaderText = "后期";
            this.Late.Name = "Late";
            this.Late.ReadOnly = true;
            this.Late.Width = 53;
            // 
            // Paid
            // 
            this.Paid.HeaderText = "已付";
            this.Paid.Name = "Paid";
            this.Paid.ReadOnly = true;
            this.Paid.Width = 53;
            // 
            // Arrears
            // 
            this.Arrears.HeaderText = "欠款";
            this.Arrears.Name = "Arrears";
            this.Arrears.ReadOnly = true;
            this.Arrears.Width = 53;
            // 
            // Ord_OrdersPerson
            // 
            this.Ord_OrdersPerson.DataPropertyName = "Ord_OrdersPerson";
            this.Ord_OrdersPerson.HeaderText = "门市";
            this.Ord_OrdersPerson.Name = "Ord_OrdersPerson";
            this.Ord_OrdersPerson.ReadOnly = true;
            this.Ord_OrdersPerson.Width = 53;
            // 
            // Ord_SeriesName
            // 
            this.Ord_SeriesName.DataPropertyName = "Ord_SeriesName";
            this.Ord_SeriesName.HeaderText = "套系名称";
            this.Ord_SeriesName.Name = "Ord_SeriesName";
            this.Ord_SeriesName.ReadOnly = true;
            this.Ord_SeriesName.Width = 77;
            // 
            // Ord_SeriesPrice
            // 
            this.Ord_SeriesPrice.DataPropertyName = "Ord_SeriesPrice";
            this.Ord_SeriesPrice.HeaderText = "套系价格";
            this.Ord_SeriesPrice.Name = "Ord_SeriesPrice";
            this.Ord_SeriesPrice.ReadOnly = true;
            this.Ord_SeriesPrice.Width = 77;
            // 
            // 男宾电话
            // 
            this.男宾电话.DataPropertyName = "Ord_CustomerTelephone1";
            this.男宾电话.HeaderText = "男宾电话";
            this.男宾电话.Name = "男宾电话";
            this.男宾电话.ReadOnly = true;
            this.男宾电话.Width = 77;
            // 
            // 女宾电话
            // 
            this.女宾电话.DataPropertyName = "Ord_CustomerTelephone2";
            this.女宾电话.HeaderText = "女宾电话";
            this.女宾电话.Name = "女宾电话";
            this.女宾电话.ReadOnly = true;
            this.女宾电话.Visible = false;
            this.女宾电话.Width = 77;
            // 
            // 家长电话
            // 
            this.家长电话.DataPropertyName = "Ord_CustomerTelephone1";
            this.家长电话.HeaderText = "家长电话";
            this.家长电话.Name = "家长电话";
            this.家长电话.ReadOnly = true;
            this.家长电话.Visible = false;
            this.家长电话.Width = 77;
            // 
            // 电话
            // 
            this.电话.HeaderText = "电话";
            this.电话.Name = "电话";
            this.电话.ReadOnly = true;
            this.电话.Visible = false;
            this.电话.Width = 53;
            // 
            // 男家电话
            // 
            this.男家电话.HeaderText = "男/家电话";
            this.男家电话.Name = "男家电话";
            this.男家电话.ReadOnly = true;
            this.男家电话.Width = 83;
            // 
            // 女宝电话
            // 
            this.女宝电话.HeaderText = "女/宝电话";
            this.女宝电话.Name = "女宝电话";
            this.女宝电话.ReadOnly = true;
            this.女宝电话.Width = 83;
            // 
            // chkqk
            // 
            this.chkqk.AutoSize = true;
            this.chkqk.BackColor = System.Drawing.Color.Transparent;
            this.chkqk.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkqk.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkqk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkqk.Fourstates = false;
            this.chkqk.IsGreenTick = false;
            this.chkqk.Location = new System.Drawing.Point(697, 18);
            this.chkqk.Name = "chkqk";
            this.chkqk.Size = new System.Drawing.Size(51, 21);
            this.chkqk.TabIndex = 73;
            this.chkqk.Text = "欠款";
            this.chkqk.UseVisualStyleBackColor = false;
            this.chkqk.Visible = false;
            // 
            // chkQJ
            // 
            this.chkQJ.AutoSize = true;
            this.chkQJ.BackColor = System.Drawing.Color.Transparent;
            this.chkQJ.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkQJ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkQJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkQJ.Fourstates = false;
            this.chkQJ.IsGreenTick = false;
            this.chkQJ.Location = new System.Drawing.Point(625, 19);
            this.chkQJ.Name = "chkQJ";
            this.chkQJ.Size = new System.Drawing.Size(63, 21);
            this.chkQJ.TabIndex = 72;
            this.chkQJ.Text = "已取件";
            this.chkQJ.UseVisualStyleBackColor = false;
            this.chkQJ.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblCount.Location = new System.Drawing.Point(56, 22);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(15, 17);
            this.lblCount.TabIndex = 71;
            this.lblCount.Text = "0";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(12, 21);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 70;
            this.labelEx2.Text = "单数：";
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
            this.btnClose.Location = new System.Drawing.Point(511, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 26);
            this.btnClose.TabIndex = 69;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnLatePayment
            // 
            this.btnLatePayment.BackColor = System.Drawing.Color.Transparent;
            this.btnLatePayment.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnLatePayment.BackImg")));
            this.btnLatePayment.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnLatePayment.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnLatePayment.ForeColor = System.Drawing.Color.White;
            this.btnLatePayment.IsCustomBackImg = false;
            this.btnLatePayment.IsShowText = true;
            this.btnLatePayment.Location = new System.Drawing.Point(416, 17);
            this.btnLatePayment.Name = "btnLatePayment";
            this.btnLatePayment.Size = new System.Drawing.Size(89, 26);
            this.btnLatePayment.TabIndex = 68;
            this.btnLatePayment.Text = "后期收款";
            this.btnLatePayment.UseVisualStyleBackColor = false;
            // 
            // btnPrePayment
            // 
            this.btnPrePayment.BackColor = System.Drawing.Color.Transparent;
            this.btnPrePayment.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPrePayment.BackImg")));
            this.btnPrePayment.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPrePayment.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrePayment.ForeColor = System.Drawing.Color.White;
            this.btnPrePayment.IsCustomBackImg = false;
            this.btnPrePayment.IsShowText = true;
            this.btnPrePayment.Location = new System.Drawing.Point(323, 17);
            this.btnPrePayment.Name = "btnPrePayment";
            this.btnPrePayment.Size = new System.Drawing.Size(87, 26);
            this.btnPrePayment.TabIndex = 67;
            this.btnPrePayment.Text = "前期收款";
            this.btnPrePayment.UseVisualStyleBackColor = false;
            // 
            // txtkeyword
            // 
            this.txtkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyword.EmptyTextTip = null;
            this.txtkeyword.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtkeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtkeyword.Location = new System.Drawing.Point(102, 19);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.Size = new System.Drawing.Size(121, 23);
            this.txtkeyword.TabIndex = 66;
            // 
            // btnSlect
            // 
            this.btnSlect.BackColor = System.Drawing.Color.Transparent;
            this.btnSlect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSlect.BackImg")));
            this.btnSlect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSlect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSlect.ForeColor = System.Drawing.Color.White;
            this.btnSlect.IsCustomBackImg = false;
            this.btnSlect.IsShowText = true;
            this.btnSlect.Location = new System.Drawing.Point(228, 17);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(87, 26);
            this.btnSlect.TabIndex = 65;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
            // 
            // FrmFrmOrdersReceivables
            // 
            this.AcceptButton = this.btnSlect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1064, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmFrmOrdersReceivables";
            this.Text = "订单收款";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion





        /// <summary>
        /// This handler is attached to panelEx3.Paint in InitializeComponent and draws nothing, so
        /// painting comes only from PanelEx itself.
        /// </summary>
        private void panelEx3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
