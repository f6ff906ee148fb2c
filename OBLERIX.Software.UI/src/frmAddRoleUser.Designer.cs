using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmAddRoleUser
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
            this.txtSearch = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSearch = new OBLERIX.ComponentLibrary.ButtonEx();
            this.listViewUserList = new OBLERIX.ComponentLibrary.ListViewEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtSearch);
            this.plExMainContainer.Controls.Add(this.btnSearch);
            this.plExMainContainer.Controls.Add(this.listViewUserList);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Size = new System.Drawing.Size(560, 448);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(560, 448);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(12, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(430, 26);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.WaterText = "帐号/姓名/电话/店铺/部门/性别";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(450, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(98, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "搜索";
            // 
            // listViewUserList
            // 
            this.listViewUserList.HideSelection = false;
            this.listViewUserList.Location = new System.Drawing.Point(12, 48);
            this.listViewUserList.Name = "listViewUserList";
            this.listViewUserList.Size = new System.Drawing.Size(536, 344);
            this.listViewUserList.TabIndex = 2;
            this.listViewUserList.UseCompatibleStateImageBehavior = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(352, 404);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(458, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // frmAddRoleUser
            // 
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddRoleUser";
            this.ShowInTaskbar = false;
            this.Text = "添加角色用户";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtSearch;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSearch;
        protected OBLERIX.ComponentLibrary.ListViewEx listViewUserList;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
    }
}
