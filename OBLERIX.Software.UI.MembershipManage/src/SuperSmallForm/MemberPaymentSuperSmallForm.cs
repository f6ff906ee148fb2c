/*
 * Base payment dialog for a member. It shows member details (card number, holder, available
 * amount) and consumption details (amount, discount, discounted amount) in read-only text boxes.
 * It also has an editable confirm-amount box, a multi-line remark box and a read-only
 * payment-method box. The constructor builds the layout, recolors it from the theme and wires the
 * Shown, KeyPress and button Click events to empty virtual handlers. Nothing happens on input or
 * clicks until a subclass overrides those handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    public class MemberPaymentSuperSmallForm : BaseContentsFormMain
    {
        #region 布局控件

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        /// <summary>
        /// The text boxes and buttons are protected so that subclasses can fill and read them. The
        /// private labels and panels are only laid out and styled here.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRemark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAvailableAmount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtDiscountAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName;
        protected OBLERIX.ComponentLibrary.LabelEx lblName1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMemberNumber;
        protected OBLERIX.ComponentLibrary.LabelEx lblName2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        /// <summary>
        /// This is the only single-line text box the designer leaves editable. The rest are set
        /// ReadOnly.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtConfirmAmount;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMemberDiscount;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtConsumeAmount;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx6;
        /// <summary>
        /// Declared as ButtonForm rather than ButtonEx. It sits to the right of the confirm-amount
        /// box.
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonForm btnRecharge;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPaymentMethod;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 初始化
        public MemberPaymentSuperSmallForm()
        {
            // Must run first, because every control field is null until it does.
            InitializeComponent();
            // These theme values overwrite the colors set in InitializeComponent. Changing those
            // designer colors therefore has no visible effect on these properties.
            panelEx1.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BorderStyle = BorderStyle.FixedSingle;

            // Only these three labels take the theme title color. All other labels keep the gray
            // set in the designer.
            labelEx3.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx4.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx10.ForeColor = UIBlueThemeResources.TitleTextColor;


            // Each handler is subscribed once, here. A subclass should override the virtual method
            // rather than subscribe again, or its code would run twice per event.
            this.Shown += new EventHandler(MemberPaymentSuperSmallForm_Shown);
            this.txtConfirmAmount.KeyPress += new KeyPressEventHandler(txtConfirmAmount_KeyPress);
            this.txtRemark.KeyPress += new KeyPressEventHandler(txtRemark_KeyPress);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnRecharge.Click += new EventHandler(btnRecharge_Click);

        }

        protected virtual void MemberPaymentSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }
    
        /// <summary>
        /// The base body does nothing, so the box accepts any key until a subclass filters input.
        /// </summary>
        protected virtual  void txtConfirmAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        #endregion 初始化

        #region 收款操作
        /// <summary>
        /// 确认收款按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is an empty hook, like the other click handlers. A subclass supplies the recharge
        /// behavior.
        /// </summary>
        protected virtual void btnRecharge_Click(object sender, EventArgs e)
        {
        }
        #endregion 收款操作







        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // `components` starts as null. It is disposed only on an explicit dispose, not during
            // finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberPaymentSuperSmallForm));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtConfirmAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtMemberDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtConsumeAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtRemark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtAvailableAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDiscountAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtMemberNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRecharge = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtPaymentMethod = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(474, 397);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(474, 397);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(415, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(442, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(415, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.txtPaymentMethod);
            this.panelEx2.Controls.Add(this.btnRecharge);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.txtConfirmAmount);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.txtMemberDiscount);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtConsumeAmount);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtRemark);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtAvailableAmount);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.txtDiscountAmount);
            this.panelEx2.Controls.Add(this.txtName);
            this.panelEx2.Controls.Add(this.lblName1);
            this.panelEx2.Controls.Add(this.txtMemberNumber);
            this.panelEx2.Controls.Add(this.lblName2);
            this.panelEx2.Location = new System.Drawing.Point(10, 10);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(454, 337);
            this.panelEx2.TabIndex = 9;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(247, 15);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(56, 17);
            this.labelEx10.TabIndex = 16;
            this.labelEx10.Text = "消费资料";
            // 
            // txtConfirmAmount
            // 
            this.txtConfirmAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtConfirmAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtConfirmAmount.Icon = null;
            this.txtConfirmAmount.IconIsButton = false;
            this.txtConfirmAmount.IsPasswordChat = '\0';
            this.txtConfirmAmount.IsSystemPasswordChar = false;
            this.txtConfirmAmount.Lines = new string[0];
            this.txtConfirmAmount.Location = new System.Drawing.Point(153, 188);
            this.txtConfirmAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtConfirmAmount.MaxLength = 32767;
            this.txtConfirmAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtConfirmAmount.MouseBack = null;
            this.txtConfirmAmount.Multiline = false;
            this.txtConfirmAmount.Name = "txtConfirmAmount";
            this.txtConfirmAmount.NormlBack = null;
            this.txtConfirmAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtConfirmAmount.ReadOnly = false;
            this.txtConfirmAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtConfirmAmount.Size = new System.Drawing.Size(160, 25);
            this.txtConfirmAmount.TabIndex = 1;
            this.txtConfirmAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtConfirmAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtConfirmAmount.WaterText = "";
            this.txtConfirmAmount.WordWrap = true;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(82, 192);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 15;
            this.labelEx9.Text = "确认金额：";
            // 
            // txtMemberDiscount
            // 
            this.txtMemberDiscount.BackColor = System.Drawing.Color.Transparent;
            this.txtMemberDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberDiscount.Icon = null;
            this.txtMemberDiscount.IconIsButton = false;
            this.txtMemberDiscount.IsPasswordChat = '\0';
            this.txtMemberDiscount.IsSystemPasswordChar = false;
            this.txtMemberDiscount.Lines = new string[0];
            this.txtMemberDiscount.Location = new System.Drawing.Point(319, 77);
            this.txtMemberDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.txtMemberDiscount.MaxLength = 32767;
            this.txtMemberDiscount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMemberDiscount.MouseBack = null;
            this.txtMemberDiscount.Multiline = false;
            this.txtMemberDiscount.Name = "txtMemberDiscount";
            this.txtMemberDiscount.NormlBack = null;
            this.txtMemberDiscount.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberDiscount.ReadOnly = true;
            this.txtMemberDiscount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberDiscount.Size = new System.Drawing.Size(93, 25);
            this.txtMemberDiscount.TabIndex = 10;
            this.txtMemberDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMemberDiscount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMemberDiscount.WaterText = "";
            this.txtMemberDiscount.WordWrap = true;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(248, 81);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 13;
            this.labelEx8.Text = "会员折扣：";
            // 
            // txtConsumeAmount
            // 
            this.txtConsumeAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtConsumeAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtConsumeAmount.Icon = null;
            this.txtConsumeAmount.IconIsButton = false;
            this.txtConsumeAmount.IsPasswordChat = '\0';
            this.txtConsumeAmount.IsSystemPasswordChar = false;
            this.txtConsumeAmount.Lines = new string[0];
            this.txtConsumeAmount.Location = new System.Drawing.Point(319, 45);
            this.txtConsumeAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtConsumeAmount.MaxLength = 32767;
            this.txtConsumeAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtConsumeAmount.MouseBack = null;
            this.txtConsumeAmount.Multiline = false;
            this.txtConsumeAmount.Name = "txtConsumeAmount";
            this.txtConsumeAmount.NormlBack = null;
            this.txtConsumeAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtConsumeAmount.ReadOnly = true;
            this.txtConsumeAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtConsumeAmount.Size = new System.Drawing.Size(93, 25);
            this.txtConsumeAmount.TabIndex = 9;
            this.txtConsumeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtConsumeAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtConsumeAmount.WaterText = "";
            this.txtConsumeAmount.WordWrap = true;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(248, 49);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 11;
            this.labelEx4.Text = "消费金额：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(20, 157);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 10;
            this.labelEx7.Text = "收款详情";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRemark.Icon = null;
            this.txtRemark.IconIsButton = false;
            this.txtRemark.IsPasswordChat = '\0';
            this.txtRemark.IsSystemPasswordChar = false;
            this.txtRemark.Lines = new string[0];
            this.txtRemark.Location = new System.Drawing.Point(153, 255);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(0);
            this.txtRemark.MaxLength = 32767;
            this.txtRemark.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtRemark.MouseBack = null;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.NormlBack = null;
            this.txtRemark.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemark.ReadOnly = false;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemark.Size = new System.Drawing.Size(214, 50);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRemark.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRemark.WaterText = "";
            this.txtRemark.WordWrap = true;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(106, 259);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(44, 17);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "备注：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(20, 15);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 8;
            this.labelEx3.Text = "会员资料";
            // 
            // txtAvailableAmount
            // 
            this.txtAvailableAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtAvailableAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAvailableAmount.Icon = null;
            this.txtAvailableAmount.IconIsButton = false;
            this.txtAvailableAmount.IsPasswordChat = '\0';
            this.txtAvailableAmount.IsSystemPasswordChar = false;
            this.txtAvailableAmount.Lines = new string[0];
            this.txtAvailableAmount.Location = new System.Drawing.Point(99, 107);
            this.txtAvailableAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtAvailableAmount.MaxLength = 32767;
            this.txtAvailableAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtAvailableAmount.MouseBack = null;
            this.txtAvailableAmount.Multiline = false;
            this.txtAvailableAmount.Name = "txtAvailableAmount";
            this.txtAvailableAmount.NormlBack = null;
            this.txtAvailableAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAvailableAmount.ReadOnly = true;
            this.txtAvailableAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAvailableAmount.Size = new System.Drawing.Size(123, 25);
            this.txtAvailableAmount.TabIndex = 8;
            this.txtAvailableAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAvailableAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtAvailableAmount.WaterText = "";
            this.txtAvailableAmount.WordWrap = true;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(82, 225);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 17);
            this.labelEx5.TabIndex = 2;
            this.labelEx5.Text = "支付方式：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(28, 49);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 0;
            this.labelEx2.Text = "会员卡号：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(248, 115);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "折后金额：";
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtDiscountAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDiscountAmount.Icon = null;
            this.txtDiscountAmount.IconIsButton = false;
            this.txtDiscountAmount.IsPasswordChat = '\0';
            this.txtDiscountAmount.IsSystemPasswordChar = false;
            this.txtDiscountAmount.Lines = new string[0];
            this.txtDiscountAmount.Location = new System.Drawing.Point(319, 111);
            this.txtDiscountAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscountAmount.MaxLength = 15;
            this.txtDiscountAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtDiscountAmount.MouseBack = null;
            this.txtDiscountAmount.Multiline = false;
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.NormlBack = null;
            this.txtDiscountAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountAmount.ReadOnly = true;
            this.txtDiscountAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDiscountAmount.Size = new System.Drawing.Size(93, 25);
            this.txtDiscountAmount.TabIndex = 11;
            this.txtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDiscountAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtDiscountAmount.WaterText = "";
            this.txtDiscountAmount.WordWrap = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Transparent;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtName.Icon = null;
            this.txtName.IconIsButton = false;
            this.txtName.IsPasswordChat = '\0';
            this.txtName.IsSystemPasswordChar = false;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(99, 76);
            this.txtName.Margin = new System.Windows.Forms.Padding(0);
            this.txtName.MaxLength = 32767;
            this.txtName.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtName.MouseBack = null;
            this.txtName.Multiline = false;
            this.txtName.Name = "txtName";
            this.txtName.NormlBack = null;
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.ReadOnly = true;
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.Size = new System.Drawing.Size(123, 25);
            this.txtName.TabIndex = 7;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName.WaterText = "";
            this.txtName.WordWrap = true;
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(40, 80);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(56, 17);
            this.lblName1.TabIndex = 1;
            this.lblName1.Text = "持卡人：";
            // 
            // txtMemberNumber
            // 
            this.txtMemberNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtMemberNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberNumber.Icon = null;
            this.txtMemberNumber.IconIsButton = false;
            this.txtMemberNumber.IsPasswordChat = '\0';
            this.txtMemberNumber.IsSystemPasswordChar = false;
            this.txtMemberNumber.Lines = new string[0];
            this.txtMemberNumber.Location = new System.Drawing.Point(99, 45);
            this.txtMemberNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtMemberNumber.MaxLength = 32767;
            this.txtMemberNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMemberNumber.MouseBack = null;
            this.txtMemberNumber.Multiline = false;
            this.txtMemberNumber.Name = "txtMemberNumber";
            this.txtMemberNumber.NormlBack = null;
            this.txtMemberNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberNumber.ReadOnly = true;
            this.txtMemberNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberNumber.Size = new System.Drawing.Size(123, 25);
            this.txtMemberNumber.TabIndex = 6;
            this.txtMemberNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMemberNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMemberNumber.WaterText = "";
            this.txtMemberNumber.WordWrap = true;
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(28, 111);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(68, 17);
            this.lblName2.TabIndex = 2;
            this.lblName2.Text = "可用金额：";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 357);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(474, 40);
            this.panelEx1.TabIndex = 8;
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
            this.btnCancel.Location = new System.Drawing.Point(258, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOK.BackImg")));
            this.btnOK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new System.Drawing.Point(139, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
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
            this.btnRecharge.Location = new System.Drawing.Point(318, 188);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(49, 25);
            this.btnRecharge.TabIndex = 27;
            this.btnRecharge.Text = "  充值";
            this.btnRecharge.UseVisualStyleBackColor = false;
            // 
            // txtPaymentMethod
            // 
            this.txtPaymentMethod.BackColor = System.Drawing.Color.Transparent;
            this.txtPaymentMethod.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPaymentMethod.Icon = null;
            this.txtPaymentMethod.IconIsButton = false;
            this.txtPaymentMethod.IsPasswordChat = '\0';
            this.txtPaymentMethod.IsSystemPasswordChar = false;
            this.txtPaymentMethod.Lines = new string[0];
            this.txtPaymentMethod.Location = new System.Drawing.Point(153, 221);
            this.txtPaymentMethod.Margin = new System.Windows.Forms.Padding(0);
            this.txtPaymentMethod.MaxLength = 32767;
            this.txtPaymentMethod.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtPaymentMethod.MouseBack = null;
            this.txtPaymentMethod.Multiline = false;
            this.txtPaymentMethod.Name = "txtPaymentMethod";
            this.txtPaymentMethod.NormlBack = null;
            this.txtPaymentMethod.Padding = new System.Windows.Forms.Padding(5);
            this.txtPaymentMethod.ReadOnly = true;
            this.txtPaymentMethod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPaymentMethod.Size = new System.Drawing.Size(214, 25);
            this.txtPaymentMethod.TabIndex = 28;
            this.txtPaymentMethod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPaymentMethod.WaterColor = System.Drawing.Color.DarkGray;
            this.txtPaymentMethod.WaterText = "";
            this.txtPaymentMethod.WordWrap = true;
            // 
            // MemberPaymentSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(474, 462);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberPaymentSuperSmallForm";
            this.Text = "收款";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
