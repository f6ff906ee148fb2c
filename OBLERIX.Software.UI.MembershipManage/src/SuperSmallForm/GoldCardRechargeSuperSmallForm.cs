/*
 * Lays out a member-card recharge dialog with a member section (holder, card number, card type)
 * and a recharge section (category, amount, gift amount, discount, payment method with a set
 * button), plus recharge and cancel buttons. The constructor builds the controls, applies theme
 * colours and wires every event to an empty protected virtual handler. A derived form supplies all
 * behaviour by overriding those handlers. The designer makes every field read-only except the
 * recharge amount combo.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// Inherits plExMainContainer, plFormMainContent and the title-bar buttons from
    /// BaseContentsFormMain; InitializeComponent resizes and repositions them for the
    /// 335-pixel-wide layout.
    /// </summary>
    public class GoldCardRechargeSuperSmallForm : BaseContentsFormMain
    {
        #region 控件
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRecharge;
        /// <summary>
        /// Gift amount box: read-only, with at most 10 characters. Its KeyPress handler is still
        /// wired for overrides to use.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtFeedbackAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMainCradNo;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtHolders;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        /// <summary>
        /// DropDownList style, so the user can only pick items from the list and cannot type.
        /// </summary>
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRechargeCategory;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx9;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMemberCardType;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbPaymentMethod;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet;
        protected System.Windows.Forms.ToolTip toolTip1;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx3;
        /// <summary>
        /// Discount box: read-only, with at most 4 characters.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtDiscount;
        /// <summary>
        /// The only editable input in the designer (ReadOnly false, default DropDown style). It
        /// receives TextChanged, KeyPress, KeyDown and Leave events.
        /// </summary>
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRechargeAmount;
        /// <summary>
        /// Holds toolTip1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public GoldCardRechargeSuperSmallForm()
        {
            // Must run first: the controls stay null until it does, so the colour and event lines
            // below would throw a NullReferenceException.
            InitializeComponent();

            //设置控件的背景色
            panelEx1.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            // These run after InitializeComponent, so the theme colours replace the colours set in
            // the designer.
            panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            labelEx6.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx7.ForeColor = UIBlueThemeResources.TitleTextColor;

            //窗体事件
            this.Load += new System.EventHandler(this.GoldCardRechargeSuperSmallForm_Load);
            // Each event is subscribed once here. A subclass should override the matching virtual
            // method; subscribing again would run the handler twice per event.
            this.FormClosed += new FormClosedEventHandler(GoldCardRechargeSuperSmallForm_FormClosed);

            //下拉列表框事件
            cmbRechargeAmount.TextChanged += new EventHandler(cmbRechargeAmount_TextChanged);
            cmbRechargeCategory.TextChanged += new EventHandler(cmbRechargeCategory_TextChanged);
            cmbPaymentMethod.TextChanged += new EventHandler(cmbPaymentMethod_TextChanged);

            //按钮事件
            btnRecharge.Click += new EventHandler(btnRecharge_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSet.Click += new EventHandler(btnSet_Click);

            //文本框事件
            cmbRechargeAmount.KeyPress += new KeyPressEventHandler(cmbRechargeAmount_KeyPress);
            txtFeedbackAmount.KeyPress += new KeyPressEventHandler(txtFeedbackAmount_KeyPress);

            cmbRechargeAmount.KeyDown += new KeyEventHandler(cmbRechargeAmount_KeyDown);
            cmbRechargeAmount.Leave += new EventHandler(cmbRechargeAmount_Leave);
        }

        /// <summary>
        /// Does nothing by default. Load behaviour comes only from an override.
        /// </summary>
        protected virtual void GoldCardRechargeSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void GoldCardRechargeSuperSmallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #region 下拉列表框事件
        protected virtual void cmbRechargeAmount_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void cmbRechargeCategory_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void cmbPaymentMethod_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Empty. The recharge action exists only in a derived form's override.
        /// </summary>
        protected virtual void btnRecharge_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 文本框事件
        protected virtual void cmbRechargeAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtFeedbackAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void cmbRechargeAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void cmbRechargeAmount_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose(false) skips the container, because it is managed state and must not be
            // touched from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base form releases its own resources whether or not components
            // exists.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoldCardRechargeSuperSmallForm));
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtHolders = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMainCradNo = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtFeedbackAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnRecharge = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.cmbPaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtMemberCardType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.cmbRechargeCategory = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbRechargeAmount = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Controls.Add(this.panelEx3);
            this.plExMainContainer.Size = new System.Drawing.Size(335, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(335, 545);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(317, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(303, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(317, 0);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx1.Location = new System.Drawing.Point(40, 56);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "持卡人：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new System.Drawing.Point(52, 92);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "卡号：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.BackColor = System.Drawing.Color.Transparent;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new System.Drawing.Point(28, 262);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 3;
            this.labelEx4.Text = "充值金额：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new System.Drawing.Point(28, 301);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 17);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "赠送金额：";
            // 
            // txtHolders
            // 
            this.txtHolders.BackColor = System.Drawing.Color.Transparent;
            this.txtHolders.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtHolders.Icon = null;
            this.txtHolders.IconIsButton = false;
            this.txtHolders.IsPasswordChat = '\0';
            this.txtHolders.IsSystemPasswordChar = false;
            this.txtHolders.Lines = new string[0];
            this.txtHolders.Location = new System.Drawing.Point(99, 52);
            this.txtHolders.Margin = new System.Windows.Forms.Padding(0);
            this.txtHolders.MaxLength = 32767;
            this.txtHolders.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtHolders.MouseBack = null;
            this.txtHolders.Multiline = false;
            this.txtHolders.Name = "txtHolders";
            this.txtHolders.NormlBack = null;
            this.txtHolders.Padding = new System.Windows.Forms.Padding(5);
            this.txtHolders.ReadOnly = true;
            this.txtHolders.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHolders.Size = new System.Drawing.Size(161, 25);
            this.txtHolders.TabIndex = 5;
            this.txtHolders.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHolders.WaterColor = System.Drawing.Color.DarkGray;
            this.txtHolders.WaterText = "";
            this.txtHolders.WordWrap = true;
            // 
            // txtMainCradNo
            // 
            this.txtMainCradNo.BackColor = System.Drawing.Color.Transparent;
            this.txtMainCradNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMainCradNo.Icon = null;
            this.txtMainCradNo.IconIsButton = false;
            this.txtMainCradNo.IsPasswordChat = '\0';
            this.txtMainCradNo.IsSystemPasswordChar = false;
            this.txtMainCradNo.Lines = new string[0];
            this.txtMainCradNo.Location = new System.Drawing.Point(99, 88);
            this.txtMainCradNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtMainCradNo.MaxLength = 32767;
            this.txtMainCradNo.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMainCradNo.MouseBack = null;
            this.txtMainCradNo.Multiline = false;
            this.txtMainCradNo.Name = "txtMainCradNo";
            this.txtMainCradNo.NormlBack = null;
            this.txtMainCradNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMainCradNo.ReadOnly = true;
            this.txtMainCradNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMainCradNo.Size = new System.Drawing.Size(161, 25);
            this.txtMainCradNo.TabIndex = 6;
            this.txtMainCradNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMainCradNo.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMainCradNo.WaterText = "";
            this.txtMainCradNo.WordWrap = true;
            // 
            // txtFeedbackAmount
            // 
            this.txtFeedbackAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtFeedbackAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtFeedbackAmount.Icon = null;
            this.txtFeedbackAmount.IconIsButton = false;
            this.txtFeedbackAmount.IsPasswordChat = '\0';
            this.txtFeedbackAmount.IsSystemPasswordChar = false;
            this.txtFeedbackAmount.Lines = new string[0];
            this.txtFeedbackAmount.Location = new System.Drawing.Point(99, 297);
            this.txtFeedbackAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtFeedbackAmount.MaxLength = 10;
            this.txtFeedbackAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtFeedbackAmount.MouseBack = null;
            this.txtFeedbackAmount.Multiline = false;
            this.txtFeedbackAmount.Name = "txtFeedbackAmount";
            this.txtFeedbackAmount.NormlBack = null;
            this.txtFeedbackAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtFeedbackAmount.ReadOnly = true;
            this.txtFeedbackAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFeedbackAmount.Size = new System.Drawing.Size(161, 25);
            this.txtFeedbackAmount.TabIndex = 10;
            this.txtFeedbackAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFeedbackAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtFeedbackAmount.WaterText = "";
            this.txtFeedbackAmount.WordWrap = true;
            // 
            // btnRecharge
            // 
            this.btnRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btnRecharge.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRecharge.BackImg")));
            this.btnRecharge.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.ForeColor = System.Drawing.Color.White;
            this.btnRecharge.IsCustomBackImg = false;
            this.btnRecharge.IsShowText = true;
            this.btnRecharge.Location = new System.Drawing.Point(63, 6);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(101, 28);
            this.btnRecharge.TabIndex = 14;
            this.btnRecharge.Text = "  充  值";
            this.btnRecharge.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsCustomBackImg = false;
            this.btnCancel.IsShowText = true;
            this.btnCancel.Location = new System.Drawing.Point(184, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 28);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.cmbRechargeAmount);
            this.panelEx3.Controls.Add(this.labelEx3);
            this.panelEx3.Controls.Add(this.txtDiscount);
            this.panelEx3.Controls.Add(this.btnSet);
            this.panelEx3.Controls.Add(this.cmbPaymentMethod);
            this.panelEx3.Controls.Add(this.labelEx10);
            this.panelEx3.Controls.Add(this.txtMemberCardType);
            this.panelEx3.Controls.Add(this.cmbRechargeCategory);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.labelEx7);
            this.panelEx3.Controls.Add(this.labelEx6);
            this.panelEx3.Controls.Add(this.labelEx1);
            this.panelEx3.Controls.Add(this.labelEx2);
            this.panelEx3.Controls.Add(this.txtHolders);
            this.panelEx3.Controls.Add(this.txtMainCradNo);
            this.panelEx3.Controls.Add(this.labelEx4);
            this.panelEx3.Controls.Add(this.labelEx5);
            this.panelEx3.Controls.Add(this.txtFeedbackAmount);
            this.panelEx3.Location = new System.Drawing.Point(10, 10);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(315, 485);
            this.panelEx3.TabIndex = 18;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new System.Drawing.Point(28, 340);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 25;
            this.labelEx3.Text = "消费折扣：";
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
            this.txtDiscount.Location = new System.Drawing.Point(99, 336);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscount.MaxLength = 4;
            this.txtDiscount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtDiscount.MouseBack = null;
            this.txtDiscount.Multiline = false;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NormlBack = null;
            this.txtDiscount.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDiscount.Size = new System.Drawing.Size(161, 25);
            this.txtDiscount.TabIndex = 11;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDiscount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtDiscount.WaterText = "";
            this.txtDiscount.WordWrap = true;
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
            this.btnSet.Location = new System.Drawing.Point(249, 376);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(49, 25);
            this.btnSet.TabIndex = 13;
            this.btnSet.Text = "  设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // cmbPaymentMethod
            // 
            this.cmbPaymentMethod.AfterSelectLevelFirstNode = true;
            this.cmbPaymentMethod.DropDownHeight = 220;
            this.cmbPaymentMethod.DropDownShow = false;
            this.cmbPaymentMethod.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbPaymentMethod.FormattingEnabled = true;
            this.cmbPaymentMethod.IntegralHeight = false;
            this.cmbPaymentMethod.IsNodeMouseClick = false;
            this.cmbPaymentMethod.IsSelectParentNode = false;
            this.cmbPaymentMethod.Location = new System.Drawing.Point(99, 376);
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.ReadOnly = true;
            this.cmbPaymentMethod.Size = new System.Drawing.Size(144, 25);
            this.cmbPaymentMethod.StrKey = null;
            this.cmbPaymentMethod.TabIndex = 12;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.BackColor = System.Drawing.Color.Transparent;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx10.Location = new System.Drawing.Point(40, 130);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(56, 17);
            this.labelEx10.TabIndex = 21;
            this.labelEx10.Text = "卡类型：";
            // 
            // txtMemberCardType
            // 
            this.txtMemberCardType.BackColor = System.Drawing.Color.Transparent;
            this.txtMemberCardType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberCardType.Icon = null;
            this.txtMemberCardType.IconIsButton = false;
            this.txtMemberCardType.IsPasswordChat = '\0';
            this.txtMemberCardType.IsSystemPasswordChar = false;
            this.txtMemberCardType.Lines = new string[0];
            this.txtMemberCardType.Location = new System.Drawing.Point(99, 126);
            this.txtMemberCardType.Margin = new System.Windows.Forms.Padding(0);
            this.txtMemberCardType.MaxLength = 32767;
            this.txtMemberCardType.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMemberCardType.MouseBack = null;
            this.txtMemberCardType.Multiline = false;
            this.txtMemberCardType.Name = "txtMemberCardType";
            this.txtMemberCardType.NormlBack = null;
            this.txtMemberCardType.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberCardType.ReadOnly = true;
            this.txtMemberCardType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberCardType.Size = new System.Drawing.Size(161, 25);
            this.txtMemberCardType.TabIndex = 7;
            this.txtMemberCardType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMemberCardType.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMemberCardType.WaterText = "";
            this.txtMemberCardType.WordWrap = true;
            // 
            // cmbRechargeCategory
            // 
            this.cmbRechargeCategory.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbRechargeCategory.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbRechargeCategory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbRechargeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRechargeCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRechargeCategory.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbRechargeCategory.FormattingEnabled = true;
            this.cmbRechargeCategory.IsCustomColor = false;
            this.cmbRechargeCategory.Location = new System.Drawing.Point(100, 221);
            this.cmbRechargeCategory.Name = "cmbRechargeCategory";
            this.cmbRechargeCategory.ReadOnly = true;
            this.cmbRechargeCategory.Size = new System.Drawing.Size(160, 22);
            this.cmbRechargeCategory.TabIndex = 8;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.BackColor = System.Drawing.Color.Transparent;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx9.Location = new System.Drawing.Point(28, 223);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 20;
            this.labelEx9.Text = "充值类别：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx8.Location = new System.Drawing.Point(28, 380);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 18;
            this.labelEx8.Text = "支付方式：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx7.Location = new System.Drawing.Point(15, 188);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 7;
            this.labelEx7.Text = "充值金额";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.BackColor = System.Drawing.Color.Transparent;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx6.Location = new System.Drawing.Point(15, 23);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 1;
            this.labelEx6.Text = "会员资料";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnRecharge);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 505);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(335, 40);
            this.panelEx1.TabIndex = 19;
            // 
            // cmbRechargeAmount
            // 
            this.cmbRechargeAmount.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbRechargeAmount.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbRechargeAmount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbRechargeAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRechargeAmount.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbRechargeAmount.FormattingEnabled = true;
            this.cmbRechargeAmount.IsCustomColor = false;
            this.cmbRechargeAmount.Location = new System.Drawing.Point(99, 260);
            this.cmbRechargeAmount.Name = "cmbRechargeAmount";
            this.cmbRechargeAmount.ReadOnly = false;
            this.cmbRechargeAmount.Size = new System.Drawing.Size(160, 22);
            this.cmbRechargeAmount.TabIndex = 26;
            // 
            // GoldCardRechargeSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(335, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoldCardRechargeSuperSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡充值";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
