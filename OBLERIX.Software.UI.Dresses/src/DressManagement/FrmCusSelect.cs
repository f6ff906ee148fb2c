/*
 * A customer lookup dialog: the constructor builds the controls, then subscribes the form's Shown
 * event, the grid's double-click and the query, OK and cancel buttons to protected virtual
 * handlers that do nothing here. Derived forms override those handlers to supply the behaviour,
 * and `dgv` and `txtkeyword` are protected so the overrides can reach them.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    public class FrmCusSelect : BaseContentsFormMain
    {
        public FrmCusSelect()
        {
            InitializeComponent();
            // The subscriptions must follow `InitializeComponent`, because the buttons and grid
            // are created there and would still be null before it.
            this.Shown += new EventHandler(FrmCusSelect_Shown);
            btnclose.Click += new EventHandler(btnclose_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            // Sets the thin divider panel, 1 pixel high, to the theme colour after the designer
            // code, so this value replaces the designer's.
            this.panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            btnSlect.Click += new EventHandler(btnSlect_Click);
            dgv.DoubleClick += new EventHandler(dgv_DoubleClick);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose, not during finalization,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCusSelect));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnclose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_MicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_FixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_WorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(1167, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1167, 545);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(1108, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1135, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1081, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnSlect);
            this.panelEx2.Controls.Add(this.txtkeyword);
            this.panelEx2.Controls.Add(this.btnclose);
            this.panelEx2.Controls.Add(this.btnOK);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Location = new System.Drawing.Point(22, 19);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1124, 513);
            this.panelEx2.TabIndex = 195;
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Transparent;
            this.btnclose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnclose.BackImg")));
            this.btnclose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnclose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.IsCustomBackImg = false;
            this.btnclose.IsShowText = true;
            this.btnclose.Location = new System.Drawing.Point(539, 19);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(87, 26);
            this.btnclose.TabIndex = 226;
            this.btnclose.Text = "取消";
            this.btnclose.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOK.BackImg")));
            this.btnOK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new System.Drawing.Point(410, 19);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 26);
            this.btnOK.TabIndex = 225;
            this.btnOK.Text = "按此资料";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.ID,
            this.Cus_CustomerNumber,
            this.Cus_Name,
            this.Cus_Grade,
            this.sex,
            this.Cus_Birthday,
            this.Cus_BirthdayLunar,
            this.Cus_DayForMarriage,
            this.Cus_DayForMarriageLunar,
            this.Cus_QQ,
            this.Cus_MicroSignal,
            this.Cus_Telephone,
            this.Cus_FixedPhone,
            this.Cus_Region,
            this.Cus_Address,
            this.Cus_WorkUnit,
            this.Cus_CustomizeNumber});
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
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(11, 60);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1101, 434);
            this.dgv.TabIndex = 224;
            // 
            // ID
            // 
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Cus_CustomerNumber
            // 
            this.Cus_CustomerNumber.HeaderText = "客户编号";
            this.Cus_CustomerNumber.Name = "Cus_CustomerNumber";
            this.Cus_CustomerNumber.ReadOnly = true;
            this.Cus_CustomerNumber.Visible = false;
            this.Cus_CustomerNumber.Width = 58;
            // 
            // Cus_Name
            // 
            this.Cus_Name.HeaderText = "客户姓名";
            this.Cus_Name.Name = "Cus_Name";
            this.Cus_Name.ReadOnly = true;
            this.Cus_Name.Width = 77;
            // 
            // Cus_Grade
            // 
            this.Cus_Grade.HeaderText = "客户等级";
            this.Cus_Grade.Name = "Cus_Grade";
            this.Cus_Grade.ReadOnly = true;
            this.Cus_Grade.Width = 77;
            // 
            // sex
            // 
            this.sex.HeaderText = "性别";
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.Width = 53;
            // 
            // Cus_Birthday
            // 
            this.Cus_Birthday.HeaderText = "客户生日";
            this.Cus_Birthday.Name = "Cus_Birthday";
            this.Cus_Birthday.ReadOnly = true;
            this.Cus_Birthday.Width = 77;
            // 
            // Cus_BirthdayLunar
            // 
            this.Cus_BirthdayLunar.HeaderText = "生日历类";
            this.Cus_BirthdayLunar.Name = "Cus_BirthdayLunar";
            this.Cus_BirthdayLunar.ReadOnly = true;
            this.Cus_BirthdayLunar.Width = 77;
            // 
            // Cus_DayForMarriage
            // 
            this.Cus_DayForMarriage.HeaderText = "客户婚期";
            this.Cus_DayForMarriage.Name = "Cus_DayForMarriage";
            this.Cus_DayForMarriage.ReadOnly = true;
            this.Cus_DayForMarriage.Width = 77;
            // 
            // Cus_DayForMarriageLunar
            // 
            this.Cus_DayForMarriageLunar.HeaderText = "婚期历类";
            this.Cus_DayForMarriageLunar.Name = "Cus_DayForMarriageLunar";
            this.Cus_DayForMarriageLunar.ReadOnly = true;
            this.Cus_DayForMarriageLunar.Width = 77;
            // 
            // Cus_QQ
            // 
            this.Cus_QQ.HeaderText = "客户QQ";
            this.Cus_QQ.Name = "Cus_QQ";
            this.Cus_QQ.ReadOnly = true;
            this.Cus_QQ.Width = 65;
            // 
            // Cus_MicroSignal
            // 
            this.Cus_MicroSignal.HeaderText = "微信号";
            this.Cus_MicroSignal.Name = "Cus_MicroSignal";
            this.Cus_MicroSignal.ReadOnly = true;
            this.Cus_MicroSignal.Width = 65;
            // 
            // Cus_Telephone
            // 
            this.Cus_Telephone.HeaderText = "客户电话";
            this.Cus_Telephone.Name = "Cus_Telephone";
            this.Cus_Telephone.ReadOnly = true;
            this.Cus_Telephone.Width = 77;
            // 
            // Cus_FixedPhone
            // 
            this.Cus_FixedPhone.HeaderText = "固定电话";
            this.Cus_FixedPhone.Name = "Cus_FixedPhone";
            this.Cus_FixedPhone.ReadOnly = true;
            this.Cus_FixedPhone.Width = 77;
            // 
            // Cus_Region
            // 
            this.Cus_Region.HeaderText = "地区";
            this.Cus_Region.Name = "Cus_Region";
            this.Cus_Region.ReadOnly = true;
            this.Cus_Region.Width = 53;
            // 
            // Cus_Address
            // 
            this.Cus_Address.HeaderText = "地址";
            this.Cus_Address.Name = "Cus_Address";
            this.Cus_Address.ReadOnly = true;
            this.Cus_Address.Width = 53;
            // 
            // Cus_WorkUnit
            // 
            this.Cus_WorkUnit.HeaderText = "工作单位";
            this.Cus_WorkUnit.Name = "Cus_WorkUnit";
            this.Cus_WorkUnit.ReadOnly = true;
            this.Cus_WorkUnit.Width = 77;
            // 
            // Cus_CustomizeNumber
            // 
            this.Cus_CustomizeNumber.HeaderText = "客户自定义编号";
            this.Cus_CustomizeNumber.Name = "Cus_CustomizeNumber";
            this.Cus_CustomizeNumber.ReadOnly = true;
            this.Cus_CustomizeNumber.Width = 113;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(3, 47);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1129, 1);
            this.panelEx1.TabIndex = 223;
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
            this.btnSlect.Location = new System.Drawing.Point(307, 19);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(87, 26);
            this.btnSlect.TabIndex = 227;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
            // 
            // txtkeyword
            // 
            this.txtkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyword.EmptyTextTip = null;
            this.txtkeyword.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtkeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtkeyword.Location = new System.Drawing.Point(176, 20);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.Size = new System.Drawing.Size(121, 23);
            this.txtkeyword.TabIndex = 228;
            // 
            // FrmCusSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1167, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmCusSelect";
            this.Text = "客户查询";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        /// <summary>
        /// The ID and customer number columns are hidden but remain part of each row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriageLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_MicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_FixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_WorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomizeNumber;
        protected OBLERIX.ComponentLibrary.ButtonEx btnclose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtkeyword;

        /// <summary>
        /// A virtual method is subscribed, so an override runs on grid double-click without being
        /// subscribed again.
        /// </summary>
        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        { }

        protected virtual void btnSlect_Click(object sender, EventArgs e)
        { }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        { }

        protected virtual void btnclose_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Shown fires once, when the form is first displayed.
        /// </summary>
        protected virtual void FrmCusSelect_Shown(object sender, EventArgs e)
        { }
    }
}
