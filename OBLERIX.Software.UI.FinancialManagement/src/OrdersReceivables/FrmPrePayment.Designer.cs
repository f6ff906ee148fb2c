namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    partial class FrmPrePayment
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrePayment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPaid = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtArrears = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCope = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnUpdateTime = new OBLERIX.ComponentLibrary.ButtonForm();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtPay_Category = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_CreateDatetime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_ThePayee = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_OpenSingle = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_AmountOf = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_CustomerName2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_CustomerName1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_AmountOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_CreateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_OpenSingle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_ThePayee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_PaymentMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_ReceivableProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_TwoPinsCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pay_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbPay_PaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(710, 445);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(710, 445);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(678, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(624, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtPaid);
            this.panelEx1.Controls.Add(this.txtArrears);
            this.panelEx1.Controls.Add(this.txtCope);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Location = new System.Drawing.Point(15, 16);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1310, 60);
            this.panelEx1.TabIndex = 1;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(459, 19);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 62;
            this.labelEx3.Text = "欠款：";
            // 
            // txtPaid
            // 
            this.txtPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaid.EmptyTextTip = null;
            this.txtPaid.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPaid.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPaid.Location = new System.Drawing.Point(299, 17);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.Size = new System.Drawing.Size(121, 23);
            this.txtPaid.TabIndex = 59;
            // 
            // txtArrears
            // 
            this.txtArrears.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArrears.EmptyTextTip = null;
            this.txtArrears.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtArrears.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtArrears.Location = new System.Drawing.Point(504, 17);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.ReadOnly = true;
            this.txtArrears.Size = new System.Drawing.Size(121, 23);
            this.txtArrears.TabIndex = 61;
            // 
            // txtCope
            // 
            this.txtCope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCope.EmptyTextTip = null;
            this.txtCope.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCope.Location = new System.Drawing.Point(76, 17);
            this.txtCope.Name = "txtCope";
            this.txtCope.ReadOnly = true;
            this.txtCope.Size = new System.Drawing.Size(121, 23);
            this.txtCope.TabIndex = 57;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(242, 19);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 60;
            this.labelEx2.Text = "已收款：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(19, 19);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(56, 17);
            this.labelEx4.TabIndex = 58;
            this.labelEx4.Text = "应收款：";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.cmbPay_PaymentMethod);
            this.panelEx2.Controls.Add(this.btnSet);
            this.panelEx2.Controls.Add(this.btnUpdateTime);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtPay_Remark);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.btnPrint);
            this.panelEx2.Controls.Add(this.txtPay_Category);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.txtPay_CreateDatetime);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.txtPay_ThePayee);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.txtPay_OpenSingle);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.txtPay_AmountOf);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.lblName2);
            this.panelEx2.Controls.Add(this.txtOrd_CustomerName2);
            this.panelEx2.Controls.Add(this.lblName1);
            this.panelEx2.Controls.Add(this.txtOrd_CustomerName1);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.txtOrd_Number);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Location = new System.Drawing.Point(15, 76);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1310, 630);
            this.panelEx2.TabIndex = 2;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet.BackImg")));
            this.btnSet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.IsCustomBackImg = false;
            this.btnSet.IsShowText = true;
            this.btnSet.Location = new System.Drawing.Point(1218, 230);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(87, 26);
            this.btnSet.TabIndex = 189;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // btnUpdateTime
            // 
            this.btnUpdateTime.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateTime.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpdateTime.BackImg")));
            this.btnUpdateTime.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpdateTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdateTime.ForeColor = System.Drawing.Color.White;
            this.btnUpdateTime.IsCustomBackImg = false;
            this.btnUpdateTime.IsShowText = true;
            this.btnUpdateTime.Location = new System.Drawing.Point(1218, 317);
            this.btnUpdateTime.Name = "btnUpdateTime";
            this.btnUpdateTime.Size = new System.Drawing.Size(87, 26);
            this.btnUpdateTime.TabIndex = 188;
            this.btnUpdateTime.Text = "更改";
            this.btnUpdateTime.UseVisualStyleBackColor = false;
            this.btnUpdateTime.Visible = false;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.BackColor = System.Drawing.Color.Transparent;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx14.Location = new System.Drawing.Point(954, 179);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(56, 17);
            this.labelEx14.TabIndex = 142;
            this.labelEx14.Text = "收款详情";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(953, 233);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 17);
            this.labelEx7.TabIndex = 139;
            this.labelEx7.Text = "*支付方式：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(982, 381);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(44, 17);
            this.labelEx8.TabIndex = 138;
            this.labelEx8.Text = "备注：";
            // 
            // txtPay_Remark
            // 
            this.txtPay_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_Remark.EmptyTextTip = null;
            this.txtPay_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_Remark.Location = new System.Drawing.Point(1027, 378);
            this.txtPay_Remark.Multiline = true;
            this.txtPay_Remark.Name = "txtPay_Remark";
            this.txtPay_Remark.Size = new System.Drawing.Size(188, 91);
            this.txtPay_Remark.TabIndex = 2;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(959, 352);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(68, 17);
            this.labelEx11.TabIndex = 134;
            this.labelEx11.Text = "收款类别：";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPrint.BackImg")));
            this.btnPrint.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.IsCustomBackImg = false;
            this.btnPrint.IsShowText = true;
            this.btnPrint.Location = new System.Drawing.Point(1120, 479);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 136;
            this.btnPrint.Text = "打单";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // txtPay_Category
            // 
            this.txtPay_Category.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_Category.EmptyTextTip = null;
            this.txtPay_Category.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_Category.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_Category.Location = new System.Drawing.Point(1027, 349);
            this.txtPay_Category.Name = "txtPay_Category";
            this.txtPay_Category.ReadOnly = true;
            this.txtPay_Category.Size = new System.Drawing.Size(188, 23);
            this.txtPay_Category.TabIndex = 133;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new System.Drawing.Point(1030, 479);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 135;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(952, 323);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(73, 17);
            this.labelEx10.TabIndex = 131;
            this.labelEx10.Text = "*收款时间：";
            // 
            // txtPay_CreateDatetime
            // 
            this.txtPay_CreateDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_CreateDatetime.EmptyTextTip = null;
            this.txtPay_CreateDatetime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_CreateDatetime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_CreateDatetime.Location = new System.Drawing.Point(1028, 320);
            this.txtPay_CreateDatetime.Name = "txtPay_CreateDatetime";
            this.txtPay_CreateDatetime.ReadOnly = true;
            this.txtPay_CreateDatetime.Size = new System.Drawing.Size(184, 23);
            this.txtPay_CreateDatetime.TabIndex = 130;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(964, 294);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(61, 17);
            this.labelEx9.TabIndex = 129;
            this.labelEx9.Text = "*收款人：";
            // 
            // txtPay_ThePayee
            // 
            this.txtPay_ThePayee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_ThePayee.EmptyTextTip = null;
            this.txtPay_ThePayee.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_ThePayee.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_ThePayee.Location = new System.Drawing.Point(1027, 291);
            this.txtPay_ThePayee.Name = "txtPay_ThePayee";
            this.txtPay_ThePayee.ReadOnly = true;
            this.txtPay_ThePayee.Size = new System.Drawing.Size(187, 23);
            this.txtPay_ThePayee.TabIndex = 128;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(964, 263);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(61, 17);
            this.labelEx12.TabIndex = 127;
            this.labelEx12.Text = "*接单人：";
            // 
            // txtPay_OpenSingle
            // 
            this.txtPay_OpenSingle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_OpenSingle.EmptyTextTip = null;
            this.txtPay_OpenSingle.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_OpenSingle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_OpenSingle.Location = new System.Drawing.Point(1027, 260);
            this.txtPay_OpenSingle.Name = "txtPay_OpenSingle";
            this.txtPay_OpenSingle.ReadOnly = true;
            this.txtPay_OpenSingle.Size = new System.Drawing.Size(187, 23);
            this.txtPay_OpenSingle.TabIndex = 126;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(952, 204);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(73, 17);
            this.labelEx13.TabIndex = 125;
            this.labelEx13.Text = "*收款金额：";
            // 
            // txtPay_AmountOf
            // 
            this.txtPay_AmountOf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_AmountOf.EmptyTextTip = null;
            this.txtPay_AmountOf.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_AmountOf.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_AmountOf.Location = new System.Drawing.Point(1027, 201);
            this.txtPay_AmountOf.Name = "txtPay_AmountOf";
            this.txtPay_AmountOf.Size = new System.Drawing.Size(187, 23);
            this.txtPay_AmountOf.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx5.Location = new System.Drawing.Point(17, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 17);
            this.labelEx5.TabIndex = 123;
            this.labelEx5.Text = "全部历史订单";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(967, 39);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 122;
            this.labelEx1.Text = "客户资料";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(972, 126);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(44, 17);
            this.lblName2.TabIndex = 121;
            this.lblName2.Text = "女宾：";
            // 
            // txtOrd_CustomerName2
            // 
            this.txtOrd_CustomerName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_CustomerName2.EmptyTextTip = null;
            this.txtOrd_CustomerName2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_CustomerName2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_CustomerName2.Location = new System.Drawing.Point(1017, 122);
            this.txtOrd_CustomerName2.Name = "txtOrd_CustomerName2";
            this.txtOrd_CustomerName2.ReadOnly = true;
            this.txtOrd_CustomerName2.Size = new System.Drawing.Size(187, 23);
            this.txtOrd_CustomerName2.TabIndex = 120;
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(972, 94);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(44, 17);
            this.lblName1.TabIndex = 119;
            this.lblName1.Text = "男宾：";
            // 
            // txtOrd_CustomerName1
            // 
            this.txtOrd_CustomerName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_CustomerName1.EmptyTextTip = null;
            this.txtOrd_CustomerName1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_CustomerName1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_CustomerName1.Location = new System.Drawing.Point(1017, 91);
            this.txtOrd_CustomerName1.Name = "txtOrd_CustomerName1";
            this.txtOrd_CustomerName1.ReadOnly = true;
            this.txtOrd_CustomerName1.Size = new System.Drawing.Size(187, 23);
            this.txtOrd_CustomerName1.TabIndex = 118;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(966, 66);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(49, 17);
            this.labelEx6.TabIndex = 117;
            this.labelEx6.Text = "*单号：";
            // 
            // txtOrd_Number
            // 
            this.txtOrd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_Number.EmptyTextTip = null;
            this.txtOrd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_Number.Location = new System.Drawing.Point(1017, 62);
            this.txtOrd_Number.Name = "txtOrd_Number";
            this.txtOrd_Number.ReadOnly = true;
            this.txtOrd_Number.Size = new System.Drawing.Size(187, 23);
            this.txtOrd_Number.TabIndex = 116;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Pay_AmountOf,
            this.Pay_CreateDatetime,
            this.Pay_OpenSingle,
            this.Pay_ThePayee,
            this.Pay_PaymentMethod,
            this.Pay_Category,
            this.Pay_ReceivableProject,
            this.Pay_TwoPinsCategory,
            this.Pay_Remark});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(3, 34);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(944, 593);
            this.dgv.TabIndex = 115;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Pay_AmountOf
            // 
            this.Pay_AmountOf.DataPropertyName = "Pay_AmountOf";
            this.Pay_AmountOf.HeaderText = "金额";
            this.Pay_AmountOf.Name = "Pay_AmountOf";
            this.Pay_AmountOf.ReadOnly = true;
            this.Pay_AmountOf.Width = 105;
            // 
            // Pay_CreateDatetime
            // 
            this.Pay_CreateDatetime.DataPropertyName = "Pay_CreateDatetime";
            this.Pay_CreateDatetime.HeaderText = "日期";
            this.Pay_CreateDatetime.Name = "Pay_CreateDatetime";
            this.Pay_CreateDatetime.ReadOnly = true;
            this.Pay_CreateDatetime.Width = 104;
            // 
            // Pay_OpenSingle
            // 
            this.Pay_OpenSingle.DataPropertyName = "Pay_UserName";
            this.Pay_OpenSingle.HeaderText = "接单人";
            this.Pay_OpenSingle.Name = "Pay_OpenSingle";
            this.Pay_OpenSingle.ReadOnly = true;
            this.Pay_OpenSingle.Width = 105;
            // 
            // Pay_ThePayee
            // 
            this.Pay_ThePayee.DataPropertyName = "Pay_ThePayeeName";
            this.Pay_ThePayee.HeaderText = "收款人";
            this.Pay_ThePayee.Name = "Pay_ThePayee";
            this.Pay_ThePayee.ReadOnly = true;
            this.Pay_ThePayee.Width = 104;
            // 
            // Pay_PaymentMethod
            // 
            this.Pay_PaymentMethod.DataPropertyName = "Pay_PaymentMethodName";
            this.Pay_PaymentMethod.HeaderText = "付款方式";
            this.Pay_PaymentMethod.Name = "Pay_PaymentMethod";
            this.Pay_PaymentMethod.ReadOnly = true;
            this.Pay_PaymentMethod.Width = 105;
            // 
            // Pay_Category
            // 
            this.Pay_Category.DataPropertyName = "Pay_Category";
            this.Pay_Category.HeaderText = "收款类别";
            this.Pay_Category.Name = "Pay_Category";
            this.Pay_Category.ReadOnly = true;
            this.Pay_Category.Width = 104;
            // 
            // Pay_ReceivableProject
            // 
            this.Pay_ReceivableProject.DataPropertyName = "Pay_ReceivableProject";
            this.Pay_ReceivableProject.HeaderText = "收款项目";
            this.Pay_ReceivableProject.Name = "Pay_ReceivableProject";
            this.Pay_ReceivableProject.ReadOnly = true;
            this.Pay_ReceivableProject.Width = 105;
            // 
            // Pay_TwoPinsCategory
            // 
            this.Pay_TwoPinsCategory.DataPropertyName = "Pay_TwoPinsCategoryName";
            this.Pay_TwoPinsCategory.HeaderText = "二销类别";
            this.Pay_TwoPinsCategory.Name = "Pay_TwoPinsCategory";
            this.Pay_TwoPinsCategory.ReadOnly = true;
            this.Pay_TwoPinsCategory.Width = 104;
            // 
            // Pay_Remark
            // 
            this.Pay_Remark.DataPropertyName = "Pay_Remark";
            this.Pay_Remark.HeaderText = "备注";
            this.Pay_Remark.Name = "Pay_Remark";
            this.Pay_Remark.ReadOnly = true;
            this.Pay_Remark.Width = 105;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(821, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(126, 26);
            this.btnDelete.TabIndex = 114;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // cmbPay_PaymentMethod
            // 
            this.cmbPay_PaymentMethod.AfterSelectLevelFirstNode = true;
            this.cmbPay_PaymentMethod.DropDownHeight = 220;
            this.cmbPay_PaymentMethod.DropDownShow = false;
            this.cmbPay_PaymentMethod.FormattingEnabled = true;
            this.cmbPay_PaymentMethod.IntegralHeight = false;
            this.cmbPay_PaymentMethod.IsNodeMouseClick = true;
            this.cmbPay_PaymentMethod.IsSelectParentNode = false;
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(1028, 231);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = true;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(184, 20);
            this.cmbPay_PaymentMethod.StrKey = null;
            this.cmbPay_PaymentMethod.TabIndex = 220;
            // 
            // FrmPrePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmPrePayment";
            this.Text = "婚纱前期收款";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPaid;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtArrears;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCope;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.LabelEx lblName2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrd_CustomerName2;
        protected OBLERIX.ComponentLibrary.LabelEx lblName1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrd_CustomerName1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrd_Number;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_Remark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_Category;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_CreateDatetime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_ThePayee;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_OpenSingle;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_AmountOf;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet;
        protected OBLERIX.ComponentLibrary.ButtonForm btnUpdateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_AmountOf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_CreateDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_OpenSingle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_ThePayee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_PaymentMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_ReceivableProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_TwoPinsCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pay_Remark;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbPay_PaymentMethod;
    }
}
