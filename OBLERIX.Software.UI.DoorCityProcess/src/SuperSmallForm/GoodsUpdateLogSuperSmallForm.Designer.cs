using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class GoodsUpdateLogSuperSmallForm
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
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvData_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 374);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 374);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 46);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(504, 320);
            this.dgvData.TabIndex = 0;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_Column1,
            this.dgvData_Column2,
            this.dgvData_Column3,
            this.dgvData_Column4,
            this.dgvData_Column5});
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(8, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvData_Column1
            // 
            this.dgvData_Column1.HeaderText = "商品编号";
            this.dgvData_Column1.Name = "Column1";
            // 
            // dgvData_Column2
            // 
            this.dgvData_Column2.HeaderText = "商品名称";
            this.dgvData_Column2.Name = "Column2";
            // 
            // dgvData_Column3
            // 
            this.dgvData_Column3.HeaderText = "数量";
            this.dgvData_Column3.Name = "Column3";
            // 
            // dgvData_Column4
            // 
            this.dgvData_Column4.HeaderText = "修改时间";
            this.dgvData_Column4.Name = "Column4";
            // 
            // dgvData_Column5
            // 
            this.dgvData_Column5.HeaderText = "修改人";
            this.dgvData_Column5.Name = "Column5";
            // 
            // GoodsUpdateLogSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 436);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "GoodsUpdateLogSuperSmallForm";
            this.Text = "商品修改记录";
            this.Shown += new System.EventHandler(this.GoodsUpdateLogSuperSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column5;
    }
}
