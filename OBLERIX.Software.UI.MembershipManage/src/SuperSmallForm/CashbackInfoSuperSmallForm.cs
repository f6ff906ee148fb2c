/*
 * A WinForms dialog, built on BaseContentsFormMain, that shows read-only summary boxes for a
 * member package's amount, cashback count, returned and taken-out amounts and cashback proportion,
 * above a grid listing rows of index, proportion, consumed flag, consumption order and date.
 * Loading is left to subclasses: the Load handler and both button handlers are empty virtual
 * methods, and the grid and text boxes are protected so an override can fill them.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员套系返现比例信息小窗体
    /// </summary>
    public class CashbackInfoSuperSmallForm : BaseContentsFormMain
    {
        private IContainer components = null;

        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CashbackInfoSuperSmallForm()
        {
            // InitializeComponent creates panelEx1, dgvData and both buttons, so the theming and
            // event wiring below must come after it or they would act on null fields.
            this.InitializeComponent();

            #region  界面初始化
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.dgvData.RefreshTheme();
            #endregion

            //窗体事件
            this.Load += new EventHandler(CashbackInfoSuperSmallForm_Load);
            // The handlers are virtual, so these subscriptions dispatch to a subclass's override
            // without the subclass wiring anything itself.
            this.btnBackCashInfo.Click += new EventHandler(btnBackCashInfo_Click);
            this.btnTakeCashInfo.Click += new EventHandler(btnTakeCashInfo_Click);
        }
        #endregion

        #region  窗体Load事件
        /// <summary>
        /// 窗体的Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void CashbackInfoSuperSmallForm_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region  返现信息按钮
        /// <summary>
        /// 返现信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnBackCashInfo_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region  提现信息按钮
        /// <summary>
        /// 提现信息按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnTakeCashInfo_Click(object sender, EventArgs e)
        {

        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            // components is set inside InitializeComponent; when disposing is false, managed
            // objects are not touched here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码


        /// <summary>
        /// The grid is anchored on all four sides and uses Fill sizing, so FillWeight sets relative
        /// widths: the index column at 50.76 gets about 45% of the width of a 112.31 column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashbackInfoSuperSmallForm));
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCashBackProportion = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtHaveBeenTakenOutAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtHaveReturnedAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCashBackNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPackagesAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnBackCashInfo = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnTakeCashInfo = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(700, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(700, 545);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(668, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(651, 0);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.ColumnHeadersHeight = 24;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = "_dgvData_dgvData_panelEx1_dgvData_dgvData";
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(10, 108);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(660, 407);
            this.dgvData.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 50.76142F;
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 112.3096F;
            this.Column3.HeaderText = "比例";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.FillWeight = 112.3096F;
            this.Column4.HeaderText = "是否已消费";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "消费订单";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 112.3096F;
            this.Column6.HeaderText = "消费日期";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnTakeCashInfo);
            this.panelEx1.Controls.Add(this.btnBackCashInfo);
            this.panelEx1.Controls.Add(this.txtCashBackProportion);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.txtHaveBeenTakenOutAmount);
            this.panelEx1.Controls.Add(this.txtHaveReturnedAmount);
            this.panelEx1.Controls.Add(this.txtCashBackNumber);
            this.panelEx1.Controls.Add(this.txtPackagesAmount);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(680, 525);
            this.panelEx1.TabIndex = 1;
            // 
            // txtCashBackProportion
            // 
            this.txtCashBackProportion.BackColor = System.Drawing.Color.Transparent;
            this.txtCashBackProportion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCashBackProportion.Icon = null;
            this.txtCashBackProportion.IconIsButton = false;
            this.txtCashBackProportion.IsPasswordChat = '\0';
            this.txtCashBackProportion.IsSystemPasswordChar = false;
            this.txtCashBackProportion.Lines = new string[0];
            this.txtCashBackProportion.Location = new System.Drawing.Point(90, 41);
            this.txtCashBackProportion.Margin = new System.Windows.Forms.Padding(0);
            this.txtCashBackProportion.MaxLength = 32767;
            this.txtCashBackProportion.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCashBackProportion.MouseBack = null;
            this.txtCashBackProportion.Multiline = false;
            this.txtCashBackProportion.Name = "txtCashBackProportion";
            this.txtCashBackProportion.NormlBack = null;
            this.txtCashBackProportion.Padding = new System.Windows.Forms.Padding(5);
            this.txtCashBackProportion.ReadOnly = true;
            this.txtCashBackProportion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCashBackProportion.Size = new System.Drawing.Size(570, 25);
            this.txtCashBackProportion.TabIndex = 13;
            this.txtCashBackProportion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCashBackProportion.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCashBackProportion.WaterText = "";
            this.txtCashBackProportion.WordWrap = true;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(20, 45);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 17);
            this.labelEx5.TabIndex = 12;
            this.labelEx5.Text = "返现比例：";
            // 
            // txtHaveBeenTakenOutAmount
            // 
            this.txtHaveBeenTakenOutAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtHaveBeenTakenOutAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtHaveBeenTakenOutAmount.Icon = null;
            this.txtHaveBeenTakenOutAmount.IconIsButton = false;
            this.txtHaveBeenTakenOutAmount.IsPasswordChat = '\0';
            this.txtHaveBeenTakenOutAmount.IsSystemPasswordChar = false;
            this.txtHaveBeenTakenOutAmount.Lines = new string[0];
            this.txtHaveBeenTakenOutAmount.Location = new System.Drawing.Point(580, 11);
            this.txtHaveBeenTakenOutAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtHaveBeenTakenOutAmount.MaxLength = 32767;
            this.txtHaveBeenTakenOutAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtHaveBeenTakenOutAmount.MouseBack = null;
            this.txtHaveBeenTakenOutAmount.Multiline = false;
            this.txtHaveBeenTakenOutAmount.Name = "txtHaveBeenTakenOutAmount";
            this.txtHaveBeenTakenOutAmount.NormlBack = null;
            this.txtHaveBeenTakenOutAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtHaveBeenTakenOutAmount.ReadOnly = true;
            this.txtHaveBeenTakenOutAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHaveBeenTakenOutAmount.Size = new System.Drawing.Size(80, 25);
            this.txtHaveBeenTakenOutAmount.TabIndex = 11;
            this.txtHaveBeenTakenOutAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHaveBeenTakenOutAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtHaveBeenTakenOutAmount.WaterText = "";
            this.txtHaveBeenTakenOutAmount.WordWrap = true;
            // 
            // txtHaveReturnedAmount
            // 
            this.txtHaveReturnedAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtHaveReturnedAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtHaveReturnedAmount.Icon = null;
            this.txtHaveReturnedAmount.IconIsButton = false;
            this.txtHaveReturnedAmount.IsPasswordChat = '\0';
            this.txtHaveReturnedAmount.IsSystemPasswordChar = false;
            this.txtHaveReturnedAmount.Lines = new string[0];
            this.txtHaveReturnedAmount.Location = new System.Drawing.Point(415, 11);
            this.txtHaveReturnedAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtHaveReturnedAmount.MaxLength = 32767;
            this.txtHaveReturnedAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtHaveReturnedAmount.MouseBack = null;
            this.txtHaveReturnedAmount.Multiline = false;
            this.txtHaveReturnedAmount.Name = "txtHaveReturnedAmount";
            this.txtHaveReturnedAmount.NormlBack = null;
            this.txtHaveReturnedAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtHaveReturnedAmount.ReadOnly = true;
            this.txtHaveReturnedAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHaveReturnedAmount.Size = new System.Drawing.Size(80, 25);
            this.txtHaveReturnedAmount.TabIndex = 10;
            this.txtHaveReturnedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHaveReturnedAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtHaveReturnedAmount.WaterText = "";
            this.txtHaveReturnedAmount.WordWrap = true;
            // 
            // txtCashBackNumber
            // 
            this.txtCashBackNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtCashBackNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCashBackNumber.Icon = null;
            this.txtCashBackNumber.IconIsButton = false;
            this.txtCashBackNumber.IsPasswordChat = '\0';
            this.txtCashBackNumber.IsSystemPasswordChar = false;
            this.txtCashBackNumber.Lines = new string[0];
            this.txtCashBackNumber.Location = new System.Drawing.Point(274, 11);
            this.txtCashBackNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtCashBackNumber.MaxLength = 32767;
            this.txtCashBackNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCashBackNumber.MouseBack = null;
            this.txtCashBackNumber.Multiline = false;
            this.txtCashBackNumber.Name = "txtCashBackNumber";
            this.txtCashBackNumber.NormlBack = null;
            this.txtCashBackNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtCashBackNumber.ReadOnly = true;
            this.txtCashBackNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCashBackNumber.Size = new System.Drawing.Size(60, 25);
            this.txtCashBackNumber.TabIndex = 9;
            this.txtCashBackNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCashBackNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCashBackNumber.WaterText = "";
            this.txtCashBackNumber.WordWrap = true;
            // 
            // txtPackagesAmount
            // 
            this.txtPackagesAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtPackagesAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPackagesAmount.Icon = null;
            this.txtPackagesAmount.IconIsButton = false;
            this.txtPackagesAmount.IsPasswordChat = '\0';
            this.txtPackagesAmount.IsSystemPasswordChar = false;
            this.txtPackagesAmount.Lines = new string[0];
            this.txtPackagesAmount.Location = new System.Drawing.Point(90, 11);
            this.txtPackagesAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtPackagesAmount.MaxLength = 32767;
            this.txtPackagesAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtPackagesAmount.MouseBack = null;
            this.txtPackagesAmount.Multiline = false;
            this.txtPackagesAmount.Name = "txtPackagesAmount";
            this.txtPackagesAmount.NormlBack = null;
            this.txtPackagesAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtPackagesAmount.ReadOnly = true;
            this.txtPackagesAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPackagesAmount.Size = new System.Drawing.Size(100, 25);
            this.txtPackagesAmount.TabIndex = 8;
            this.txtPackagesAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPackagesAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtPackagesAmount.WaterText = "";
            this.txtPackagesAmount.WordWrap = true;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(511, 15);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 4;
            this.labelEx4.Text = "已取金额：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(346, 15);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "已返金额：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(205, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "返现次数：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(20, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "套系金额：";
            // 
            // btnBackCashInfo
            // 
            this.btnBackCashInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnBackCashInfo.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnBackCashInfo.BackImg")));
            this.btnBackCashInfo.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnBackCashInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnBackCashInfo.ForeColor = System.Drawing.Color.White;
            this.btnBackCashInfo.IsCustomBackImg = false;
            this.btnBackCashInfo.IsShowText = true;
            this.btnBackCashInfo.Location = new System.Drawing.Point(10, 80);
            this.btnBackCashInfo.Name = "btnBackCashInfo";
            this.btnBackCashInfo.Size = new System.Drawing.Size(85, 28);
            this.btnBackCashInfo.TabIndex = 14;
            this.btnBackCashInfo.Text = "  返现信息";
            this.btnBackCashInfo.UseVisualStyleBackColor = false;
            // 
            // btnTakeCashInfo
            // 
            this.btnTakeCashInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnTakeCashInfo.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnTakeCashInfo.BackImg")));
            this.btnTakeCashInfo.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnTakeCashInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnTakeCashInfo.ForeColor = System.Drawing.Color.White;
            this.btnTakeCashInfo.IsCustomBackImg = false;
            this.btnTakeCashInfo.IsShowText = true;
            this.btnTakeCashInfo.Location = new System.Drawing.Point(97, 80);
            this.btnTakeCashInfo.Name = "btnTakeCashInfo";
            this.btnTakeCashInfo.Size = new System.Drawing.Size(85, 28);
            this.btnTakeCashInfo.TabIndex = 15;
            this.btnTakeCashInfo.Text = "  提现信息";
            this.btnTakeCashInfo.UseVisualStyleBackColor = false;
            // 
            // CashbackInfoSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(700, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashbackInfoSuperSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员套系返现比例信息";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        /// <summary>
        /// These boxes are ReadOnly, so only code sets their Text.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtHaveBeenTakenOutAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtHaveReturnedAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCashBackNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPackagesAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCashBackProportion;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private OBLERIX.ComponentLibrary.ButtonEx btnTakeCashInfo;
        private OBLERIX.ComponentLibrary.ButtonEx btnBackCashInfo;
    }
}
