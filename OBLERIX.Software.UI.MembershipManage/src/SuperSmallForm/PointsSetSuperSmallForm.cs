/*
 * Shows a fixed-size settings dialog for member points and levels: two four-character boxes for a
 * points-to-currency rate and a spend-to-points rate, three level-upgrade checkboxes and three
 * discount-mode checkboxes. The constructor builds the controls, applies theme colors and wires
 * every event to an empty virtual handler. Subclasses override those handlers to load values on
 * Shown, validate key presses, react to checkbox clicks and save or close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    public class PointsSetSuperSmallForm:BaseContentsFormMain
    {
        private OBLERIX.ComponentLibrary.ButtonEx btnOK;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        /// <summary>
        /// Both rate boxes and all six checkboxes are protected so that derived forms can read and
        /// fill them; each box accepts at most 4 characters.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRMBToPoints;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPointsToRMB;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        /// <summary>
        /// Level-upgrade options; chk3 starts checked and disabled, so the user cannot clear it.
        /// </summary>
        protected OBLERIX.ComponentLibrary.CheckBoxEx chk1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chk3;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chk2;
        /// <summary>
        /// Discount-mode options: recharge discount only, level discount only, or both combined.
        /// </summary>
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkA3;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkA2;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkA1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private System.ComponentModel.IContainer components = null;

        public PointsSetSuperSmallForm()
        {
            // Must run before the theme lines below, which dereference controls that
            // InitializeComponent creates.
            InitializeComponent();
            labelEx14.ForeColor = UIBlueThemeResources.TitleTextColor;
            panelEx1.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Each event is bound once to a virtual method, so an override changes the behavior
            // without re-subscribing.
            Shown += PointsSetSuperSmallForm_Shown;
            btnOK.Click += btnOK_Click;
            btnClose.Click += btnClose_Click;
            txtPointsToRMB.KeyPress += txtPointsToRMB_KeyPress;
            txtRMBToPoints.KeyPress += txtRMBToPoints_KeyPress;
            chk1.Click += new EventHandler(chk1_Click);
            chk2.Click += new EventHandler(chk2_Click);
            chkA1.Click += new EventHandler(chkA1_Click);
            chkA2.Click += new EventHandler(chkA2_Click);
            chkA3.Click += new EventHandler(chkA3_Click);

        }

        /// <summary>
        /// Does nothing here; a derived form supplies the behavior.
        /// </summary>
        protected virtual void PointsSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void txtPointsToRMB_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        protected virtual void txtRMBToPoints_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        protected virtual void chk2_Click(object sender, EventArgs e)
        {
           
        }
        protected virtual void chk1_Click(object sender, EventArgs e)
        {
          
        }
        protected virtual void chkA1_Click(object sender, EventArgs e)
        {
         
        }

        protected virtual void chkA2_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void chkA3_Click(object sender, EventArgs e)
        {
           
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components are released here; the controls go through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container first and resumed at the end, so the many
        /// property changes produce a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PointsSetSuperSmallForm));
            this.txtRMBToPoints = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPointsToRMB = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.chk3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chk2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chk1 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkA1 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkA2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkA3 = new OBLERIX.ComponentLibrary.CheckBoxEx();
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
            this.plExMainContainer.Size = new System.Drawing.Size(320, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(320, 545);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(288, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(651, 0);
            // 
            // txtRMBToPoints
            // 
            this.txtRMBToPoints.BackColor = System.Drawing.Color.Transparent;
            this.txtRMBToPoints.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRMBToPoints.Icon = null;
            this.txtRMBToPoints.IconIsButton = false;
            this.txtRMBToPoints.IsPasswordChat = '\0';
            this.txtRMBToPoints.IsSystemPasswordChar = false;
            this.txtRMBToPoints.Lines = new string[0];
            this.txtRMBToPoints.Location = new System.Drawing.Point(132, 73);
            this.txtRMBToPoints.Margin = new System.Windows.Forms.Padding(0);
            this.txtRMBToPoints.MaxLength = 4;
            this.txtRMBToPoints.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtRMBToPoints.MouseBack = null;
            this.txtRMBToPoints.Multiline = false;
            this.txtRMBToPoints.Name = "txtRMBToPoints";
            this.txtRMBToPoints.NormlBack = null;
            this.txtRMBToPoints.Padding = new System.Windows.Forms.Padding(5);
            this.txtRMBToPoints.ReadOnly = false;
            this.txtRMBToPoints.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRMBToPoints.Size = new System.Drawing.Size(70, 25);
            this.txtRMBToPoints.TabIndex = 3;
            this.txtRMBToPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRMBToPoints.WaterColor = System.Drawing.Color.DarkGray;
            this.txtRMBToPoints.WaterText = "";
            this.txtRMBToPoints.WordWrap = true;
            // 
            // txtPointsToRMB
            // 
            this.txtPointsToRMB.BackColor = System.Drawing.Color.Transparent;
            this.txtPointsToRMB.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPointsToRMB.Icon = null;
            this.txtPointsToRMB.IconIsButton = false;
            this.txtPointsToRMB.IsPasswordChat = '\0';
            this.txtPointsToRMB.IsSystemPasswordChar = false;
            this.txtPointsToRMB.Lines = new string[0];
            this.txtPointsToRMB.Location = new System.Drawing.Point(132, 42);
            this.txtPointsToRMB.Margin = new System.Windows.Forms.Padding(0);
            this.txtPointsToRMB.MaxLength = 4;
            this.txtPointsToRMB.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtPointsToRMB.MouseBack = null;
            this.txtPointsToRMB.Multiline = false;
            this.txtPointsToRMB.Name = "txtPointsToRMB";
            this.txtPointsToRMB.NormlBack = null;
            this.txtPointsToRMB.Padding = new System.Windows.Forms.Padding(5);
            this.txtPointsToRMB.ReadOnly = false;
            this.txtPointsToRMB.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPointsToRMB.Size = new System.Drawing.Size(70, 25);
            this.txtPointsToRMB.TabIndex = 2;
            this.txtPointsToRMB.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPointsToRMB.WaterColor = System.Drawing.Color.DarkGray;
            this.txtPointsToRMB.WaterText = "";
            this.txtPointsToRMB.WordWrap = true;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(55, 77);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(169, 17);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "消费100元积                    分";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(34, 46);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(190, 17);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "积分100=人民币                    元";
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
            this.btnOK.Location = new System.Drawing.Point(78, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(320, 40);
            this.panelEx1.TabIndex = 2;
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
            this.btnClose.Location = new System.Drawing.Point(178, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "  关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.chkA3);
            this.panelEx2.Controls.Add(this.chkA2);
            this.panelEx2.Controls.Add(this.chkA1);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.chk3);
            this.panelEx2.Controls.Add(this.chk2);
            this.panelEx2.Controls.Add(this.chk1);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtRMBToPoints);
            this.panelEx2.Controls.Add(this.txtPointsToRMB);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Location = new System.Drawing.Point(10, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(300, 487);
            this.panelEx2.TabIndex = 3;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.BackColor = System.Drawing.Color.Transparent;
            this.chk3.Checked = true;
            this.chk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Blank;
            this.chk3.Enabled = false;
            this.chk3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chk3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chk3.Fourstates = false;
            this.chk3.IsGreenTick = false;
            this.chk3.Location = new System.Drawing.Point(125, 202);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(75, 21);
            this.chk3.TabIndex = 9;
            this.chk3.Text = "累计积分";
            this.chk3.UseVisualStyleBackColor = false;
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.BackColor = System.Drawing.Color.Transparent;
            this.chk2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Blank;
            this.chk2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chk2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chk2.Fourstates = false;
            this.chk2.IsGreenTick = false;
            this.chk2.Location = new System.Drawing.Point(125, 175);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(123, 21);
            this.chk2.TabIndex = 8;
            this.chk2.Text = "单次充值最高金额";
            this.chk2.UseVisualStyleBackColor = false;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.BackColor = System.Drawing.Color.Transparent;
            this.chk1.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Blank;
            this.chk1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chk1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chk1.Fourstates = false;
            this.chk1.IsGreenTick = false;
            this.chk1.Location = new System.Drawing.Point(125, 148);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(99, 21);
            this.chk1.TabIndex = 7;
            this.chk1.Text = "累计充值金额";
            this.chk1.UseVisualStyleBackColor = false;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(34, 151);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(92, 17);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "等级升级参数：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(18, 117);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(108, 17);
            this.labelEx3.TabIndex = 5;
            this.labelEx3.Text = "会员等级参数设置 ";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(18, 18);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(108, 17);
            this.labelEx14.TabIndex = 4;
            this.labelEx14.Text = "会员积分参数设置 ";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(18, 250);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(140, 17);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "充值折扣与等级折扣设置";
            // 
            // chkA1
            // 
            this.chkA1.AutoSize = true;
            this.chkA1.BackColor = System.Drawing.Color.Transparent;
            this.chkA1.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Blank;
            this.chkA1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkA1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkA1.Fourstates = false;
            this.chkA1.IsGreenTick = false;
            this.chkA1.Location = new System.Drawing.Point(125, 282);
            this.chkA1.Name = "chkA1";
            this.chkA1.Size = new System.Drawing.Size(99, 21);
            this.chkA1.TabIndex = 11;
            this.chkA1.Text = "只用充值折扣";
            this.chkA1.UseVisualStyleBackColor = false;
            // 
            // chkA2
            // 
            this.chkA2.AutoSize = true;
            this.chkA2.BackColor = System.Drawing.Color.Transparent;
            this.chkA2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Blank;
            this.chkA2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkA2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkA2.Fourstates = false;
            this.chkA2.IsGreenTick = false;
            this.chkA2.Location = new System.Drawing.Point(125, 309);
            this.chkA2.Name = "chkA2";
            this.chkA2.Size = new System.Drawing.Size(99, 21);
            this.chkA2.TabIndex = 12;
            this.chkA2.Text = "只用等级折扣";
            this.chkA2.UseVisualStyleBackColor = false;
            // 
            // chkA3
            // 
            this.chkA3.AutoSize = true;
            this.chkA3.BackColor = System.Drawing.Color.Transparent;
            this.chkA3.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Blank;
            this.chkA3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkA3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkA3.Fourstates = false;
            this.chkA3.IsGreenTick = false;
            this.chkA3.Location = new System.Drawing.Point(125, 336);
            this.chkA3.Name = "chkA3";
            this.chkA3.Size = new System.Drawing.Size(111, 21);
            this.chkA3.TabIndex = 13;
            this.chkA3.Text = "充值、等级共用";
            this.chkA3.UseVisualStyleBackColor = false;
            // 
            // PointsSetSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(320, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointsSetSuperSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员参数设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
