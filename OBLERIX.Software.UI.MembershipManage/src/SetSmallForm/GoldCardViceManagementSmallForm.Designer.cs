using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class GoldCardViceManagementSmallForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoldCardViceManagementSmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.chkCash = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkBackCash = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPoints = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnViceCardChangingCard = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardCashLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPoints = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnViceCardUseLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardRechargeLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardPasswordSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardLogout = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardCash = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardRecharge = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViceCardReclaim = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtCardType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtHolder = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.副卡号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副卡类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发卡日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.使用日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副卡编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(675, 445);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(675, 445);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(496, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(643, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(496, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.chkCash);
            this.panelEx1.Controls.Add(this.chkBackCash);
            this.panelEx1.Controls.Add(this.chkPoints);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtDiscount);
            this.panelEx1.Controls.Add(this.txtAmount);
            this.panelEx1.Controls.Add(this.txtPoints);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.txtCardType);
            this.panelEx1.Controls.Add(this.txtHolder);
            this.panelEx1.Controls.Add(this.txtCardNumber);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(655, 425);
            this.panelEx1.TabIndex = 0;
            // 
            // chkCash
            // 
            this.chkCash.AutoSize = true;
            this.chkCash.BackColor = System.Drawing.Color.Transparent;
            this.chkCash.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCash.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCash.Fourstates = false;
            this.chkCash.IsGreenTick = false;
            this.chkCash.Location = new System.Drawing.Point(282, 103);
            this.chkCash.Name = "chkCash";
            this.chkCash.Size = new System.Drawing.Size(75, 21);
            this.chkCash.TabIndex = 13;
            this.chkCash.Text = "现金副卡";
            this.chkCash.UseVisualStyleBackColor = false;
            // 
            // chkBackCash
            // 
            this.chkBackCash.AutoSize = true;
            this.chkBackCash.BackColor = System.Drawing.Color.Transparent;
            this.chkBackCash.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkBackCash.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkBackCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkBackCash.Fourstates = false;
            this.chkBackCash.IsGreenTick = false;
            this.chkBackCash.Location = new System.Drawing.Point(190, 103);
            this.chkBackCash.Name = "chkBackCash";
            this.chkBackCash.Size = new System.Drawing.Size(75, 21);
            this.chkBackCash.TabIndex = 12;
            this.chkBackCash.Text = "返现副卡";
            this.chkBackCash.UseVisualStyleBackColor = false;
            // 
            // chkPoints
            // 
            this.chkPoints.AutoSize = true;
            this.chkPoints.BackColor = System.Drawing.Color.Transparent;
            this.chkPoints.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkPoints.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPoints.Fourstates = false;
            this.chkPoints.IsGreenTick = false;
            this.chkPoints.Location = new System.Drawing.Point(103, 103);
            this.chkPoints.Name = "chkPoints";
            this.chkPoints.Size = new System.Drawing.Size(75, 21);
            this.chkPoints.TabIndex = 11;
            this.chkPoints.Text = "积分副卡";
            this.chkPoints.UseVisualStyleBackColor = false;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(8, 104);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(56, 17);
            this.labelEx8.TabIndex = 30;
            this.labelEx8.Text = "副卡资料";
            // 
            // btnViceCardChangingCard
            // 
            this.btnViceCardChangingCard.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardChangingCard.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardChangingCard.BackImg")));
            this.btnViceCardChangingCard.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardChangingCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardChangingCard.ForeColor = System.Drawing.Color.White;
            this.btnViceCardChangingCard.IsCustomBackImg = false;
            this.btnViceCardChangingCard.IsShowText = true;
            this.btnViceCardChangingCard.Location = new System.Drawing.Point(3, 275);
            this.btnViceCardChangingCard.Name = "btnViceCardChangingCard";
            this.btnViceCardChangingCard.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardChangingCard.TabIndex = 18;
            this.btnViceCardChangingCard.Text = "  副卡换卡";
            this.btnViceCardChangingCard.UseVisualStyleBackColor = false;
            // 
            // btnViceCardCashLog
            // 
            this.btnViceCardCashLog.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardCashLog.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardCashLog.BackImg")));
            this.btnViceCardCashLog.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardCashLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardCashLog.ForeColor = System.Drawing.Color.White;
            this.btnViceCardCashLog.IsCustomBackImg = false;
            this.btnViceCardCashLog.IsShowText = true;
            this.btnViceCardCashLog.Location = new System.Drawing.Point(3, 241);
            this.btnViceCardCashLog.Name = "btnViceCardCashLog";
            this.btnViceCardCashLog.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardCashLog.TabIndex = 21;
            this.btnViceCardCashLog.Text = "  提现记录";
            this.btnViceCardCashLog.UseVisualStyleBackColor = false;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.Transparent;
            this.txtDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDiscount.Icon = null;
            this.txtDiscount.IconIsButton = false;
            this.txtDiscount.IsPasswordChat = '\0';
            this.txtDiscount.IsSystemPasswordChar = false;
            this.txtDiscount.Lines = new string[0];
            this.txtDiscount.Location = new System.Drawing.Point(468, 61);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscount.MaxLength = 32767;
            this.txtDiscount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtDiscount.MouseBack = null;
            this.txtDiscount.Multiline = false;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NormlBack = null;
            this.txtDiscount.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDiscount.Size = new System.Drawing.Size(100, 25);
            this.txtDiscount.TabIndex = 10;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDiscount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtDiscount.WaterText = "";
            this.txtDiscount.WordWrap = true;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAmount.Icon = null;
            this.txtAmount.IconIsButton = false;
            this.txtAmount.IsPasswordChat = '\0';
            this.txtAmount.IsSystemPasswordChar = false;
            this.txtAmount.Lines = new string[0];
            this.txtAmount.Location = new System.Drawing.Point(274, 61);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmount.MaxLength = 32767;
            this.txtAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtAmount.MouseBack = null;
            this.txtAmount.Multiline = false;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NormlBack = null;
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.ReadOnly = true;
            this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmount.Size = new System.Drawing.Size(100, 25);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtAmount.WaterText = "";
            this.txtAmount.WordWrap = true;
            // 
            // txtPoints
            // 
            this.txtPoints.BackColor = System.Drawing.Color.Transparent;
            this.txtPoints.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPoints.Icon = null;
            this.txtPoints.IconIsButton = false;
            this.txtPoints.IsPasswordChat = '\0';
            this.txtPoints.IsSystemPasswordChar = false;
            this.txtPoints.Lines = new string[0];
            this.txtPoints.Location = new System.Drawing.Point(468, 30);
            this.txtPoints.Margin = new System.Windows.Forms.Padding(0);
            this.txtPoints.MaxLength = 32767;
            this.txtPoints.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtPoints.MouseBack = null;
            this.txtPoints.Multiline = false;
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.NormlBack = null;
            this.txtPoints.Padding = new System.Windows.Forms.Padding(5);
            this.txtPoints.ReadOnly = true;
            this.txtPoints.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPoints.Size = new System.Drawing.Size(100, 25);
            this.txtPoints.TabIndex = 9;
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPoints.WaterColor = System.Drawing.Color.DarkGray;
            this.txtPoints.WaterText = "";
            this.txtPoints.WordWrap = true;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(421, 65);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(44, 17);
            this.labelEx7.TabIndex = 24;
            this.labelEx7.Text = "折扣：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(227, 65);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(44, 17);
            this.labelEx6.TabIndex = 23;
            this.labelEx6.Text = "金额：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(421, 34);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 22;
            this.labelEx5.Text = "积分：";
            // 
            // btnViceCardUseLog
            // 
            this.btnViceCardUseLog.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardUseLog.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardUseLog.BackImg")));
            this.btnViceCardUseLog.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardUseLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardUseLog.ForeColor = System.Drawing.Color.White;
            this.btnViceCardUseLog.IsCustomBackImg = false;
            this.btnViceCardUseLog.IsShowText = true;
            this.btnViceCardUseLog.Location = new System.Drawing.Point(3, 207);
            this.btnViceCardUseLog.Name = "btnViceCardUseLog";
            this.btnViceCardUseLog.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardUseLog.TabIndex = 22;
            this.btnViceCardUseLog.Text = "  使用记录";
            this.btnViceCardUseLog.UseVisualStyleBackColor = false;
            // 
            // btnViceCardRechargeLog
            // 
            this.btnViceCardRechargeLog.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardRechargeLog.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardRechargeLog.BackImg")));
            this.btnViceCardRechargeLog.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardRechargeLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardRechargeLog.ForeColor = System.Drawing.Color.White;
            this.btnViceCardRechargeLog.IsCustomBackImg = false;
            this.btnViceCardRechargeLog.IsShowText = true;
            this.btnViceCardRechargeLog.Location = new System.Drawing.Point(3, 173);
            this.btnViceCardRechargeLog.Name = "btnViceCardRechargeLog";
            this.btnViceCardRechargeLog.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardRechargeLog.TabIndex = 20;
            this.btnViceCardRechargeLog.Text = "  充值记录";
            this.btnViceCardRechargeLog.UseVisualStyleBackColor = false;
            // 
            // btnViceCardPasswordSet
            // 
            this.btnViceCardPasswordSet.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardPasswordSet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardPasswordSet.BackImg")));
            this.btnViceCardPasswordSet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardPasswordSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardPasswordSet.ForeColor = System.Drawing.Color.White;
            this.btnViceCardPasswordSet.IsCustomBackImg = false;
            this.btnViceCardPasswordSet.IsShowText = true;
            this.btnViceCardPasswordSet.Location = new System.Drawing.Point(3, 139);
            this.btnViceCardPasswordSet.Name = "btnViceCardPasswordSet";
            this.btnViceCardPasswordSet.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardPasswordSet.TabIndex = 19;
            this.btnViceCardPasswordSet.Text = "  设置密码";
            this.btnViceCardPasswordSet.UseVisualStyleBackColor = false;
            // 
            // btnViceCardLogout
            // 
            this.btnViceCardLogout.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardLogout.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardLogout.BackImg")));
            this.btnViceCardLogout.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardLogout.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardLogout.ForeColor = System.Drawing.Color.White;
            this.btnViceCardLogout.IsCustomBackImg = false;
            this.btnViceCardLogout.IsShowText = true;
            this.btnViceCardLogout.Location = new System.Drawing.Point(3, 105);
            this.btnViceCardLogout.Name = "btnViceCardLogout";
            this.btnViceCardLogout.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardLogout.TabIndex = 17;
            this.btnViceCardLogout.Text = "  副卡注销";
            this.btnViceCardLogout.UseVisualStyleBackColor = false;
            // 
            // btnViceCardCash
            // 
            this.btnViceCardCash.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardCash.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardCash.BackImg")));
            this.btnViceCardCash.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardCash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardCash.ForeColor = System.Drawing.Color.White;
            this.btnViceCardCash.IsCustomBackImg = false;
            this.btnViceCardCash.IsShowText = true;
            this.btnViceCardCash.Location = new System.Drawing.Point(3, 71);
            this.btnViceCardCash.Name = "btnViceCardCash";
            this.btnViceCardCash.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardCash.TabIndex = 16;
            this.btnViceCardCash.Text = "  副卡提现";
            this.btnViceCardCash.UseVisualStyleBackColor = false;
            // 
            // btnViceCardRecharge
            // 
            this.btnViceCardRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardRecharge.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardRecharge.BackImg")));
            this.btnViceCardRecharge.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardRecharge.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardRecharge.ForeColor = System.Drawing.Color.White;
            this.btnViceCardRecharge.IsCustomBackImg = false;
            this.btnViceCardRecharge.IsShowText = true;
            this.btnViceCardRecharge.Location = new System.Drawing.Point(3, 37);
            this.btnViceCardRecharge.Name = "btnViceCardRecharge";
            this.btnViceCardRecharge.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardRecharge.TabIndex = 15;
            this.btnViceCardRecharge.Text = "  副卡充值";
            this.btnViceCardRecharge.UseVisualStyleBackColor = false;
            // 
            // btnViceCardReclaim
            // 
            this.btnViceCardReclaim.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardReclaim.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardReclaim.BackImg")));
            this.btnViceCardReclaim.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardReclaim.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardReclaim.ForeColor = System.Drawing.Color.White;
            this.btnViceCardReclaim.IsCustomBackImg = false;
            this.btnViceCardReclaim.IsShowText = true;
            this.btnViceCardReclaim.Location = new System.Drawing.Point(3, 3);
            this.btnViceCardReclaim.Name = "btnViceCardReclaim";
            this.btnViceCardReclaim.Size = new System.Drawing.Size(90, 28);
            this.btnViceCardReclaim.TabIndex = 14;
            this.btnViceCardReclaim.Text = "  副卡回收";
            this.btnViceCardReclaim.UseVisualStyleBackColor = false;
            // 
            // txtCardType
            // 
            this.txtCardType.BackColor = System.Drawing.Color.Transparent;
            this.txtCardType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCardType.Icon = null;
            this.txtCardType.IconIsButton = false;
            this.txtCardType.IsPasswordChat = '\0';
            this.txtCardType.IsSystemPasswordChar = false;
            this.txtCardType.Lines = new string[0];
            this.txtCardType.Location = new System.Drawing.Point(274, 30);
            this.txtCardType.Margin = new System.Windows.Forms.Padding(0);
            this.txtCardType.MaxLength = 32767;
            this.txtCardType.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCardType.MouseBack = null;
            this.txtCardType.Multiline = false;
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.NormlBack = null;
            this.txtCardType.Padding = new System.Windows.Forms.Padding(5);
            this.txtCardType.ReadOnly = true;
            this.txtCardType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCardType.Size = new System.Drawing.Size(100, 25);
            this.txtCardType.TabIndex = 7;
            this.txtCardType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCardType.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCardType.WaterText = "";
            this.txtCardType.WordWrap = true;
            // 
            // txtHolder
            // 
            this.txtHolder.BackColor = System.Drawing.Color.Transparent;
            this.txtHolder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtHolder.Icon = null;
            this.txtHolder.IconIsButton = false;
            this.txtHolder.IsPasswordChat = '\0';
            this.txtHolder.IsSystemPasswordChar = false;
            this.txtHolder.Lines = new string[0];
            this.txtHolder.Location = new System.Drawing.Point(72, 61);
            this.txtHolder.Margin = new System.Windows.Forms.Padding(0);
            this.txtHolder.MaxLength = 32767;
            this.txtHolder.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtHolder.MouseBack = null;
            this.txtHolder.Multiline = false;
            this.txtHolder.Name = "txtHolder";
            this.txtHolder.NormlBack = null;
            this.txtHolder.Padding = new System.Windows.Forms.Padding(5);
            this.txtHolder.ReadOnly = true;
            this.txtHolder.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHolder.Size = new System.Drawing.Size(100, 25);
            this.txtHolder.TabIndex = 6;
            this.txtHolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHolder.WaterColor = System.Drawing.Color.DarkGray;
            this.txtHolder.WaterText = "";
            this.txtHolder.WordWrap = true;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtCardNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCardNumber.Icon = null;
            this.txtCardNumber.IconIsButton = false;
            this.txtCardNumber.IsPasswordChat = '\0';
            this.txtCardNumber.IsSystemPasswordChar = false;
            this.txtCardNumber.Lines = new string[0];
            this.txtCardNumber.Location = new System.Drawing.Point(72, 30);
            this.txtCardNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtCardNumber.MaxLength = 32767;
            this.txtCardNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCardNumber.MouseBack = null;
            this.txtCardNumber.Multiline = false;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.NormlBack = null;
            this.txtCardNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtCardNumber.ReadOnly = true;
            this.txtCardNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCardNumber.Size = new System.Drawing.Size(100, 25);
            this.txtCardNumber.TabIndex = 5;
            this.txtCardNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCardNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCardNumber.WaterText = "";
            this.txtCardNumber.WordWrap = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(108)))), ((int)(((byte)(150)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.副卡号,
            this.副卡类型,
            this.金额,
            this.状态,
            this.发卡日期,
            this.使用日期,
            this.副卡编号});
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = "_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_" +
    "dgvData_dgvData_dgvData_dgvData";
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(4, 131);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(522, 288);
            this.dgvData.TabIndex = 4;
            // 
            // 副卡号
            // 
            this.副卡号.HeaderText = "副卡号";
            this.副卡号.Name = "副卡号";
            this.副卡号.ReadOnly = true;
            this.副卡号.Width = 110;
            // 
            // 副卡类型
            // 
            this.副卡类型.HeaderText = "副卡类型";
            this.副卡类型.Name = "副卡类型";
            this.副卡类型.ReadOnly = true;
            this.副卡类型.Width = 70;
            // 
            // 金额
            // 
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            // 
            // 状态
            // 
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            this.状态.ReadOnly = true;
            this.状态.Width = 70;
            // 
            // 发卡日期
            // 
            this.发卡日期.HeaderText = "发卡日期";
            this.发卡日期.Name = "发卡日期";
            this.发卡日期.ReadOnly = true;
            this.发卡日期.Width = 75;
            // 
            // 使用日期
            // 
            this.使用日期.HeaderText = "使用日期";
            this.使用日期.Name = "使用日期";
            this.使用日期.ReadOnly = true;
            this.使用日期.Width = 75;
            // 
            // 副卡编号
            // 
            this.副卡编号.HeaderText = "副卡编号";
            this.副卡编号.Name = "副卡编号";
            this.副卡编号.ReadOnly = true;
            this.副卡编号.Visible = false;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(215, 34);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(56, 17);
            this.labelEx4.TabIndex = 3;
            this.labelEx4.Text = "卡类型：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(13, 65);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "持卡人：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(13, 34);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "主卡号：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(8, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "主卡资料";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardReclaim);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardRecharge);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardCash);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardLogout);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardPasswordSet);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardRechargeLog);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardUseLog);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardCashLog);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardChangingCard);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(541, 131);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(105, 290);
            this.flowLayoutPanel1.TabIndex = 31;
            // 
            // GoldCardViceManagementSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(675, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoldCardViceManagementSmallForm";
            this.Text = "金卡会员副卡管理";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected TextBoxEx txtCardType;
        protected TextBoxEx txtHolder;
        protected TextBoxEx txtCardNumber;
        private LabelEx labelEx4;
        private LabelEx labelEx3;
        private LabelEx labelEx2;
        private LabelEx labelEx1;
        protected TextBoxEx txtDiscount;
        protected TextBoxEx txtAmount;
        protected TextBoxEx txtPoints;
        private LabelEx labelEx7;
        private LabelEx labelEx6;
        private LabelEx labelEx5;
        protected ButtonEx btnViceCardLogout;
        protected ButtonEx btnViceCardCash;
        protected ButtonEx btnViceCardRecharge;
        protected ButtonEx btnViceCardReclaim;
        protected DataGridViewEx dgvData;
        protected ButtonEx btnViceCardUseLog;
        protected ButtonEx btnViceCardRechargeLog;
        protected ButtonEx btnViceCardPasswordSet;
        protected ButtonEx btnViceCardCashLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副卡号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副卡类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发卡日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 使用日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副卡编号;
        protected ButtonEx btnViceCardChangingCard;
        protected PanelEx panelEx1;
        private LabelEx labelEx8;
        protected CheckBoxEx chkPoints;
        protected CheckBoxEx chkCash;
        protected CheckBoxEx chkBackCash;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

    }
}
