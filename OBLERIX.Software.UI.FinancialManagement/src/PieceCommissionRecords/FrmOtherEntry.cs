/*
 * A Windows Forms entry screen with a customer search box and hidden suggestion list, read-only
 * order fields, and inputs for date, work content, commission person and quantity. The constructor
 * builds the controls, then hooks the search box, list, date and quantity fields, buttons and
 * inherited container to empty protected virtual handlers, so a derived form supplies the
 * behaviour. The two combo boxes get no handlers here. Panel colours set in the constructor
 * replace the border colour assigned in the designer code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.PieceCommissionRecords
{
    public class FrmOtherEntry : BaseContentsFormMain
    {
        private PanelEx panelEx1;
        protected ButtonForm btnSet;
        protected ButtonEx btnClose;
        protected ButtonEx btnSave;
        protected ComboBoxTreeViewEx cmbPcr_DigitalDivision;
        protected TextBoxBasicEx txtPcr_Quantity;
        private LabelEx labelEx10;
        protected ComboBoxEx cmbPcr_CompletionContents;
        private LabelEx labelEx11;
        private LabelEx labelEx12;
        protected TextBoxBasicEx txtPcr_Date;
        private LabelEx labelEx13;
        private LabelEx labelEx8;
        private LabelEx labelEx1;
        protected TextBoxBasicEx txtOrd_OrdersPerson;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtOrd_CustomerName1;
        private LabelEx labelEx5;
        protected TextBoxBasicEx txtOrd_SeriesName;
        private LabelEx labelEx4;
        protected TextBoxBasicEx txtOrd_Number;
        private LabelEx labelEx9;
        private LabelEx labelEx2;
        private LabelEx labelEx3;
        protected TextBoxBasicEx txtTextQuery;
        protected ListBoxEx lstTextQuery;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public FrmOtherEntry()
        {
            // Must run before the subscriptions below, because it creates every control they
            // attach to; until then those fields are null.
            InitializeComponent();

            this.Shown += new EventHandler(FrmOtherEntry_Shown);
            this.txtPcr_Quantity.KeyPress += new KeyPressEventHandler(txtPcr_Quantity_KeyPress);
            this.btnSet.Click += new EventHandler(btnSet_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.txtPcr_Date.Enter += new EventHandler(txtPcr_Date_Enter);
            this.txtPcr_Date.Leave += new EventHandler(txtPcr_Date_Leave);
            this.lstTextQuery.MouseDoubleClick += new MouseEventHandler(lstTextQuery_MouseDoubleClick);
            // plExMainContainer is not declared here; it comes from BaseContentsFormMain, as do
            // plFormMainContent and the title-bar buttons.
            this.plExMainContainer.Click += new EventHandler(plExMainContainer_Click);
            this.txtTextQuery.TextChanged += new EventHandler(txtTextQuery_TextChanged);
            this.txtTextQuery.Click += new EventHandler(txtTextQuery_Click);
            this.txtTextQuery.KeyDown += new KeyEventHandler(txtTextQuery_KeyDown);
            this.lstTextQuery.MouseClick += new MouseEventHandler(lstTextQuery_MouseClick);

            // Runs after InitializeComponent, so these theme values win over the BorderColor the
            // designer code gave panelEx1.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        #region 事件

        /// <summary>
        /// Every handler in this region is an empty virtual hook. The constructor subscribes
        /// through virtual dispatch, so an override in a subclass is what actually runs.
        /// </summary>
        protected virtual void FrmOtherEntry_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void lstTextQuery_MouseClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void txtTextQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void plExMainContainer_Click(object sender, EventArgs e)
        {
        }

        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void txtPcr_Date_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtPcr_Date_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtPcr_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion 事件

        #region 释放

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was assigned; the
            // InitializeComponent shown never assigns it, so the null check keeps this from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 释放

        #region 界面设计器生成的代码

        /// <summary>
        /// Layout is suspended on the inherited panels, panelEx1 and the form while controls are
        /// sized and added, then resumed at the end. lstTextQuery starts hidden under the search
        /// box, and the read-only order fields cannot be typed into.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherEntry));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbPcr_DigitalDivision = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.txtPcr_Quantity = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbPcr_CompletionContents = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPcr_Date = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_OrdersPerson = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_CustomerName1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_SeriesName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTextQuery = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lstTextQuery = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(638, 419);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(638, 419);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(579, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(606, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(552, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnSet);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.cmbPcr_DigitalDivision);
            this.panelEx1.Controls.Add(this.txtPcr_Quantity);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.cmbPcr_CompletionContents);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.txtPcr_Date);
            this.panelEx1.Controls.Add(this.labelEx13);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.txtOrd_OrdersPerson);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.txtOrd_CustomerName1);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.txtOrd_SeriesName);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.txtOrd_Number);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtTextQuery);
            this.panelEx1.Controls.Add(this.lstTextQuery);
            this.panelEx1.Location = new System.Drawing.Point(15, 15);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(609, 389);
            this.panelEx1.TabIndex = 3;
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
            this.btnSet.Location = new System.Drawing.Point(239, 291);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(57, 26);
            this.btnSet.TabIndex = 176;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(305, 343);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 166;
            this.btnClose.Text = "关闭";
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
            this.btnSave.Location = new System.Drawing.Point(195, 343);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 165;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // cmbPcr_DigitalDivision
            // 
            this.cmbPcr_DigitalDivision.AfterSelectLevelFirstNode = false;
            this.cmbPcr_DigitalDivision.DropDownHeight = 220;
            this.cmbPcr_DigitalDivision.DropDownShow = false;
            this.cmbPcr_DigitalDivision.FormattingEnabled = true;
            this.cmbPcr_DigitalDivision.IntegralHeight = false;
            this.cmbPcr_DigitalDivision.IsNodeMouseClick = true;
            this.cmbPcr_DigitalDivision.IsSelectParentNode = false;
            this.cmbPcr_DigitalDivision.Location = new System.Drawing.Point(364, 257);
            this.cmbPcr_DigitalDivision.Name = "cmbPcr_DigitalDivision";
            this.cmbPcr_DigitalDivision.ReadOnly = true;
            this.cmbPcr_DigitalDivision.Size = new System.Drawing.Size(134, 20);
            this.cmbPcr_DigitalDivision.StrKey = null;
            this.cmbPcr_DigitalDivision.TabIndex = 1;
            // 
            // txtPcr_Quantity
            // 
            this.txtPcr_Quantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPcr_Quantity.EmptyTextTip = null;
            this.txtPcr_Quantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPcr_Quantity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPcr_Quantity.Location = new System.Drawing.Point(364, 292);
            this.txtPcr_Quantity.Name = "txtPcr_Quantity";
            this.txtPcr_Quantity.Size = new System.Drawing.Size(134, 23);
            this.txtPcr_Quantity.TabIndex = 3;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(314, 297);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(49, 17);
            this.labelEx10.TabIndex = 162;
            this.labelEx10.Text = "*数量：";
            // 
            // cmbPcr_CompletionContents
            // 
            this.cmbPcr_CompletionContents.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbPcr_CompletionContents.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbPcr_CompletionContents.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbPcr_CompletionContents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPcr_CompletionContents.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPcr_CompletionContents.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbPcr_CompletionContents.FormattingEnabled = true;
            this.cmbPcr_CompletionContents.IsCustomColor = false;
            this.cmbPcr_CompletionContents.Location = new System.Drawing.Point(98, 294);
            this.cmbPcr_CompletionContents.Name = "cmbPcr_CompletionContents";
            this.cmbPcr_CompletionContents.ReadOnly = false;
            this.cmbPcr_CompletionContents.Size = new System.Drawing.Size(135, 22);
            this.cmbPcr_CompletionContents.TabIndex = 2;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(26, 297);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(73, 17);
            this.labelEx11.TabIndex = 159;
            this.labelEx11.Text = "*工作内容：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(302, 261);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(61, 17);
            this.labelEx12.TabIndex = 158;
            this.labelEx12.Text = "*提成人：";
            // 
            // txtPcr_Date
            // 
            this.txtPcr_Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPcr_Date.EmptyTextTip = null;
            this.txtPcr_Date.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPcr_Date.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPcr_Date.Location = new System.Drawing.Point(99, 255);
            this.txtPcr_Date.Name = "txtPcr_Date";
            this.txtPcr_Date.Size = new System.Drawing.Size(134, 23);
            this.txtPcr_Date.TabIndex = 0;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(49, 260);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(49, 17);
            this.labelEx13.TabIndex = 156;
            this.labelEx13.Text = "*日期：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx8.Location = new System.Drawing.Point(18, 230);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(56, 17);
            this.labelEx8.TabIndex = 155;
            this.labelEx8.Text = "今日工作";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(18, 78);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 154;
            this.labelEx1.Text = "订单资料";
            // 
            // txtOrd_OrdersPerson
            // 
            this.txtOrd_OrdersPerson.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_OrdersPerson.EmptyTextTip = null;
            this.txtOrd_OrdersPerson.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_OrdersPerson.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_OrdersPerson.Location = new System.Drawing.Point(355, 156);
            this.txtOrd_OrdersPerson.Name = "txtOrd_OrdersPerson";
            this.txtOrd_OrdersPerson.ReadOnly = true;
            this.txtOrd_OrdersPerson.Size = new System.Drawing.Size(134, 23);
            this.txtOrd_OrdersPerson.TabIndex = 153;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(311, 161);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(44, 17);
            this.labelEx7.TabIndex = 152;
            this.labelEx7.Text = "门市：";
            // 
            // txtOrd_CustomerName1
            // 
            this.txtOrd_CustomerName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_CustomerName1.EmptyTextTip = null;
            this.txtOrd_CustomerName1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_CustomerName1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_CustomerName1.Location = new System.Drawing.Point(92, 156);
            this.txtOrd_CustomerName1.Name = "txtOrd_CustomerName1";
            this.txtOrd_CustomerName1.ReadOnly = true;
            this.txtOrd_CustomerName1.Size = new System.Drawing.Size(134, 23);
            this.txtOrd_CustomerName1.TabIndex = 149;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(42, 158);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 148;
            this.labelEx5.Text = "姓名：";
            // 
            // txtOrd_SeriesName
            // 
            this.txtOrd_SeriesName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_SeriesName.EmptyTextTip = null;
            this.txtOrd_SeriesName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_SeriesName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_SeriesName.Location = new System.Drawing.Point(355, 112);
            this.txtOrd_SeriesName.Name = "txtOrd_SeriesName";
            this.txtOrd_SeriesName.ReadOnly = true;
            this.txtOrd_SeriesName.Size = new System.Drawing.Size(134, 23);
            this.txtOrd_SeriesName.TabIndex = 147;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(287, 117);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 146;
            this.labelEx4.Text = "套系名称：";
            // 
            // txtOrd_Number
            // 
            this.txtOrd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_Number.EmptyTextTip = null;
            this.txtOrd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_Number.Location = new System.Drawing.Point(92, 112);
            this.txtOrd_Number.Name = "txtOrd_Number";
            this.txtOrd_Number.ReadOnly = true;
            this.txtOrd_Number.Size = new System.Drawing.Size(134, 23);
            this.txtOrd_Number.TabIndex = 145;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(35, 117);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(56, 17);
            this.labelEx9.TabIndex = 144;
            this.labelEx9.Text = "订单号：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(18, 18);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(73, 17);
            this.labelEx2.TabIndex = 140;
            this.labelEx2.Text = "*查找客户：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(232, 18);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(176, 17);
            this.labelEx3.TabIndex = 142;
            this.labelEx3.Text = "（输入客户姓名，拼音，电话）";
            // 
            // txtTextQuery
            // 
            this.txtTextQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextQuery.EmptyTextTip = null;
            this.txtTextQuery.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTextQuery.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTextQuery.Location = new System.Drawing.Point(92, 13);
            this.txtTextQuery.Name = "txtTextQuery";
            this.txtTextQuery.Size = new System.Drawing.Size(134, 23);
            this.txtTextQuery.TabIndex = 141;
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.FormattingEnabled = true;
            this.lstTextQuery.ItemHeight = 12;
            this.lstTextQuery.Location = new System.Drawing.Point(92, 36);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new System.Drawing.Size(134, 28);
            this.lstTextQuery.TabIndex = 143;
            this.lstTextQuery.Visible = false;
            // 
            // FrmOtherEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BackgroundImage")));
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(638, 484);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MinimizeBox = false;
            this.Name = "FrmOtherEntry";
            this.Text = "服务录入计件工作";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion 界面设计器生成的代码
    }
}
