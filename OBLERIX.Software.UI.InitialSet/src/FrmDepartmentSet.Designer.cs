using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmDepartmentSet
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
            this.txtDt_Name = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtDt_Name2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.trvdep = new OBLERIX.ComponentLibrary.TreeViewEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDt_Name = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDt_Name2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtDt_NameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtDt_Name2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.trvdep);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_txtDt_Name);
            this.flpPair_txtDt_Name.AutoSize = true;
            this.flpPair_txtDt_Name.WrapContents = false;
            this.flpPair_txtDt_Name.Name = "flpPair_txtDt_Name";
            this.flpPair_txtDt_Name.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDt_Name.Controls.Add(this.lbltxtDt_NameCaption);
            this.flpPair_txtDt_Name.Controls.Add(this.txtDt_Name);
            this.flpTop.Controls.Add(this.flpPair_txtDt_Name2);
            this.flpPair_txtDt_Name2.AutoSize = true;
            this.flpPair_txtDt_Name2.WrapContents = false;
            this.flpPair_txtDt_Name2.Name = "flpPair_txtDt_Name2";
            this.flpPair_txtDt_Name2.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDt_Name2.Controls.Add(this.lbltxtDt_Name2Caption);
            this.flpPair_txtDt_Name2.Controls.Add(this.txtDt_Name2);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.Controls.Add(this.btnDelete);
            this.flpTop.Controls.Add(this.btnUpdate);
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
            // lbltxtDt_NameCaption
            // 
            this.lbltxtDt_NameCaption.AutoSize = true;
            this.lbltxtDt_NameCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDt_NameCaption.Name = "lbltxtDt_NameCaption";
            this.lbltxtDt_NameCaption.Text = "部门名称";
            // 
            // lbltxtDt_Name2Caption
            // 
            this.lbltxtDt_Name2Caption.AutoSize = true;
            this.lbltxtDt_Name2Caption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDt_Name2Caption.Name = "lbltxtDt_Name2Caption";
            this.lbltxtDt_Name2Caption.Text = "子部门名称";
            // 
            // txtDt_Name
            // 
            this.txtDt_Name.Size = new System.Drawing.Size(150, 24);
            this.txtDt_Name.Name = "txtDt_Name";
            this.txtDt_Name.TabIndex = 0;
            // 
            // txtDt_Name2
            // 
            this.txtDt_Name2.Size = new System.Drawing.Size(150, 24);
            this.txtDt_Name2.Name = "txtDt_Name2";
            this.txtDt_Name2.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 3;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Size = new System.Drawing.Size(90, 28);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 5;
            // 
            // trvdep
            // 
            this.trvdep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvdep.Name = "trvdep";
            this.trvdep.TabIndex = 6;
            // 
            // FrmDepartmentSet
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmDepartmentSet";
            this.Text = "部门设置";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.trvdep.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvdep_AfterSelect);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtDt_Name;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtDt_Name2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.TreeViewEx trvdep;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDt_Name;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDt_Name2;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDt_NameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDt_Name2Caption;
    }
}
