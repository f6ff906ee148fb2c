using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    partial class FrmSMSContent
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
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.richNr = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnRefresh = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSmsTemplates = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOk = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smst_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smst_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smst_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_richNr = new System.Windows.Forms.FlowLayoutPanel();
            this.lblrichNrCaption = new OBLERIX.ComponentLibrary.LabelEx();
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
            this.flpTop.Controls.Add(this.flpPair_richNr);
            this.flpPair_richNr.AutoSize = true;
            this.flpPair_richNr.WrapContents = false;
            this.flpPair_richNr.Name = "flpPair_richNr";
            this.flpPair_richNr.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_richNr.Controls.Add(this.lblrichNrCaption);
            this.flpPair_richNr.Controls.Add(this.richNr);
            this.flpTop.Controls.Add(this.btnRefresh);
            this.flpTop.Controls.Add(this.btnSmsTemplates);
            this.flpTop.Controls.Add(this.btnOk);
            this.flpTop.Controls.Add(this.btnCancel);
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
            // lblrichNrCaption
            // 
            this.lblrichNrCaption.AutoSize = true;
            this.lblrichNrCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblrichNrCaption.Name = "lblrichNrCaption";
            this.lblrichNrCaption.Text = "内容";
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Smst_Category,
            this.dgv_Smst_Title,
            this.dgv_Smst_Content});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 0;
            // 
            // richNr
            // 
            this.richNr.Multiline = true;
            this.richNr.Size = new System.Drawing.Size(300, 80);
            this.richNr.Name = "richNr";
            this.richNr.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.TabIndex = 2;
            // 
            // btnSmsTemplates
            // 
            this.btnSmsTemplates.Size = new System.Drawing.Size(90, 28);
            this.btnSmsTemplates.Text = "短信模板";
            this.btnSmsTemplates.Name = "btnSmsTemplates";
            this.btnSmsTemplates.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Size = new System.Drawing.Size(90, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 5;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Smst_Category
            // 
            this.dgv_Smst_Category.HeaderText = "类别";
            this.dgv_Smst_Category.Name = "Smst_Category";
            this.dgv_Smst_Category.DataPropertyName = "Smst_Category";
            // 
            // dgv_Smst_Title
            // 
            this.dgv_Smst_Title.HeaderText = "标题";
            this.dgv_Smst_Title.Name = "Smst_Title";
            this.dgv_Smst_Title.DataPropertyName = "Smst_Title";
            // 
            // dgv_Smst_Content
            // 
            this.dgv_Smst_Content.HeaderText = "内容";
            this.dgv_Smst_Content.Name = "Smst_Content";
            this.dgv_Smst_Content.DataPropertyName = "Smst_Content";
            // 
            // FrmSMSContent
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmSMSContent";
            this.Text = "短信内容";
            this.Load += new System.EventHandler(this.FrmSMSContent_Load);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSmsTemplates.Click += new System.EventHandler(this.btnSmsTemplates_Click);
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx richNr;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRefresh;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSmsTemplates;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOk;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smst_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smst_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smst_Content;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_richNr;
        private OBLERIX.ComponentLibrary.LabelEx lblrichNrCaption;
    }
}
