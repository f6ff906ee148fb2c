using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    partial class FrmSMSEmployees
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
            this.btnSmsSend = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.txtKeyWords = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_NowAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtKeyWords = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtKeyWordsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_txtKeyWords);
            this.flpPair_txtKeyWords.AutoSize = true;
            this.flpPair_txtKeyWords.WrapContents = false;
            this.flpPair_txtKeyWords.Name = "flpPair_txtKeyWords";
            this.flpPair_txtKeyWords.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtKeyWords.Controls.Add(this.lbltxtKeyWordsCaption);
            this.flpPair_txtKeyWords.Controls.Add(this.txtKeyWords);
            this.flpTop.Controls.Add(this.btnSmsSend);
            this.flpTop.Controls.Add(this.btnSelect);
            this.flpTop.Controls.Add(this.btnAll);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lbltxtKeyWordsCaption
            // 
            this.lbltxtKeyWordsCaption.AutoSize = true;
            this.lbltxtKeyWordsCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtKeyWordsCaption.Name = "lbltxtKeyWordsCaption";
            this.lbltxtKeyWordsCaption.Text = "关键字";
            // 
            // btnSmsSend
            // 
            this.btnSmsSend.Size = new System.Drawing.Size(90, 28);
            this.btnSmsSend.Text = "发送短信";
            this.btnSmsSend.Name = "btnSmsSend";
            this.btnSmsSend.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_User_Name,
            this.dgv_User_Sex,
            this.dgv_User_Department,
            this.dgv_User_Telephone,
            this.dgv_User_NowAddress});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 1;
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Size = new System.Drawing.Size(150, 24);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 2;
            // 
            // btnSelect
            // 
            this.btnSelect.Size = new System.Drawing.Size(90, 28);
            this.btnSelect.Text = "选择";
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.TabIndex = 3;
            // 
            // btnAll
            // 
            this.btnAll.Size = new System.Drawing.Size(90, 28);
            this.btnAll.Text = "全部";
            this.btnAll.Name = "btnAll";
            this.btnAll.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 5;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_User_Name
            // 
            this.dgv_User_Name.HeaderText = "姓名";
            this.dgv_User_Name.Name = "User_Name";
            this.dgv_User_Name.DataPropertyName = "User_Name";
            // 
            // dgv_User_Sex
            // 
            this.dgv_User_Sex.HeaderText = "性别";
            this.dgv_User_Sex.Name = "User_Sex";
            this.dgv_User_Sex.DataPropertyName = "User_Sex";
            // 
            // dgv_User_Department
            // 
            this.dgv_User_Department.HeaderText = "部门";
            this.dgv_User_Department.Name = "User_Department";
            this.dgv_User_Department.DataPropertyName = "User_Department";
            // 
            // dgv_User_Telephone
            // 
            this.dgv_User_Telephone.HeaderText = "电话";
            this.dgv_User_Telephone.Name = "User_Telephone";
            this.dgv_User_Telephone.DataPropertyName = "User_Telephone";
            // 
            // dgv_User_NowAddress
            // 
            this.dgv_User_NowAddress.HeaderText = "地址";
            this.dgv_User_NowAddress.Name = "User_NowAddress";
            this.dgv_User_NowAddress.DataPropertyName = "User_NowAddress";
            // 
            // FrmSMSEmployees
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmSMSEmployees";
            this.Text = "员工短信";
            this.Shown += new System.EventHandler(this.FrmSMSEmployees_Shown);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.btnSmsSend.Click += new System.EventHandler(this.btnSmsSend_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnSmsSend;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtKeyWords;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAll;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_NowAddress;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtKeyWords;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtKeyWordsCaption;
    }
}
