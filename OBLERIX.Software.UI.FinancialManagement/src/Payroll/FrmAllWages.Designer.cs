namespace OBLERIX.Software.UI.FinancialManagement.Payroll
{
    partial class FrmAllWages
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
            this.txtTimeStart = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTimeEnd = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv1 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblPrice = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViewDetails = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv_User_EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TotalWages = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ws_BasicWage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PreliminaryResults = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_LateResults = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PieceCommission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dt_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ws_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pay_OrdNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Ord_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pay_AmountOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pay_CreateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pay_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Ord_CustomerName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Ord_CustomerName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pay_PaymentMethodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_OrdPe_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pay_CustomNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtTimeStart);
            this.plExMainContainer.Controls.Add(this.txtTimeEnd);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblPrice);
            this.plExMainContainer.Controls.Add(this.btnSelect);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Controls.Add(this.btnViewDetails);
            this.plExMainContainer.Controls.Add(this.btnExport);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.dgv1);
            this.plExMainContainer.Controls.Add(this.dgv4);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "开始日期";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTimeStart
            // 
            this.txtTimeStart.Location = new System.Drawing.Point(98, 8);
            this.txtTimeStart.Name = "txtTimeStart";
            this.txtTimeStart.Size = new System.Drawing.Size(160, 28);
            this.txtTimeStart.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "结束日期";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTimeEnd
            // 
            this.txtTimeEnd.Location = new System.Drawing.Point(358, 8);
            this.txtTimeEnd.Name = "txtTimeEnd";
            this.txtTimeEnd.Size = new System.Drawing.Size(160, 28);
            this.txtTimeEnd.TabIndex = 3;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(8, 46);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(185, 26);
            this.lblPrice.TabIndex = 4;
            this.lblPrice.Text = "";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(8, 80);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(120, 28);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "选择";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(138, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            // 
            // btnViewDetails
            // 
            this.btnViewDetails.Location = new System.Drawing.Point(268, 80);
            this.btnViewDetails.Name = "btnViewDetails";
            this.btnViewDetails.Size = new System.Drawing.Size(120, 28);
            this.btnViewDetails.TabIndex = 7;
            this.btnViewDetails.Text = "查看明细";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(398, 80);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 28);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "导出";
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(8, 118);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(784, 220);
            this.dgv.TabIndex = 9;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_User_EmployeeID,
            this.dgv_User_Name,
            this.dgv_TotalWages,
            this.dgv_Ws_BasicWage,
            this.dgv_PreliminaryResults,
            this.dgv_LateResults,
            this.dgv_PieceCommission,
            this.dgv_Dt_Name,
            this.dgv_Ws_Remark});
            // 
            // dgv1
            // 
            this.dgv1.Location = new System.Drawing.Point(8, 346);
            this.dgv1.Name = "dgv1";
            this.dgv1.Size = new System.Drawing.Size(784, 220);
            this.dgv1.TabIndex = 10;
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1_Pay_OrdNumber,
            this.dgv1_Ord_Type,
            this.dgv1_Pay_AmountOf,
            this.dgv1_Pay_CreateDatetime,
            this.dgv1_Pay_Category,
            this.dgv1_Ord_CustomerName1,
            this.dgv1_Ord_CustomerName2,
            this.dgv1_Ord_SeriesName,
            this.dgv1_Pay_PaymentMethodName,
            this.dgv1_OrdPe_Type,
            this.dgv1_Pay_CustomNumber});
            // 
            // dgv4
            // 
            this.dgv4.Location = new System.Drawing.Point(8, 574);
            this.dgv4.Name = "dgv4";
            this.dgv4.Size = new System.Drawing.Size(784, 220);
            this.dgv4.TabIndex = 11;
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.BackgroundColor = System.Drawing.Color.White;
            this.dgv4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv4.RowTemplate.Height = 23;
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv4_Column1,
            this.dgv4_Column2,
            this.dgv4_Column3,
            this.dgv4_Column4,
            this.dgv4_Column5,
            this.dgv4_Column6,
            this.dgv4_Column7,
            this.dgv4_Column8,
            this.dgv4_Column9,
            this.dgv4_Column10,
            this.dgv4_Column11,
            this.dgv4_Column12});
            // 
            // dgv_User_EmployeeID
            // 
            this.dgv_User_EmployeeID.DataPropertyName = "User_EmployeeID";
            this.dgv_User_EmployeeID.HeaderText = "工号";
            this.dgv_User_EmployeeID.Name = "User_EmployeeID";
            // 
            // dgv_User_Name
            // 
            this.dgv_User_Name.DataPropertyName = "User_Name";
            this.dgv_User_Name.HeaderText = "姓名";
            this.dgv_User_Name.Name = "User_Name";
            // 
            // dgv_TotalWages
            // 
            this.dgv_TotalWages.DataPropertyName = "TotalWages";
            this.dgv_TotalWages.HeaderText = "实发工资";
            this.dgv_TotalWages.Name = "TotalWages";
            // 
            // dgv_Ws_BasicWage
            // 
            this.dgv_Ws_BasicWage.DataPropertyName = "Ws_BasicWage";
            this.dgv_Ws_BasicWage.HeaderText = "基本工资";
            this.dgv_Ws_BasicWage.Name = "Ws_BasicWage";
            // 
            // dgv_PreliminaryResults
            // 
            this.dgv_PreliminaryResults.DataPropertyName = "PreliminaryResults";
            this.dgv_PreliminaryResults.HeaderText = "前期业绩";
            this.dgv_PreliminaryResults.Name = "PreliminaryResults";
            // 
            // dgv_LateResults
            // 
            this.dgv_LateResults.DataPropertyName = "LateResults";
            this.dgv_LateResults.HeaderText = "后期业绩";
            this.dgv_LateResults.Name = "LateResults";
            // 
            // dgv_PieceCommission
            // 
            this.dgv_PieceCommission.DataPropertyName = "PieceCommission";
            this.dgv_PieceCommission.HeaderText = "计件提成";
            this.dgv_PieceCommission.Name = "PieceCommission";
            // 
            // dgv_Dt_Name
            // 
            this.dgv_Dt_Name.DataPropertyName = "Dt_Name";
            this.dgv_Dt_Name.HeaderText = "部门";
            this.dgv_Dt_Name.Name = "Dt_Name";
            // 
            // dgv_Ws_Remark
            // 
            this.dgv_Ws_Remark.DataPropertyName = "Ws_Remark";
            this.dgv_Ws_Remark.HeaderText = "备注";
            this.dgv_Ws_Remark.Name = "Ws_Remark";
            // 
            // dgv1_Pay_OrdNumber
            // 
            this.dgv1_Pay_OrdNumber.DataPropertyName = "Pay_OrdNumber";
            this.dgv1_Pay_OrdNumber.HeaderText = "订单号";
            this.dgv1_Pay_OrdNumber.Name = "Pay_OrdNumber";
            // 
            // dgv1_Ord_Type
            // 
            this.dgv1_Ord_Type.DataPropertyName = "Ord_Type";
            this.dgv1_Ord_Type.HeaderText = "订单类型";
            this.dgv1_Ord_Type.Name = "Ord_Type";
            // 
            // dgv1_Pay_AmountOf
            // 
            this.dgv1_Pay_AmountOf.DataPropertyName = "Pay_AmountOf";
            this.dgv1_Pay_AmountOf.HeaderText = "金额";
            this.dgv1_Pay_AmountOf.Name = "Pay_AmountOf";
            // 
            // dgv1_Pay_CreateDatetime
            // 
            this.dgv1_Pay_CreateDatetime.DataPropertyName = "Pay_CreateDatetime";
            this.dgv1_Pay_CreateDatetime.HeaderText = "收款时间";
            this.dgv1_Pay_CreateDatetime.Name = "Pay_CreateDatetime";
            // 
            // dgv1_Pay_Category
            // 
            this.dgv1_Pay_Category.DataPropertyName = "Pay_Category";
            this.dgv1_Pay_Category.HeaderText = "收款类别";
            this.dgv1_Pay_Category.Name = "Pay_Category";
            // 
            // dgv1_Ord_CustomerName1
            // 
            this.dgv1_Ord_CustomerName1.DataPropertyName = "Ord_CustomerName1";
            this.dgv1_Ord_CustomerName1.HeaderText = "客户一";
            this.dgv1_Ord_CustomerName1.Name = "Ord_CustomerName1";
            // 
            // dgv1_Ord_CustomerName2
            // 
            this.dgv1_Ord_CustomerName2.DataPropertyName = "Ord_CustomerName2";
            this.dgv1_Ord_CustomerName2.HeaderText = "客户二";
            this.dgv1_Ord_CustomerName2.Name = "Ord_CustomerName2";
            // 
            // dgv1_Ord_SeriesName
            // 
            this.dgv1_Ord_SeriesName.DataPropertyName = "Ord_SeriesName";
            this.dgv1_Ord_SeriesName.HeaderText = "套系名称";
            this.dgv1_Ord_SeriesName.Name = "Ord_SeriesName";
            // 
            // dgv1_Pay_PaymentMethodName
            // 
            this.dgv1_Pay_PaymentMethodName.DataPropertyName = "Pay_PaymentMethodName";
            this.dgv1_Pay_PaymentMethodName.HeaderText = "付款方式";
            this.dgv1_Pay_PaymentMethodName.Name = "Pay_PaymentMethodName";
            // 
            // dgv1_OrdPe_Type
            // 
            this.dgv1_OrdPe_Type.DataPropertyName = "OrdPe_Type";
            this.dgv1_OrdPe_Type.HeaderText = "岗位";
            this.dgv1_OrdPe_Type.Name = "OrdPe_Type";
            // 
            // dgv1_Pay_CustomNumber
            // 
            this.dgv1_Pay_CustomNumber.DataPropertyName = "Pay_CustomNumber";
            this.dgv1_Pay_CustomNumber.HeaderText = "客户编号";
            this.dgv1_Pay_CustomNumber.Name = "Pay_CustomNumber";
            // 
            // dgv4_Column1
            // 
            this.dgv4_Column1.HeaderText = "订单号";
            this.dgv4_Column1.Name = "Column1";
            // 
            // dgv4_Column2
            // 
            this.dgv4_Column2.HeaderText = "订单类型";
            this.dgv4_Column2.Name = "Column2";
            // 
            // dgv4_Column3
            // 
            this.dgv4_Column3.HeaderText = "客户一";
            this.dgv4_Column3.Name = "Column3";
            // 
            // dgv4_Column4
            // 
            this.dgv4_Column4.HeaderText = "客户二";
            this.dgv4_Column4.Name = "Column4";
            // 
            // dgv4_Column5
            // 
            this.dgv4_Column5.HeaderText = "提成金额";
            this.dgv4_Column5.Name = "Column5";
            // 
            // dgv4_Column6
            // 
            this.dgv4_Column6.HeaderText = "岗位";
            this.dgv4_Column6.Name = "Column6";
            // 
            // dgv4_Column7
            // 
            this.dgv4_Column7.HeaderText = "完成内容";
            this.dgv4_Column7.Name = "Column7";
            // 
            // dgv4_Column8
            // 
            this.dgv4_Column8.HeaderText = "数量";
            this.dgv4_Column8.Name = "Column8";
            // 
            // dgv4_Column9
            // 
            this.dgv4_Column9.HeaderText = "单价";
            this.dgv4_Column9.Name = "Column9";
            // 
            // dgv4_Column10
            // 
            this.dgv4_Column10.HeaderText = "计算方式";
            this.dgv4_Column10.Name = "Column10";
            // 
            // dgv4_Column11
            // 
            this.dgv4_Column11.HeaderText = "套系价格";
            this.dgv4_Column11.Name = "Column11";
            // 
            // dgv4_Column12
            // 
            this.dgv4_Column12.HeaderText = "日期";
            this.dgv4_Column12.Name = "Column12";
            this.Shown += new System.EventHandler(this.FrmAllWages_Shown);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.txtTimeStart.Leave += new System.EventHandler(this.txtTimeStart_Leave);
            this.txtTimeStart.Enter += new System.EventHandler(this.txtTimeStart_Enter);
            this.txtTimeEnd.Leave += new System.EventHandler(this.txtTimeEnd_Leave);
            this.txtTimeEnd.Enter += new System.EventHandler(this.txtTimeEnd_Enter);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnViewDetails.Click += new System.EventHandler(this.btnViewDetails_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 810);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 810);
            // 
            // FrmAllWages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 872);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmAllWages";
            this.Text = "全部工资";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtTimeStart;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTimeEnd;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv4;
        protected OBLERIX.ComponentLibrary.LabelEx lblPrice;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnViewDetails;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_EmployeeID;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_User_Name;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_TotalWages;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ws_BasicWage;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_PreliminaryResults;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_LateResults;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_PieceCommission;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dt_Name;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ws_Remark;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pay_OrdNumber;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Ord_Type;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pay_AmountOf;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pay_CreateDatetime;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pay_Category;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Ord_CustomerName1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Ord_CustomerName2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Ord_SeriesName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pay_PaymentMethodName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_OrdPe_Type;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pay_CustomNumber;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column5;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column6;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column7;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column8;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column9;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column10;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column11;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Column12;
    }
}
