/*
 * A product selection form lays out a search bar (category tree combo, name box, query button), a
 * read-only grid of matching products, and a list of chosen goods with add, remove and confirm
 * buttons. The constructor builds the controls, applies theme colours and subscribes six handlers.
 * Each handler is an empty virtual method, so a derived form supplies the actual searching, moving
 * and saving by overriding them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    public class FrmProductSearch : BaseContentsFormMain
    {
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        protected TextBoxBasicEx txtProd_Name;
        protected ButtonEx btnSlect;
        private LabelEx labelEx2;
        public DataGridViewEx dgv;
        private DataGridViewTextBoxColumn Prod_Number;
        private DataGridViewTextBoxColumn Prod_Name;
        private DataGridViewTextBoxColumn Prod_SalesPrice;
        protected ListBoxEx lstGoods;
        private LabelEx labelEx1;
        protected ButtonEx btnLeft;
        protected ButtonEx btnRight;
        protected ButtonEx btnSave;
        protected ComboBoxTreeViewEx CtvProd_Class;
        private System.ComponentModel.IContainer components = null;

        #region 构造

        public FrmProductSearch()
        {
            // This must run first, because the controls are only created inside
            // InitializeComponent and the event subscriptions below would otherwise hit null
            // fields.
            InitializeComponent();

            this.dgv.RefreshTheme();
            this.Load += FrmProductSearch_Load;
            this.btnSlect.Click += btnSlect_Click;
            this.btnRight.Click += btnRight_Click;
            this.btnLeft.Click += btnLeft_Click;
            this.btnSave.Click += btnSave_Click;
            this.CtvProd_Class.ComboBoxTreeViewEx_TextChanged += new ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(CtvProd_Class_ComboBoxTreeViewEx_TextChanged);
            this.dgv.DoubleClick += new EventHandler(dgv_DoubleClick);

            // These theme colours are set after InitializeComponent, so they override the black
            // borders the designer assigns to both panels.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

        }
        #endregion

        #region virtual
        /// <summary>
        /// The constructor already wires this and the other virtual handlers, so an override needs
        /// no extra subscription.
        /// </summary>
        protected virtual void CtvProd_Class_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {

        }


        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        { 
        
        }
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnRight_Click(object sender, EventArgs e)
        {

        }
        protected virtual void btnLeft_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {

        }

        protected virtual void FrmProductSearch_Load(object sender, EventArgs e)
        {
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by DataPropertyName, so a data source must expose Prod_Number,
        /// Prod_Name and Prod_SalesPrice. Setting AcceptButton makes Enter trigger the query
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSearch));
            this.panelEx1 = new PanelEx();
            this.CtvProd_Class = new ComboBoxTreeViewEx();
            this.txtProd_Name = new TextBoxBasicEx();
            this.btnSlect = new ButtonEx();
            this.labelEx2 = new LabelEx();
            this.panelEx2 = new PanelEx();
            this.dgv = new DataGridViewEx();
            this.Prod_Number = new DataGridViewTextBoxColumn();
            this.Prod_Name = new DataGridViewTextBoxColumn();
            this.Prod_SalesPrice = new DataGridViewTextBoxColumn();
            this.lstGoods = new ListBoxEx();
            this.labelEx1 = new LabelEx();
            this.btnLeft = new ButtonEx();
            this.btnSave = new ButtonEx();
            this.btnRight = new ButtonEx();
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
            this.plExMainContainer.Size = new System.Drawing.Size(779, 459);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(779, 459);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(747, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(720, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.Black;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.CtvProd_Class);
            this.panelEx1.Controls.Add(this.txtProd_Name);
            this.panelEx1.Controls.Add(this.btnSlect);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new System.Drawing.Point(13, 11);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(754, 76);
            this.panelEx1.TabIndex = 43;
            // 
            // CtvProd_Class
            // 
            this.CtvProd_Class.AfterSelectLevelFirstNode = true;
            this.CtvProd_Class.DropDownShow = false;
            this.CtvProd_Class.FormattingEnabled = true;
            this.CtvProd_Class.Location = new System.Drawing.Point(121, 23);
            this.CtvProd_Class.Name = "CtvProd_Class";
            this.CtvProd_Class.ReadOnly = true;
            this.CtvProd_Class.Size = new System.Drawing.Size(130, 20);
            this.CtvProd_Class.TabIndex = 190;
            // 
            // txtProd_Name
            // 
            this.txtProd_Name.BorderStyle = BorderStyle.FixedSingle;
            this.txtProd_Name.EmptyTextTip = null;
            this.txtProd_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_Name.Location = new System.Drawing.Point(257, 22);
            this.txtProd_Name.Name = "txtProd_Name";
            this.txtProd_Name.Size = new System.Drawing.Size(124, 23);
            this.txtProd_Name.TabIndex = 42;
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
            this.btnSlect.Location = new System.Drawing.Point(387, 20);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(96, 26);
            this.btnSlect.TabIndex = 41;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(242, 107, 103);
            this.labelEx2.Location = new System.Drawing.Point(11, 25);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(110, 17);
            this.labelEx2.TabIndex = 40;
            this.labelEx2.Text = "*请选择商品类别：";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.Black;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.lstGoods);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.btnLeft);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.btnRight);
            this.panelEx2.Location = new System.Drawing.Point(13, 87);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(754, 363);
            this.panelEx2.TabIndex = 44;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Prod_Number,
            this.Prod_Name,
            this.Prod_SalesPrice});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(11, 10);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(373, 332);
            this.dgv.TabIndex = 54;
            // 
            // Prod_Number
            // 
            this.Prod_Number.DataPropertyName = "Prod_Number";
            this.Prod_Number.HeaderText = "编号";
            this.Prod_Number.Name = "Prod_Number";
            this.Prod_Number.ReadOnly = true;
            // 
            // Prod_Name
            // 
            this.Prod_Name.DataPropertyName = "Prod_Name";
            this.Prod_Name.HeaderText = "商品名称";
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.ReadOnly = true;
            // 
            // Prod_SalesPrice
            // 
            this.Prod_SalesPrice.DataPropertyName = "Prod_SalesPrice";
            this.Prod_SalesPrice.HeaderText = "销售价";
            this.Prod_SalesPrice.Name = "Prod_SalesPrice";
            this.Prod_SalesPrice.ReadOnly = true;
            // 
            // lstGoods
            // 
            this.lstGoods.FormattingEnabled = true;
            this.lstGoods.ItemHeight = 12;
            this.lstGoods.Location = new System.Drawing.Point(506, 26);
            this.lstGoods.Name = "lstGoods";
            this.lstGoods.Size = new System.Drawing.Size(242, 316);
            this.lstGoods.TabIndex = 53;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(242, 107, 103);
            this.labelEx1.Location = new System.Drawing.Point(510, 5);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 49;
            this.labelEx1.Text = "选中的产品";
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnLeft.BackImg")));
            this.btnLeft.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnLeft.ForeColor = System.Drawing.Color.White;
            this.btnLeft.IsCustomBackImg = false;
            this.btnLeft.IsShowText = true;
            this.btnLeft.Location = new System.Drawing.Point(403, 121);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(96, 26);
            this.btnLeft.TabIndex = 50;
            this.btnLeft.Text = "移除";
            this.btnLeft.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(403, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 26);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRight.BackImg")));
            this.btnRight.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnRight.ForeColor = System.Drawing.Color.White;
            this.btnRight.IsCustomBackImg = false;
            this.btnRight.IsShowText = true;
            this.btnRight.Location = new System.Drawing.Point(403, 76);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(96, 26);
            this.btnRight.TabIndex = 52;
            this.btnRight.Text = "增加";
            this.btnRight.UseVisualStyleBackColor = false;
            // 
            // FrmProductSearch
            // 
            this.AcceptButton = this.btnSlect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(779, 524);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.MaximizeBox = false;
            this.Name = "FrmProductSearch";
            this.Text = "商品查询";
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

    }
}
