/*
 * Builds an album-sharing form: a left column of album details and a code image, and a right
 * column with a checkbox photo list, a music file field and upload controls. The constructor
 * subscribes each control event to a protected virtual handler that is empty here, so a derived
 * form adds behaviour by overriding those handlers. Several fields are read-only or disabled and
 * can only be filled from code. Designer setup and disposal follow the usual Windows Forms
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.MicroShare
{
    public class FrmMicroShare : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        #region 组件
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAlbumItroduction;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtGreetings;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtShootingAttractions;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMakeupArtist;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCustomerName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAlbumTitle;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpload;
        protected OBLERIX.ComponentLibrary.ListViewEx lstPic;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAll;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.ToolStripMenuItem toolSelected;
        private System.Windows.Forms.ToolStripMenuItem toolCancel;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picTwoDimensionalCode;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMusieUpload;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected OBLERIX.ComponentLibrary.ButtonEx btnBrowse;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        #endregion end

        public FrmMicroShare()
        {
            // Handlers are attached only after InitializeComponent, because the controls are still
            // null before it runs and subscribing then would throw.
            InitializeComponent();
            this.Shown += new EventHandler(FrmMicroShare_Shown);
            this.btnUpload.Click += new EventHandler(btnUpload_Click);
            this.lstPic.ItemChecked += new ItemCheckedEventHandler(lstPic_ItemChecked);
            this.btnAll.Click += new EventHandler(btnAll_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.toolSelected.Click += new EventHandler(toolSelected_Click);
            this.toolCancel.Click += new EventHandler(toolCancel_Click);
            this.btnBrowse.Click += new EventHandler(btnBrowse_Click);
        }

        /// <summary>
        /// Each handler below does nothing in this class; the constructor subscribes the virtual
        /// method, so an override in a subclass runs without being subscribed again.
        /// </summary>
        protected virtual void btnBrowse_Click(object sender, EventArgs e)
        {
        }

        protected virtual void toolCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void toolSelected_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void lstPic_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        protected virtual void btnUpload_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed, so this is where a subclass can
        /// fill the read-only fields and the photo list.
        /// </summary>
        protected virtual void FrmMicroShare_Shown(object sender, EventArgs e)
        {
        }

        #region 设计器组件
        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, so disposing the container
        /// also releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, so other managed objects
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Title input is capped at 10 characters and the introduction at 150; txtCount and
        /// txtMusieUpload are disabled, so only code sets them. panelEx3 is 1 pixel wide at x=316
        /// and serves as the divider between the two columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMicroShare));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnBrowse = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtMusieUpload = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.picTwoDimensionalCode = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpload = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtCount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lstPic = new OBLERIX.ComponentLibrary.ListViewEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtAlbumItroduction = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtGreetings = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtShootingAttractions = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMakeupArtist = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCustomerName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAlbumTitle = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTwoDimensionalCode)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 609);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(910, 609);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnBrowse);
            this.panelEx2.Controls.Add(this.txtMusieUpload);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.picTwoDimensionalCode);
            this.panelEx2.Controls.Add(this.btnCancel);
            this.panelEx2.Controls.Add(this.btnAll);
            this.panelEx2.Controls.Add(this.btnUpload);
            this.panelEx2.Controls.Add(this.txtCount);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.lstPic);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtAlbumItroduction);
            this.panelEx2.Controls.Add(this.txtGreetings);
            this.panelEx2.Controls.Add(this.txtShootingAttractions);
            this.panelEx2.Controls.Add(this.txtMakeupArtist);
            this.panelEx2.Controls.Add(this.txtCustomerName);
            this.panelEx2.Controls.Add(this.txtAlbumTitle);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(878, 574);
            this.panelEx2.TabIndex = 194;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnBrowse.BackImg")));
            this.btnBrowse.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnBrowse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnBrowse.ForeColor = System.Drawing.Color.White;
            this.btnBrowse.IsCustomBackImg = false;
            this.btnBrowse.IsShowText = true;
            this.btnBrowse.Location = new System.Drawing.Point(836, 495);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(87, 26);
            this.btnBrowse.TabIndex = 268;
            this.btnBrowse.Text = "浏览上传";
            this.btnBrowse.UseVisualStyleBackColor = false;
            // 
            // txtMusieUpload
            // 
            this.txtMusieUpload.BackColor = System.Drawing.Color.Transparent;
            this.txtMusieUpload.BorderColor = System.Drawing.Color.Black;
            this.txtMusieUpload.BorderWidth = 1;
            this.txtMusieUpload.Enabled = false;
            this.txtMusieUpload.Ico = null;
            this.txtMusieUpload.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtMusieUpload.Isico = false;
            this.txtMusieUpload.IsPass = false;
            this.txtMusieUpload.lines = new string[0];
            this.txtMusieUpload.Location = new System.Drawing.Point(556, 497);
            this.txtMusieUpload.MaxLength = 32767;
            this.txtMusieUpload.Multiline = false;
            this.txtMusieUpload.Name = "txtMusieUpload";
            this.txtMusieUpload.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtMusieUpload.PassChar = '\0';
            this.txtMusieUpload.ReadOnly = false;
            this.txtMusieUpload.Size = new System.Drawing.Size(274, 22);
            this.txtMusieUpload.TabIndex = 267;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(415, 499);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(139, 17);
            this.labelEx12.TabIndex = 266;
            this.labelEx12.Text = "背景音乐(最大为1MB)：";
            // 
            // picTwoDimensionalCode
            // 
            this.picTwoDimensionalCode.BackColor = System.Drawing.Color.Silver;
            this.picTwoDimensionalCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTwoDimensionalCode.Enabled = false;
            this.picTwoDimensionalCode.Location = new System.Drawing.Point(110, 349);
            this.picTwoDimensionalCode.Name = "picTwoDimensionalCode";
            this.picTwoDimensionalCode.Size = new System.Drawing.Size(192, 187);
            this.picTwoDimensionalCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTwoDimensionalCode.TabIndex = 265;
            this.picTwoDimensionalCode.TabStop = false;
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
            this.btnCancel.Location = new System.Drawing.Point(781, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 220;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Transparent;
            this.btnAll.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAll.BackImg")));
            this.btnAll.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAll.ForeColor = System.Drawing.Color.White;
            this.btnAll.IsCustomBackImg = false;
            this.btnAll.IsShowText = true;
            this.btnAll.Location = new System.Drawing.Point(675, 10);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(85, 28);
            this.btnAll.TabIndex = 219;
            this.btnAll.Text = "全选";
            this.btnAll.UseVisualStyleBackColor = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload.BackImg")));
            this.btnUpload.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.IsCustomBackImg = false;
            this.btnUpload.IsShowText = true;
            this.btnUpload.Location = new System.Drawing.Point(837, 530);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(87, 28);
            this.btnUpload.TabIndex = 218;
            this.btnUpload.Text = "上 传";
            this.btnUpload.UseVisualStyleBackColor = false;
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.Color.Transparent;
            this.txtCount.BorderColor = System.Drawing.Color.Black;
            this.txtCount.BorderWidth = 1;
            this.txtCount.Enabled = false;
            this.txtCount.Ico = null;
            this.txtCount.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtCount.Isico = false;
            this.txtCount.IsPass = false;
            this.txtCount.lines = new string[0];
            this.txtCount.Location = new System.Drawing.Point(556, 532);
            this.txtCount.MaxLength = 32767;
            this.txtCount.Multiline = false;
            this.txtCount.Name = "txtCount";
            this.txtCount.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtCount.PassChar = '\0';
            this.txtCount.ReadOnly = false;
            this.txtCount.Size = new System.Drawing.Size(274, 22);
            this.txtCount.TabIndex = 217;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(399, 534);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(155, 17);
            this.labelEx10.TabIndex = 216;
            this.labelEx10.Text = "*已选相片张数(20张上限)：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.BackColor = System.Drawing.Color.Transparent;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx9.Location = new System.Drawing.Point(323, 478);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(32, 17);
            this.labelEx9.TabIndex = 215;
            this.labelEx9.Text = "上传";
            // 
            // lstPic
            // 
            this.lstPic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPic.CheckBoxes = true;
            this.lstPic.ContextMenuStrip = this.contextMenuStrip1;
            this.lstPic.Location = new System.Drawing.Point(323, 44);
            this.lstPic.Name = "lstPic";
            this.lstPic.Size = new System.Drawing.Size(550, 426);
            this.lstPic.TabIndex = 214;
            this.lstPic.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSelected,
            this.toolCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // toolSelected
            // 
            this.toolSelected.Name = "toolSelected";
            this.toolSelected.Size = new System.Drawing.Size(100, 22);
            this.toolSelected.Text = "选中";
            // 
            // toolCancel
            // 
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(100, 22);
            this.toolCancel.Text = "取消";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx8.Location = new System.Drawing.Point(323, 13);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(56, 17);
            this.labelEx8.TabIndex = 213;
            this.labelEx8.Text = "选择相片";
            // 
            // txtAlbumItroduction
            // 
            this.txtAlbumItroduction.BackColor = System.Drawing.Color.Transparent;
            this.txtAlbumItroduction.BorderColor = System.Drawing.Color.Black;
            this.txtAlbumItroduction.BorderWidth = 1;
            this.txtAlbumItroduction.Ico = null;
            this.txtAlbumItroduction.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtAlbumItroduction.Isico = false;
            this.txtAlbumItroduction.IsPass = false;
            this.txtAlbumItroduction.lines = new string[0];
            this.txtAlbumItroduction.Location = new System.Drawing.Point(110, 268);
            this.txtAlbumItroduction.MaxLength = 150;
            this.txtAlbumItroduction.Multiline = true;
            this.txtAlbumItroduction.Name = "txtAlbumItroduction";
            this.txtAlbumItroduction.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtAlbumItroduction.PassChar = '\0';
            this.txtAlbumItroduction.ReadOnly = false;
            this.txtAlbumItroduction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAlbumItroduction.Size = new System.Drawing.Size(192, 72);
            this.txtAlbumItroduction.TabIndex = 211;
            // 
            // txtGreetings
            // 
            this.txtGreetings.BackColor = System.Drawing.Color.Transparent;
            this.txtGreetings.BorderColor = System.Drawing.Color.Black;
            this.txtGreetings.BorderWidth = 1;
            this.txtGreetings.Ico = null;
            this.txtGreetings.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtGreetings.Isico = false;
            this.txtGreetings.IsPass = false;
            this.txtGreetings.lines = new string[0];
            this.txtGreetings.Location = new System.Drawing.Point(110, 185);
            this.txtGreetings.MaxLength = 32767;
            this.txtGreetings.Multiline = true;
            this.txtGreetings.Name = "txtGreetings";
            this.txtGreetings.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtGreetings.PassChar = '\0';
            this.txtGreetings.ReadOnly = false;
            this.txtGreetings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGreetings.Size = new System.Drawing.Size(192, 72);
            this.txtGreetings.TabIndex = 210;
            // 
            // txtShootingAttractions
            // 
            this.txtShootingAttractions.BackColor = System.Drawing.Color.Transparent;
            this.txtShootingAttractions.BorderColor = System.Drawing.Color.Black;
            this.txtShootingAttractions.BorderWidth = 1;
            this.txtShootingAttractions.Ico = null;
            this.txtShootingAttractions.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtShootingAttractions.Isico = false;
            this.txtShootingAttractions.IsPass = false;
            this.txtShootingAttractions.lines = new string[0];
            this.txtShootingAttractions.Location = new System.Drawing.Point(110, 109);
            this.txtShootingAttractions.MaxLength = 32767;
            this.txtShootingAttractions.Multiline = false;
            this.txtShootingAttractions.Name = "txtShootingAttractions";
            this.txtShootingAttractions.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtShootingAttractions.PassChar = '\0';
            this.txtShootingAttractions.ReadOnly = true;
            this.txtShootingAttractions.Size = new System.Drawing.Size(192, 22);
            this.txtShootingAttractions.TabIndex = 209;
            // 
            // txtMakeupArtist
            // 
            this.txtMakeupArtist.BackColor = System.Drawing.Color.Transparent;
            this.txtMakeupArtist.BorderColor = System.Drawing.Color.Black;
            this.txtMakeupArtist.BorderWidth = 1;
            this.txtMakeupArtist.Ico = null;
            this.txtMakeupArtist.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtMakeupArtist.Isico = false;
            this.txtMakeupArtist.IsPass = false;
            this.txtMakeupArtist.lines = new string[0];
            this.txtMakeupArtist.Location = new System.Drawing.Point(110, 146);
            this.txtMakeupArtist.MaxLength = 32767;
            this.txtMakeupArtist.Multiline = false;
            this.txtMakeupArtist.Name = "txtMakeupArtist";
            this.txtMakeupArtist.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtMakeupArtist.PassChar = '\0';
            this.txtMakeupArtist.ReadOnly = true;
            this.txtMakeupArtist.Size = new System.Drawing.Size(192, 22);
            this.txtMakeupArtist.TabIndex = 208;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.txtCustomerName.BorderColor = System.Drawing.Color.Black;
            this.txtCustomerName.BorderWidth = 1;
            this.txtCustomerName.Ico = null;
            this.txtCustomerName.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtCustomerName.Isico = false;
            this.txtCustomerName.IsPass = false;
            this.txtCustomerName.lines = new string[0];
            this.txtCustomerName.Location = new System.Drawing.Point(110, 76);
            this.txtCustomerName.MaxLength = 32767;
            this.txtCustomerName.Multiline = false;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtCustomerName.PassChar = '\0';
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(192, 22);
            this.txtCustomerName.TabIndex = 207;
            // 
            // txtAlbumTitle
            // 
            this.txtAlbumTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtAlbumTitle.BorderColor = System.Drawing.Color.Black;
            this.txtAlbumTitle.BorderWidth = 1;
            this.txtAlbumTitle.Ico = null;
            this.txtAlbumTitle.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtAlbumTitle.Isico = false;
            this.txtAlbumTitle.IsPass = false;
            this.txtAlbumTitle.lines = new string[0];
            this.txtAlbumTitle.Location = new System.Drawing.Point(110, 41);
            this.txtAlbumTitle.MaxLength = 10;
            this.txtAlbumTitle.Multiline = false;
            this.txtAlbumTitle.Name = "txtAlbumTitle";
            this.txtAlbumTitle.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtAlbumTitle.PassChar = '\0';
            this.txtAlbumTitle.ReadOnly = false;
            this.txtAlbumTitle.Size = new System.Drawing.Size(192, 22);
            this.txtAlbumTitle.TabIndex = 206;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(39, 268);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 205;
            this.labelEx7.Text = "相册介绍：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(39, 79);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(68, 17);
            this.labelEx6.TabIndex = 204;
            this.labelEx6.Text = "客户名称：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(39, 112);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 17);
            this.labelEx5.TabIndex = 203;
            this.labelEx5.Text = "拍摄景点：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(51, 149);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(56, 17);
            this.labelEx4.TabIndex = 202;
            this.labelEx4.Text = "化妆师：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(52, 187);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 201;
            this.labelEx3.Text = "祝福语：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(39, 349);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 200;
            this.labelEx2.Text = "二维码：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(39, 44);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 199;
            this.labelEx1.Text = "相册标题：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.BackColor = System.Drawing.Color.Transparent;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx11.Location = new System.Drawing.Point(12, 13);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(56, 17);
            this.labelEx11.TabIndex = 198;
            this.labelEx11.Text = "基本信息";
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(316, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1, 574);
            this.panelEx3.TabIndex = 197;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmMicroShare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 674);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmMicroShare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微分享";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTwoDimensionalCode)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
