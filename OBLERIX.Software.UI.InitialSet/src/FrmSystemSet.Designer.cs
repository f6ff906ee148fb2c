#pragma warning disable 1591

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// FrmSystemSet
    /// </summary>
    public partial class FrmSystemSet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemSet));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radSc_IsEnabledURLFlase = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSc_IsEnabledURLTrue = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtSc_URL = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radSc_IsReadOnlyFlase = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSc_IsReadOnlyTrue = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radSc_IsDisableTrue = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radSc_IsDisableFlase = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSc_ClassCode = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblTypeName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSc_ClassName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSc_ClassRemark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radSc_IsEnabledURLFlase2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSc_IsEnabledURLTrue2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtSc_URL2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx6 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radSc_IsReadOnlyFlase2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSc_IsReadOnlyTrue2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.panelEx7 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radSc_IsDisableTrue2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radSc_IsDisableFlase2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSc_ClassCode2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblTypeName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSc_ClassName2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtSc_ClassRemark2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.trvSystemSet = new OBLERIX.ComponentLibrary.TreeViewEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(728, 456);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(728, 456);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(696, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(669, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.tab);
            this.panelEx1.Controls.Add(this.trvSystemSet);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Location = new System.Drawing.Point(13, 12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(703, 434);
            this.panelEx1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(290, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // tab
            // 
            this.tab.BaseColor = System.Drawing.Color.White;
            this.tab.BorderColor = System.Drawing.Color.White;
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.ItemSize = new System.Drawing.Size(70, 36);
            this.tab.Location = new System.Drawing.Point(372, 16);
            this.tab.Name = "tab";
            this.tab.PageColor = System.Drawing.Color.White;
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(319, 408);
            this.tab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab.TabIndex = 42;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panelEx3);
            this.tabPage1.Controls.Add(this.txtSc_URL);
            this.tabPage1.Controls.Add(this.labelEx6);
            this.tabPage1.Controls.Add(this.panelEx2);
            this.tabPage1.Controls.Add(this.panelEx4);
            this.tabPage1.Controls.Add(this.btnAdd);
            this.tabPage1.Controls.Add(this.labelEx2);
            this.tabPage1.Controls.Add(this.txtSc_ClassCode);
            this.tabPage1.Controls.Add(this.lblTypeName1);
            this.tabPage1.Controls.Add(this.txtSc_ClassName);
            this.tabPage1.Controls.Add(this.labelEx3);
            this.tabPage1.Controls.Add(this.txtSc_ClassRemark);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(311, 364);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "增加";
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.Black;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.labelEx7);
            this.panelEx3.Controls.Add(this.radSc_IsEnabledURLFlase);
            this.panelEx3.Controls.Add(this.radSc_IsEnabledURLTrue);
            this.panelEx3.Location = new System.Drawing.Point(36, 297);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(257, 33);
            this.panelEx3.TabIndex = 57;
            this.panelEx3.Visible = false;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(23, 8);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(91, 17);
            this.labelEx7.TabIndex = 45;
            this.labelEx7.Text = "是否启用URL：";
            // 
            // radSc_IsEnabledURLFlase
            // 
            this.radSc_IsEnabledURLFlase.AutoSize = true;
            this.radSc_IsEnabledURLFlase.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsEnabledURLFlase.Checked = true;
            this.radSc_IsEnabledURLFlase.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsEnabledURLFlase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsEnabledURLFlase.Location = new System.Drawing.Point(118, 5);
            this.radSc_IsEnabledURLFlase.Name = "radSc_IsEnabledURLFlase";
            this.radSc_IsEnabledURLFlase.Size = new System.Drawing.Size(62, 21);
            this.radSc_IsEnabledURLFlase.TabIndex = 46;
            this.radSc_IsEnabledURLFlase.TabStop = true;
            this.radSc_IsEnabledURLFlase.Text = "不启用";
            this.radSc_IsEnabledURLFlase.UseVisualStyleBackColor = false;
            // 
            // radSc_IsEnabledURLTrue
            // 
            this.radSc_IsEnabledURLTrue.AutoSize = true;
            this.radSc_IsEnabledURLTrue.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsEnabledURLTrue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsEnabledURLTrue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsEnabledURLTrue.Location = new System.Drawing.Point(187, 5);
            this.radSc_IsEnabledURLTrue.Name = "radSc_IsEnabledURLTrue";
            this.radSc_IsEnabledURLTrue.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsEnabledURLTrue.TabIndex = 47;
            this.radSc_IsEnabledURLTrue.Text = "启用";
            this.radSc_IsEnabledURLTrue.UseVisualStyleBackColor = false;
            // 
            // txtSc_URL
            // 
            this.txtSc_URL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_URL.EmptyTextTip = null;
            this.txtSc_URL.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_URL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_URL.Location = new System.Drawing.Point(146, 268);
            this.txtSc_URL.Name = "txtSc_URL";
            this.txtSc_URL.Size = new System.Drawing.Size(144, 23);
            this.txtSc_URL.TabIndex = 56;
            this.txtSc_URL.Visible = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(83, 273);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(67, 17);
            this.labelEx6.TabIndex = 55;
            this.labelEx6.Text = "URL地址：";
            this.labelEx6.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.Black;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.radSc_IsReadOnlyFlase);
            this.panelEx2.Controls.Add(this.radSc_IsReadOnlyTrue);
            this.panelEx2.Location = new System.Drawing.Point(30, 231);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(263, 28);
            this.panelEx2.TabIndex = 54;
            this.panelEx2.Visible = false;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(49, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 17);
            this.labelEx5.TabIndex = 45;
            this.labelEx5.Text = "是否只读：";
            // 
            // radSc_IsReadOnlyFlase
            // 
            this.radSc_IsReadOnlyFlase.AutoSize = true;
            this.radSc_IsReadOnlyFlase.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsReadOnlyFlase.Checked = true;
            this.radSc_IsReadOnlyFlase.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsReadOnlyFlase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsReadOnlyFlase.Location = new System.Drawing.Point(123, 3);
            this.radSc_IsReadOnlyFlase.Name = "radSc_IsReadOnlyFlase";
            this.radSc_IsReadOnlyFlase.Size = new System.Drawing.Size(62, 21);
            this.radSc_IsReadOnlyFlase.TabIndex = 46;
            this.radSc_IsReadOnlyFlase.TabStop = true;
            this.radSc_IsReadOnlyFlase.Text = "可读写";
            this.radSc_IsReadOnlyFlase.UseVisualStyleBackColor = false;
            // 
            // radSc_IsReadOnlyTrue
            // 
            this.radSc_IsReadOnlyTrue.AutoSize = true;
            this.radSc_IsReadOnlyTrue.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsReadOnlyTrue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsReadOnlyTrue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsReadOnlyTrue.Location = new System.Drawing.Point(195, 3);
            this.radSc_IsReadOnlyTrue.Name = "radSc_IsReadOnlyTrue";
            this.radSc_IsReadOnlyTrue.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsReadOnlyTrue.TabIndex = 47;
            this.radSc_IsReadOnlyTrue.Text = "只读";
            this.radSc_IsReadOnlyTrue.UseVisualStyleBackColor = false;
            // 
            // panelEx4
            // 
            this.panelEx4.BorderColor = System.Drawing.Color.Black;
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.radSc_IsDisableTrue);
            this.panelEx4.Controls.Add(this.labelEx4);
            this.panelEx4.Controls.Add(this.radSc_IsDisableFlase);
            this.panelEx4.Location = new System.Drawing.Point(30, 190);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(263, 29);
            this.panelEx4.TabIndex = 53;
            this.panelEx4.Visible = false;
            // 
            // radSc_IsDisableTrue
            // 
            this.radSc_IsDisableTrue.AutoSize = true;
            this.radSc_IsDisableTrue.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsDisableTrue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsDisableTrue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsDisableTrue.Location = new System.Drawing.Point(195, 3);
            this.radSc_IsDisableTrue.Name = "radSc_IsDisableTrue";
            this.radSc_IsDisableTrue.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsDisableTrue.TabIndex = 44;
            this.radSc_IsDisableTrue.Text = "禁用";
            this.radSc_IsDisableTrue.UseVisualStyleBackColor = false;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(13, 7);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(104, 17);
            this.labelEx4.TabIndex = 42;
            this.labelEx4.Text = "是否禁用此类别：";
            // 
            // radSc_IsDisableFlase
            // 
            this.radSc_IsDisableFlase.AutoSize = true;
            this.radSc_IsDisableFlase.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsDisableFlase.Checked = true;
            this.radSc_IsDisableFlase.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsDisableFlase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsDisableFlase.Location = new System.Drawing.Point(123, 3);
            this.radSc_IsDisableFlase.Name = "radSc_IsDisableFlase";
            this.radSc_IsDisableFlase.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsDisableFlase.TabIndex = 43;
            this.radSc_IsDisableFlase.TabStop = true;
            this.radSc_IsDisableFlase.Text = "启用";
            this.radSc_IsDisableFlase.UseVisualStyleBackColor = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAdd.BackImg")));
            this.btnAdd.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.IsCustomBackImg = false;
            this.btnAdd.IsShowText = true;
            this.btnAdd.Location = new System.Drawing.Point(123, 122);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 34;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(41, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(73, 17);
            this.labelEx2.TabIndex = 5;
            this.labelEx2.Text = "*类别代码：";
            // 
            // txtSc_ClassCode
            // 
            this.txtSc_ClassCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_ClassCode.EmptyTextTip = null;
            this.txtSc_ClassCode.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_ClassCode.Enabled = false;
            this.txtSc_ClassCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_ClassCode.Location = new System.Drawing.Point(116, 9);
            this.txtSc_ClassCode.Name = "txtSc_ClassCode";
            this.txtSc_ClassCode.Size = new System.Drawing.Size(191, 23);
            this.txtSc_ClassCode.TabIndex = 6;
            // 
            // lblTypeName1
            // 
            this.lblTypeName1.AutoSize = true;
            this.lblTypeName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTypeName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblTypeName1.Location = new System.Drawing.Point(41, 45);
            this.lblTypeName1.Name = "lblTypeName1";
            this.lblTypeName1.Size = new System.Drawing.Size(73, 17);
            this.lblTypeName1.TabIndex = 38;
            this.lblTypeName1.Text = "*类别名称：";
            // 
            // txtSc_ClassName
            // 
            this.txtSc_ClassName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_ClassName.EmptyTextTip = null;
            this.txtSc_ClassName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_ClassName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_ClassName.Location = new System.Drawing.Point(116, 42);
            this.txtSc_ClassName.Name = "txtSc_ClassName";
            this.txtSc_ClassName.Size = new System.Drawing.Size(191, 23);
            this.txtSc_ClassName.TabIndex = 39;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(70, 77);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 40;
            this.labelEx3.Text = "备注：";
            // 
            // txtSc_ClassRemark
            // 
            this.txtSc_ClassRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_ClassRemark.EmptyTextTip = null;
            this.txtSc_ClassRemark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_ClassRemark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_ClassRemark.Location = new System.Drawing.Point(117, 75);
            this.txtSc_ClassRemark.Name = "txtSc_ClassRemark";
            this.txtSc_ClassRemark.Size = new System.Drawing.Size(190, 23);
            this.txtSc_ClassRemark.TabIndex = 41;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.panelEx5);
            this.tabPage2.Controls.Add(this.txtSc_URL2);
            this.tabPage2.Controls.Add(this.labelEx10);
            this.tabPage2.Controls.Add(this.panelEx6);
            this.tabPage2.Controls.Add(this.panelEx7);
            this.tabPage2.Controls.Add(this.btnUpdate);
            this.tabPage2.Controls.Add(this.labelEx9);
            this.tabPage2.Controls.Add(this.txtSc_ClassCode2);
            this.tabPage2.Controls.Add(this.lblTypeName2);
            this.tabPage2.Controls.Add(this.txtSc_ClassName2);
            this.tabPage2.Controls.Add(this.labelEx12);
            this.tabPage2.Controls.Add(this.txtSc_ClassRemark2);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPage2.Size = new System.Drawing.Size(311, 364);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "修改";
            // 
            // panelEx5
            // 
            this.panelEx5.BorderColor = System.Drawing.Color.Black;
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Controls.Add(this.labelEx8);
            this.panelEx5.Controls.Add(this.radSc_IsEnabledURLFlase2);
            this.panelEx5.Controls.Add(this.radSc_IsEnabledURLTrue2);
            this.panelEx5.Location = new System.Drawing.Point(36, 294);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(257, 33);
            this.panelEx5.TabIndex = 68;
            this.panelEx5.Visible = false;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(23, 8);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(91, 17);
            this.labelEx8.TabIndex = 45;
            this.labelEx8.Text = "是否启用URL：";
            // 
            // radSc_IsEnabledURLFlase2
            // 
            this.radSc_IsEnabledURLFlase2.AutoSize = true;
            this.radSc_IsEnabledURLFlase2.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsEnabledURLFlase2.Checked = true;
            this.radSc_IsEnabledURLFlase2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsEnabledURLFlase2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsEnabledURLFlase2.Location = new System.Drawing.Point(118, 5);
            this.radSc_IsEnabledURLFlase2.Name = "radSc_IsEnabledURLFlase2";
            this.radSc_IsEnabledURLFlase2.Size = new System.Drawing.Size(62, 21);
            this.radSc_IsEnabledURLFlase2.TabIndex = 46;
            this.radSc_IsEnabledURLFlase2.TabStop = true;
            this.radSc_IsEnabledURLFlase2.Text = "不启用";
            this.radSc_IsEnabledURLFlase2.UseVisualStyleBackColor = false;
            // 
            // radSc_IsEnabledURLTrue2
            // 
            this.radSc_IsEnabledURLTrue2.AutoSize = true;
            this.radSc_IsEnabledURLTrue2.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsEnabledURLTrue2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsEnabledURLTrue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsEnabledURLTrue2.Location = new System.Drawing.Point(187, 5);
            this.radSc_IsEnabledURLTrue2.Name = "radSc_IsEnabledURLTrue2";
            this.radSc_IsEnabledURLTrue2.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsEnabledURLTrue2.TabIndex = 47;
            this.radSc_IsEnabledURLTrue2.Text = "启用";
            this.radSc_IsEnabledURLTrue2.UseVisualStyleBackColor = false;
            // 
            // txtSc_URL2
            // 
            this.txtSc_URL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_URL2.EmptyTextTip = null;
            this.txtSc_URL2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_URL2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_URL2.Location = new System.Drawing.Point(137, 265);
            this.txtSc_URL2.Name = "txtSc_URL2";
            this.txtSc_URL2.Size = new System.Drawing.Size(144, 23);
            this.txtSc_URL2.TabIndex = 67;
            this.txtSc_URL2.Visible = false;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(74, 270);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(67, 17);
            this.labelEx10.TabIndex = 66;
            this.labelEx10.Text = "URL地址：";
            this.labelEx10.Visible = false;
            // 
            // panelEx6
            // 
            this.panelEx6.BorderColor = System.Drawing.Color.Black;
            this.panelEx6.BorderWidth = 1;
            this.panelEx6.Controls.Add(this.labelEx13);
            this.panelEx6.Controls.Add(this.radSc_IsReadOnlyFlase2);
            this.panelEx6.Controls.Add(this.radSc_IsReadOnlyTrue2);
            this.panelEx6.Location = new System.Drawing.Point(21, 228);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(263, 28);
            this.panelEx6.TabIndex = 65;
            this.panelEx6.Visible = false;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(49, 7);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(68, 17);
            this.labelEx13.TabIndex = 45;
            this.labelEx13.Text = "是否只读：";
            // 
            // radSc_IsReadOnlyFlase2
            // 
            this.radSc_IsReadOnlyFlase2.AutoSize = true;
            this.radSc_IsReadOnlyFlase2.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsReadOnlyFlase2.Checked = true;
            this.radSc_IsReadOnlyFlase2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsReadOnlyFlase2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsReadOnlyFlase2.Location = new System.Drawing.Point(123, 3);
            this.radSc_IsReadOnlyFlase2.Name = "radSc_IsReadOnlyFlase2";
            this.radSc_IsReadOnlyFlase2.Size = new System.Drawing.Size(62, 21);
            this.radSc_IsReadOnlyFlase2.TabIndex = 46;
            this.radSc_IsReadOnlyFlase2.TabStop = true;
            this.radSc_IsReadOnlyFlase2.Text = "可读写";
            this.radSc_IsReadOnlyFlase2.UseVisualStyleBackColor = false;
            // 
            // radSc_IsReadOnlyTrue2
            // 
            this.radSc_IsReadOnlyTrue2.AutoSize = true;
            this.radSc_IsReadOnlyTrue2.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsReadOnlyTrue2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsReadOnlyTrue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsReadOnlyTrue2.Location = new System.Drawing.Point(195, 3);
            this.radSc_IsReadOnlyTrue2.Name = "radSc_IsReadOnlyTrue2";
            this.radSc_IsReadOnlyTrue2.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsReadOnlyTrue2.TabIndex = 47;
            this.radSc_IsReadOnlyTrue2.Text = "只读";
            this.radSc_IsReadOnlyTrue2.UseVisualStyleBackColor = false;
            // 
            // panelEx7
            // 
            this.panelEx7.BorderColor = System.Drawing.Color.Black;
            this.panelEx7.BorderWidth = 1;
            this.panelEx7.Controls.Add(this.radSc_IsDisableTrue2);
            this.panelEx7.Controls.Add(this.labelEx14);
            this.panelEx7.Controls.Add(this.radSc_IsDisableFlase2);
            this.panelEx7.Location = new System.Drawing.Point(21, 187);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(263, 29);
            this.panelEx7.TabIndex = 64;
            this.panelEx7.Visible = false;
            // 
            // radSc_IsDisableTrue2
            // 
            this.radSc_IsDisableTrue2.AutoSize = true;
            this.radSc_IsDisableTrue2.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsDisableTrue2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsDisableTrue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsDisableTrue2.Location = new System.Drawing.Point(195, 3);
            this.radSc_IsDisableTrue2.Name = "radSc_IsDisableTrue2";
            this.radSc_IsDisableTrue2.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsDisableTrue2.TabIndex = 44;
            this.radSc_IsDisableTrue2.Text = "禁用";
            this.radSc_IsDisableTrue2.UseVisualStyleBackColor = false;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(16, 7);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(104, 17);
            this.labelEx14.TabIndex = 42;
            this.labelEx14.Text = "是否禁用此类别：";
            // 
            // radSc_IsDisableFlase2
            // 
            this.radSc_IsDisableFlase2.AutoSize = true;
            this.radSc_IsDisableFlase2.BackColor = System.Drawing.Color.Transparent;
            this.radSc_IsDisableFlase2.Checked = true;
            this.radSc_IsDisableFlase2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSc_IsDisableFlase2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSc_IsDisableFlase2.Location = new System.Drawing.Point(123, 3);
            this.radSc_IsDisableFlase2.Name = "radSc_IsDisableFlase2";
            this.radSc_IsDisableFlase2.Size = new System.Drawing.Size(50, 21);
            this.radSc_IsDisableFlase2.TabIndex = 43;
            this.radSc_IsDisableFlase2.TabStop = true;
            this.radSc_IsDisableFlase2.Text = "启用";
            this.radSc_IsDisableFlase2.UseVisualStyleBackColor = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpdate.BackImg")));
            this.btnUpdate.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.IsCustomBackImg = false;
            this.btnUpdate.IsShowText = true;
            this.btnUpdate.Location = new System.Drawing.Point(114, 112);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 25);
            this.btnUpdate.TabIndex = 37;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(36, 16);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 17);
            this.labelEx9.TabIndex = 53;
            this.labelEx9.Text = "*类别代码：";
            // 
            // txtSc_ClassCode2
            // 
            this.txtSc_ClassCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_ClassCode2.EmptyTextTip = null;
            this.txtSc_ClassCode2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_ClassCode2.Enabled = false;
            this.txtSc_ClassCode2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_ClassCode2.Location = new System.Drawing.Point(111, 13);
            this.txtSc_ClassCode2.Name = "txtSc_ClassCode2";
            this.txtSc_ClassCode2.Size = new System.Drawing.Size(196, 23);
            this.txtSc_ClassCode2.TabIndex = 54;
            // 
            // lblTypeName2
            // 
            this.lblTypeName2.AutoSize = true;
            this.lblTypeName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTypeName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblTypeName2.Location = new System.Drawing.Point(36, 49);
            this.lblTypeName2.Name = "lblTypeName2";
            this.lblTypeName2.Size = new System.Drawing.Size(73, 17);
            this.lblTypeName2.TabIndex = 55;
            this.lblTypeName2.Text = "*类别名称：";
            // 
            // txtSc_ClassName2
            // 
            this.txtSc_ClassName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_ClassName2.EmptyTextTip = null;
            this.txtSc_ClassName2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_ClassName2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_ClassName2.Location = new System.Drawing.Point(111, 46);
            this.txtSc_ClassName2.Name = "txtSc_ClassName2";
            this.txtSc_ClassName2.Size = new System.Drawing.Size(196, 23);
            this.txtSc_ClassName2.TabIndex = 56;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(65, 81);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(44, 17);
            this.labelEx12.TabIndex = 57;
            this.labelEx12.Text = "备注：";
            // 
            // txtSc_ClassRemark2
            // 
            this.txtSc_ClassRemark2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSc_ClassRemark2.EmptyTextTip = null;
            this.txtSc_ClassRemark2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSc_ClassRemark2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSc_ClassRemark2.Location = new System.Drawing.Point(112, 79);
            this.txtSc_ClassRemark2.Name = "txtSc_ClassRemark2";
            this.txtSc_ClassRemark2.Size = new System.Drawing.Size(195, 23);
            this.txtSc_ClassRemark2.TabIndex = 58;
            // 
            // trvSystemSet
            // 
            this.trvSystemSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)    
            | System.Windows.Forms.AnchorStyles.Left));
            this.trvSystemSet.Location = new System.Drawing.Point(13, 16);
            this.trvSystemSet.Name = "trvSystemSet";
            this.trvSystemSet.Size = new System.Drawing.Size(273, 408);
            this.trvSystemSet.TabIndex = 41;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(290, 152);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 44;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // FrmSystemSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(728, 521);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmSystemSet";
            this.Text = "系统类别设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.ResumeLayout(false);

        }

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        /// <summary>
        /// 关闭
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.TabControlEx tab;
        private System.Windows.Forms.TabPage tabPage1;
        private ComponentLibrary.PanelEx panelEx3;
        private ComponentLibrary.LabelEx labelEx7;
        /// <summary>
        /// 设置类别，不启用URL
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsEnabledURLFlase;
        /// <summary>
        /// 设置类别，启用URL
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsEnabledURLTrue;
        /// <summary>
        /// 设置类别，URL
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_URL;
        private ComponentLibrary.LabelEx labelEx6;
        private ComponentLibrary.PanelEx panelEx2;
        private ComponentLibrary.LabelEx labelEx5;
        /// <summary>
        /// 可读写
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsReadOnlyFlase;
        /// <summary>
        /// 只读
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsReadOnlyTrue;
        private ComponentLibrary.PanelEx panelEx4;
        /// <summary>
        /// 禁用
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsDisableTrue;
        private ComponentLibrary.LabelEx labelEx4;
        /// <summary>
        /// 启用
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsDisableFlase;
        /// <summary>
        /// 增加
        /// </summary>
        protected ComponentLibrary.ButtonEx btnAdd;
        private ComponentLibrary.LabelEx labelEx2;
        /// <summary>
        /// 设置类别编号
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_ClassCode;
        protected ComponentLibrary.LabelEx lblTypeName1;
        /// <summary>
        /// 设置类别名称
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_ClassName;
        private ComponentLibrary.LabelEx labelEx3;
        /// <summary>
        /// 设置备注
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_ClassRemark;
        private System.Windows.Forms.TabPage tabPage2;
        private ComponentLibrary.PanelEx panelEx5;
        private ComponentLibrary.LabelEx labelEx8;
        /// <summary>
        /// 设置类别，不启用URL
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsEnabledURLFlase2;
        /// <summary>
        /// 设置类别，启用URL
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsEnabledURLTrue2;
        /// <summary>
        /// 设置类别，URL
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_URL2;
        private ComponentLibrary.LabelEx labelEx10;
        private ComponentLibrary.PanelEx panelEx6;
        private ComponentLibrary.LabelEx labelEx13;
        /// <summary>
        /// 可读写
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsReadOnlyFlase2;
        /// <summary>
        /// 只读
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsReadOnlyTrue2;
        private ComponentLibrary.PanelEx panelEx7;
        /// <summary>
        /// 禁用
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsDisableTrue2;
        private ComponentLibrary.LabelEx labelEx14;
        /// <summary>
        /// 启用
        /// </summary>
        protected ComponentLibrary.RadioButtonEx radSc_IsDisableFlase2;
        /// <summary>
        /// 修改
        /// </summary>
        protected ComponentLibrary.ButtonEx btnUpdate;
        private ComponentLibrary.LabelEx labelEx9;
        /// <summary>
        /// 设置类别编号
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_ClassCode2;
        protected ComponentLibrary.LabelEx lblTypeName2;
        /// <summary>
        /// 设置类别名称
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_ClassName2;
        private ComponentLibrary.LabelEx labelEx12;
        /// <summary>
        /// 设置备注
        /// </summary>
        protected ComponentLibrary.TextBoxBasicEx txtSc_ClassRemark2;
        /// <summary>
        /// 系统类别树
        /// </summary>
        protected ComponentLibrary.TreeViewEx trvSystemSet;
        /// <summary>
        /// 删除
        /// </summary>
        protected ComponentLibrary.ButtonEx btnDelete;
    }
}
