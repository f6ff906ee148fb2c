using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    partial class FrmInternalMail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            this.lblDepartment = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbUser_Department = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv_User_EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblToName = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtImail_ToName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblCountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblImail_ToName = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblContent = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtImail_Content = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnRelease = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblDepartment);
            this.plExMainContainer.Controls.Add(this.cmbUser_Department);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.lblToName);
            this.plExMainContainer.Controls.Add(this.txtImail_ToName);
            this.plExMainContainer.Controls.Add(this.lblCountCaption);
            this.plExMainContainer.Controls.Add(this.txtCount);
            this.plExMainContainer.Controls.Add(this.lblImail_ToName);
            this.plExMainContainer.Controls.Add(this.lblContent);
            this.plExMainContainer.Controls.Add(this.txtImail_Content);
            this.plExMainContainer.Controls.Add(this.btnRelease);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(760, 440);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(760, 440);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(12, 14);
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Text = "部门：";
            this.lblDepartment.Name = "lblDepartment";
            // 
            // cmbUser_Department
            // 
            this.cmbUser_Department.Location = new System.Drawing.Point(60, 10);
            this.cmbUser_Department.Size = new System.Drawing.Size(180, 20);
            this.cmbUser_Department.FormattingEnabled = true;
            this.cmbUser_Department.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser_Department.Name = "cmbUser_Department";
            this.cmbUser_Department.SelectedValueChanged += new System.EventHandler(this.cmbUser_Department_SelectedValueChanged);
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(12, 42);
            this.dgv.Size = new System.Drawing.Size(228, 340);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.MultiSelect = true;
            this.dgv.Name = "dgv";
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_User_EmployeeID,
            this.dgv_User_Name});
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            // 
            // dgv_User_EmployeeID
            // 
            this.dgv_User_EmployeeID.HeaderText = "工号";
            this.dgv_User_EmployeeID.DataPropertyName = "User_EmployeeID";
            this.dgv_User_EmployeeID.Width = 80;
            this.dgv_User_EmployeeID.Name = "User_EmployeeID";
            // 
            // dgv_User_Name
            // 
            this.dgv_User_Name.HeaderText = "姓名";
            this.dgv_User_Name.DataPropertyName = "User_Name";
            this.dgv_User_Name.Width = 120;
            this.dgv_User_Name.Name = "User_Name";
            // 
            // lblToName
            // 
            this.lblToName.Location = new System.Drawing.Point(256, 14);
            this.lblToName.AutoSize = true;
            this.lblToName.Text = "收件人：";
            this.lblToName.Name = "lblToName";
            // 
            // txtImail_ToName
            // 
            this.txtImail_ToName.Location = new System.Drawing.Point(316, 10);
            this.txtImail_ToName.Size = new System.Drawing.Size(330, 25);
            this.txtImail_ToName.ReadOnly = true;
            this.txtImail_ToName.Name = "txtImail_ToName";
            // 
            // lblCountCaption
            // 
            this.lblCountCaption.Location = new System.Drawing.Point(656, 14);
            this.lblCountCaption.AutoSize = true;
            this.lblCountCaption.Text = "人数：";
            this.lblCountCaption.Name = "lblCountCaption";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(700, 10);
            this.txtCount.Size = new System.Drawing.Size(48, 25);
            this.txtCount.ReadOnly = true;
            this.txtCount.Name = "txtCount";
            // 
            // lblImail_ToName
            // 
            this.lblImail_ToName.Location = new System.Drawing.Point(256, 40);
            this.lblImail_ToName.AutoSize = true;
            this.lblImail_ToName.Text = "";
            this.lblImail_ToName.Visible = false;
            this.lblImail_ToName.Name = "lblImail_ToName";
            // 
            // lblContent
            // 
            this.lblContent.Location = new System.Drawing.Point(256, 46);
            this.lblContent.AutoSize = true;
            this.lblContent.Text = "消息内容：";
            this.lblContent.Name = "lblContent";
            // 
            // txtImail_Content
            // 
            this.txtImail_Content.Location = new System.Drawing.Point(256, 68);
            this.txtImail_Content.Size = new System.Drawing.Size(492, 314);
            this.txtImail_Content.Multiline = true;
            this.txtImail_Content.Name = "txtImail_Content";
            // 
            // btnRelease
            // 
            this.btnRelease.Location = new System.Drawing.Point(290, 396);
            this.btnRelease.Size = new System.Drawing.Size(85, 28);
            this.btnRelease.Text = "发 送";
            this.btnRelease.IsShowText = true;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(400, 396);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmInternalMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Name = "FrmInternalMail";
            this.Text = "发消息";
            this.Load += new System.EventHandler(this.FrmInternalMail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblDepartment;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbUser_Department;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_EmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_Name;
        protected OBLERIX.ComponentLibrary.LabelEx lblToName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtImail_ToName;
        protected OBLERIX.ComponentLibrary.LabelEx lblCountCaption;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCount;
        protected OBLERIX.ComponentLibrary.LabelEx lblImail_ToName;
        protected OBLERIX.ComponentLibrary.LabelEx lblContent;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtImail_Content;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRelease;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
    }
}
