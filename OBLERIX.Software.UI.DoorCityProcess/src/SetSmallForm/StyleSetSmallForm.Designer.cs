using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class StyleSetSmallForm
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
            this.dgvStyleData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pctOriginalImage = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.txtOriginalImageName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtStyleName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtStyleProfile = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnBrowse = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtStyleNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtStyleProfileCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOriginalImageNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvStyleData_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStyleData_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStyleData_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStyleData_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStyleData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvStyleData);
            this.plExMainContainer.Controls.Add(this.pctOriginalImage);
            this.plExMainContainer.Controls.Add(this.txtOriginalImageName);
            this.plExMainContainer.Controls.Add(this.txtStyleName);
            this.plExMainContainer.Controls.Add(this.txtStyleProfile);
            this.plExMainContainer.Controls.Add(this.btnBrowse);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblTxtStyleNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtStyleProfileCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOriginalImageNameCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 502);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 502);
            // 
            // dgvStyleData
            // 
            this.dgvStyleData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStyleData.Location = new System.Drawing.Point(8, 174);
            this.dgvStyleData.Name = "dgvStyleData";
            this.dgvStyleData.Size = new System.Drawing.Size(884, 320);
            this.dgvStyleData.TabIndex = 0;
            this.dgvStyleData.AllowUserToAddRows = false;
            this.dgvStyleData.AllowUserToDeleteRows = false;
            this.dgvStyleData.BackgroundColor = System.Drawing.Color.White;
            this.dgvStyleData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStyleData.RowTemplate.Height = 23;
            this.dgvStyleData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStyleData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvStyleData_Column1,
            this.dgvStyleData_Column2,
            this.dgvStyleData_Column3,
            this.dgvStyleData_Column4});
            this.dgvStyleData.DoubleClick += new System.EventHandler(this.dgvStyleData_DoubleClick);
            // 
            // openFileDialog1
            // 
            // 
            // pctOriginalImage
            // 
            this.pctOriginalImage.Location = new System.Drawing.Point(728, 8);
            this.pctOriginalImage.Name = "pctOriginalImage";
            this.pctOriginalImage.Size = new System.Drawing.Size(160, 120);
            this.pctOriginalImage.TabIndex = 1;
            // 
            // txtOriginalImageName
            // 
            this.txtOriginalImageName.Location = new System.Drawing.Point(568, 8);
            this.txtOriginalImageName.Name = "txtOriginalImageName";
            this.txtOriginalImageName.Size = new System.Drawing.Size(150, 24);
            this.txtOriginalImageName.TabIndex = 2;
            // 
            // txtStyleName
            // 
            this.txtStyleName.Location = new System.Drawing.Point(88, 8);
            this.txtStyleName.Name = "txtStyleName";
            this.txtStyleName.Size = new System.Drawing.Size(150, 24);
            this.txtStyleName.TabIndex = 3;
            // 
            // txtStyleProfile
            // 
            this.txtStyleProfile.Location = new System.Drawing.Point(328, 8);
            this.txtStyleProfile.Name = "txtStyleProfile";
            this.txtStyleProfile.Size = new System.Drawing.Size(150, 24);
            this.txtStyleProfile.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(8, 136);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 28);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(108, 136);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(208, 136);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(308, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvStyleData_Column1
            // 
            this.dgvStyleData_Column1.HeaderText = "序号";
            this.dgvStyleData_Column1.Name = "Column1";
            // 
            // dgvStyleData_Column2
            // 
            this.dgvStyleData_Column2.HeaderText = "风格名称";
            this.dgvStyleData_Column2.Name = "Column2";
            // 
            // dgvStyleData_Column3
            // 
            this.dgvStyleData_Column3.HeaderText = "风格简介";
            this.dgvStyleData_Column3.Name = "Column3";
            // 
            // dgvStyleData_Column4
            // 
            this.dgvStyleData_Column4.HeaderText = "ID";
            this.dgvStyleData_Column4.Name = "Column4";
            // 
            // lblTxtStyleNameCaption
            // 
            this.lblTxtStyleNameCaption.AutoSize = true;
            this.lblTxtStyleNameCaption.Location = new System.Drawing.Point(8, 11);
            this.lblTxtStyleNameCaption.Name = "lblTxtStyleNameCaption";
            this.lblTxtStyleNameCaption.Text = "风格姓名：";
            // 
            // lblTxtStyleProfileCaption
            // 
            this.lblTxtStyleProfileCaption.AutoSize = true;
            this.lblTxtStyleProfileCaption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtStyleProfileCaption.Name = "lblTxtStyleProfileCaption";
            this.lblTxtStyleProfileCaption.Text = "风格简介：";
            // 
            // lblTxtOriginalImageNameCaption
            // 
            this.lblTxtOriginalImageNameCaption.AutoSize = true;
            this.lblTxtOriginalImageNameCaption.Location = new System.Drawing.Point(488, 11);
            this.lblTxtOriginalImageNameCaption.Name = "lblTxtOriginalImageNameCaption";
            this.lblTxtOriginalImageNameCaption.Text = "图片：";
            // 
            // StyleSetSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 564);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "StyleSetSmallForm";
            this.Text = "风格设置";
            this.Shown += new System.EventHandler(this.StyleSetSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStyleData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvStyleData;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        protected OBLERIX.ComponentLibrary.PictureBoxEx pctOriginalImage;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOriginalImageName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtStyleName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtStyleProfile;
        protected OBLERIX.ComponentLibrary.ButtonEx btnBrowse;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtStyleNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtStyleProfileCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOriginalImageNameCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStyleData_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStyleData_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStyleData_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStyleData_Column4;
    }
}
