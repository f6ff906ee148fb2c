using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CallerWizard
{
    partial class FrmMissedCall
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
            this.lblKeyword = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Callw_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Callw_DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btndelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblKeyword);
            this.plExMainContainer.Controls.Add(this.txtkeyword);
            this.plExMainContainer.Controls.Add(this.btnSelect);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.btndelete);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(760, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(760, 500);
            // 
            // lblKeyword
            // 
            this.lblKeyword.Location = new System.Drawing.Point(12, 16);
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Text = "来电号码：";
            this.lblKeyword.Name = "lblKeyword";
            // 
            // txtkeyword
            // 
            this.txtkeyword.Location = new System.Drawing.Point(82, 12);
            this.txtkeyword.Size = new System.Drawing.Size(180, 25);
            this.txtkeyword.Name = "txtkeyword";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(274, 10);
            this.btnSelect.Size = new System.Drawing.Size(85, 28);
            this.btnSelect.Text = "查 询";
            this.btnSelect.IsShowText = true;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(12, 46);
            this.dgv.Size = new System.Drawing.Size(736, 400);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Name = "dgv";
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Cus_Name,
            this.dgv_Callw_Telephone,
            this.dgv_Callw_DateTime,
            this.dgv_Type});
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Visible = false;
            this.dgv_ID.Name = "ID";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Width = 180;
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_Callw_Telephone
            // 
            this.dgv_Callw_Telephone.HeaderText = "来电号码";
            this.dgv_Callw_Telephone.Width = 180;
            this.dgv_Callw_Telephone.Name = "Callw_Telephone";
            // 
            // dgv_Callw_DateTime
            // 
            this.dgv_Callw_DateTime.HeaderText = "来电时间";
            this.dgv_Callw_DateTime.Width = 180;
            this.dgv_Callw_DateTime.Name = "Callw_DateTime";
            // 
            // dgv_Type
            // 
            this.dgv_Type.HeaderText = "来电类型";
            this.dgv_Type.Width = 160;
            this.dgv_Type.Name = "Type";
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(560, 458);
            this.btndelete.Size = new System.Drawing.Size(85, 28);
            this.btndelete.Text = "删 除";
            this.btndelete.IsShowText = true;
            this.btndelete.Name = "btndelete";
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(660, 458);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmMissedCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 540);
            this.Name = "FrmMissedCall";
            this.Text = "未接来电";
            this.Shown += new System.EventHandler(this.FrmMissedCall_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblKeyword;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Callw_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Callw_DateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Type;
        protected OBLERIX.ComponentLibrary.ButtonEx btndelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
    }
}
