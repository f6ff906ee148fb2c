/*
 * A Windows Forms dialog for editing SMS templates: a read-only, full-row-select grid of
 * categories on the left, with a category box, a multiline content box and four buttons on the
 * right. The constructor builds the controls, then wires their events to virtual handlers that a
 * derived form overrides to supply the behavior, using the protected controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    /// <summary>
    /// 短信模板
    /// </summary>
    public class FrmSMSTemplates : BaseContentsFormMain
    {
        public FrmSMSTemplates()
        {
            // Must run before the event wiring below, since the buttons and grid are only created
            // inside it; otherwise the handler hookups would throw NullReferenceException.
            InitializeComponent();
            this.Load += new EventHandler(FrmSMSTemplates_Load);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.dgv.Click += new EventHandler(dgv_Click);
            this.btnClear.Click += new EventHandler(btnClear_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);


            // Runs after InitializeComponent, so these theme colors replace the border color the
            // designer assigned.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {

        }

        protected virtual void dgv_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {

        }

        protected virtual void FrmSMSTemplates_Load(object sender, EventArgs e)
        {

        }
        #region --Designer generated code

        private System.ComponentModel.IContainer components = null;

        private PanelEx panelEx1;
        protected TextBoxBasicEx richSmst_Content;
        protected ButtonEx btnClear;
        protected DataGridViewEx dgv;
        /// <summary>
        /// Hidden, but bound to the "ID" property so each row keeps its key.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Smst_Category;
        private LabelEx labelEx5;
        private LabelEx labelEx4;
        protected ButtonEx btnDelete;
        protected ButtonEx btnAdd;
        protected ButtonEx btnClose;
        private LabelEx labelEx3;
        protected TextBoxBasicEx txtSmst_Category;
        private LabelEx labelEx2;
        private LabelEx labelEx1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the grid's BeginInit called before configuring, then resumed at
        /// the end, so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSMSTemplates));
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.labelEx1 = new LabelEx();
            this.richSmst_Content = new TextBoxBasicEx();
            this.btnClear = new ButtonEx();
            this.dgv = new DataGridViewEx();
            this.ID = new DataGridViewTextBoxColumn();
            this.Smst_Category = new DataGridViewTextBoxColumn();
            this.labelEx5 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.btnDelete = new ButtonEx();
            this.btnAdd = new ButtonEx();
            this.btnClose = new ButtonEx();
            this.labelEx3 = new LabelEx();
            this.txtSmst_Category = new TextBoxBasicEx();
            this.labelEx2 = new LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new Size(671, 416);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new Size(671, 416);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new Point(639, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new Point(612, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.richSmst_Content);
            this.panelEx1.Controls.Add(this.btnClear);
            this.panelEx1.Controls.Add(this.dgv);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtSmst_Category);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new Point(12, 13);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(645, 394);
            this.panelEx1.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = Color.Transparent;
            this.labelEx1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = Color.FromArgb(242, 75, 103);
            this.labelEx1.Location = new Point(11, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(56, 17);
            this.labelEx1.TabIndex = 217;
            this.labelEx1.Text = "短信类别";
            // 
            // richSmst_Content
            // 
            this.richSmst_Content.BorderStyle = BorderStyle.FixedSingle;
            this.richSmst_Content.EmptyTextTip = null;
            this.richSmst_Content.EmptyTextTipColor = Color.DarkGray;
            this.richSmst_Content.Font = new Font("微软雅黑", 9F);
            this.richSmst_Content.Location = new Point(264, 116);
            this.richSmst_Content.Multiline = true;
            this.richSmst_Content.Name = "richSmst_Content";
            this.richSmst_Content.ScrollBars = ScrollBars.Both;
            this.richSmst_Content.Size = new Size(368, 208);
            this.richSmst_Content.TabIndex = 216;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.BackImg = ((Bitmap)(resources.GetObject("btnClear.BackImg")));
            this.btnClear.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnClear.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnClear.ForeColor = Color.White;
            this.btnClear.IsCustomBackImg = false;
            this.btnClear.IsShowText = true;
            this.btnClear.Location = new Point(437, 342);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(87, 26);
            this.btnClear.TabIndex = 215;
            this.btnClear.Text = "清空增加";
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(211, 223, 240);
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeadersStyle.ForeColor = Color.Navy;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.Smst_Category});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new Point(12, 32);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(173, 352);
            this.dgv.TabIndex = 214;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 80;
            // 
            // Smst_Category
            // 
            this.Smst_Category.DataPropertyName = "Smst_Category";
            this.Smst_Category.HeaderText = "短信类别";
            this.Smst_Category.Name = "Smst_Category";
            this.Smst_Category.ReadOnly = true;
            this.Smst_Category.Width = 150;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = Color.FromArgb(234, 242, 248);
            this.labelEx5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.labelEx5.ForeColor = Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new Point(275, 75);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(288, 17);
            this.labelEx5.TabIndex = 213;
            this.labelEx5.Text = "，店名与电话可在菜单->数据设置->本店信息中设置";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.BackColor = Color.FromArgb(234, 242, 248);
            this.labelEx4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.labelEx4.ForeColor = Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new Point(267, 49);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(332, 17);
            this.labelEx4.TabIndex = 212;
            this.labelEx4.Text = "【公司名称】将被替换成店名，【电话】将被替换成公司电话";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.Transparent;
            this.btnDelete.BackImg = ((Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new Point(250, 342);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(87, 26);
            this.btnDelete.TabIndex = 211;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackImg = ((Bitmap)(resources.GetObject("btnAdd.BackImg")));
            this.btnAdd.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnAdd.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.IsCustomBackImg = false;
            this.btnAdd.IsShowText = true;
            this.btnAdd.Location = new Point(343, 342);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(87, 26);
            this.btnAdd.TabIndex = 210;
            this.btnAdd.Text = "保存";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackImg = ((Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new Point(531, 342);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(87, 26);
            this.btnClose.TabIndex = 209;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = Color.FromArgb(234, 242, 248);
            this.labelEx3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.labelEx3.ForeColor = Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new Point(191, 101);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(73, 17);
            this.labelEx3.TabIndex = 208;
            this.labelEx3.Text = "*短信内容：";
            // 
            // txtSmst_Category
            // 
            this.txtSmst_Category.BorderStyle = BorderStyle.FixedSingle;
            this.txtSmst_Category.EmptyTextTip = null;
            this.txtSmst_Category.EmptyTextTipColor = Color.DarkGray;
            this.txtSmst_Category.Font = new Font("微软雅黑", 9F);
            this.txtSmst_Category.Location = new Point(266, 11);
            this.txtSmst_Category.Name = "txtSmst_Category";
            this.txtSmst_Category.Size = new Size(366, 23);
            this.txtSmst_Category.TabIndex = 207;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = Color.FromArgb(234, 242, 248);
            this.labelEx2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.labelEx2.ForeColor = Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new Point(191, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(73, 17);
            this.labelEx2.TabIndex = 206;
            this.labelEx2.Text = "*短信类别：";
            // 
            // FrmSMSTemplates
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BottomBgImage = ((Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new Size(671, 481);
            this.CustomBorderStyles.BorderColor = Color.FromArgb(63, 109, 139);
            this.MaximizeBox = false;
            this.Name = "FrmSMSTemplates";
            this.Text = "短信模板";
            this.TitleBgImage = ((Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
