using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmAddOperatingAuthority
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
            this.CbxOperatingAuthorityList = new System.Windows.Forms.CheckedListBox();
            this.BtnAllSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.BtnAllCancelSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.BtnSaveOperatingAuthority = new OBLERIX.ComponentLibrary.ButtonEx();
            this.BtnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.CbxOperatingAuthorityList);
            this.plExMainContainer.Controls.Add(this.BtnAllSelect);
            this.plExMainContainer.Controls.Add(this.BtnAllCancelSelect);
            this.plExMainContainer.Controls.Add(this.BtnSaveOperatingAuthority);
            this.plExMainContainer.Controls.Add(this.BtnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(420, 448);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(420, 448);
            // 
            // CbxOperatingAuthorityList
            // 
            this.CbxOperatingAuthorityList.CheckOnClick = true;
            this.CbxOperatingAuthorityList.Location = new System.Drawing.Point(12, 12);
            this.CbxOperatingAuthorityList.Name = "CbxOperatingAuthorityList";
            this.CbxOperatingAuthorityList.Size = new System.Drawing.Size(396, 376);
            this.CbxOperatingAuthorityList.TabIndex = 0;
            // 
            // BtnAllSelect
            // 
            this.BtnAllSelect.Location = new System.Drawing.Point(12, 402);
            this.BtnAllSelect.Name = "BtnAllSelect";
            this.BtnAllSelect.Size = new System.Drawing.Size(90, 30);
            this.BtnAllSelect.TabIndex = 1;
            this.BtnAllSelect.Text = "全选";
            // 
            // BtnAllCancelSelect
            // 
            this.BtnAllCancelSelect.Location = new System.Drawing.Point(110, 402);
            this.BtnAllCancelSelect.Name = "BtnAllCancelSelect";
            this.BtnAllCancelSelect.Size = new System.Drawing.Size(90, 30);
            this.BtnAllCancelSelect.TabIndex = 2;
            this.BtnAllCancelSelect.Text = "全不选";
            // 
            // BtnSaveOperatingAuthority
            // 
            this.BtnSaveOperatingAuthority.Location = new System.Drawing.Point(220, 402);
            this.BtnSaveOperatingAuthority.Name = "BtnSaveOperatingAuthority";
            this.BtnSaveOperatingAuthority.Size = new System.Drawing.Size(90, 30);
            this.BtnSaveOperatingAuthority.TabIndex = 3;
            this.BtnSaveOperatingAuthority.Text = "保存";
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(318, 402);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(90, 30);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "关闭";
            // 
            // frmAddOperatingAuthority
            // 
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddOperatingAuthority";
            this.ShowInTaskbar = false;
            this.Text = "操作权限";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.CheckedListBox CbxOperatingAuthorityList;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnAllSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnAllCancelSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnSaveOperatingAuthority;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnClose;
    }
}
