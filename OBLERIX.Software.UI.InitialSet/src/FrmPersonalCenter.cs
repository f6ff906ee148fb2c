/*
 * Shows a read-only personal profile window: caption labels sit beside protected value labels and
 * three disabled picture boxes inside a bordered panel. The constructor builds the layout,
 * restyles the panel with theme colors, then hooks the Shown event. The value labels keep their
 * placeholder text until a subclass fills them, for example from an override of the Shown handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    public class FrmPersonalCenter : BaseContentsFormMain
    {
        private LabelEx labelEx15;
        private LabelEx labelEx3;
        private PanelEx panelEx1;
        /// <summary>
        /// Protected so a derived form can set their Text; each starts as "labelEx1" and auto-sizes
        /// to the value written.
        /// </summary>
        protected LabelEx lblUser_Account;
        protected LabelEx lblUser_Sex;
        protected LabelEx lblUser_Telephone;
        protected LabelEx lblUser_IsMarried;
        protected LabelEx lblUser_Ethnic;
        protected LabelEx lblUser_Hometown;
        protected LabelEx lblUser_JobNumber;
        protected LabelEx lblUser_IdentityCardID;
        protected LabelEx lblUser_NowAddress;
        protected LabelEx lblUser_HometownAddress;
        protected LabelEx lblUser_Name;
        private LabelEx labelEx14;
        private LabelEx labelEx13;
        private LabelEx labelEx12;
        private LabelEx labelEx16;
        private LabelEx labelEx18;
        private LabelEx labelEx19;
        private LabelEx labelEx41;
        private LabelEx labelEx8;
        private LabelEx labelEx7;
        protected PictureBoxEx picUser_HeadImgePath;
        private LabelEx labelEx1;
        protected PictureBoxEx picUser_PositiveID;
        private LabelEx labelEx38;
        protected PictureBoxEx picUser_IDNegative;
        private LabelEx labelEx39;
        private System.ComponentModel.IContainer components = null;
        public FrmPersonalCenter()
        {
            InitializeComponent();

            // These run after InitializeComponent, so the theme border color replaces the one the
            // designer assigned to panelEx1.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.Shown += new EventHandler(FrmPersonalCenter_Shown);
        }

        /// <summary>
        /// Does nothing here; WinForms raises Shown only on the first display, so an override runs
        /// once per form instance.
        /// </summary>
        protected virtual void FrmPersonalCenter_Shown(object sender, EventArgs e)
        {
        
        }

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
            // Runs whether or not disposing is true, so the base form releases its own resources
            // in both cases.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPersonalCenter));
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.picUser_IDNegative = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx39 = new OBLERIX.ComponentLibrary.LabelEx();
            this.picUser_PositiveID = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.picUser_HeadImgePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx41 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_Account = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_Sex = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_Telephone = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_IsMarried = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_Ethnic = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_Hometown = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_JobNumber = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_IdentityCardID = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_NowAddress = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_HometownAddress = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblUser_Name = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_IDNegative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_PositiveID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_HeadImgePath)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(565, 391);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(565, 391);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(533, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(851, 0);
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.BackColor = System.Drawing.Color.Transparent;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx15.Location = new System.Drawing.Point(63, 49);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(68, 17);
            this.labelEx15.TabIndex = 210;
            this.labelEx15.Text = "用户账号：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx3.Location = new System.Drawing.Point(86, 21);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 208;
            this.labelEx3.Text = "姓名：";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.picUser_IDNegative);
            this.panelEx1.Controls.Add(this.labelEx39);
            this.panelEx1.Controls.Add(this.picUser_PositiveID);
            this.panelEx1.Controls.Add(this.labelEx38);
            this.panelEx1.Controls.Add(this.picUser_HeadImgePath);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.labelEx41);
            this.panelEx1.Controls.Add(this.labelEx19);
            this.panelEx1.Controls.Add(this.labelEx18);
            this.panelEx1.Controls.Add(this.labelEx16);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.labelEx13);
            this.panelEx1.Controls.Add(this.labelEx14);
            this.panelEx1.Controls.Add(this.lblUser_Account);
            this.panelEx1.Controls.Add(this.lblUser_Sex);
            this.panelEx1.Controls.Add(this.lblUser_Telephone);
            this.panelEx1.Controls.Add(this.lblUser_IsMarried);
            this.panelEx1.Controls.Add(this.lblUser_Ethnic);
            this.panelEx1.Controls.Add(this.lblUser_Hometown);
            this.panelEx1.Controls.Add(this.lblUser_JobNumber);
            this.panelEx1.Controls.Add(this.lblUser_IdentityCardID);
            this.panelEx1.Controls.Add(this.lblUser_NowAddress);
            this.panelEx1.Controls.Add(this.lblUser_HometownAddress);
            this.panelEx1.Controls.Add(this.lblUser_Name);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Location = new System.Drawing.Point(17, 16);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(536, 363);
            this.panelEx1.TabIndex = 212;
            // 
            // picUser_IDNegative
            // 
            this.picUser_IDNegative.BackColor = System.Drawing.Color.Silver;
            this.picUser_IDNegative.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_IDNegative.Enabled = false;
            this.picUser_IDNegative.Location = new System.Drawing.Point(270, 193);
            this.picUser_IDNegative.Name = "picUser_IDNegative";
            this.picUser_IDNegative.Size = new System.Drawing.Size(109, 125);
            this.picUser_IDNegative.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_IDNegative.TabIndex = 274;
            this.picUser_IDNegative.TabStop = false;
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.BackColor = System.Drawing.Color.Transparent;
            this.labelEx39.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx39.Location = new System.Drawing.Point(271, 171);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(92, 17);
            this.labelEx39.TabIndex = 273;
            this.labelEx39.Text = "身份证反面照：";
            // 
            // picUser_PositiveID
            // 
            this.picUser_PositiveID.BackColor = System.Drawing.Color.Silver;
            this.picUser_PositiveID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_PositiveID.Enabled = false;
            this.picUser_PositiveID.Location = new System.Drawing.Point(411, 31);
            this.picUser_PositiveID.Name = "picUser_PositiveID";
            this.picUser_PositiveID.Size = new System.Drawing.Size(109, 125);
            this.picUser_PositiveID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_PositiveID.TabIndex = 270;
            this.picUser_PositiveID.TabStop = false;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.BackColor = System.Drawing.Color.Transparent;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx38.Location = new System.Drawing.Point(411, 5);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(92, 17);
            this.labelEx38.TabIndex = 269;
            this.labelEx38.Text = "身份证正面照：";
            // 
            // picUser_HeadImgePath
            // 
            this.picUser_HeadImgePath.BackColor = System.Drawing.Color.Silver;
            this.picUser_HeadImgePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_HeadImgePath.Enabled = false;
            this.picUser_HeadImgePath.Location = new System.Drawing.Point(270, 31);
            this.picUser_HeadImgePath.Name = "picUser_HeadImgePath";
            this.picUser_HeadImgePath.Size = new System.Drawing.Size(111, 125);
            this.picUser_HeadImgePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_HeadImgePath.TabIndex = 266;
            this.picUser_HeadImgePath.TabStop = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx1.Location = new System.Drawing.Point(270, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(75, 17);
            this.labelEx1.TabIndex = 265;
            this.labelEx1.Text = "2寸工作照：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx7.Location = new System.Drawing.Point(64, 312);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 260;
            this.labelEx7.Text = "籍贯地址：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx8.Location = new System.Drawing.Point(64, 252);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 259;
            this.labelEx8.Text = "身份证号：";
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.BackColor = System.Drawing.Color.Transparent;
            this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx41.Location = new System.Drawing.Point(61, 223);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(68, 17);
            this.labelEx41.TabIndex = 258;
            this.labelEx41.Text = "员工工号：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.BackColor = System.Drawing.Color.Transparent;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx19.Location = new System.Drawing.Point(85, 193);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(44, 17);
            this.labelEx19.TabIndex = 231;
            this.labelEx19.Text = "籍贯：";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.BackColor = System.Drawing.Color.Transparent;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx18.Location = new System.Drawing.Point(61, 165);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 230;
            this.labelEx18.Text = "用户民族：";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.BackColor = System.Drawing.Color.Transparent;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx16.Location = new System.Drawing.Point(85, 136);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(44, 17);
            this.labelEx16.TabIndex = 229;
            this.labelEx16.Text = "婚否：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.BackColor = System.Drawing.Color.Transparent;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx12.Location = new System.Drawing.Point(73, 282);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(56, 17);
            this.labelEx12.TabIndex = 228;
            this.labelEx12.Text = "现居住：";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.BackColor = System.Drawing.Color.Transparent;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx13.Location = new System.Drawing.Point(64, 108);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(68, 17);
            this.labelEx13.TabIndex = 227;
            this.labelEx13.Text = "手机电话：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.BackColor = System.Drawing.Color.Transparent;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx14.Location = new System.Drawing.Point(85, 78);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(44, 17);
            this.labelEx14.TabIndex = 226;
            this.labelEx14.Text = "性别：";
            // 
            // lblUser_Account
            // 
            this.lblUser_Account.AutoSize = true;
            this.lblUser_Account.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_Account.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_Account.Location = new System.Drawing.Point(130, 49);
            this.lblUser_Account.Name = "lblUser_Account";
            this.lblUser_Account.Size = new System.Drawing.Size(56, 17);
            this.lblUser_Account.TabIndex = 225;
            this.lblUser_Account.Text = "labelEx1";
            // 
            // lblUser_Sex
            // 
            this.lblUser_Sex.AutoSize = true;
            this.lblUser_Sex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_Sex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_Sex.Location = new System.Drawing.Point(131, 78);
            this.lblUser_Sex.Name = "lblUser_Sex";
            this.lblUser_Sex.Size = new System.Drawing.Size(56, 17);
            this.lblUser_Sex.TabIndex = 224;
            this.lblUser_Sex.Text = "labelEx1";
            // 
            // lblUser_Telephone
            // 
            this.lblUser_Telephone.AutoSize = true;
            this.lblUser_Telephone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_Telephone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_Telephone.Location = new System.Drawing.Point(132, 107);
            this.lblUser_Telephone.Name = "lblUser_Telephone";
            this.lblUser_Telephone.Size = new System.Drawing.Size(56, 17);
            this.lblUser_Telephone.TabIndex = 223;
            this.lblUser_Telephone.Text = "labelEx1";
            // 
            // lblUser_IsMarried
            // 
            this.lblUser_IsMarried.AutoSize = true;
            this.lblUser_IsMarried.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_IsMarried.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_IsMarried.Location = new System.Drawing.Point(132, 135);
            this.lblUser_IsMarried.Name = "lblUser_IsMarried";
            this.lblUser_IsMarried.Size = new System.Drawing.Size(56, 17);
            this.lblUser_IsMarried.TabIndex = 222;
            this.lblUser_IsMarried.Text = "labelEx1";
            // 
            // lblUser_Ethnic
            // 
            this.lblUser_Ethnic.AutoSize = true;
            this.lblUser_Ethnic.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_Ethnic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_Ethnic.Location = new System.Drawing.Point(132, 165);
            this.lblUser_Ethnic.Name = "lblUser_Ethnic";
            this.lblUser_Ethnic.Size = new System.Drawing.Size(56, 17);
            this.lblUser_Ethnic.TabIndex = 221;
            this.lblUser_Ethnic.Text = "labelEx1";
            // 
            // lblUser_Hometown
            // 
            this.lblUser_Hometown.AutoSize = true;
            this.lblUser_Hometown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_Hometown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_Hometown.Location = new System.Drawing.Point(134, 193);
            this.lblUser_Hometown.Name = "lblUser_Hometown";
            this.lblUser_Hometown.Size = new System.Drawing.Size(56, 17);
            this.lblUser_Hometown.TabIndex = 220;
            this.lblUser_Hometown.Text = "labelEx1";
            // 
            // lblUser_JobNumber
            // 
            this.lblUser_JobNumber.AutoSize = true;
            this.lblUser_JobNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_JobNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_JobNumber.Location = new System.Drawing.Point(133, 223);
            this.lblUser_JobNumber.Name = "lblUser_JobNumber";
            this.lblUser_JobNumber.Size = new System.Drawing.Size(56, 17);
            this.lblUser_JobNumber.TabIndex = 219;
            this.lblUser_JobNumber.Text = "labelEx1";
            // 
            // lblUser_IdentityCardID
            // 
            this.lblUser_IdentityCardID.AutoSize = true;
            this.lblUser_IdentityCardID.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_IdentityCardID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_IdentityCardID.Location = new System.Drawing.Point(134, 252);
            this.lblUser_IdentityCardID.Name = "lblUser_IdentityCardID";
            this.lblUser_IdentityCardID.Size = new System.Drawing.Size(56, 17);
            this.lblUser_IdentityCardID.TabIndex = 218;
            this.lblUser_IdentityCardID.Text = "labelEx1";
            // 
            // lblUser_NowAddress
            // 
            this.lblUser_NowAddress.AutoSize = true;
            this.lblUser_NowAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_NowAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_NowAddress.Location = new System.Drawing.Point(134, 282);
            this.lblUser_NowAddress.Name = "lblUser_NowAddress";
            this.lblUser_NowAddress.Size = new System.Drawing.Size(56, 17);
            this.lblUser_NowAddress.TabIndex = 217;
            this.lblUser_NowAddress.Text = "labelEx1";
            // 
            // lblUser_HometownAddress
            // 
            this.lblUser_HometownAddress.AutoSize = true;
            this.lblUser_HometownAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_HometownAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_HometownAddress.Location = new System.Drawing.Point(136, 313);
            this.lblUser_HometownAddress.Name = "lblUser_HometownAddress";
            this.lblUser_HometownAddress.Size = new System.Drawing.Size(56, 17);
            this.lblUser_HometownAddress.TabIndex = 216;
            this.lblUser_HometownAddress.Text = "labelEx1";
            // 
            // lblUser_Name
            // 
            this.lblUser_Name.AutoSize = true;
            this.lblUser_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblUser_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblUser_Name.Location = new System.Drawing.Point(131, 21);
            this.lblUser_Name.Name = "lblUser_Name";
            this.lblUser_Name.Size = new System.Drawing.Size(56, 17);
            this.lblUser_Name.TabIndex = 212;
            this.lblUser_Name.Text = "labelEx1";
            // 
            // FrmPersonalCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(565, 456);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPersonalCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "个人中心";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_IDNegative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_PositiveID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_HeadImgePath)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
