/*
 * A product search form: a category tree dropdown, a name box and a search button sit above a
 * read-only grid of products and a list box, with add, remove and confirm buttons between them.
 * The constructor builds the controls, applies the blue theme to both panels and wires every event
 * to an empty protected virtual handler. This form therefore does nothing on its own, and
 * subclasses supply the search, selection and save behaviour by overriding those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    public class FrmProductSearch2 : BaseContentsFormMain
    {
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtProd_Name;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        /// <summary>
        /// Its columns bind through DataPropertyName to Prod_Number, Prod_Name and Prod_SalesPrice,
        /// so any data source assigned to it must expose members with those names.
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_SalesPrice;
        protected OBLERIX.ComponentLibrary.ListBoxEx lstGoods;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnLeft;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRight;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected ComponentLibrary.ComboBoxTreeViewEx CtvProd_Class;

        private System.ComponentModel.IContainer components = null;

        public FrmProductSearch2()
        {
            // This call must come first, because the controls wired and styled below are created
            // inside it.
            InitializeComponent();
            dgv.RefreshTheme();

            this.Load += FrmProductSearch_Load;
            btnSlect.Click += btnSlect_Click;
            btnRight.Click += new System.EventHandler(this.btnRight_Click);
            btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);

            // These theme settings run after the designer code, so they replace the black border
            // colour it assigns to both panels.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            CtvProd_Class.ComboBoxTreeViewEx_TextChanged += new ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.CtvProd_Class_ComboBoxTreeViewEx_TextChanged);
        }

        /// <summary>
        /// Each of these hooks is intentionally empty, so an event has no effect unless a subclass
        /// overrides its handler.
        /// </summary>
        protected virtual void CtvProd_Class_ComboBoxTreeViewEx_TextChanged(object sender, System.Windows.Forms.TreeViewEventArgs e)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Also sets AcceptButton to btnSlect, so pressing Enter raises its Click and reaches
        /// btnSlect_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSearch2));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvProd_Class = new ComponentLibrary.ComboBoxTreeViewEx();
            this.txtProd_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Prod_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstGoods = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnLeft = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRight = new OBLERIX.ComponentLibrary.ButtonEx();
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
            this.panelEx1.Location = new System.Drawing.Point(15, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(752, 73);
            this.panelEx1.TabIndex = 0;
            // 
            // CtvProd_Class
            // 
            this.CtvProd_Class.AfterSelectLevelFirstNode = true;
            this.CtvProd_Class.DropDownShow = false;
            this.CtvProd_Class.FormattingEnabled = true;
            this.CtvProd_Class.Location = new System.Drawing.Point(121, 24);
            this.CtvProd_Class.Name = "CtvProd_Class";
            this.CtvProd_Class.ReadOnly = true;
            this.CtvProd_Class.Size = new System.Drawing.Size(130, 20);
            this.CtvProd_Class.TabIndex = 191;
            // 
            // txtProd_Name
            // 
            this.txtProd_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProd_Name.EmptyTextTip = null;
            this.txtProd_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtProd_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProd_Name.Location = new System.Drawing.Point(255, 22);
            this.txtProd_Name.Name = "txtProd_Name";
            this.txtProd_Name.Size = new System.Drawing.Size(119, 23);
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
            this.btnSlect.Location = new System.Drawing.Point(391, 20);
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
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(15, 25);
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
            this.panelEx2.Location = new System.Drawing.Point(15, 83);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(752, 365);
            this.panelEx2.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Prod_Number,
            this.Prod_Name,
            this.Prod_SalesPrice});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(3, 27);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(392, 316);
            this.dgv.TabIndex = 62;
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
            this.lstGoods.Location = new System.Drawing.Point(505, 27);
            this.lstGoods.Name = "lstGoods";
            this.lstGoods.Size = new System.Drawing.Size(241, 316);
            this.lstGoods.TabIndex = 61;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(508, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 59;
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
            this.btnLeft.Location = new System.Drawing.Point(401, 120);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(96, 26);
            this.btnLeft.TabIndex = 57;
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
            this.btnSave.Location = new System.Drawing.Point(401, 162);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 26);
            this.btnSave.TabIndex = 58;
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
            this.btnRight.Location = new System.Drawing.Point(401, 77);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(96, 26);
            this.btnRight.TabIndex = 60;
            this.btnRight.Text = "增加";
            this.btnRight.UseVisualStyleBackColor = false;
            // 
            // FrmProductSearch2
            // 
            this.AcceptButton = this.btnSlect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(779, 524);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmProductSearch2";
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
