using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion.SkinControl;
namespace OBLERIX.Software.UI.SMSManagement
{
    partial class FrmSMSSettings
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSMSSettings));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtSMSCashSpending = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSCashSpending = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.radSmsa_SendTypes1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSmsa_SendTypes0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtSmsa_MoneyBalances = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUsed = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSmsa_Password = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSmsa_AccountNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx34 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkHangSMS = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkSMSRedeem = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtSMSRedeem = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtSMSReferrals = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSReferrals = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtSMSMembershipCard = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtShopName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSMembershipCard = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtSMSAutoFinance = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numSMSAutoFinance = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkSMSAutoFinance = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCustomerPickup = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPickup = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomersLikeToSee = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomersLikeToSee = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCustomerSelectionOfFilms = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerSelectionOfFilms = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerPictures = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPictures = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerPiecesTogether = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPiecesTogether = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerOrderFulfillment = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerOrderFulfillment = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx6 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtBlessingWeddingDay = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkBlessingWeddingDay = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtWeddingAnniversary = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numWeddingAnniversary = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkWeddingAnniversary = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomersBirthday = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numCustomersBirthday = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkCustomersBirthday = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx7 = new OBLERIX.ComponentLibrary.PanelEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnClose2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtSMSRedeem2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSRedeem2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx10 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtSMSReferrals2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkSMSReferrals2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtSMSMembershipCard2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtShopName2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSMembershipCard2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSMSAutoFinance2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numSMSAutoFinance2 = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkSMSAutoFinance2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx9 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCustomerPickup2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx25 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPickup2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomersLikeToSee2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomersLikeToSee2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerSelectionOfFilms2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx27 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerSelectionOfFilms2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx8 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCustomerPictures2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx28 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPictures2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerPiecesTogether2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx29 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPiecesTogether2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerOrderFulfillment2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx30 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerOrderFulfillment2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx11 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtBlessingWeddingDay2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx31 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkBlessingWeddingDay2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtWeddingAnniversary2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx32 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numWeddingAnniversary2 = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkWeddingAnniversary2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomersBirthday2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx33 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numCustomersBirthday2 = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkCustomersBirthday2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx12 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelEx17 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx18 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnClose3 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave3 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtSMSRedeem3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSRedeem3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtSMSReferrals3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkSMSReferrals3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtSMSMembershipCard3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtShopName3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.chkSMSMembershipCard3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx39 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSMSAutoFinance3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx37 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numSMSAutoFinance3 = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkSMSAutoFinance3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx15 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx16 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCustomerPickup3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx36 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPickup3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomersLikeToSee3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx35 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomersLikeToSee3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerSelectionOfFilms3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerSelectionOfFilms3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx13 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCustomerPictures3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx24 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPictures3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerPiecesTogether3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx20 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerPiecesTogether3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerOrderFulfillment3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCustomerOrderFulfillment3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx14 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx19 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtBlessingWeddingDay3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx40 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkBlessingWeddingDay3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtWeddingAnniversary3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx41 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numWeddingAnniversary3 = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkWeddingAnniversary3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomersBirthday3 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx42 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numCustomersBirthday3 = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.chkCustomersBirthday3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.panelEx20 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx43 = new OBLERIX.ComponentLibrary.LabelEx();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btncs = new OBLERIX.ComponentLibrary.ButtonEx();

            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSAutoFinance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeddingAnniversary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomersBirthday)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSAutoFinance2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeddingAnniversary2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomersBirthday2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panelEx17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSAutoFinance3)).BeginInit();
            this.panelEx15.SuspendLayout();
            this.panelEx14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeddingAnniversary3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomersBirthday3)).BeginInit();
            this.SuspendLayout();

            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(710, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.Add(this.btncs);
            this.plFormMainContent.Size = new System.Drawing.Size(710, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btncs, 0);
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
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.txtSMSCashSpending);
            this.panelEx1.Controls.Add(this.chkSMSCashSpending);
            this.panelEx1.Controls.Add(this.radSmsa_SendTypes1);
            this.panelEx1.Controls.Add(this.radSmsa_SendTypes0);
            this.panelEx1.Controls.Add(this.txtSmsa_MoneyBalances);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtUsed);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.txtSmsa_Password);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.txtSmsa_AccountNumber);
            this.panelEx1.Controls.Add(this.labelEx34);
            this.panelEx1.Controls.Add(this.chkHangSMS);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(20, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(607, 131);
            this.panelEx1.TabIndex = 194;
            // 
            // txtSMSCashSpending
            // 
            this.txtSMSCashSpending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSCashSpending.EmptyTextTip = null;
            this.txtSMSCashSpending.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSCashSpending.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSCashSpending.Location = new System.Drawing.Point(687, 58);
            this.txtSMSCashSpending.Multiline = true;
            this.txtSMSCashSpending.Name = "txtSMSCashSpending";
            this.txtSMSCashSpending.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSCashSpending.Size = new System.Drawing.Size(266, 65);
            this.txtSMSCashSpending.TabIndex = 138;
            // 
            // chkSMSCashSpending
            // 
            this.chkSMSCashSpending.AutoSize = true;
            this.chkSMSCashSpending.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSCashSpending.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSCashSpending.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSCashSpending.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSCashSpending.Fourstates = false;
            this.chkSMSCashSpending.IsGreenTick = false;
            this.chkSMSCashSpending.Location = new System.Drawing.Point(687, 31);
            this.chkSMSCashSpending.Name = "chkSMSCashSpending";
            this.chkSMSCashSpending.Size = new System.Drawing.Size(219, 21);
            this.chkSMSCashSpending.TabIndex = 137;
            this.chkSMSCashSpending.Text = "现金卡消费，充值自动发送提醒短信";
            this.chkSMSCashSpending.UseVisualStyleBackColor = false;
            // 
            // radSmsa_SendTypes1
            // 
            this.radSmsa_SendTypes1.AutoSize = true;
            this.radSmsa_SendTypes1.BackColor = System.Drawing.Color.Transparent;
            this.radSmsa_SendTypes1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSmsa_SendTypes1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSmsa_SendTypes1.Location = new System.Drawing.Point(449, 64);
            this.radSmsa_SendTypes1.Name = "radSmsa_SendTypes1";
            this.radSmsa_SendTypes1.Size = new System.Drawing.Size(194, 21);
            this.radSmsa_SendTypes1.TabIndex = 135;
            this.radSmsa_SendTypes1.TabStop = true;
            this.radSmsa_SendTypes1.Text = "手机卡发短信（需短信猫设备）";
            this.radSmsa_SendTypes1.UseVisualStyleBackColor = false;
            // 
            // radSmsa_SendTypes0
            // 
            this.radSmsa_SendTypes0.AutoSize = true;
            this.radSmsa_SendTypes0.BackColor = System.Drawing.Color.Transparent;
            this.radSmsa_SendTypes0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSmsa_SendTypes0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSmsa_SendTypes0.Location = new System.Drawing.Point(449, 30);
            this.radSmsa_SendTypes0.Name = "radSmsa_SendTypes0";
            this.radSmsa_SendTypes0.Size = new System.Drawing.Size(230, 21);
            this.radSmsa_SendTypes0.TabIndex = 134;
            this.radSmsa_SendTypes0.TabStop = true;
            this.radSmsa_SendTypes0.Text = "网络发短信（需向经销商申请账号需）";
            this.radSmsa_SendTypes0.UseVisualStyleBackColor = false;
            // 
            // txtSmsa_MoneyBalances
            // 
            this.txtSmsa_MoneyBalances.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsa_MoneyBalances.EmptyTextTip = null;
            this.txtSmsa_MoneyBalances.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSmsa_MoneyBalances.Enabled = false;
            this.txtSmsa_MoneyBalances.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSmsa_MoneyBalances.Location = new System.Drawing.Point(319, 64);
            this.txtSmsa_MoneyBalances.Name = "txtSmsa_MoneyBalances";
            this.txtSmsa_MoneyBalances.Size = new System.Drawing.Size(105, 23);
            this.txtSmsa_MoneyBalances.TabIndex = 133;
            this.txtSmsa_MoneyBalances.Text = "0";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(275, 68);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 132;
            this.labelEx3.Text = "余额：";
            // 
            // txtUsed
            // 
            this.txtUsed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsed.EmptyTextTip = null;
            this.txtUsed.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUsed.Enabled = false;
            this.txtUsed.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUsed.Location = new System.Drawing.Point(150, 64);
            this.txtUsed.Name = "txtUsed";
            this.txtUsed.Size = new System.Drawing.Size(105, 23);
            this.txtUsed.TabIndex = 131;
            this.txtUsed.Text = "0";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(94, 67);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(56, 17);
            this.labelEx4.TabIndex = 130;
            this.labelEx4.Text = "已使用：";
            // 
            // txtSmsa_Password
            // 
            this.txtSmsa_Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsa_Password.EmptyTextTip = null;
            this.txtSmsa_Password.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSmsa_Password.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSmsa_Password.Location = new System.Drawing.Point(319, 25);
            this.txtSmsa_Password.Name = "txtSmsa_Password";
            this.txtSmsa_Password.Size = new System.Drawing.Size(105, 23);
            this.txtSmsa_Password.TabIndex = 129;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(275, 29);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 128;
            this.labelEx2.Text = "密码：";
            // 
            // txtSmsa_AccountNumber
            // 
            this.txtSmsa_AccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsa_AccountNumber.EmptyTextTip = null;
            this.txtSmsa_AccountNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSmsa_AccountNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSmsa_AccountNumber.Location = new System.Drawing.Point(150, 25);
            this.txtSmsa_AccountNumber.Name = "txtSmsa_AccountNumber";
            this.txtSmsa_AccountNumber.Size = new System.Drawing.Size(105, 23);
            this.txtSmsa_AccountNumber.TabIndex = 127;
            // 
            // labelEx34
            // 
            this.labelEx34.AutoSize = true;
            this.labelEx34.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx34.Location = new System.Drawing.Point(106, 28);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(44, 17);
            this.labelEx34.TabIndex = 126;
            this.labelEx34.Text = "用户：";
            // 
            // chkHangSMS
            // 
            this.chkHangSMS.AutoSize = true;
            this.chkHangSMS.BackColor = System.Drawing.Color.Transparent;
            this.chkHangSMS.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkHangSMS.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkHangSMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkHangSMS.Fourstates = false;
            this.chkHangSMS.IsGreenTick = false;
            this.chkHangSMS.Location = new System.Drawing.Point(451, 93);
            this.chkHangSMS.Name = "chkHangSMS";
            this.chkHangSMS.Size = new System.Drawing.Size(207, 21);
            this.chkHangSMS.TabIndex = 136;
            this.chkHangSMS.Text = "开启挂机短信（需来电精灵设备）";
            this.chkHangSMS.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(9, 3);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(104, 17);
            this.labelEx1.TabIndex = 53;
            this.labelEx1.Text = "短信发送账号设置";
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.tab);
            this.panelEx2.Location = new System.Drawing.Point(20, 151);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(607, 828);
            this.panelEx2.TabIndex = 195;
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tab.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.ItemSize = new System.Drawing.Size(70, 36);
            this.tab.Location = new System.Drawing.Point(6, 8);
            this.tab.Name = "tab";
            this.tab.PageColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(598, 798);
            this.tab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab.TabIndex = 199;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.labelEx22);
            this.tabPage1.Controls.Add(this.btnClose);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.chkSMSRedeem);
            this.tabPage1.Controls.Add(this.txtSMSRedeem);
            this.tabPage1.Controls.Add(this.panelEx5);
            this.tabPage1.Controls.Add(this.txtSMSReferrals);
            this.tabPage1.Controls.Add(this.chkSMSReferrals);
            this.tabPage1.Controls.Add(this.txtSMSMembershipCard);
            this.tabPage1.Controls.Add(this.txtShopName);
            this.tabPage1.Controls.Add(this.chkSMSMembershipCard);
            this.tabPage1.Controls.Add(this.txtSMSAutoFinance);
            this.tabPage1.Controls.Add(this.labelEx17);
            this.tabPage1.Controls.Add(this.numSMSAutoFinance);
            this.tabPage1.Controls.Add(this.chkSMSAutoFinance);
            this.tabPage1.Controls.Add(this.panelEx4);
            this.tabPage1.Controls.Add(this.txtCustomerPickup);
            this.tabPage1.Controls.Add(this.labelEx14);
            this.tabPage1.Controls.Add(this.chkCustomerPickup);
            this.tabPage1.Controls.Add(this.txtCustomersLikeToSee);
            this.tabPage1.Controls.Add(this.labelEx13);
            this.tabPage1.Controls.Add(this.chkCustomersLikeToSee);
            this.tabPage1.Controls.Add(this.panelEx3);
            this.tabPage1.Controls.Add(this.txtCustomerSelectionOfFilms);
            this.tabPage1.Controls.Add(this.labelEx12);
            this.tabPage1.Controls.Add(this.chkCustomerSelectionOfFilms);
            this.tabPage1.Controls.Add(this.txtCustomerPictures);
            this.tabPage1.Controls.Add(this.labelEx11);
            this.tabPage1.Controls.Add(this.chkCustomerPictures);
            this.tabPage1.Controls.Add(this.txtCustomerPiecesTogether);
            this.tabPage1.Controls.Add(this.labelEx10);
            this.tabPage1.Controls.Add(this.chkCustomerPiecesTogether);
            this.tabPage1.Controls.Add(this.txtCustomerOrderFulfillment);
            this.tabPage1.Controls.Add(this.labelEx9);
            this.tabPage1.Controls.Add(this.chkCustomerOrderFulfillment);
            this.tabPage1.Controls.Add(this.labelEx5);
            this.tabPage1.Controls.Add(this.panelEx6);
            this.tabPage1.Controls.Add(this.txtBlessingWeddingDay);
            this.tabPage1.Controls.Add(this.labelEx7);
            this.tabPage1.Controls.Add(this.chkBlessingWeddingDay);
            this.tabPage1.Controls.Add(this.txtWeddingAnniversary);
            this.tabPage1.Controls.Add(this.labelEx6);
            this.tabPage1.Controls.Add(this.numWeddingAnniversary);
            this.tabPage1.Controls.Add(this.chkWeddingAnniversary);
            this.tabPage1.Controls.Add(this.txtCustomersBirthday);
            this.tabPage1.Controls.Add(this.labelEx8);
            this.tabPage1.Controls.Add(this.numCustomersBirthday);
            this.tabPage1.Controls.Add(this.chkCustomersBirthday);
            this.tabPage1.Controls.Add(this.panelEx7);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(590, 754);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "婚纱";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx22.Location = new System.Drawing.Point(306, 460);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(44, 17);
            this.labelEx22.TabIndex = 254;
            this.labelEx22.Text = "店名：";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(459, 628);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 26);
            this.btnClose.TabIndex = 253;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(309, 628);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 26);
            this.btnSave.TabIndex = 252;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // chkSMSRedeem
            // 
            this.chkSMSRedeem.AutoSize = true;
            this.chkSMSRedeem.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSRedeem.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSRedeem.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSRedeem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSRedeem.Fourstates = false;
            this.chkSMSRedeem.IsGreenTick = false;
            this.chkSMSRedeem.Location = new System.Drawing.Point(16, 604);
            this.chkSMSRedeem.Name = "chkSMSRedeem";
            this.chkSMSRedeem.Size = new System.Drawing.Size(75, 21);
            this.chkSMSRedeem.TabIndex = 251;
            this.chkSMSRedeem.Text = "积分兑换";
            this.chkSMSRedeem.UseVisualStyleBackColor = false;
            // 
            // txtSMSRedeem
            // 
            this.txtSMSRedeem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSRedeem.EmptyTextTip = null;
            this.txtSMSRedeem.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSRedeem.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSRedeem.Location = new System.Drawing.Point(12, 628);
            this.txtSMSRedeem.Multiline = true;
            this.txtSMSRedeem.Name = "txtSMSRedeem";
            this.txtSMSRedeem.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSRedeem.Size = new System.Drawing.Size(250, 80);
            this.txtSMSRedeem.TabIndex = 250;
            // 
            // panelEx5
            // 
            this.panelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Location = new System.Drawing.Point(6, 594);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1146, 1);
            this.panelEx5.TabIndex = 241;
            // 
            // txtSMSReferrals
            // 
            this.txtSMSReferrals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSReferrals.EmptyTextTip = null;
            this.txtSMSReferrals.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSReferrals.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSReferrals.Location = new System.Drawing.Point(599, 487);
            this.txtSMSReferrals.Multiline = true;
            this.txtSMSReferrals.Name = "txtSMSReferrals";
            this.txtSMSReferrals.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSReferrals.Size = new System.Drawing.Size(250, 101);
            this.txtSMSReferrals.TabIndex = 249;
            // 
            // chkSMSReferrals
            // 
            this.chkSMSReferrals.AutoSize = true;
            this.chkSMSReferrals.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSReferrals.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSReferrals.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSReferrals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSReferrals.Fourstates = false;
            this.chkSMSReferrals.IsGreenTick = false;
            this.chkSMSReferrals.Location = new System.Drawing.Point(600, 459);
            this.chkSMSReferrals.Name = "chkSMSReferrals";
            this.chkSMSReferrals.Size = new System.Drawing.Size(231, 21);
            this.chkSMSReferrals.TabIndex = 248;
            this.chkSMSReferrals.Text = "转介绍积分后立即发送短信给介绍人：";
            this.chkSMSReferrals.UseVisualStyleBackColor = false;
            // 
            // txtSMSMembershipCard
            // 
            this.txtSMSMembershipCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSMembershipCard.EmptyTextTip = null;
            this.txtSMSMembershipCard.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSMembershipCard.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSMembershipCard.Location = new System.Drawing.Point(309, 507);
            this.txtSMSMembershipCard.Multiline = true;
            this.txtSMSMembershipCard.Name = "txtSMSMembershipCard";
            this.txtSMSMembershipCard.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSMembershipCard.Size = new System.Drawing.Size(250, 80);
            this.txtSMSMembershipCard.TabIndex = 247;
            // 
            // txtShopName
            // 
            this.txtShopName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShopName.EmptyTextTip = null;
            this.txtShopName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtShopName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtShopName.Location = new System.Drawing.Point(351, 457);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(208, 23);
            this.txtShopName.TabIndex = 245;
            // 
            // chkSMSMembershipCard
            // 
            this.chkSMSMembershipCard.AutoSize = true;
            this.chkSMSMembershipCard.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSMembershipCard.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSMembershipCard.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSMembershipCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSMembershipCard.Fourstates = false;
            this.chkSMSMembershipCard.IsGreenTick = false;
            this.chkSMSMembershipCard.Location = new System.Drawing.Point(311, 484);
            this.chkSMSMembershipCard.Name = "chkSMSMembershipCard";
            this.chkSMSMembershipCard.Size = new System.Drawing.Size(195, 21);
            this.chkSMSMembershipCard.TabIndex = 246;
            this.chkSMSMembershipCard.Text = "发放会员卡时自动发祝福短信：";
            this.chkSMSMembershipCard.UseVisualStyleBackColor = false;
            // 
            // txtSMSAutoFinance
            // 
            this.txtSMSAutoFinance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSAutoFinance.EmptyTextTip = null;
            this.txtSMSAutoFinance.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSAutoFinance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSAutoFinance.Location = new System.Drawing.Point(9, 507);
            this.txtSMSAutoFinance.Multiline = true;
            this.txtSMSAutoFinance.Name = "txtSMSAutoFinance";
            this.txtSMSAutoFinance.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSAutoFinance.Size = new System.Drawing.Size(250, 80);
            this.txtSMSAutoFinance.TabIndex = 241;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(9, 488);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(203, 17);
            this.labelEx17.TabIndex = 242;
            this.labelEx17.Text = "手机号，多个号码请用逗号（,）分开";
            // 
            // numSMSAutoFinance
            // 
            this.numSMSAutoFinance.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numSMSAutoFinance.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numSMSAutoFinance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numSMSAutoFinance.IsCustomColor = false;
            this.numSMSAutoFinance.Location = new System.Drawing.Point(201, 458);
            this.numSMSAutoFinance.Name = "numSMSAutoFinance";
            this.numSMSAutoFinance.Size = new System.Drawing.Size(61, 21);
            this.numSMSAutoFinance.TabIndex = 243;
            // 
            // chkSMSAutoFinance
            // 
            this.chkSMSAutoFinance.AutoSize = true;
            this.chkSMSAutoFinance.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSAutoFinance.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSAutoFinance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSAutoFinance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSAutoFinance.Fourstates = false;
            this.chkSMSAutoFinance.IsGreenTick = false;
            this.chkSMSAutoFinance.Location = new System.Drawing.Point(9, 458);
            this.chkSMSAutoFinance.Name = "chkSMSAutoFinance";
            this.chkSMSAutoFinance.Size = new System.Drawing.Size(195, 21);
            this.chkSMSAutoFinance.TabIndex = 244;
            this.chkSMSAutoFinance.Text = "每晚自动发财务信息到老板手机";
            this.chkSMSAutoFinance.UseVisualStyleBackColor = false;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Location = new System.Drawing.Point(2, 451);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1146, 1);
            this.panelEx4.TabIndex = 240;
            // 
            // txtCustomerPickup
            // 
            this.txtCustomerPickup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPickup.EmptyTextTip = null;
            this.txtCustomerPickup.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPickup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPickup.Location = new System.Drawing.Point(599, 362);
            this.txtCustomerPickup.Multiline = true;
            this.txtCustomerPickup.Name = "txtCustomerPickup";
            this.txtCustomerPickup.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPickup.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPickup.TabIndex = 238;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(597, 343);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(56, 17);
            this.labelEx14.TabIndex = 239;
            this.labelEx14.Text = "祝福语：";
            // 
            // chkCustomerPickup
            // 
            this.chkCustomerPickup.AutoSize = true;
            this.chkCustomerPickup.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPickup.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPickup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPickup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPickup.Fourstates = false;
            this.chkCustomerPickup.IsGreenTick = false;
            this.chkCustomerPickup.Location = new System.Drawing.Point(599, 319);
            this.chkCustomerPickup.Name = "chkCustomerPickup";
            this.chkCustomerPickup.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerPickup.TabIndex = 237;
            this.chkCustomerPickup.Text = "客人取件完成后立即发送：";
            this.chkCustomerPickup.UseVisualStyleBackColor = false;
            // 
            // txtCustomersLikeToSee
            // 
            this.txtCustomersLikeToSee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomersLikeToSee.EmptyTextTip = null;
            this.txtCustomersLikeToSee.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomersLikeToSee.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomersLikeToSee.Location = new System.Drawing.Point(311, 362);
            this.txtCustomersLikeToSee.Multiline = true;
            this.txtCustomersLikeToSee.Name = "txtCustomersLikeToSee";
            this.txtCustomersLikeToSee.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomersLikeToSee.Size = new System.Drawing.Size(250, 80);
            this.txtCustomersLikeToSee.TabIndex = 235;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(309, 343);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(56, 17);
            this.labelEx13.TabIndex = 236;
            this.labelEx13.Text = "祝福语：";
            // 
            // chkCustomersLikeToSee
            // 
            this.chkCustomersLikeToSee.AutoSize = true;
            this.chkCustomersLikeToSee.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomersLikeToSee.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomersLikeToSee.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomersLikeToSee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomersLikeToSee.Fourstates = false;
            this.chkCustomersLikeToSee.IsGreenTick = false;
            this.chkCustomersLikeToSee.Location = new System.Drawing.Point(311, 319);
            this.chkCustomersLikeToSee.Name = "chkCustomersLikeToSee";
            this.chkCustomersLikeToSee.Size = new System.Drawing.Size(171, 21);
            this.chkCustomersLikeToSee.TabIndex = 234;
            this.chkCustomersLikeToSee.Text = "客人看样完成后立即发送：";
            this.chkCustomersLikeToSee.UseVisualStyleBackColor = false;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(2, 310);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1146, 1);
            this.panelEx3.TabIndex = 201;
            // 
            // txtCustomerSelectionOfFilms
            // 
            this.txtCustomerSelectionOfFilms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSelectionOfFilms.EmptyTextTip = null;
            this.txtCustomerSelectionOfFilms.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerSelectionOfFilms.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerSelectionOfFilms.Location = new System.Drawing.Point(9, 362);
            this.txtCustomerSelectionOfFilms.Multiline = true;
            this.txtCustomerSelectionOfFilms.Name = "txtCustomerSelectionOfFilms";
            this.txtCustomerSelectionOfFilms.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerSelectionOfFilms.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerSelectionOfFilms.TabIndex = 232;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(7, 343);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(56, 17);
            this.labelEx12.TabIndex = 233;
            this.labelEx12.Text = "祝福语：";
            // 
            // chkCustomerSelectionOfFilms
            // 
            this.chkCustomerSelectionOfFilms.AutoSize = true;
            this.chkCustomerSelectionOfFilms.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerSelectionOfFilms.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerSelectionOfFilms.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerSelectionOfFilms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerSelectionOfFilms.Fourstates = false;
            this.chkCustomerSelectionOfFilms.IsGreenTick = false;
            this.chkCustomerSelectionOfFilms.Location = new System.Drawing.Point(9, 319);
            this.chkCustomerSelectionOfFilms.Name = "chkCustomerSelectionOfFilms";
            this.chkCustomerSelectionOfFilms.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerSelectionOfFilms.TabIndex = 231;
            this.chkCustomerSelectionOfFilms.Text = "客人选片完成后立即发送：";
            this.chkCustomerSelectionOfFilms.UseVisualStyleBackColor = false;
            // 
            // txtCustomerPictures
            // 
            this.txtCustomerPictures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPictures.EmptyTextTip = null;
            this.txtCustomerPictures.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPictures.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPictures.Location = new System.Drawing.Point(599, 222);
            this.txtCustomerPictures.Multiline = true;
            this.txtCustomerPictures.Name = "txtCustomerPictures";
            this.txtCustomerPictures.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPictures.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPictures.TabIndex = 229;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(597, 203);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(56, 17);
            this.labelEx11.TabIndex = 230;
            this.labelEx11.Text = "祝福语：";
            // 
            // chkCustomerPictures
            // 
            this.chkCustomerPictures.AutoSize = true;
            this.chkCustomerPictures.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPictures.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPictures.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPictures.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPictures.Fourstates = false;
            this.chkCustomerPictures.IsGreenTick = false;
            this.chkCustomerPictures.Location = new System.Drawing.Point(599, 179);
            this.chkCustomerPictures.Name = "chkCustomerPictures";
            this.chkCustomerPictures.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerPictures.TabIndex = 228;
            this.chkCustomerPictures.Text = "客人拍照完成后立即发送：";
            this.chkCustomerPictures.UseVisualStyleBackColor = false;
            // 
            // txtCustomerPiecesTogether
            // 
            this.txtCustomerPiecesTogether.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPiecesTogether.EmptyTextTip = null;
            this.txtCustomerPiecesTogether.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPiecesTogether.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPiecesTogether.Location = new System.Drawing.Point(310, 227);
            this.txtCustomerPiecesTogether.Multiline = true;
            this.txtCustomerPiecesTogether.Name = "txtCustomerPiecesTogether";
            this.txtCustomerPiecesTogether.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPiecesTogether.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPiecesTogether.TabIndex = 226;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(307, 205);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(56, 17);
            this.labelEx10.TabIndex = 227;
            this.labelEx10.Text = "祝福语：";
            // 
            // chkCustomerPiecesTogether
            // 
            this.chkCustomerPiecesTogether.AutoSize = true;
            this.chkCustomerPiecesTogether.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPiecesTogether.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPiecesTogether.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPiecesTogether.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPiecesTogether.Fourstates = false;
            this.chkCustomerPiecesTogether.IsGreenTick = false;
            this.chkCustomerPiecesTogether.Location = new System.Drawing.Point(309, 178);
            this.chkCustomerPiecesTogether.Name = "chkCustomerPiecesTogether";
            this.chkCustomerPiecesTogether.Size = new System.Drawing.Size(207, 21);
            this.chkCustomerPiecesTogether.TabIndex = 225;
            this.chkCustomerPiecesTogether.Text = "客人件齐后发通知取件短信发送：";
            this.chkCustomerPiecesTogether.UseVisualStyleBackColor = false;
            // 
            // txtCustomerOrderFulfillment
            // 
            this.txtCustomerOrderFulfillment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerOrderFulfillment.EmptyTextTip = null;
            this.txtCustomerOrderFulfillment.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerOrderFulfillment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerOrderFulfillment.Location = new System.Drawing.Point(10, 222);
            this.txtCustomerOrderFulfillment.Multiline = true;
            this.txtCustomerOrderFulfillment.Name = "txtCustomerOrderFulfillment";
            this.txtCustomerOrderFulfillment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerOrderFulfillment.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerOrderFulfillment.TabIndex = 223;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(12, 203);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(56, 17);
            this.labelEx9.TabIndex = 224;
            this.labelEx9.Text = "祝福语：";
            // 
            // chkCustomerOrderFulfillment
            // 
            this.chkCustomerOrderFulfillment.AutoSize = true;
            this.chkCustomerOrderFulfillment.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerOrderFulfillment.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerOrderFulfillment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerOrderFulfillment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerOrderFulfillment.Fourstates = false;
            this.chkCustomerOrderFulfillment.IsGreenTick = false;
            this.chkCustomerOrderFulfillment.Location = new System.Drawing.Point(9, 178);
            this.chkCustomerOrderFulfillment.Name = "chkCustomerOrderFulfillment";
            this.chkCustomerOrderFulfillment.Size = new System.Drawing.Size(147, 21);
            this.chkCustomerOrderFulfillment.TabIndex = 222;
            this.chkCustomerOrderFulfillment.Text = "客人订单后立即发送：";
            this.chkCustomerOrderFulfillment.UseVisualStyleBackColor = false;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx5.Location = new System.Drawing.Point(5, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(128, 17);
            this.labelEx5.TabIndex = 214;
            this.labelEx5.Text = "自动发送（勾选启动）";
            // 
            // panelEx6
            // 
            this.panelEx6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx6.BorderWidth = 1;
            this.panelEx6.Location = new System.Drawing.Point(1, 171);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1146, 1);
            this.panelEx6.TabIndex = 200;
            // 
            // txtBlessingWeddingDay
            // 
            this.txtBlessingWeddingDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBlessingWeddingDay.EmptyTextTip = null;
            this.txtBlessingWeddingDay.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBlessingWeddingDay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBlessingWeddingDay.Location = new System.Drawing.Point(602, 84);
            this.txtBlessingWeddingDay.Multiline = true;
            this.txtBlessingWeddingDay.Name = "txtBlessingWeddingDay";
            this.txtBlessingWeddingDay.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBlessingWeddingDay.Size = new System.Drawing.Size(250, 80);
            this.txtBlessingWeddingDay.TabIndex = 212;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(600, 64);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 213;
            this.labelEx7.Text = "祝福语：";
            // 
            // chkBlessingWeddingDay
            // 
            this.chkBlessingWeddingDay.AutoSize = true;
            this.chkBlessingWeddingDay.BackColor = System.Drawing.Color.Transparent;
            this.chkBlessingWeddingDay.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkBlessingWeddingDay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkBlessingWeddingDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkBlessingWeddingDay.Fourstates = false;
            this.chkBlessingWeddingDay.IsGreenTick = false;
            this.chkBlessingWeddingDay.Location = new System.Drawing.Point(599, 44);
            this.chkBlessingWeddingDay.Name = "chkBlessingWeddingDay";
            this.chkBlessingWeddingDay.Size = new System.Drawing.Size(111, 21);
            this.chkBlessingWeddingDay.TabIndex = 211;
            this.chkBlessingWeddingDay.Text = "结婚当天祝福：";
            this.chkBlessingWeddingDay.UseVisualStyleBackColor = false;
            // 
            // txtWeddingAnniversary
            // 
            this.txtWeddingAnniversary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeddingAnniversary.EmptyTextTip = null;
            this.txtWeddingAnniversary.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtWeddingAnniversary.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWeddingAnniversary.Location = new System.Drawing.Point(311, 85);
            this.txtWeddingAnniversary.Multiline = true;
            this.txtWeddingAnniversary.Name = "txtWeddingAnniversary";
            this.txtWeddingAnniversary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtWeddingAnniversary.Size = new System.Drawing.Size(250, 80);
            this.txtWeddingAnniversary.TabIndex = 209;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(308, 66);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 210;
            this.labelEx6.Text = "祝福语：";
            // 
            // numWeddingAnniversary
            // 
            this.numWeddingAnniversary.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numWeddingAnniversary.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numWeddingAnniversary.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numWeddingAnniversary.IsCustomColor = false;
            this.numWeddingAnniversary.Location = new System.Drawing.Point(459, 44);
            this.numWeddingAnniversary.Name = "numWeddingAnniversary";
            this.numWeddingAnniversary.Size = new System.Drawing.Size(102, 21);
            this.numWeddingAnniversary.TabIndex = 208;
            // 
            // chkWeddingAnniversary
            // 
            this.chkWeddingAnniversary.AutoSize = true;
            this.chkWeddingAnniversary.BackColor = System.Drawing.Color.Transparent;
            this.chkWeddingAnniversary.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkWeddingAnniversary.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkWeddingAnniversary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkWeddingAnniversary.Fourstates = false;
            this.chkWeddingAnniversary.IsGreenTick = false;
            this.chkWeddingAnniversary.Location = new System.Drawing.Point(309, 42);
            this.chkWeddingAnniversary.Name = "chkWeddingAnniversary";
            this.chkWeddingAnniversary.Size = new System.Drawing.Size(155, 21);
            this.chkWeddingAnniversary.TabIndex = 207;
            this.chkWeddingAnniversary.Text = "结婚纪念日前（X）天：";
            this.chkWeddingAnniversary.UseVisualStyleBackColor = false;
            // 
            // txtCustomersBirthday
            // 
            this.txtCustomersBirthday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomersBirthday.EmptyTextTip = null;
            this.txtCustomersBirthday.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomersBirthday.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomersBirthday.Location = new System.Drawing.Point(7, 84);
            this.txtCustomersBirthday.Multiline = true;
            this.txtCustomersBirthday.Name = "txtCustomersBirthday";
            this.txtCustomersBirthday.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomersBirthday.Size = new System.Drawing.Size(250, 80);
            this.txtCustomersBirthday.TabIndex = 205;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(6, 65);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(56, 17);
            this.labelEx8.TabIndex = 206;
            this.labelEx8.Text = "祝福语：";
            // 
            // numCustomersBirthday
            // 
            this.numCustomersBirthday.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numCustomersBirthday.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numCustomersBirthday.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numCustomersBirthday.IsCustomColor = false;
            this.numCustomersBirthday.Location = new System.Drawing.Point(140, 42);
            this.numCustomersBirthday.Name = "numCustomersBirthday";
            this.numCustomersBirthday.Size = new System.Drawing.Size(120, 21);
            this.numCustomersBirthday.TabIndex = 204;
            // 
            // chkCustomersBirthday
            // 
            this.chkCustomersBirthday.AutoSize = true;
            this.chkCustomersBirthday.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomersBirthday.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomersBirthday.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomersBirthday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomersBirthday.Fourstates = false;
            this.chkCustomersBirthday.IsGreenTick = false;
            this.chkCustomersBirthday.Location = new System.Drawing.Point(5, 42);
            this.chkCustomersBirthday.Name = "chkCustomersBirthday";
            this.chkCustomersBirthday.Size = new System.Drawing.Size(143, 21);
            this.chkCustomersBirthday.TabIndex = 203;
            this.chkCustomersBirthday.Text = "客人生日前（X）天：";
            this.chkCustomersBirthday.UseVisualStyleBackColor = false;
            // 
            // panelEx7
            // 
            this.panelEx7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx7.BorderWidth = 1;
            this.panelEx7.Location = new System.Drawing.Point(1, 32);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1146, 1);
            this.panelEx7.TabIndex = 199;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.btnClose2);
            this.tabPage2.Controls.Add(this.btnSave2);
            this.tabPage2.Controls.Add(this.txtSMSRedeem2);
            this.tabPage2.Controls.Add(this.chkSMSRedeem2);
            this.tabPage2.Controls.Add(this.panelEx10);
            this.tabPage2.Controls.Add(this.txtSMSReferrals2);
            this.tabPage2.Controls.Add(this.labelEx16);
            this.tabPage2.Controls.Add(this.chkSMSReferrals2);
            this.tabPage2.Controls.Add(this.txtSMSMembershipCard2);
            this.tabPage2.Controls.Add(this.txtShopName2);
            this.tabPage2.Controls.Add(this.chkSMSMembershipCard2);
            this.tabPage2.Controls.Add(this.labelEx15);
            this.tabPage2.Controls.Add(this.txtSMSAutoFinance2);
            this.tabPage2.Controls.Add(this.labelEx23);
            this.tabPage2.Controls.Add(this.numSMSAutoFinance2);
            this.tabPage2.Controls.Add(this.chkSMSAutoFinance2);
            this.tabPage2.Controls.Add(this.panelEx9);
            this.tabPage2.Controls.Add(this.txtCustomerPickup2);
            this.tabPage2.Controls.Add(this.labelEx25);
            this.tabPage2.Controls.Add(this.chkCustomerPickup2);
            this.tabPage2.Controls.Add(this.txtCustomersLikeToSee2);
            this.tabPage2.Controls.Add(this.labelEx26);
            this.tabPage2.Controls.Add(this.chkCustomersLikeToSee2);
            this.tabPage2.Controls.Add(this.txtCustomerSelectionOfFilms2);
            this.tabPage2.Controls.Add(this.labelEx27);
            this.tabPage2.Controls.Add(this.chkCustomerSelectionOfFilms2);
            this.tabPage2.Controls.Add(this.panelEx8);
            this.tabPage2.Controls.Add(this.txtCustomerPictures2);
            this.tabPage2.Controls.Add(this.labelEx28);
            this.tabPage2.Controls.Add(this.chkCustomerPictures2);
            this.tabPage2.Controls.Add(this.txtCustomerPiecesTogether2);
            this.tabPage2.Controls.Add(this.labelEx29);
            this.tabPage2.Controls.Add(this.chkCustomerPiecesTogether2);
            this.tabPage2.Controls.Add(this.txtCustomerOrderFulfillment2);
            this.tabPage2.Controls.Add(this.labelEx30);
            this.tabPage2.Controls.Add(this.chkCustomerOrderFulfillment2);
            this.tabPage2.Controls.Add(this.panelEx11);
            this.tabPage2.Controls.Add(this.txtBlessingWeddingDay2);
            this.tabPage2.Controls.Add(this.labelEx31);
            this.tabPage2.Controls.Add(this.chkBlessingWeddingDay2);
            this.tabPage2.Controls.Add(this.txtWeddingAnniversary2);
            this.tabPage2.Controls.Add(this.labelEx32);
            this.tabPage2.Controls.Add(this.numWeddingAnniversary2);
            this.tabPage2.Controls.Add(this.chkWeddingAnniversary2);
            this.tabPage2.Controls.Add(this.txtCustomersBirthday2);
            this.tabPage2.Controls.Add(this.labelEx33);
            this.tabPage2.Controls.Add(this.numCustomersBirthday2);
            this.tabPage2.Controls.Add(this.chkCustomersBirthday2);
            this.tabPage2.Controls.Add(this.panelEx12);
            this.tabPage2.Controls.Add(this.labelEx18);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(590, 754);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "儿童";
            // 
            // btnClose2
            // 
            this.btnClose2.BackColor = System.Drawing.Color.Transparent;
            this.btnClose2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose2.BackImg")));
            this.btnClose2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose2.ForeColor = System.Drawing.Color.White;
            this.btnClose2.IsCustomBackImg = false;
            this.btnClose2.IsShowText = true;
            this.btnClose2.Location = new System.Drawing.Point(459, 665);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(122, 26);
            this.btnClose2.TabIndex = 252;
            this.btnClose2.Text = "取消";
            this.btnClose2.UseVisualStyleBackColor = false;
            // 
            // btnSave2
            // 
            this.btnSave2.BackColor = System.Drawing.Color.Transparent;
            this.btnSave2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave2.BackImg")));
            this.btnSave2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave2.ForeColor = System.Drawing.Color.White;
            this.btnSave2.IsCustomBackImg = false;
            this.btnSave2.IsShowText = true;
            this.btnSave2.Location = new System.Drawing.Point(309, 665);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(127, 26);
            this.btnSave2.TabIndex = 251;
            this.btnSave2.Text = "保存";
            this.btnSave2.UseVisualStyleBackColor = false;
            // 
            // txtSMSRedeem2
            // 
            this.txtSMSRedeem2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSRedeem2.EmptyTextTip = null;
            this.txtSMSRedeem2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSRedeem2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSRedeem2.Location = new System.Drawing.Point(10, 648);
            this.txtSMSRedeem2.Multiline = true;
            this.txtSMSRedeem2.Name = "txtSMSRedeem2";
            this.txtSMSRedeem2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSRedeem2.Size = new System.Drawing.Size(250, 80);
            this.txtSMSRedeem2.TabIndex = 250;
            // 
            // chkSMSRedeem2
            // 
            this.chkSMSRedeem2.AutoSize = true;
            this.chkSMSRedeem2.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSRedeem2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSRedeem2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSRedeem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSRedeem2.Fourstates = false;
            this.chkSMSRedeem2.IsGreenTick = false;
            this.chkSMSRedeem2.Location = new System.Drawing.Point(11, 620);
            this.chkSMSRedeem2.Name = "chkSMSRedeem2";
            this.chkSMSRedeem2.Size = new System.Drawing.Size(78, 21);
            this.chkSMSRedeem2.TabIndex = 249;
            this.chkSMSRedeem2.Text = "积分兑换:";
            this.chkSMSRedeem2.UseVisualStyleBackColor = false;
            // 
            // panelEx10
            // 
            this.panelEx10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx10.BorderWidth = 1;
            this.panelEx10.Location = new System.Drawing.Point(2, 612);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(1214, 1);
            this.panelEx10.TabIndex = 248;
            // 
            // txtSMSReferrals2
            // 
            this.txtSMSReferrals2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSReferrals2.EmptyTextTip = null;
            this.txtSMSReferrals2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSReferrals2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSReferrals2.Location = new System.Drawing.Point(604, 518);
            this.txtSMSReferrals2.Multiline = true;
            this.txtSMSReferrals2.Name = "txtSMSReferrals2";
            this.txtSMSReferrals2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSReferrals2.Size = new System.Drawing.Size(250, 80);
            this.txtSMSReferrals2.TabIndex = 246;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(608, 500);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(56, 17);
            this.labelEx16.TabIndex = 247;
            this.labelEx16.Text = "祝福语：";
            // 
            // chkSMSReferrals2
            // 
            this.chkSMSReferrals2.AutoSize = true;
            this.chkSMSReferrals2.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSReferrals2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSReferrals2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSReferrals2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSReferrals2.Fourstates = false;
            this.chkSMSReferrals2.IsGreenTick = false;
            this.chkSMSReferrals2.Location = new System.Drawing.Point(605, 476);
            this.chkSMSReferrals2.Name = "chkSMSReferrals2";
            this.chkSMSReferrals2.Size = new System.Drawing.Size(231, 21);
            this.chkSMSReferrals2.TabIndex = 245;
            this.chkSMSReferrals2.Text = "转介绍积分后立即发送短信给介绍人：";
            this.chkSMSReferrals2.UseVisualStyleBackColor = false;
            // 
            // txtSMSMembershipCard2
            // 
            this.txtSMSMembershipCard2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSMembershipCard2.EmptyTextTip = null;
            this.txtSMSMembershipCard2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSMembershipCard2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSMembershipCard2.Location = new System.Drawing.Point(312, 523);
            this.txtSMSMembershipCard2.Multiline = true;
            this.txtSMSMembershipCard2.Name = "txtSMSMembershipCard2";
            this.txtSMSMembershipCard2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSMembershipCard2.Size = new System.Drawing.Size(250, 80);
            this.txtSMSMembershipCard2.TabIndex = 243;
            // 
            // txtShopName2
            // 
            this.txtShopName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShopName2.EmptyTextTip = null;
            this.txtShopName2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtShopName2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtShopName2.Location = new System.Drawing.Point(356, 474);
            this.txtShopName2.Name = "txtShopName2";
            this.txtShopName2.Size = new System.Drawing.Size(199, 23);
            this.txtShopName2.TabIndex = 240;
            // 
            // chkSMSMembershipCard2
            // 
            this.chkSMSMembershipCard2.AutoSize = true;
            this.chkSMSMembershipCard2.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSMembershipCard2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSMembershipCard2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSMembershipCard2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSMembershipCard2.Fourstates = false;
            this.chkSMSMembershipCard2.IsGreenTick = false;
            this.chkSMSMembershipCard2.Location = new System.Drawing.Point(310, 499);
            this.chkSMSMembershipCard2.Name = "chkSMSMembershipCard2";
            this.chkSMSMembershipCard2.Size = new System.Drawing.Size(195, 21);
            this.chkSMSMembershipCard2.TabIndex = 241;
            this.chkSMSMembershipCard2.Text = "发放会员卡时自动发祝福短信：";
            this.chkSMSMembershipCard2.UseVisualStyleBackColor = false;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(308, 476);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(44, 17);
            this.labelEx15.TabIndex = 242;
            this.labelEx15.Text = "店名：";
            // 
            // txtSMSAutoFinance2
            // 
            this.txtSMSAutoFinance2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSAutoFinance2.EmptyTextTip = null;
            this.txtSMSAutoFinance2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSAutoFinance2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSAutoFinance2.Location = new System.Drawing.Point(9, 523);
            this.txtSMSAutoFinance2.Multiline = true;
            this.txtSMSAutoFinance2.Name = "txtSMSAutoFinance2";
            this.txtSMSAutoFinance2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSAutoFinance2.Size = new System.Drawing.Size(250, 80);
            this.txtSMSAutoFinance2.TabIndex = 236;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx23.Location = new System.Drawing.Point(9, 504);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(203, 17);
            this.labelEx23.TabIndex = 237;
            this.labelEx23.Text = "手机号，多个号码请用逗号（,）分开";
            // 
            // numSMSAutoFinance2
            // 
            this.numSMSAutoFinance2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numSMSAutoFinance2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numSMSAutoFinance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numSMSAutoFinance2.IsCustomColor = false;
            this.numSMSAutoFinance2.Location = new System.Drawing.Point(201, 474);
            this.numSMSAutoFinance2.Name = "numSMSAutoFinance2";
            this.numSMSAutoFinance2.Size = new System.Drawing.Size(58, 21);
            this.numSMSAutoFinance2.TabIndex = 238;
            // 
            // chkSMSAutoFinance2
            // 
            this.chkSMSAutoFinance2.AutoSize = true;
            this.chkSMSAutoFinance2.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSAutoFinance2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSAutoFinance2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSAutoFinance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSAutoFinance2.Fourstates = false;
            this.chkSMSAutoFinance2.IsGreenTick = false;
            this.chkSMSAutoFinance2.Location = new System.Drawing.Point(9, 474);
            this.chkSMSAutoFinance2.Name = "chkSMSAutoFinance2";
            this.chkSMSAutoFinance2.Size = new System.Drawing.Size(195, 21);
            this.chkSMSAutoFinance2.TabIndex = 239;
            this.chkSMSAutoFinance2.Text = "每晚自动发财务信息到老板手机";
            this.chkSMSAutoFinance2.UseVisualStyleBackColor = false;
            // 
            // panelEx9
            // 
            this.panelEx9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx9.BorderWidth = 1;
            this.panelEx9.Location = new System.Drawing.Point(2, 464);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(1214, 1);
            this.panelEx9.TabIndex = 202;
            // 
            // txtCustomerPickup2
            // 
            this.txtCustomerPickup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPickup2.EmptyTextTip = null;
            this.txtCustomerPickup2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPickup2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPickup2.Location = new System.Drawing.Point(604, 375);
            this.txtCustomerPickup2.Multiline = true;
            this.txtCustomerPickup2.Name = "txtCustomerPickup2";
            this.txtCustomerPickup2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPickup2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPickup2.TabIndex = 231;
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx25.Location = new System.Drawing.Point(602, 357);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(56, 17);
            this.labelEx25.TabIndex = 232;
            this.labelEx25.Text = "祝福语：";
            // 
            // chkCustomerPickup2
            // 
            this.chkCustomerPickup2.AutoSize = true;
            this.chkCustomerPickup2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPickup2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPickup2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPickup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPickup2.Fourstates = false;
            this.chkCustomerPickup2.IsGreenTick = false;
            this.chkCustomerPickup2.Location = new System.Drawing.Point(604, 333);
            this.chkCustomerPickup2.Name = "chkCustomerPickup2";
            this.chkCustomerPickup2.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerPickup2.TabIndex = 230;
            this.chkCustomerPickup2.Text = "客人取件完成后立即发送：";
            this.chkCustomerPickup2.UseVisualStyleBackColor = false;
            // 
            // txtCustomersLikeToSee2
            // 
            this.txtCustomersLikeToSee2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomersLikeToSee2.EmptyTextTip = null;
            this.txtCustomersLikeToSee2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomersLikeToSee2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomersLikeToSee2.Location = new System.Drawing.Point(310, 375);
            this.txtCustomersLikeToSee2.Multiline = true;
            this.txtCustomersLikeToSee2.Name = "txtCustomersLikeToSee2";
            this.txtCustomersLikeToSee2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomersLikeToSee2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomersLikeToSee2.TabIndex = 228;
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx26.Location = new System.Drawing.Point(308, 356);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(56, 17);
            this.labelEx26.TabIndex = 229;
            this.labelEx26.Text = "祝福语：";
            // 
            // chkCustomersLikeToSee2
            // 
            this.chkCustomersLikeToSee2.AutoSize = true;
            this.chkCustomersLikeToSee2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomersLikeToSee2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomersLikeToSee2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomersLikeToSee2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomersLikeToSee2.Fourstates = false;
            this.chkCustomersLikeToSee2.IsGreenTick = false;
            this.chkCustomersLikeToSee2.Location = new System.Drawing.Point(310, 332);
            this.chkCustomersLikeToSee2.Name = "chkCustomersLikeToSee2";
            this.chkCustomersLikeToSee2.Size = new System.Drawing.Size(171, 21);
            this.chkCustomersLikeToSee2.TabIndex = 227;
            this.chkCustomersLikeToSee2.Text = "客人看样完成后立即发送：";
            this.chkCustomersLikeToSee2.UseVisualStyleBackColor = false;
            // 
            // txtCustomerSelectionOfFilms2
            // 
            this.txtCustomerSelectionOfFilms2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSelectionOfFilms2.EmptyTextTip = null;
            this.txtCustomerSelectionOfFilms2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerSelectionOfFilms2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerSelectionOfFilms2.Location = new System.Drawing.Point(10, 375);
            this.txtCustomerSelectionOfFilms2.Multiline = true;
            this.txtCustomerSelectionOfFilms2.Name = "txtCustomerSelectionOfFilms2";
            this.txtCustomerSelectionOfFilms2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerSelectionOfFilms2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerSelectionOfFilms2.TabIndex = 225;
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx27.Location = new System.Drawing.Point(8, 356);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(56, 17);
            this.labelEx27.TabIndex = 226;
            this.labelEx27.Text = "祝福语：";
            // 
            // chkCustomerSelectionOfFilms2
            // 
            this.chkCustomerSelectionOfFilms2.AutoSize = true;
            this.chkCustomerSelectionOfFilms2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerSelectionOfFilms2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerSelectionOfFilms2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerSelectionOfFilms2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerSelectionOfFilms2.Fourstates = false;
            this.chkCustomerSelectionOfFilms2.IsGreenTick = false;
            this.chkCustomerSelectionOfFilms2.Location = new System.Drawing.Point(10, 332);
            this.chkCustomerSelectionOfFilms2.Name = "chkCustomerSelectionOfFilms2";
            this.chkCustomerSelectionOfFilms2.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerSelectionOfFilms2.TabIndex = 224;
            this.chkCustomerSelectionOfFilms2.Text = "客人选片完成后立即发送：";
            this.chkCustomerSelectionOfFilms2.UseVisualStyleBackColor = false;
            // 
            // panelEx8
            // 
            this.panelEx8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx8.BorderWidth = 1;
            this.panelEx8.Location = new System.Drawing.Point(1, 323);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(1214, 1);
            this.panelEx8.TabIndex = 202;
            // 
            // txtCustomerPictures2
            // 
            this.txtCustomerPictures2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPictures2.EmptyTextTip = null;
            this.txtCustomerPictures2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPictures2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPictures2.Location = new System.Drawing.Point(605, 232);
            this.txtCustomerPictures2.Multiline = true;
            this.txtCustomerPictures2.Name = "txtCustomerPictures2";
            this.txtCustomerPictures2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPictures2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPictures2.TabIndex = 222;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx28.Location = new System.Drawing.Point(603, 213);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(56, 17);
            this.labelEx28.TabIndex = 223;
            this.labelEx28.Text = "祝福语：";
            // 
            // chkCustomerPictures2
            // 
            this.chkCustomerPictures2.AutoSize = true;
            this.chkCustomerPictures2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPictures2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPictures2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPictures2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPictures2.Fourstates = false;
            this.chkCustomerPictures2.IsGreenTick = false;
            this.chkCustomerPictures2.Location = new System.Drawing.Point(605, 189);
            this.chkCustomerPictures2.Name = "chkCustomerPictures2";
            this.chkCustomerPictures2.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerPictures2.TabIndex = 221;
            this.chkCustomerPictures2.Text = "客人拍照完成后立即发送：";
            this.chkCustomerPictures2.UseVisualStyleBackColor = false;
            // 
            // txtCustomerPiecesTogether2
            // 
            this.txtCustomerPiecesTogether2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPiecesTogether2.EmptyTextTip = null;
            this.txtCustomerPiecesTogether2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPiecesTogether2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPiecesTogether2.Location = new System.Drawing.Point(312, 233);
            this.txtCustomerPiecesTogether2.Multiline = true;
            this.txtCustomerPiecesTogether2.Name = "txtCustomerPiecesTogether2";
            this.txtCustomerPiecesTogether2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPiecesTogether2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPiecesTogether2.TabIndex = 219;
            // 
            // labelEx29
            // 
            this.labelEx29.AutoSize = true;
            this.labelEx29.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx29.Location = new System.Drawing.Point(309, 215);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(56, 17);
            this.labelEx29.TabIndex = 220;
            this.labelEx29.Text = "祝福语：";
            // 
            // chkCustomerPiecesTogether2
            // 
            this.chkCustomerPiecesTogether2.AutoSize = true;
            this.chkCustomerPiecesTogether2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPiecesTogether2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPiecesTogether2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPiecesTogether2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPiecesTogether2.Fourstates = false;
            this.chkCustomerPiecesTogether2.IsGreenTick = false;
            this.chkCustomerPiecesTogether2.Location = new System.Drawing.Point(311, 190);
            this.chkCustomerPiecesTogether2.Name = "chkCustomerPiecesTogether2";
            this.chkCustomerPiecesTogether2.Size = new System.Drawing.Size(207, 21);
            this.chkCustomerPiecesTogether2.TabIndex = 218;
            this.chkCustomerPiecesTogether2.Text = "客人件齐后发通知取件短信发送：";
            this.chkCustomerPiecesTogether2.UseVisualStyleBackColor = false;
            // 
            // txtCustomerOrderFulfillment2
            // 
            this.txtCustomerOrderFulfillment2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerOrderFulfillment2.EmptyTextTip = null;
            this.txtCustomerOrderFulfillment2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerOrderFulfillment2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerOrderFulfillment2.Location = new System.Drawing.Point(10, 232);
            this.txtCustomerOrderFulfillment2.Multiline = true;
            this.txtCustomerOrderFulfillment2.Name = "txtCustomerOrderFulfillment2";
            this.txtCustomerOrderFulfillment2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerOrderFulfillment2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerOrderFulfillment2.TabIndex = 216;
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx30.Location = new System.Drawing.Point(12, 213);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(56, 17);
            this.labelEx30.TabIndex = 217;
            this.labelEx30.Text = "祝福语：";
            // 
            // chkCustomerOrderFulfillment2
            // 
            this.chkCustomerOrderFulfillment2.AutoSize = true;
            this.chkCustomerOrderFulfillment2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerOrderFulfillment2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerOrderFulfillment2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerOrderFulfillment2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerOrderFulfillment2.Fourstates = false;
            this.chkCustomerOrderFulfillment2.IsGreenTick = false;
            this.chkCustomerOrderFulfillment2.Location = new System.Drawing.Point(10, 190);
            this.chkCustomerOrderFulfillment2.Name = "chkCustomerOrderFulfillment2";
            this.chkCustomerOrderFulfillment2.Size = new System.Drawing.Size(147, 21);
            this.chkCustomerOrderFulfillment2.TabIndex = 215;
            this.chkCustomerOrderFulfillment2.Text = "客人订单后立即发送：";
            this.chkCustomerOrderFulfillment2.UseVisualStyleBackColor = false;
            // 
            // panelEx11
            // 
            this.panelEx11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx11.BorderWidth = 1;
            this.panelEx11.Location = new System.Drawing.Point(2, 172);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(1214, 1);
            this.panelEx11.TabIndex = 201;
            // 
            // txtBlessingWeddingDay2
            // 
            this.txtBlessingWeddingDay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBlessingWeddingDay2.EmptyTextTip = null;
            this.txtBlessingWeddingDay2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBlessingWeddingDay2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBlessingWeddingDay2.Location = new System.Drawing.Point(604, 80);
            this.txtBlessingWeddingDay2.Multiline = true;
            this.txtBlessingWeddingDay2.Name = "txtBlessingWeddingDay2";
            this.txtBlessingWeddingDay2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBlessingWeddingDay2.Size = new System.Drawing.Size(250, 80);
            this.txtBlessingWeddingDay2.TabIndex = 213;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx31.Location = new System.Drawing.Point(602, 61);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(56, 17);
            this.labelEx31.TabIndex = 214;
            this.labelEx31.Text = "祝福语：";
            // 
            // chkBlessingWeddingDay2
            // 
            this.chkBlessingWeddingDay2.AutoSize = true;
            this.chkBlessingWeddingDay2.BackColor = System.Drawing.Color.Transparent;
            this.chkBlessingWeddingDay2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkBlessingWeddingDay2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkBlessingWeddingDay2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkBlessingWeddingDay2.Fourstates = false;
            this.chkBlessingWeddingDay2.IsGreenTick = false;
            this.chkBlessingWeddingDay2.Location = new System.Drawing.Point(604, 39);
            this.chkBlessingWeddingDay2.Name = "chkBlessingWeddingDay2";
            this.chkBlessingWeddingDay2.Size = new System.Drawing.Size(111, 21);
            this.chkBlessingWeddingDay2.TabIndex = 212;
            this.chkBlessingWeddingDay2.Text = "结婚当天祝福：";
            this.chkBlessingWeddingDay2.UseVisualStyleBackColor = false;
            // 
            // txtWeddingAnniversary2
            // 
            this.txtWeddingAnniversary2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeddingAnniversary2.EmptyTextTip = null;
            this.txtWeddingAnniversary2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtWeddingAnniversary2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWeddingAnniversary2.Location = new System.Drawing.Point(310, 81);
            this.txtWeddingAnniversary2.Multiline = true;
            this.txtWeddingAnniversary2.Name = "txtWeddingAnniversary2";
            this.txtWeddingAnniversary2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtWeddingAnniversary2.Size = new System.Drawing.Size(250, 80);
            this.txtWeddingAnniversary2.TabIndex = 210;
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx32.Location = new System.Drawing.Point(308, 63);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(56, 17);
            this.labelEx32.TabIndex = 211;
            this.labelEx32.Text = "祝福语：";
            // 
            // numWeddingAnniversary2
            // 
            this.numWeddingAnniversary2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numWeddingAnniversary2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numWeddingAnniversary2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numWeddingAnniversary2.IsCustomColor = false;
            this.numWeddingAnniversary2.Location = new System.Drawing.Point(457, 41);
            this.numWeddingAnniversary2.Name = "numWeddingAnniversary2";
            this.numWeddingAnniversary2.Size = new System.Drawing.Size(99, 21);
            this.numWeddingAnniversary2.TabIndex = 209;
            // 
            // chkWeddingAnniversary2
            // 
            this.chkWeddingAnniversary2.AutoSize = true;
            this.chkWeddingAnniversary2.BackColor = System.Drawing.Color.Transparent;
            this.chkWeddingAnniversary2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkWeddingAnniversary2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkWeddingAnniversary2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkWeddingAnniversary2.Fourstates = false;
            this.chkWeddingAnniversary2.IsGreenTick = false;
            this.chkWeddingAnniversary2.Location = new System.Drawing.Point(309, 42);
            this.chkWeddingAnniversary2.Name = "chkWeddingAnniversary2";
            this.chkWeddingAnniversary2.Size = new System.Drawing.Size(155, 21);
            this.chkWeddingAnniversary2.TabIndex = 208;
            this.chkWeddingAnniversary2.Text = "结婚纪念日前（X）天：";
            this.chkWeddingAnniversary2.UseVisualStyleBackColor = false;
            // 
            // txtCustomersBirthday2
            // 
            this.txtCustomersBirthday2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomersBirthday2.EmptyTextTip = null;
            this.txtCustomersBirthday2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomersBirthday2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomersBirthday2.Location = new System.Drawing.Point(9, 83);
            this.txtCustomersBirthday2.Multiline = true;
            this.txtCustomersBirthday2.Name = "txtCustomersBirthday2";
            this.txtCustomersBirthday2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomersBirthday2.Size = new System.Drawing.Size(250, 80);
            this.txtCustomersBirthday2.TabIndex = 206;
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx33.Location = new System.Drawing.Point(7, 63);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(56, 17);
            this.labelEx33.TabIndex = 207;
            this.labelEx33.Text = "祝福语：";
            // 
            // numCustomersBirthday2
            // 
            this.numCustomersBirthday2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numCustomersBirthday2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numCustomersBirthday2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numCustomersBirthday2.IsCustomColor = false;
            this.numCustomersBirthday2.Location = new System.Drawing.Point(143, 42);
            this.numCustomersBirthday2.Name = "numCustomersBirthday2";
            this.numCustomersBirthday2.Size = new System.Drawing.Size(116, 21);
            this.numCustomersBirthday2.TabIndex = 205;
            // 
            // chkCustomersBirthday2
            // 
            this.chkCustomersBirthday2.AutoSize = true;
            this.chkCustomersBirthday2.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomersBirthday2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomersBirthday2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomersBirthday2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomersBirthday2.Fourstates = false;
            this.chkCustomersBirthday2.IsGreenTick = false;
            this.chkCustomersBirthday2.Location = new System.Drawing.Point(9, 40);
            this.chkCustomersBirthday2.Name = "chkCustomersBirthday2";
            this.chkCustomersBirthday2.Size = new System.Drawing.Size(143, 21);
            this.chkCustomersBirthday2.TabIndex = 204;
            this.chkCustomersBirthday2.Text = "客人生日前（X）天：";
            this.chkCustomersBirthday2.UseVisualStyleBackColor = false;
            // 
            // panelEx12
            // 
            this.panelEx12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx12.BorderWidth = 1;
            this.panelEx12.Location = new System.Drawing.Point(1, 32);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(1214, 1);
            this.panelEx12.TabIndex = 200;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.BackColor = System.Drawing.Color.Transparent;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx18.Location = new System.Drawing.Point(6, 12);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(128, 17);
            this.labelEx18.TabIndex = 199;
            this.labelEx18.Text = "自动发送（勾选启动）";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.panelEx17);
            this.tabPage3.Controls.Add(this.btnClose3);
            this.tabPage3.Controls.Add(this.btnSave3);
            this.tabPage3.Controls.Add(this.txtSMSRedeem3);
            this.tabPage3.Controls.Add(this.chkSMSRedeem3);
            this.tabPage3.Controls.Add(this.txtSMSReferrals3);
            this.tabPage3.Controls.Add(this.labelEx21);
            this.tabPage3.Controls.Add(this.chkSMSReferrals3);
            this.tabPage3.Controls.Add(this.txtSMSMembershipCard3);
            this.tabPage3.Controls.Add(this.txtShopName3);
            this.tabPage3.Controls.Add(this.chkSMSMembershipCard3);
            this.tabPage3.Controls.Add(this.labelEx39);
            this.tabPage3.Controls.Add(this.txtSMSAutoFinance3);
            this.tabPage3.Controls.Add(this.labelEx37);
            this.tabPage3.Controls.Add(this.numSMSAutoFinance3);
            this.tabPage3.Controls.Add(this.chkSMSAutoFinance3);
            this.tabPage3.Controls.Add(this.panelEx15);
            this.tabPage3.Controls.Add(this.txtCustomerPickup3);
            this.tabPage3.Controls.Add(this.labelEx36);
            this.tabPage3.Controls.Add(this.chkCustomerPickup3);
            this.tabPage3.Controls.Add(this.txtCustomersLikeToSee3);
            this.tabPage3.Controls.Add(this.labelEx35);
            this.tabPage3.Controls.Add(this.chkCustomersLikeToSee3);
            this.tabPage3.Controls.Add(this.txtCustomerSelectionOfFilms3);
            this.tabPage3.Controls.Add(this.labelEx19);
            this.tabPage3.Controls.Add(this.chkCustomerSelectionOfFilms3);
            this.tabPage3.Controls.Add(this.panelEx13);
            this.tabPage3.Controls.Add(this.txtCustomerPictures3);
            this.tabPage3.Controls.Add(this.labelEx24);
            this.tabPage3.Controls.Add(this.chkCustomerPictures3);
            this.tabPage3.Controls.Add(this.txtCustomerPiecesTogether3);
            this.tabPage3.Controls.Add(this.labelEx20);
            this.tabPage3.Controls.Add(this.chkCustomerPiecesTogether3);
            this.tabPage3.Controls.Add(this.txtCustomerOrderFulfillment3);
            this.tabPage3.Controls.Add(this.labelEx38);
            this.tabPage3.Controls.Add(this.chkCustomerOrderFulfillment3);
            this.tabPage3.Controls.Add(this.panelEx14);
            this.tabPage3.Controls.Add(this.txtBlessingWeddingDay3);
            this.tabPage3.Controls.Add(this.labelEx40);
            this.tabPage3.Controls.Add(this.chkBlessingWeddingDay3);
            this.tabPage3.Controls.Add(this.txtWeddingAnniversary3);
            this.tabPage3.Controls.Add(this.labelEx41);
            this.tabPage3.Controls.Add(this.numWeddingAnniversary3);
            this.tabPage3.Controls.Add(this.chkWeddingAnniversary3);
            this.tabPage3.Controls.Add(this.txtCustomersBirthday3);
            this.tabPage3.Controls.Add(this.labelEx42);
            this.tabPage3.Controls.Add(this.numCustomersBirthday3);
            this.tabPage3.Controls.Add(this.chkCustomersBirthday3);
            this.tabPage3.Controls.Add(this.panelEx20);
            this.tabPage3.Controls.Add(this.labelEx43);
            this.tabPage3.Location = new System.Drawing.Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(590, 754);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "写真";
            // 
            // panelEx17
            // 
            this.panelEx17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx17.BorderWidth = 1;
            this.panelEx17.Controls.Add(this.panelEx18);
            this.panelEx17.Location = new System.Drawing.Point(0, 615);
            this.panelEx17.Name = "panelEx17";
            this.panelEx17.Size = new System.Drawing.Size(1214, 1);
            this.panelEx17.TabIndex = 206;
            // 
            // panelEx18
            // 
            this.panelEx18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx18.BorderWidth = 1;
            this.panelEx18.Location = new System.Drawing.Point(-1, 0);
            this.panelEx18.Name = "panelEx18";
            this.panelEx18.Size = new System.Drawing.Size(1214, 1);
            this.panelEx18.TabIndex = 204;
            // 
            // btnClose3
            // 
            this.btnClose3.BackColor = System.Drawing.Color.Transparent;
            this.btnClose3.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose3.BackImg")));
            this.btnClose3.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose3.ForeColor = System.Drawing.Color.White;
            this.btnClose3.IsCustomBackImg = false;
            this.btnClose3.IsShowText = true;
            this.btnClose3.Location = new System.Drawing.Point(463, 667);
            this.btnClose3.Name = "btnClose3";
            this.btnClose3.Size = new System.Drawing.Size(122, 26);
            this.btnClose3.TabIndex = 260;
            this.btnClose3.Text = "取消";
            this.btnClose3.UseVisualStyleBackColor = false;
            // 
            // btnSave3
            // 
            this.btnSave3.BackColor = System.Drawing.Color.Transparent;
            this.btnSave3.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave3.BackImg")));
            this.btnSave3.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave3.ForeColor = System.Drawing.Color.White;
            this.btnSave3.IsCustomBackImg = false;
            this.btnSave3.IsShowText = true;
            this.btnSave3.Location = new System.Drawing.Point(313, 667);
            this.btnSave3.Name = "btnSave3";
            this.btnSave3.Size = new System.Drawing.Size(127, 26);
            this.btnSave3.TabIndex = 259;
            this.btnSave3.Text = "保存";
            this.btnSave3.UseVisualStyleBackColor = false;
            // 
            // txtSMSRedeem3
            // 
            this.txtSMSRedeem3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSRedeem3.EmptyTextTip = null;
            this.txtSMSRedeem3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSRedeem3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSRedeem3.Location = new System.Drawing.Point(14, 650);
            this.txtSMSRedeem3.Multiline = true;
            this.txtSMSRedeem3.Name = "txtSMSRedeem3";
            this.txtSMSRedeem3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSRedeem3.Size = new System.Drawing.Size(250, 80);
            this.txtSMSRedeem3.TabIndex = 258;
            // 
            // chkSMSRedeem3
            // 
            this.chkSMSRedeem3.AutoSize = true;
            this.chkSMSRedeem3.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSRedeem3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSRedeem3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSRedeem3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSRedeem3.Fourstates = false;
            this.chkSMSRedeem3.IsGreenTick = false;
            this.chkSMSRedeem3.Location = new System.Drawing.Point(15, 622);
            this.chkSMSRedeem3.Name = "chkSMSRedeem3";
            this.chkSMSRedeem3.Size = new System.Drawing.Size(78, 21);
            this.chkSMSRedeem3.TabIndex = 257;
            this.chkSMSRedeem3.Text = "积分兑换:";
            this.chkSMSRedeem3.UseVisualStyleBackColor = false;
            // 
            // txtSMSReferrals3
            // 
            this.txtSMSReferrals3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSReferrals3.EmptyTextTip = null;
            this.txtSMSReferrals3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSReferrals3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSReferrals3.Location = new System.Drawing.Point(613, 517);
            this.txtSMSReferrals3.Multiline = true;
            this.txtSMSReferrals3.Name = "txtSMSReferrals3";
            this.txtSMSReferrals3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSReferrals3.Size = new System.Drawing.Size(250, 80);
            this.txtSMSReferrals3.TabIndex = 255;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(617, 499);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(56, 17);
            this.labelEx21.TabIndex = 256;
            this.labelEx21.Text = "祝福语：";
            // 
            // chkSMSReferrals3
            // 
            this.chkSMSReferrals3.AutoSize = true;
            this.chkSMSReferrals3.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSReferrals3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSReferrals3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSReferrals3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSReferrals3.Fourstates = false;
            this.chkSMSReferrals3.IsGreenTick = false;
            this.chkSMSReferrals3.Location = new System.Drawing.Point(614, 475);
            this.chkSMSReferrals3.Name = "chkSMSReferrals3";
            this.chkSMSReferrals3.Size = new System.Drawing.Size(231, 21);
            this.chkSMSReferrals3.TabIndex = 254;
            this.chkSMSReferrals3.Text = "转介绍积分后立即发送短信给介绍人：";
            this.chkSMSReferrals3.UseVisualStyleBackColor = false;
            // 
            // txtSMSMembershipCard3
            // 
            this.txtSMSMembershipCard3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSMembershipCard3.EmptyTextTip = null;
            this.txtSMSMembershipCard3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSMembershipCard3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSMembershipCard3.Location = new System.Drawing.Point(310, 517);
            this.txtSMSMembershipCard3.Multiline = true;
            this.txtSMSMembershipCard3.Name = "txtSMSMembershipCard3";
            this.txtSMSMembershipCard3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSMembershipCard3.Size = new System.Drawing.Size(250, 80);
            this.txtSMSMembershipCard3.TabIndex = 253;
            // 
            // txtShopName3
            // 
            this.txtShopName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShopName3.EmptyTextTip = null;
            this.txtShopName3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtShopName3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtShopName3.Location = new System.Drawing.Point(361, 468);
            this.txtShopName3.Name = "txtShopName3";
            this.txtShopName3.Size = new System.Drawing.Size(199, 23);
            this.txtShopName3.TabIndex = 250;
            // 
            // chkSMSMembershipCard3
            // 
            this.chkSMSMembershipCard3.AutoSize = true;
            this.chkSMSMembershipCard3.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSMembershipCard3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSMembershipCard3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSMembershipCard3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSMembershipCard3.Fourstates = false;
            this.chkSMSMembershipCard3.IsGreenTick = false;
            this.chkSMSMembershipCard3.Location = new System.Drawing.Point(315, 493);
            this.chkSMSMembershipCard3.Name = "chkSMSMembershipCard3";
            this.chkSMSMembershipCard3.Size = new System.Drawing.Size(195, 21);
            this.chkSMSMembershipCard3.TabIndex = 251;
            this.chkSMSMembershipCard3.Text = "发放会员卡时自动发祝福短信：";
            this.chkSMSMembershipCard3.UseVisualStyleBackColor = false;
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx39.Location = new System.Drawing.Point(313, 470);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(44, 17);
            this.labelEx39.TabIndex = 252;
            this.labelEx39.Text = "店名：";
            // 
            // txtSMSAutoFinance3
            // 
            this.txtSMSAutoFinance3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSAutoFinance3.EmptyTextTip = null;
            this.txtSMSAutoFinance3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSMSAutoFinance3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSMSAutoFinance3.Location = new System.Drawing.Point(11, 517);
            this.txtSMSAutoFinance3.Multiline = true;
            this.txtSMSAutoFinance3.Name = "txtSMSAutoFinance3";
            this.txtSMSAutoFinance3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSAutoFinance3.Size = new System.Drawing.Size(250, 80);
            this.txtSMSAutoFinance3.TabIndex = 244;
            // 
            // labelEx37
            // 
            this.labelEx37.AutoSize = true;
            this.labelEx37.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx37.Location = new System.Drawing.Point(11, 498);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.Size = new System.Drawing.Size(203, 17);
            this.labelEx37.TabIndex = 245;
            this.labelEx37.Text = "手机号，多个号码请用逗号（,）分开";
            // 
            // numSMSAutoFinance3
            // 
            this.numSMSAutoFinance3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numSMSAutoFinance3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numSMSAutoFinance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numSMSAutoFinance3.IsCustomColor = false;
            this.numSMSAutoFinance3.Location = new System.Drawing.Point(203, 468);
            this.numSMSAutoFinance3.Name = "numSMSAutoFinance3";
            this.numSMSAutoFinance3.Size = new System.Drawing.Size(58, 21);
            this.numSMSAutoFinance3.TabIndex = 246;
            // 
            // chkSMSAutoFinance3
            // 
            this.chkSMSAutoFinance3.AutoSize = true;
            this.chkSMSAutoFinance3.BackColor = System.Drawing.Color.Transparent;
            this.chkSMSAutoFinance3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkSMSAutoFinance3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSMSAutoFinance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkSMSAutoFinance3.Fourstates = false;
            this.chkSMSAutoFinance3.IsGreenTick = false;
            this.chkSMSAutoFinance3.Location = new System.Drawing.Point(11, 468);
            this.chkSMSAutoFinance3.Name = "chkSMSAutoFinance3";
            this.chkSMSAutoFinance3.Size = new System.Drawing.Size(195, 21);
            this.chkSMSAutoFinance3.TabIndex = 247;
            this.chkSMSAutoFinance3.Text = "每晚自动发财务信息到老板手机";
            this.chkSMSAutoFinance3.UseVisualStyleBackColor = false;
            // 
            // panelEx15
            // 
            this.panelEx15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx15.BorderWidth = 1;
            this.panelEx15.Controls.Add(this.panelEx16);
            this.panelEx15.Location = new System.Drawing.Point(3, 459);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(1214, 1);
            this.panelEx15.TabIndex = 205;
            // 
            // panelEx16
            // 
            this.panelEx16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx16.BorderWidth = 1;
            this.panelEx16.Location = new System.Drawing.Point(-1, 0);
            this.panelEx16.Name = "panelEx16";
            this.panelEx16.Size = new System.Drawing.Size(1214, 1);
            this.panelEx16.TabIndex = 204;
            // 
            // txtCustomerPickup3
            // 
            this.txtCustomerPickup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPickup3.EmptyTextTip = null;
            this.txtCustomerPickup3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPickup3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPickup3.Location = new System.Drawing.Point(613, 362);
            this.txtCustomerPickup3.Multiline = true;
            this.txtCustomerPickup3.Name = "txtCustomerPickup3";
            this.txtCustomerPickup3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPickup3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPickup3.TabIndex = 239;
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx36.Location = new System.Drawing.Point(611, 344);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(56, 17);
            this.labelEx36.TabIndex = 240;
            this.labelEx36.Text = "祝福语：";
            // 
            // chkCustomerPickup3
            // 
            this.chkCustomerPickup3.AutoSize = true;
            this.chkCustomerPickup3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPickup3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPickup3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPickup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPickup3.Fourstates = false;
            this.chkCustomerPickup3.IsGreenTick = false;
            this.chkCustomerPickup3.Location = new System.Drawing.Point(613, 320);
            this.chkCustomerPickup3.Name = "chkCustomerPickup3";
            this.chkCustomerPickup3.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerPickup3.TabIndex = 238;
            this.chkCustomerPickup3.Text = "客人取件完成后立即发送：";
            this.chkCustomerPickup3.UseVisualStyleBackColor = false;
            // 
            // txtCustomersLikeToSee3
            // 
            this.txtCustomersLikeToSee3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomersLikeToSee3.EmptyTextTip = null;
            this.txtCustomersLikeToSee3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomersLikeToSee3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomersLikeToSee3.Location = new System.Drawing.Point(314, 364);
            this.txtCustomersLikeToSee3.Multiline = true;
            this.txtCustomersLikeToSee3.Name = "txtCustomersLikeToSee3";
            this.txtCustomersLikeToSee3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomersLikeToSee3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomersLikeToSee3.TabIndex = 236;
            // 
            // labelEx35
            // 
            this.labelEx35.AutoSize = true;
            this.labelEx35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx35.Location = new System.Drawing.Point(312, 345);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(56, 17);
            this.labelEx35.TabIndex = 237;
            this.labelEx35.Text = "祝福语：";
            // 
            // chkCustomersLikeToSee3
            // 
            this.chkCustomersLikeToSee3.AutoSize = true;
            this.chkCustomersLikeToSee3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomersLikeToSee3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomersLikeToSee3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomersLikeToSee3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomersLikeToSee3.Fourstates = false;
            this.chkCustomersLikeToSee3.IsGreenTick = false;
            this.chkCustomersLikeToSee3.Location = new System.Drawing.Point(314, 321);
            this.chkCustomersLikeToSee3.Name = "chkCustomersLikeToSee3";
            this.chkCustomersLikeToSee3.Size = new System.Drawing.Size(171, 21);
            this.chkCustomersLikeToSee3.TabIndex = 235;
            this.chkCustomersLikeToSee3.Text = "客人看样完成后立即发送：";
            this.chkCustomersLikeToSee3.UseVisualStyleBackColor = false;
            // 
            // txtCustomerSelectionOfFilms3
            // 
            this.txtCustomerSelectionOfFilms3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSelectionOfFilms3.EmptyTextTip = null;
            this.txtCustomerSelectionOfFilms3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerSelectionOfFilms3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerSelectionOfFilms3.Location = new System.Drawing.Point(11, 364);
            this.txtCustomerSelectionOfFilms3.Multiline = true;
            this.txtCustomerSelectionOfFilms3.Name = "txtCustomerSelectionOfFilms3";
            this.txtCustomerSelectionOfFilms3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerSelectionOfFilms3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerSelectionOfFilms3.TabIndex = 233;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(9, 345);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(56, 17);
            this.labelEx19.TabIndex = 234;
            this.labelEx19.Text = "祝福语：";
            // 
            // chkCustomerSelectionOfFilms3
            // 
            this.chkCustomerSelectionOfFilms3.AutoSize = true;
            this.chkCustomerSelectionOfFilms3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerSelectionOfFilms3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerSelectionOfFilms3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerSelectionOfFilms3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerSelectionOfFilms3.Fourstates = false;
            this.chkCustomerSelectionOfFilms3.IsGreenTick = false;
            this.chkCustomerSelectionOfFilms3.Location = new System.Drawing.Point(11, 321);
            this.chkCustomerSelectionOfFilms3.Name = "chkCustomerSelectionOfFilms3";
            this.chkCustomerSelectionOfFilms3.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerSelectionOfFilms3.TabIndex = 232;
            this.chkCustomerSelectionOfFilms3.Text = "客人选片完成后立即发送：";
            this.chkCustomerSelectionOfFilms3.UseVisualStyleBackColor = false;
            // 
            // panelEx13
            // 
            this.panelEx13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx13.BorderWidth = 1;
            this.panelEx13.Location = new System.Drawing.Point(1, 314);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(1214, 1);
            this.panelEx13.TabIndex = 204;
            // 
            // txtCustomerPictures3
            // 
            this.txtCustomerPictures3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPictures3.EmptyTextTip = null;
            this.txtCustomerPictures3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPictures3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPictures3.Location = new System.Drawing.Point(614, 225);
            this.txtCustomerPictures3.Multiline = true;
            this.txtCustomerPictures3.Name = "txtCustomerPictures3";
            this.txtCustomerPictures3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPictures3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPictures3.TabIndex = 230;
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx24.Location = new System.Drawing.Point(612, 206);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(56, 17);
            this.labelEx24.TabIndex = 231;
            this.labelEx24.Text = "祝福语：";
            // 
            // chkCustomerPictures3
            // 
            this.chkCustomerPictures3.AutoSize = true;
            this.chkCustomerPictures3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPictures3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPictures3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPictures3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPictures3.Fourstates = false;
            this.chkCustomerPictures3.IsGreenTick = false;
            this.chkCustomerPictures3.Location = new System.Drawing.Point(614, 182);
            this.chkCustomerPictures3.Name = "chkCustomerPictures3";
            this.chkCustomerPictures3.Size = new System.Drawing.Size(171, 21);
            this.chkCustomerPictures3.TabIndex = 229;
            this.chkCustomerPictures3.Text = "客人拍照完成后立即发送：";
            this.chkCustomerPictures3.UseVisualStyleBackColor = false;
            // 
            // txtCustomerPiecesTogether3
            // 
            this.txtCustomerPiecesTogether3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerPiecesTogether3.EmptyTextTip = null;
            this.txtCustomerPiecesTogether3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerPiecesTogether3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerPiecesTogether3.Location = new System.Drawing.Point(318, 225);
            this.txtCustomerPiecesTogether3.Multiline = true;
            this.txtCustomerPiecesTogether3.Name = "txtCustomerPiecesTogether3";
            this.txtCustomerPiecesTogether3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerPiecesTogether3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerPiecesTogether3.TabIndex = 227;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx20.Location = new System.Drawing.Point(315, 207);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(56, 17);
            this.labelEx20.TabIndex = 228;
            this.labelEx20.Text = "祝福语：";
            // 
            // chkCustomerPiecesTogether3
            // 
            this.chkCustomerPiecesTogether3.AutoSize = true;
            this.chkCustomerPiecesTogether3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerPiecesTogether3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerPiecesTogether3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerPiecesTogether3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerPiecesTogether3.Fourstates = false;
            this.chkCustomerPiecesTogether3.IsGreenTick = false;
            this.chkCustomerPiecesTogether3.Location = new System.Drawing.Point(317, 182);
            this.chkCustomerPiecesTogether3.Name = "chkCustomerPiecesTogether3";
            this.chkCustomerPiecesTogether3.Size = new System.Drawing.Size(207, 21);
            this.chkCustomerPiecesTogether3.TabIndex = 226;
            this.chkCustomerPiecesTogether3.Text = "客人件齐后发通知取件短信发送：";
            this.chkCustomerPiecesTogether3.UseVisualStyleBackColor = false;
            // 
            // txtCustomerOrderFulfillment3
            // 
            this.txtCustomerOrderFulfillment3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerOrderFulfillment3.EmptyTextTip = null;
            this.txtCustomerOrderFulfillment3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomerOrderFulfillment3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomerOrderFulfillment3.Location = new System.Drawing.Point(9, 221);
            this.txtCustomerOrderFulfillment3.Multiline = true;
            this.txtCustomerOrderFulfillment3.Name = "txtCustomerOrderFulfillment3";
            this.txtCustomerOrderFulfillment3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomerOrderFulfillment3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomerOrderFulfillment3.TabIndex = 224;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx38.Location = new System.Drawing.Point(11, 202);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(56, 17);
            this.labelEx38.TabIndex = 225;
            this.labelEx38.Text = "祝福语：";
            // 
            // chkCustomerOrderFulfillment3
            // 
            this.chkCustomerOrderFulfillment3.AutoSize = true;
            this.chkCustomerOrderFulfillment3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerOrderFulfillment3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomerOrderFulfillment3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomerOrderFulfillment3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomerOrderFulfillment3.Fourstates = false;
            this.chkCustomerOrderFulfillment3.IsGreenTick = false;
            this.chkCustomerOrderFulfillment3.Location = new System.Drawing.Point(9, 179);
            this.chkCustomerOrderFulfillment3.Name = "chkCustomerOrderFulfillment3";
            this.chkCustomerOrderFulfillment3.Size = new System.Drawing.Size(147, 21);
            this.chkCustomerOrderFulfillment3.TabIndex = 223;
            this.chkCustomerOrderFulfillment3.Text = "客人订单后立即发送：";
            this.chkCustomerOrderFulfillment3.UseVisualStyleBackColor = false;
            // 
            // panelEx14
            // 
            this.panelEx14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx14.BorderWidth = 1;
            this.panelEx14.Controls.Add(this.panelEx19);
            this.panelEx14.Location = new System.Drawing.Point(2, 175);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(1214, 1);
            this.panelEx14.TabIndex = 203;
            // 
            // panelEx19
            // 
            this.panelEx19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx19.BorderWidth = 1;
            this.panelEx19.Location = new System.Drawing.Point(-1, 0);
            this.panelEx19.Name = "panelEx19";
            this.panelEx19.Size = new System.Drawing.Size(1214, 1);
            this.panelEx19.TabIndex = 204;
            // 
            // txtBlessingWeddingDay3
            // 
            this.txtBlessingWeddingDay3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBlessingWeddingDay3.EmptyTextTip = null;
            this.txtBlessingWeddingDay3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBlessingWeddingDay3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBlessingWeddingDay3.Location = new System.Drawing.Point(613, 79);
            this.txtBlessingWeddingDay3.Multiline = true;
            this.txtBlessingWeddingDay3.Name = "txtBlessingWeddingDay3";
            this.txtBlessingWeddingDay3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBlessingWeddingDay3.Size = new System.Drawing.Size(250, 80);
            this.txtBlessingWeddingDay3.TabIndex = 221;
            // 
            // labelEx40
            // 
            this.labelEx40.AutoSize = true;
            this.labelEx40.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx40.Location = new System.Drawing.Point(611, 60);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.Size = new System.Drawing.Size(56, 17);
            this.labelEx40.TabIndex = 222;
            this.labelEx40.Text = "祝福语：";
            // 
            // chkBlessingWeddingDay3
            // 
            this.chkBlessingWeddingDay3.AutoSize = true;
            this.chkBlessingWeddingDay3.BackColor = System.Drawing.Color.Transparent;
            this.chkBlessingWeddingDay3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkBlessingWeddingDay3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkBlessingWeddingDay3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkBlessingWeddingDay3.Fourstates = false;
            this.chkBlessingWeddingDay3.IsGreenTick = false;
            this.chkBlessingWeddingDay3.Location = new System.Drawing.Point(613, 38);
            this.chkBlessingWeddingDay3.Name = "chkBlessingWeddingDay3";
            this.chkBlessingWeddingDay3.Size = new System.Drawing.Size(111, 21);
            this.chkBlessingWeddingDay3.TabIndex = 220;
            this.chkBlessingWeddingDay3.Text = "结婚当天祝福：";
            this.chkBlessingWeddingDay3.UseVisualStyleBackColor = false;
            // 
            // txtWeddingAnniversary3
            // 
            this.txtWeddingAnniversary3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeddingAnniversary3.EmptyTextTip = null;
            this.txtWeddingAnniversary3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtWeddingAnniversary3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtWeddingAnniversary3.Location = new System.Drawing.Point(318, 81);
            this.txtWeddingAnniversary3.Multiline = true;
            this.txtWeddingAnniversary3.Name = "txtWeddingAnniversary3";
            this.txtWeddingAnniversary3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtWeddingAnniversary3.Size = new System.Drawing.Size(250, 80);
            this.txtWeddingAnniversary3.TabIndex = 218;
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx41.Location = new System.Drawing.Point(316, 63);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(56, 17);
            this.labelEx41.TabIndex = 219;
            this.labelEx41.Text = "祝福语：";
            // 
            // numWeddingAnniversary3
            // 
            this.numWeddingAnniversary3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numWeddingAnniversary3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numWeddingAnniversary3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numWeddingAnniversary3.IsCustomColor = false;
            this.numWeddingAnniversary3.Location = new System.Drawing.Point(465, 41);
            this.numWeddingAnniversary3.Name = "numWeddingAnniversary3";
            this.numWeddingAnniversary3.Size = new System.Drawing.Size(99, 21);
            this.numWeddingAnniversary3.TabIndex = 217;
            // 
            // chkWeddingAnniversary3
            // 
            this.chkWeddingAnniversary3.AutoSize = true;
            this.chkWeddingAnniversary3.BackColor = System.Drawing.Color.Transparent;
            this.chkWeddingAnniversary3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkWeddingAnniversary3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkWeddingAnniversary3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkWeddingAnniversary3.Fourstates = false;
            this.chkWeddingAnniversary3.IsGreenTick = false;
            this.chkWeddingAnniversary3.Location = new System.Drawing.Point(317, 42);
            this.chkWeddingAnniversary3.Name = "chkWeddingAnniversary3";
            this.chkWeddingAnniversary3.Size = new System.Drawing.Size(155, 21);
            this.chkWeddingAnniversary3.TabIndex = 216;
            this.chkWeddingAnniversary3.Text = "结婚纪念日前（X）天：";
            this.chkWeddingAnniversary3.UseVisualStyleBackColor = false;
            // 
            // txtCustomersBirthday3
            // 
            this.txtCustomersBirthday3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomersBirthday3.EmptyTextTip = null;
            this.txtCustomersBirthday3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCustomersBirthday3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCustomersBirthday3.Location = new System.Drawing.Point(11, 83);
            this.txtCustomersBirthday3.Multiline = true;
            this.txtCustomersBirthday3.Name = "txtCustomersBirthday3";
            this.txtCustomersBirthday3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCustomersBirthday3.Size = new System.Drawing.Size(250, 80);
            this.txtCustomersBirthday3.TabIndex = 214;
            // 
            // labelEx42
            // 
            this.labelEx42.AutoSize = true;
            this.labelEx42.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx42.Location = new System.Drawing.Point(9, 63);
            this.labelEx42.Name = "labelEx42";
            this.labelEx42.Size = new System.Drawing.Size(56, 17);
            this.labelEx42.TabIndex = 215;
            this.labelEx42.Text = "祝福语：";
            // 
            // numCustomersBirthday3
            // 
            this.numCustomersBirthday3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numCustomersBirthday3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numCustomersBirthday3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numCustomersBirthday3.IsCustomColor = false;
            this.numCustomersBirthday3.Location = new System.Drawing.Point(145, 42);
            this.numCustomersBirthday3.Name = "numCustomersBirthday3";
            this.numCustomersBirthday3.Size = new System.Drawing.Size(116, 21);
            this.numCustomersBirthday3.TabIndex = 213;
            // 
            // chkCustomersBirthday3
            // 
            this.chkCustomersBirthday3.AutoSize = true;
            this.chkCustomersBirthday3.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomersBirthday3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCustomersBirthday3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCustomersBirthday3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCustomersBirthday3.Fourstates = false;
            this.chkCustomersBirthday3.IsGreenTick = false;
            this.chkCustomersBirthday3.Location = new System.Drawing.Point(11, 40);
            this.chkCustomersBirthday3.Name = "chkCustomersBirthday3";
            this.chkCustomersBirthday3.Size = new System.Drawing.Size(143, 21);
            this.chkCustomersBirthday3.TabIndex = 212;
            this.chkCustomersBirthday3.Text = "客人生日前（X）天：";
            this.chkCustomersBirthday3.UseVisualStyleBackColor = false;
            // 
            // panelEx20
            // 
            this.panelEx20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx20.BorderWidth = 1;
            this.panelEx20.Location = new System.Drawing.Point(1, 32);
            this.panelEx20.Name = "panelEx20";
            this.panelEx20.Size = new System.Drawing.Size(1214, 1);
            this.panelEx20.TabIndex = 202;
            // 
            // labelEx43
            // 
            this.labelEx43.AutoSize = true;
            this.labelEx43.BackColor = System.Drawing.Color.Transparent;
            this.labelEx43.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx43.Location = new System.Drawing.Point(6, 12);
            this.labelEx43.Name = "labelEx43";
            this.labelEx43.Size = new System.Drawing.Size(128, 17);
            this.labelEx43.TabIndex = 201;
            this.labelEx43.Text = "自动发送（勾选启动）";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(590, 754);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            // 
            // btncs
            // 
            this.btncs.BackColor = System.Drawing.Color.Transparent;
            this.btncs.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btncs.BackImg")));
            this.btncs.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btncs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btncs.ForeColor = System.Drawing.Color.White;
            this.btncs.IsCustomBackImg = false;
            this.btncs.IsShowText = true;
            this.btncs.Location = new System.Drawing.Point(245, 7);
            this.btncs.Name = "btncs";
            this.btncs.Size = new System.Drawing.Size(148, 26);
            this.btncs.TabIndex = 197;
            this.btncs.Text = "测试自动发送短信";
            this.btncs.UseVisualStyleBackColor = false;
            this.btncs.Visible = false;

            // 
            // FrmSMSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmSMSSettings";
            this.Text = "短信设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));

            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSAutoFinance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeddingAnniversary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomersBirthday)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSMSAutoFinance2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeddingAnniversary2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomersBirthday2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panelEx17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numSMSAutoFinance3)).EndInit();
            this.panelEx15.ResumeLayout(false);
            this.panelEx14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numWeddingAnniversary3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomersBirthday3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
