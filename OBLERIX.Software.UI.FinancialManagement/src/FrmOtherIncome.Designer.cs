namespace OBLERIX.Software.UI.FinancialManagement
{
    partial class FrmOtherIncome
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
            this.numYear = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.numMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.numDay = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.btnEntry = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radIncome = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radExpenditure = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Oiae_ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Oiae_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.numYear);
            this.plExMainContainer.Controls.Add(this.numMonth);
            this.plExMainContainer.Controls.Add(this.numDay);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCount);
            this.plExMainContainer.Controls.Add(this.radIncome);
            this.plExMainContainer.Controls.Add(this.radExpenditure);
            this.plExMainContainer.Controls.Add(this.btnEntry);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnPrint);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "年";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numYear
            // 
            this.numYear.Location = new System.Drawing.Point(98, 8);
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(160, 26);
            this.numYear.TabIndex = 1;
            this.numYear.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "月";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numMonth
            // 
            this.numMonth.Location = new System.Drawing.Point(358, 8);
            this.numMonth.Name = "numMonth";
            this.numMonth.Size = new System.Drawing.Size(160, 26);
            this.numMonth.TabIndex = 3;
            this.numMonth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "日";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numDay
            // 
            this.numDay.Location = new System.Drawing.Point(618, 8);
            this.numDay.Name = "numDay";
            this.numDay.Size = new System.Drawing.Size(160, 26);
            this.numDay.TabIndex = 5;
            this.numDay.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(8, 46);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(185, 26);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "";
            // 
            // radIncome
            // 
            this.radIncome.Checked = true;
            this.radIncome.Location = new System.Drawing.Point(200, 46);
            this.radIncome.Size = new System.Drawing.Size(60, 24);
            this.radIncome.Name = "radIncome";
            this.radIncome.TabIndex = 12;
            this.radIncome.TabStop = true;
            this.radIncome.Text = "收入";
            // 
            // radExpenditure
            // 
            this.radExpenditure.Location = new System.Drawing.Point(270, 46);
            this.radExpenditure.Size = new System.Drawing.Size(60, 24);
            this.radExpenditure.Name = "radExpenditure";
            this.radExpenditure.TabIndex = 13;
            this.radExpenditure.Text = "支出";
            // 
            // btnEntry
            // 
            this.btnEntry.Location = new System.Drawing.Point(8, 80);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(120, 28);
            this.btnEntry.TabIndex = 7;
            this.btnEntry.Text = "录入";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(138, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 28);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(268, 80);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 28);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(398, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(8, 118);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(784, 220);
            this.dgv.TabIndex = 11;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Oiae_ProjectName,
            this.dgv_Oiae_Money,
            this.dgv_Column1,
            this.dgv_Column2,
            this.dgv_Column3,
            this.dgv_Column4,
            this.dgv_Column5});
            // 
            // dgv_ID
            // 
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Oiae_ProjectName
            // 
            this.dgv_Oiae_ProjectName.DataPropertyName = "Oiae_ProjectName";
            this.dgv_Oiae_ProjectName.HeaderText = "项目名称";
            this.dgv_Oiae_ProjectName.Name = "Oiae_ProjectName";
            // 
            // dgv_Oiae_Money
            // 
            this.dgv_Oiae_Money.DataPropertyName = "Oiae_Money";
            this.dgv_Oiae_Money.HeaderText = "金额";
            this.dgv_Oiae_Money.Name = "Oiae_Money";
            // 
            // dgv_Column1
            // 
            this.dgv_Column1.HeaderText = "日期";
            this.dgv_Column1.Name = "Column1";
            // 
            // dgv_Column2
            // 
            this.dgv_Column2.HeaderText = "付款人";
            this.dgv_Column2.Name = "Oiae_ThePayer";
            // 
            // dgv_Column3
            // 
            this.dgv_Column3.HeaderText = "经手人";
            this.dgv_Column3.Name = "Oiae_PersonHandling";
            // 
            // dgv_Column4
            // 
            this.dgv_Column4.HeaderText = "付款方式";
            this.dgv_Column4.Name = "Column4";
            // 
            // dgv_Column5
            // 
            this.dgv_Column5.HeaderText = "备注";
            this.dgv_Column5.Name = "Column5";
            this.Shown += new System.EventHandler(this.FrmOtherIncome_Shown);
            this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.numYear.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            this.numDay.ValueChanged += new System.EventHandler(this.numDay_ValueChanged);
            this.numMonth.ValueChanged += new System.EventHandler(this.numMonth_ValueChanged);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.radExpenditure.CheckedChanged += new System.EventHandler(this.radExpenditure_CheckedChanged);
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 354);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 354);
            // 
            // FrmOtherIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 416);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmOtherIncome";
            this.Text = "其他收入";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.NumericUpDownEx numYear;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numMonth;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numDay;
        protected OBLERIX.ComponentLibrary.ButtonEx btnEntry;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radIncome;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radExpenditure;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Oiae_ProjectName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Oiae_Money;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column5;
    }
}
