using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class PhotofinishingMonthSmallForm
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
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbMaker = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblPrice = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTotalAmount = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTotalArea = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTotalNumber = new OBLERIX.ComponentLibrary.LabelEx();
            this.nudMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.nudYears = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.rdoSentDate = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoHairPiece = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoBackPiece = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.lblNudYearsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblNudMonthCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbMakerCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.chkGroupInfo);
            this.plExMainContainer.Controls.Add(this.cmbMaker);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.lblPrice);
            this.plExMainContainer.Controls.Add(this.lblTotalAmount);
            this.plExMainContainer.Controls.Add(this.lblTotalArea);
            this.plExMainContainer.Controls.Add(this.lblTotalNumber);
            this.plExMainContainer.Controls.Add(this.nudMonth);
            this.plExMainContainer.Controls.Add(this.nudYears);
            this.plExMainContainer.Controls.Add(this.rdoSentDate);
            this.plExMainContainer.Controls.Add(this.rdoHairPiece);
            this.plExMainContainer.Controls.Add(this.rdoBackPiece);
            this.plExMainContainer.Controls.Add(this.ucPagerEx1);
            this.plExMainContainer.Controls.Add(this.lblNudYearsCaption);
            this.plExMainContainer.Controls.Add(this.lblNudMonthCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbMakerCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Location = new System.Drawing.Point(8, 8);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 0;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // cmbMaker
            // 
            this.cmbMaker.Location = new System.Drawing.Point(688, 8);
            this.cmbMaker.Name = "cmbMaker";
            this.cmbMaker.Size = new System.Drawing.Size(150, 24);
            this.cmbMaker.TabIndex = 1;
            this.cmbMaker.SelectedValueChanged += new System.EventHandler(this.cmbMaker_SelectedValueChanged);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 74);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(884, 320);
            this.dgvData.TabIndex = 2;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvOrderData_RowsRemoved);
            this.dgvData.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvOrderData_RowsAdded);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(8, 40);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(110, 20);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Text = "价格";
            this.lblPrice.TextChanged += new System.EventHandler(this.lblPrice_TextChanged);
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new System.Drawing.Point(608, 40);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(110, 20);
            this.lblTotalAmount.TabIndex = 4;
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Text = "合计金额";
            // 
            // lblTotalArea
            // 
            this.lblTotalArea.Location = new System.Drawing.Point(488, 40);
            this.lblTotalArea.Name = "lblTotalArea";
            this.lblTotalArea.Size = new System.Drawing.Size(110, 20);
            this.lblTotalArea.TabIndex = 5;
            this.lblTotalArea.AutoSize = true;
            this.lblTotalArea.Text = "总面积：0";
            this.lblTotalArea.TextChanged += new System.EventHandler(this.lblTotalArea_TextChanged);
            // 
            // lblTotalNumber
            // 
            this.lblTotalNumber.Location = new System.Drawing.Point(368, 40);
            this.lblTotalNumber.Name = "lblTotalNumber";
            this.lblTotalNumber.Size = new System.Drawing.Size(110, 20);
            this.lblTotalNumber.TabIndex = 6;
            this.lblTotalNumber.AutoSize = true;
            this.lblTotalNumber.Text = "合计数量";
            // 
            // nudMonth
            // 
            this.nudMonth.Location = new System.Drawing.Point(448, 8);
            this.nudMonth.Name = "nudMonth";
            this.nudMonth.Size = new System.Drawing.Size(150, 24);
            this.nudMonth.TabIndex = 7;
            this.nudMonth.ValueChanged += new System.EventHandler(this.nudMonth_ValueChanged);
            // 
            // nudYears
            // 
            this.nudYears.Location = new System.Drawing.Point(208, 8);
            this.nudYears.Name = "nudYears";
            this.nudYears.Size = new System.Drawing.Size(150, 24);
            this.nudYears.TabIndex = 8;
            this.nudYears.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudYears.ValueChanged += new System.EventHandler(this.nudYears_ValueChanged);
            // 
            // rdoSentDate
            // 
            this.rdoSentDate.Location = new System.Drawing.Point(728, 40);
            this.rdoSentDate.Name = "rdoSentDate";
            this.rdoSentDate.Size = new System.Drawing.Size(110, 24);
            this.rdoSentDate.TabIndex = 9;
            this.rdoSentDate.Text = "发出日期";
            // 
            // rdoHairPiece
            // 
            this.rdoHairPiece.Location = new System.Drawing.Point(128, 40);
            this.rdoHairPiece.Name = "rdoHairPiece";
            this.rdoHairPiece.Size = new System.Drawing.Size(110, 24);
            this.rdoHairPiece.TabIndex = 10;
            this.rdoHairPiece.Text = "发件";
            this.rdoHairPiece.Click += new System.EventHandler(this.rdoHairPiece_Click);
            // 
            // rdoBackPiece
            // 
            this.rdoBackPiece.Location = new System.Drawing.Point(248, 40);
            this.rdoBackPiece.Name = "rdoBackPiece";
            this.rdoBackPiece.Size = new System.Drawing.Size(110, 24);
            this.rdoBackPiece.TabIndex = 11;
            this.rdoBackPiece.Text = "回件";
            this.rdoBackPiece.Click += new System.EventHandler(this.rdoBackPiece_Click);
            // 
            // contextMenuStripEx1
            // 
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 402);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.Size = new System.Drawing.Size(900, 30);
            this.ucPagerEx1.TabIndex = 12;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            // 
            // lblNudYearsCaption
            // 
            this.lblNudYearsCaption.AutoSize = true;
            this.lblNudYearsCaption.Location = new System.Drawing.Point(128, 11);
            this.lblNudYearsCaption.Name = "lblNudYearsCaption";
            this.lblNudYearsCaption.Text = "年：";
            // 
            // lblNudMonthCaption
            // 
            this.lblNudMonthCaption.AutoSize = true;
            this.lblNudMonthCaption.Location = new System.Drawing.Point(368, 11);
            this.lblNudMonthCaption.Name = "lblNudMonthCaption";
            this.lblNudMonthCaption.Text = "月：";
            // 
            // lblCmbMakerCaption
            // 
            this.lblCmbMakerCaption.AutoSize = true;
            this.lblCmbMakerCaption.Location = new System.Drawing.Point(608, 11);
            this.lblCmbMakerCaption.Name = "lblCmbMakerCaption";
            this.lblCmbMakerCaption.Text = "厂商：";
            // 
            // PhotofinishingMonthSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "PhotofinishingMonthSmallForm";
            this.Text = "本月冲印";
            this.Shown += new System.EventHandler(this.PhotofinishingMonthSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbMaker;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.LabelEx lblPrice;
        protected OBLERIX.ComponentLibrary.LabelEx lblTotalAmount;
        protected OBLERIX.ComponentLibrary.LabelEx lblTotalArea;
        protected OBLERIX.ComponentLibrary.LabelEx lblTotalNumber;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudMonth;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudYears;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoSentDate;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoHairPiece;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoBackPiece;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        private OBLERIX.ComponentLibrary.LabelEx lblNudYearsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblNudMonthCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbMakerCaption;
    }
}
