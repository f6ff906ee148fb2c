/*
 * A Windows Forms dialog for quick guest lookup, meant to be derived from. The constructor builds
 * the layout, recolours the panels and title with the blue theme, and wires every control event to
 * an empty protected virtual handler. A subclass gives the form its behaviour by overriding those
 * handlers and by using the protected controls: the query text box, the initially hidden result
 * list, the read-only detail boxes and the OK and Cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 提供类功能实现快捷查询客户
    /// </summary>
    public class FindGuestSuperSmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FindGuestSuperSmallForm()
        {
            // InitializeComponent must run first, because it creates every control the following
            // lines touch. The theme colours are set after it, so they replace the designer
            // colours.
            InitializeComponent();
            this.panelEx1.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.UCNavigationToolColor;
            this.panelEx2.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx3.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.labelEx2.ForeColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.TitleTextColor;
            // The handlers are empty here and are subscribed once in the base constructor. An
            // override is reached through this wiring, so a subclass that subscribes the same
            // method again would have it run twice per event.
            Load += new EventHandler(FindGuestSuperSmallForm_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            lstTextQuery.MouseDoubleClick += new MouseEventHandler(lstTextQuery_MouseDoubleClick);
            lstTextQuery.KeyDown += new KeyEventHandler(lstTextQuery_KeyDown);
            // The query box raises the library's own EventTextBoxEx_TextChanged event, which is
            // hooked here instead of the standard TextChanged.
            txtTextQuery.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(txtTextQuery_EventTextBoxEx_TextChanged);
            txtTextQuery.Click += new EventHandler(txtTextQuery_Click);
            txtTextQuery.KeyDown += new KeyEventHandler(txtTextQuery_KeyDown);
            panelEx2.Click += new EventHandler(panelEx2_Click);
        }

        /// <summary>
        /// 窗体加载函数
        /// </summary>
        protected virtual void FindGuestSuperSmallForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 列表双击
        /// </summary>
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 列表按键
        /// </summary>
        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 会员资料panel
        /// </summary>
        protected virtual void panelEx2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询条件文本框改变
        /// </summary>
        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询条件单击
        /// </summary>
        protected virtual void txtTextQuery_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询条件键按下
        /// </summary>
        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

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
            // components is never assigned in this class, so the null check keeps Dispose from
            // calling into a missing container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the inherited container
            // panels and buttons are still released.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindGuestSuperSmallForm));
            this.txtMicroSignal = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtBirthday = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSex = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAddress = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtQQ = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTelephone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lstTextQuery = new System.Windows.Forms.ListBox();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(390, 380);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(390, 380);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(510, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(358, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(510, 0);
            // 
            // txtMicroSignal
            // 
            this.txtMicroSignal.BackColor = System.Drawing.Color.Transparent;
            this.txtMicroSignal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMicroSignal.Icon = null;
            this.txtMicroSignal.IconIsButton = false;
            this.txtMicroSignal.IsPasswordChat = '\0';
            this.txtMicroSignal.IsSystemPasswordChar = false;
            this.txtMicroSignal.Lines = new string[0];
            this.txtMicroSignal.Location = new System.Drawing.Point(255, 208);
            this.txtMicroSignal.Margin = new System.Windows.Forms.Padding(0);
            this.txtMicroSignal.MaxLength = 32767;
            this.txtMicroSignal.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMicroSignal.MouseBack = null;
            this.txtMicroSignal.Multiline = false;
            this.txtMicroSignal.Name = "txtMicroSignal";
            this.txtMicroSignal.NormlBack = null;
            this.txtMicroSignal.Padding = new System.Windows.Forms.Padding(5);
            this.txtMicroSignal.ReadOnly = true;
            this.txtMicroSignal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMicroSignal.Size = new System.Drawing.Size(90, 25);
            this.txtMicroSignal.TabIndex = 14;
            this.txtMicroSignal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMicroSignal.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMicroSignal.WaterText = "";
            this.txtMicroSignal.WordWrap = true;
            // 
            // txtBirthday
            // 
            this.txtBirthday.BackColor = System.Drawing.Color.Transparent;
            this.txtBirthday.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtBirthday.Icon = null;
            this.txtBirthday.IconIsButton = false;
            this.txtBirthday.IsPasswordChat = '\0';
            this.txtBirthday.IsSystemPasswordChar = false;
            this.txtBirthday.Lines = new string[0];
            this.txtBirthday.Location = new System.Drawing.Point(255, 172);
            this.txtBirthday.Margin = new System.Windows.Forms.Padding(0);
            this.txtBirthday.MaxLength = 32767;
            this.txtBirthday.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtBirthday.MouseBack = null;
            this.txtBirthday.Multiline = false;
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.NormlBack = null;
            this.txtBirthday.Padding = new System.Windows.Forms.Padding(5);
            this.txtBirthday.ReadOnly = true;
            this.txtBirthday.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBirthday.Size = new System.Drawing.Size(90, 25);
            this.txtBirthday.TabIndex = 13;
            this.txtBirthday.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBirthday.WaterColor = System.Drawing.Color.DarkGray;
            this.txtBirthday.WaterText = "";
            this.txtBirthday.WordWrap = true;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.Color.Transparent;
            this.txtSex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSex.Icon = null;
            this.txtSex.IconIsButton = false;
            this.txtSex.IsPasswordChat = '\0';
            this.txtSex.IsSystemPasswordChar = false;
            this.txtSex.Lines = new string[0];
            this.txtSex.Location = new System.Drawing.Point(255, 136);
            this.txtSex.Margin = new System.Windows.Forms.Padding(0);
            this.txtSex.MaxLength = 32767;
            this.txtSex.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtSex.MouseBack = null;
            this.txtSex.Multiline = false;
            this.txtSex.Name = "txtSex";
            this.txtSex.NormlBack = null;
            this.txtSex.Padding = new System.Windows.Forms.Padding(5);
            this.txtSex.ReadOnly = true;
            this.txtSex.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSex.Size = new System.Drawing.Size(90, 25);
            this.txtSex.TabIndex = 12;
            this.txtSex.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSex.WaterColor = System.Drawing.Color.DarkGray;
            this.txtSex.WaterText = "";
            this.txtSex.WordWrap = true;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAddress.Icon = null;
            this.txtAddress.IconIsButton = false;
            this.txtAddress.IsPasswordChat = '\0';
            this.txtAddress.IsSystemPasswordChar = false;
            this.txtAddress.Lines = new string[0];
            this.txtAddress.Location = new System.Drawing.Point(83, 244);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtAddress.MaxLength = 32767;
            this.txtAddress.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtAddress.MouseBack = null;
            this.txtAddress.Multiline = false;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NormlBack = null;
            this.txtAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddress.ReadOnly = true;
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddress.Size = new System.Drawing.Size(262, 25);
            this.txtAddress.TabIndex = 11;
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAddress.WaterColor = System.Drawing.Color.DarkGray;
            this.txtAddress.WaterText = "";
            this.txtAddress.WordWrap = true;
            // 
            // txtQQ
            // 
            this.txtQQ.BackColor = System.Drawing.Color.Transparent;
            this.txtQQ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtQQ.Icon = null;
            this.txtQQ.IconIsButton = false;
            this.txtQQ.IsPasswordChat = '\0';
            this.txtQQ.IsSystemPasswordChar = false;
            this.txtQQ.Lines = new string[0];
            this.txtQQ.Location = new System.Drawing.Point(83, 208);
            this.txtQQ.Margin = new System.Windows.Forms.Padding(0);
            this.txtQQ.MaxLength = 32767;
            this.txtQQ.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtQQ.MouseBack = null;
            this.txtQQ.Multiline = false;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.NormlBack = null;
            this.txtQQ.Padding = new System.Windows.Forms.Padding(5);
            this.txtQQ.ReadOnly = true;
            this.txtQQ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQQ.Size = new System.Drawing.Size(90, 25);
            this.txtQQ.TabIndex = 10;
            this.txtQQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtQQ.WaterColor = System.Drawing.Color.DarkGray;
            this.txtQQ.WaterText = "";
            this.txtQQ.WordWrap = true;
            // 
            // txtTelephone
            // 
            this.txtTelephone.BackColor = System.Drawing.Color.Transparent;
            this.txtTelephone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTelephone.Icon = null;
            this.txtTelephone.IconIsButton = false;
            this.txtTelephone.IsPasswordChat = '\0';
            this.txtTelephone.IsSystemPasswordChar = false;
            this.txtTelephone.Lines = new string[0];
            this.txtTelephone.Location = new System.Drawing.Point(83, 172);
            this.txtTelephone.Margin = new System.Windows.Forms.Padding(0);
            this.txtTelephone.MaxLength = 32767;
            this.txtTelephone.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtTelephone.MouseBack = null;
            this.txtTelephone.Multiline = false;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.NormlBack = null;
            this.txtTelephone.Padding = new System.Windows.Forms.Padding(5);
            this.txtTelephone.ReadOnly = true;
            this.txtTelephone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTelephone.Size = new System.Drawing.Size(90, 25);
            this.txtTelephone.TabIndex = 9;
            this.txtTelephone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTelephone.WaterColor = System.Drawing.Color.DarkGray;
            this.txtTelephone.WaterText = "";
            this.txtTelephone.WordWrap = true;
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
            this.txtName.Location = new System.Drawing.Point(83, 136);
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
            this.txtName.Size = new System.Drawing.Size(90, 25);
            this.txtName.TabIndex = 8;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName.WaterText = "";
            this.txtName.WordWrap = true;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx9.Location = new System.Drawing.Point(208, 212);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(44, 17);
            this.labelEx9.TabIndex = 7;
            this.labelEx9.Text = "微信：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx8.Location = new System.Drawing.Point(36, 212);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(44, 17);
            this.labelEx8.TabIndex = 6;
            this.labelEx8.Text = "Q Q：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx7.Location = new System.Drawing.Point(36, 248);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(44, 17);
            this.labelEx7.TabIndex = 5;
            this.labelEx7.Text = "地址：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx6.Location = new System.Drawing.Point(208, 176);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(44, 17);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "生日：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new System.Drawing.Point(208, 140);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "性别：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new System.Drawing.Point(36, 176);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 2;
            this.labelEx5.Text = "电话：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new System.Drawing.Point(12, 140);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 1;
            this.labelEx4.Text = "客户姓名：";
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
            this.btnOK.Location = new System.Drawing.Point(99, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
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
            this.btnCancel.Location = new System.Drawing.Point(218, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.lstTextQuery.FormattingEnabled = true;
            this.lstTextQuery.Location = new System.Drawing.Point(85, 45);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new System.Drawing.Size(150, 30);
            this.lstTextQuery.TabIndex = 21;
            this.lstTextQuery.Visible = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx1.Location = new System.Drawing.Point(18, 25);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(324, 17);
            this.labelEx1.TabIndex = 19;
            this.labelEx1.Text = "查找客人：                                (客人姓名，拼音或电话)";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(255, ((byte)(204)), ((byte)(209)));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 340);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(390, 40);
            this.panelEx1.TabIndex = 22;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(255, ((byte)(204)), ((byte)(209)));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.txtMicroSignal);
            this.panelEx2.Controls.Add(this.txtTextQuery);
            this.panelEx2.Controls.Add(this.txtBirthday);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.txtSex);
            this.panelEx2.Controls.Add(this.txtAddress);
            this.panelEx2.Controls.Add(this.lstTextQuery);
            this.panelEx2.Controls.Add(this.txtQQ);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtTelephone);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtName);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Location = new System.Drawing.Point(10, 10);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(370, 320);
            this.panelEx2.TabIndex = 23;
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(255, ((byte)(204)), ((byte)(209)));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(-1, 76);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(435, 1);
            this.panelEx3.TabIndex = 25;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new System.Drawing.Point(18, 106);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 24;
            this.labelEx2.Text = "会员资料";
            // 
            // txtTextQuery
            // 
            this.txtTextQuery.BackColor = System.Drawing.Color.Transparent;
            this.txtTextQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTextQuery.Icon = null;
            this.txtTextQuery.IconIsButton = false;
            this.txtTextQuery.IsPasswordChat = '\0';
            this.txtTextQuery.IsSystemPasswordChar = false;
            this.txtTextQuery.Lines = new string[0];
            this.txtTextQuery.Location = new System.Drawing.Point(85, 21);
            this.txtTextQuery.Margin = new System.Windows.Forms.Padding(0);
            this.txtTextQuery.MaxLength = 32767;
            this.txtTextQuery.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtTextQuery.MouseBack = null;
            this.txtTextQuery.Multiline = false;
            this.txtTextQuery.Name = "txtTextQuery";
            this.txtTextQuery.NormlBack = null;
            this.txtTextQuery.Padding = new System.Windows.Forms.Padding(5);
            this.txtTextQuery.ReadOnly = false;
            this.txtTextQuery.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTextQuery.Size = new System.Drawing.Size(120, 25);
            this.txtTextQuery.TabIndex = 23;
            this.txtTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.txtTextQuery.WaterText = "";
            this.txtTextQuery.WordWrap = true;
            // 
            // FindGuestSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(390, 445);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindGuestSuperSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找客人";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These labels only caption the fields and stay private, since no handler needs them.
        /// </summary>
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        /// <summary>
        /// The detail boxes are protected and read-only, so a subclass fills them in code, for
        /// example after a list entry is picked.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtBirthday;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSex;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAddress;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtQQ;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTelephone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        /// <summary>
        /// lstTextQuery starts hidden at (85,45), just below txtTextQuery at (85,21) with height
        /// 25, so it opens under the query box as a suggestion list.
        /// </summary>
        protected ListBox lstTextQuery;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        /// <summary>
        /// panelEx2 is private, yet its Click event still reaches subclasses through the virtual
        /// panelEx2_Click.
        /// </summary>
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        /// <summary>
        /// txtTextQuery is the only text box left editable (ReadOnly false), so all search input
        /// enters through it.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTextQuery;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
    }
}
