/*
 * A base form for service consumption. It has inputs for the member card number and the phone
 * number, read-only boxes for the holder and the available amount, a grid of service items, and
 * three action buttons. The constructor builds the layout, applies theme colours and wires each
 * control event to a protected virtual handler. Those handlers are empty here, so derived forms
 * supply all behaviour by overriding them, and the protected fields are the ones they read or
 * fill.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.MembershipManage
{
    public class ServiceConsumeHomeSmallForm : BaseContentsFormMain
    {
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        /// <summary>
        /// The mask splits the number into 3-4-4 digit groups, with a space as the prompt
        /// character.
        /// </summary>
        protected MaskedTextBoxEx txtTelephone;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private ButtonForm btnServiceToolbox;
        private ButtonForm btnRecharge;
        private ButtonForm btnKoufei;
        private DataGridViewCheckBoxColumn Column6;
        /// <summary>
        /// Column1 (ID) and Column2 (service number) are created hidden, so rows can carry
        /// identifiers that overriding handlers read without showing them.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        /// <summary>
        /// Rows are read-only, and selection is a single full row.
        /// </summary>
        protected DataGridViewEx dgvData;
        protected TextBoxEx txtMemberCardNumber;
        /// <summary>
        /// txtHolder and txtAmount are read-only, so only code fills them.
        /// </summary>
        protected TextBoxEx txtHolder;
        protected TextBoxEx txtAmount;
        private LabelEx labelEx5;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ServiceConsumeHomeSmallForm()
        {
            // This must run first because it creates every control, and the theme lines below
            // would otherwise dereference null and be overwritten.
            InitializeComponent();

            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BorderStyle = BorderStyle.FixedSingle;

            panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;

            labelEx3.ForeColor = UIBlueThemeResources.TitleTextColor;

            // The handlers are virtual, so a derived override receives these events without
            // subscribing again.
            Shown += ServiceConsumeHomeSmallForm_Shown;
            txtTelephone.KeyDown += txtTelephone_KeyDown;
            txtMemberCardNumber.KeyDown += txtMemberCardNumber_KeyDown;

            dgvData.CellMouseClick += dgvData_CellMouseClick;
            btnKoufei.Click += btnKoufei_Click;
            btnRecharge.Click += btnRecharge_Click;
            btnServiceToolbox.Click += btnServiceToolbox_Click;
        }

        /// <summary>
        /// This is empty, as are the other handlers below, so the form does nothing on these events
        /// unless a subclass overrides them.
        /// </summary>
        protected virtual void ServiceConsumeHomeSmallForm_Shown(object sender, EventArgs e)
        {

        }

        protected virtual void txtTelephone_KeyDown(object sender, KeyEventArgs e)
        {

        }
        protected virtual void txtMemberCardNumber_KeyDown(object sender, KeyEventArgs e)
        {

        }

        protected virtual void dgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        protected virtual void btnKoufei_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnRecharge_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnServiceToolbox_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer; base cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceConsumeHomeSmallForm));
            labelEx1 = new LabelEx();
            labelEx2 = new LabelEx();
            txtMemberCardNumber = new TextBoxEx();
            txtTelephone = new MaskedTextBoxEx(components);
            dgvData = new DataGridViewEx();
            Column6 = new DataGridViewCheckBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            labelEx3 = new LabelEx();
            btnKoufei = new ButtonForm();
            btnRecharge = new ButtonForm();
            btnServiceToolbox = new ButtonForm();
            labelEx4 = new LabelEx();
            txtHolder = new TextBoxEx();
            txtAmount = new TextBoxEx();
            labelEx5 = new LabelEx();
            panelEx1 = new PanelEx();
            panelEx2 = new PanelEx();
            plExMainContainer.SuspendLayout();
            plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // plExMainContainer
            // 
            plExMainContainer.Controls.Add(panelEx1);
            plExMainContainer.Size = new Size(800, 545);
            // 
            // plFormMainContent
            // 
            plFormMainContent.Size = new Size(800, 545);
            // 
            // btnAppFormMaximize
            // 
            btnAppFormMaximize.BackImg = ((Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            btnAppFormMaximize.Location = new Point(741, 0);
            // 
            // btnAppFormExit
            // 
            btnAppFormExit.BackImg = ((Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            btnAppFormExit.Location = new Point(768, 0);
            // 
            // btnAppFormMinimize
            // 
            btnAppFormMinimize.BackImg = ((Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            btnAppFormMinimize.Location = new Point(714, 0);
            // 
            // labelEx1
            // 
            labelEx1.AutoSize = true;
            labelEx1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            labelEx1.ForeColor = Color.FromArgb(119, 113, 113);
            labelEx1.Location = new Point(10, 16);
            labelEx1.Name = "labelEx1";
            labelEx1.Size = new Size(68, 17);
            labelEx1.TabIndex = 0;
            labelEx1.Text = "会员卡号：";
            // 
            // labelEx2
            // 
            labelEx2.AutoSize = true;
            labelEx2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            labelEx2.ForeColor = Color.FromArgb(119, 113, 113);
            labelEx2.Location = new Point(215, 16);
            labelEx2.Name = "labelEx2";
            labelEx2.Size = new Size(68, 17);
            labelEx2.TabIndex = 1;
            labelEx2.Text = "手机号码：";
            // 
            // txtMemberCardNumber
            // 
            txtMemberCardNumber.BackColor = Color.Transparent;
            txtMemberCardNumber.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtMemberCardNumber.Icon = null;
            txtMemberCardNumber.IconIsButton = false;
            txtMemberCardNumber.IsPasswordChat = '\0';
            txtMemberCardNumber.IsSystemPasswordChar = false;
            txtMemberCardNumber.Lines = new string[0];
            txtMemberCardNumber.Location = new Point(78, 12);
            txtMemberCardNumber.Margin = new Padding(0);
            txtMemberCardNumber.MaxLength = 32767;
            txtMemberCardNumber.MinimumSize = new Size(0, 24);
            txtMemberCardNumber.MouseBack = null;
            txtMemberCardNumber.Multiline = false;
            txtMemberCardNumber.Name = "txtMemberCardNumber";
            txtMemberCardNumber.NormlBack = null;
            txtMemberCardNumber.Padding = new Padding(5);
            txtMemberCardNumber.ReadOnly = false;
            txtMemberCardNumber.ScrollBars = ScrollBars.None;
            txtMemberCardNumber.Size = new Size(120, 25);
            txtMemberCardNumber.TabIndex = 1;
            txtMemberCardNumber.TextAlign = HorizontalAlignment.Left;
            txtMemberCardNumber.WaterColor = Color.DarkGray;
            txtMemberCardNumber.WaterText = "输入卡号按回车";
            txtMemberCardNumber.WordWrap = true;
            // 
            // txtTelephone
            // 
            txtTelephone.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtTelephone.Location = new Point(285, 12);
            txtTelephone.Mask = "000 0000 0000";
            txtTelephone.Name = "txtTelephone";
            txtTelephone.PromptChar = ' ';
            txtTelephone.Size = new Size(100, 23);
            txtTelephone.TabIndex = 2;
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvData.BackgroundColor = Color.White;
            dgvData.BorderStyle = BorderStyle.Fixed3D;
            dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(43, 108, 150);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvData.ColumnHeadersHeight = 24;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvData.Columns.AddRange(new DataGridViewColumn[] { Column6, Column1, Column2, Column3, Column4, Column5 });
            dgvData.EnableHeadersVisualStyles = false;
            dgvData.GridColor = SystemColors.GradientInactiveCaption;
            dgvData.GridViewUniquelyIdentify = "_dataGridViewEx1_dgvData_dgvData_dgvData_dgvData";
            dgvData.IsCompleteBonding = false;
            dgvData.Location = new Point(5, 91);
            dgvData.MultiSelect = false;
            dgvData.Name = "dgvData";
            dgvData.RowHeadersVisible = false;
            dgvData.RowTemplate.Height = 23;
            dgvData.RowTemplate.ReadOnly = true;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new Size(770, 425);
            dgvData.TabIndex = 3;
            // 
            // Column6
            // 
            Column6.HeaderText = "";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 45;
            // 
            // Column1
            // 
            Column1.HeaderText = "ID";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Visible = false;
            // 
            // Column2
            // 
            Column2.HeaderText = "服务编号";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Visible = false;
            // 
            // Column3
            // 
            Column3.HeaderText = "服务名称";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 200;
            // 
            // Column4
            // 
            Column4.HeaderText = "次数";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 200;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column5.HeaderText = "";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            // 
            // labelEx3
            // 
            labelEx3.AutoSize = true;
            labelEx3.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            labelEx3.ForeColor = Color.FromArgb(119, 113, 113);
            labelEx3.Location = new Point(10, 59);
            labelEx3.Name = "labelEx3";
            labelEx3.Size = new Size(44, 17);
            labelEx3.TabIndex = 4;
            labelEx3.Text = "服务项";
            // 
            // btnKoufei
            // 
            btnKoufei.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnKoufei.BackColor = Color.Transparent;
            btnKoufei.BackImg = ((Bitmap)(resources.GetObject("btnKoufei.BackImg")));
            btnKoufei.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            btnKoufei.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnKoufei.ForeColor = Color.White;
            btnKoufei.IsCustomBackImg = false;
            btnKoufei.IsShowText = true;
            btnKoufei.Location = new Point(506, 59);
            btnKoufei.Name = "btnKoufei";
            btnKoufei.Size = new Size(85, 28);
            btnKoufei.TabIndex = 5;
            btnKoufei.Text = "  扣  费";
            btnKoufei.UseVisualStyleBackColor = false;
            // 
            // btnRecharge
            // 
            btnRecharge.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRecharge.BackColor = Color.Transparent;
            btnRecharge.BackImg = ((Bitmap)(resources.GetObject("btnRecharge.BackImg")));
            btnRecharge.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            btnRecharge.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnRecharge.ForeColor = Color.White;
            btnRecharge.IsCustomBackImg = false;
            btnRecharge.IsShowText = true;
            btnRecharge.Location = new Point(597, 59);
            btnRecharge.Name = "btnRecharge";
            btnRecharge.Size = new Size(85, 28);
            btnRecharge.TabIndex = 6;
            btnRecharge.Text = "  充  值";
            btnRecharge.UseVisualStyleBackColor = false;
            // 
            // btnServiceToolbox
            // 
            btnServiceToolbox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnServiceToolbox.BackColor = Color.Transparent;
            btnServiceToolbox.BackImg = ((Bitmap)(resources.GetObject("btnServiceToolbox.BackImg")));
            btnServiceToolbox.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            btnServiceToolbox.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            btnServiceToolbox.ForeColor = Color.White;
            btnServiceToolbox.IsCustomBackImg = false;
            btnServiceToolbox.IsShowText = true;
            btnServiceToolbox.Location = new Point(688, 59);
            btnServiceToolbox.Name = "btnServiceToolbox";
            btnServiceToolbox.Size = new Size(85, 28);
            btnServiceToolbox.TabIndex = 7;
            btnServiceToolbox.Text = "   服务箱";
            btnServiceToolbox.UseVisualStyleBackColor = false;
            // 
            // labelEx4
            // 
            labelEx4.AutoSize = true;
            labelEx4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            labelEx4.ForeColor = Color.FromArgb(119, 113, 113);
            labelEx4.Location = new Point(403, 16);
            labelEx4.Name = "labelEx4";
            labelEx4.Size = new Size(56, 17);
            labelEx4.TabIndex = 8;
            labelEx4.Text = "持卡人：";
            // 
            // txtHolder
            // 
            txtHolder.BackColor = Color.Transparent;
            txtHolder.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtHolder.Icon = null;
            txtHolder.IconIsButton = false;
            txtHolder.IsPasswordChat = '\0';
            txtHolder.IsSystemPasswordChar = false;
            txtHolder.Lines = new string[0];
            txtHolder.Location = new Point(461, 12);
            txtHolder.Margin = new Padding(0);
            txtHolder.MaxLength = 32767;
            txtHolder.MinimumSize = new Size(0, 24);
            txtHolder.MouseBack = null;
            txtHolder.Multiline = false;
            txtHolder.Name = "txtHolder";
            txtHolder.NormlBack = null;
            txtHolder.Padding = new Padding(5);
            txtHolder.ReadOnly = true;
            txtHolder.ScrollBars = ScrollBars.None;
            txtHolder.Size = new Size(100, 25);
            txtHolder.TabIndex = 9;
            txtHolder.TextAlign = HorizontalAlignment.Left;
            txtHolder.WaterColor = Color.DarkGray;
            txtHolder.WaterText = "";
            txtHolder.WordWrap = true;
            // 
            // txtAmount
            // 
            txtAmount.BackColor = Color.Transparent;
            txtAmount.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtAmount.Icon = null;
            txtAmount.IconIsButton = false;
            txtAmount.IsPasswordChat = '\0';
            txtAmount.IsSystemPasswordChar = false;
            txtAmount.Lines = new string[0];
            txtAmount.Location = new Point(646, 12);
            txtAmount.Margin = new Padding(0);
            txtAmount.MaxLength = 32767;
            txtAmount.MinimumSize = new Size(0, 24);
            txtAmount.MouseBack = null;
            txtAmount.Multiline = false;
            txtAmount.Name = "txtAmount";
            txtAmount.NormlBack = null;
            txtAmount.Padding = new Padding(5);
            txtAmount.ReadOnly = true;
            txtAmount.ScrollBars = ScrollBars.None;
            txtAmount.Size = new Size(100, 25);
            txtAmount.TabIndex = 11;
            txtAmount.TextAlign = HorizontalAlignment.Left;
            txtAmount.WaterColor = Color.DarkGray;
            txtAmount.WaterText = "";
            txtAmount.WordWrap = true;
            // 
            // labelEx5
            // 
            labelEx5.AutoSize = true;
            labelEx5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            labelEx5.ForeColor = Color.FromArgb(119, 113, 113);
            labelEx5.Location = new Point(578, 16);
            labelEx5.Name = "labelEx5";
            labelEx5.Size = new Size(68, 17);
            labelEx5.TabIndex = 10;
            labelEx5.Text = "可用金额：";
            // 
            // panelEx1
            // 
            panelEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelEx1.BorderColor = Color.FromArgb(255, 204, 209);
            panelEx1.BorderWidth = 1;
            panelEx1.Controls.Add(panelEx2);
            panelEx1.Controls.Add(labelEx1);
            panelEx1.Controls.Add(txtAmount);
            panelEx1.Controls.Add(labelEx2);
            panelEx1.Controls.Add(labelEx5);
            panelEx1.Controls.Add(txtMemberCardNumber);
            panelEx1.Controls.Add(txtHolder);
            panelEx1.Controls.Add(txtTelephone);
            panelEx1.Controls.Add(labelEx4);
            panelEx1.Controls.Add(dgvData);
            panelEx1.Controls.Add(btnServiceToolbox);
            panelEx1.Controls.Add(labelEx3);
            panelEx1.Controls.Add(btnRecharge);
            panelEx1.Controls.Add(btnKoufei);
            panelEx1.Location = new Point(10, 10);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(780, 525);
            panelEx1.TabIndex = 12;
            // 
            // panelEx2
            // 
            panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelEx2.BorderColor = Color.FromArgb(255, 204, 209);
            panelEx2.BorderWidth = 1;
            panelEx2.Location = new Point(0, 45);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(780, 1);
            panelEx2.TabIndex = 12;
            // 
            // ServiceConsumeHomeSmallForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BottomBgImage = ((Bitmap)(resources.GetObject("$this.BottomBgImage")));
            ClientSize = new Size(800, 610);
            CustomBorderStyles.BorderColor = Color.FromArgb(63, 109, 139);
            Name = "ServiceConsumeHomeSmallForm";
            Text = "服务消费首页";
            TitleBgImage = ((Bitmap)(resources.GetObject("$this.TitleBgImage")));
            plExMainContainer.ResumeLayout(false);
            plFormMainContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
