using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class SightsAddSmallForm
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
            this.dgvSightsAddData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnSightsAddOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSightsAddClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvSightsAddData_IsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSightsAddData_SightsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsAddData_Level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsAddData_LevelKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSightsAddData_SightsType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSightsAddData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvSightsAddData);
            this.plExMainContainer.Controls.Add(this.btnSightsAddOK);
            this.plExMainContainer.Controls.Add(this.btnSightsAddClose);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // dgvSightsAddData
            // 
            this.dgvSightsAddData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSightsAddData.Location = new System.Drawing.Point(8, 46);
            this.dgvSightsAddData.Name = "dgvSightsAddData";
            this.dgvSightsAddData.Size = new System.Drawing.Size(884, 320);
            this.dgvSightsAddData.TabIndex = 0;
            this.dgvSightsAddData.AllowUserToAddRows = false;
            this.dgvSightsAddData.AllowUserToDeleteRows = false;
            this.dgvSightsAddData.BackgroundColor = System.Drawing.Color.White;
            this.dgvSightsAddData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSightsAddData.RowTemplate.Height = 23;
            this.dgvSightsAddData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSightsAddData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSightsAddData_IsChecked,
            this.dgvSightsAddData_SightsName,
            this.dgvSightsAddData_Level,
            this.dgvSightsAddData_LevelKey,
            this.dgvSightsAddData_SightsType});
            this.dgvSightsAddData.Click += new System.EventHandler(this.dgvSightsAddData_Click);
            this.dgvSightsAddData.DoubleClick += new System.EventHandler(this.dgvSightsAddData_DoubleClick);
            // 
            // btnSightsAddOK
            // 
            this.btnSightsAddOK.Location = new System.Drawing.Point(8, 8);
            this.btnSightsAddOK.Name = "btnSightsAddOK";
            this.btnSightsAddOK.Size = new System.Drawing.Size(90, 28);
            this.btnSightsAddOK.TabIndex = 1;
            this.btnSightsAddOK.Text = "确定";
            this.btnSightsAddOK.Click += new System.EventHandler(this.btnSightsAddOK_Click);
            // 
            // btnSightsAddClose
            // 
            this.btnSightsAddClose.Location = new System.Drawing.Point(108, 8);
            this.btnSightsAddClose.Name = "btnSightsAddClose";
            this.btnSightsAddClose.Size = new System.Drawing.Size(90, 28);
            this.btnSightsAddClose.TabIndex = 2;
            this.btnSightsAddClose.Text = "关闭";
            this.btnSightsAddClose.Click += new System.EventHandler(this.btnSightsAddClose_Click);
            // 
            // dgvSightsAddData_IsChecked
            // 
            this.dgvSightsAddData_IsChecked.HeaderText = "选择";
            this.dgvSightsAddData_IsChecked.Name = "IsChecked";
            // 
            // dgvSightsAddData_SightsName
            // 
            this.dgvSightsAddData_SightsName.HeaderText = "景点名称";
            this.dgvSightsAddData_SightsName.Name = "SightsName";
            // 
            // dgvSightsAddData_Level
            // 
            this.dgvSightsAddData_Level.HeaderText = "级别";
            this.dgvSightsAddData_Level.Name = "Level";
            // 
            // dgvSightsAddData_LevelKey
            // 
            this.dgvSightsAddData_LevelKey.HeaderText = "级别编号";
            this.dgvSightsAddData_LevelKey.Name = "LevelKey";
            // 
            // dgvSightsAddData_SightsType
            // 
            this.dgvSightsAddData_SightsType.HeaderText = "景点类型";
            this.dgvSightsAddData_SightsType.Name = "SightsType";
            // 
            // SightsAddSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "SightsAddSmallForm";
            this.Text = "添加景点";
            this.Shown += new System.EventHandler(this.SightsAddSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSightsAddData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvSightsAddData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsAddOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSightsAddClose;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvSightsAddData_IsChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsAddData_SightsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsAddData_Level;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsAddData_LevelKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSightsAddData_SightsType;
    }
}
