/*
 * Shows a small password-reset dialog with two masked fields, one for the new password and one to
 * confirm it, plus OK and Cancel buttons in a bar docked to the bottom. It builds on a base form
 * that supplies the container panels and title-bar buttons. The constructor lays out the controls
 * and then wires Shown and both button clicks to protected virtual handlers. Those handlers are
 * empty here, so any check, save or close logic comes from overriding them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 找回密码
    /// </summary>
    public class EnterPasswordRetrieveSetSuperSmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// Caption for the new-password box; labelEx2 captions the confirmation box.
        /// </summary>
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        /// <summary>
        /// Bottom-docked bar that holds both buttons.
        /// </summary>
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        /// <summary>
        /// 确认密码
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOKPassword;
        /// <summary>
        /// 新密码
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtNewPassword;
        /// <summary>
        /// 取消
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        /// <summary>
        /// 确定
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EnterPasswordRetrieveSetSuperSmallForm()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because btnOK and btnCancel are
            // null until it runs.
            this.Shown += EnterPasswordRetrieveSetSuperSmallForm_Shown;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        }
        /// <summary>
        /// EnterPasswordRetrieveSetSuperSmallForm_Shown
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        protected virtual void EnterPasswordRetrieveSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            
        }
         /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, meaning an explicit Dispose
            // call rather than finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal must still run to free the inherited panels and controls.
            base.Dispose(disposing);
        }

        #region Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPasswordRetrieveSetSuperSmallForm));
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtNewPassword = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOKPassword = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // plExMainContainer
            this.plExMainContainer.Controls.Add(this.txtOKPassword);
            this.plExMainContainer.Controls.Add(this.txtNewPassword);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Controls.Add(this.labelEx2);
            this.plExMainContainer.Controls.Add(this.labelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(355, 181);
            // plFormMainContent
            this.plFormMainContent.Size = new System.Drawing.Size(355, 181);
            // btnAppFormMaximize
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(296, 0);
            // btnAppFormExit
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(323, 0);
            // btnAppFormMinimize
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(296, 0);
            // labelEx1
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(55, 44);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "新密码：";
            // labelEx2
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(43, 82);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "确认密码：";
            // panelEx1
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 141);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(355, 40);
            this.panelEx1.TabIndex = 2;
            // btnCancel
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsCustomBackImg = false;
            this.btnCancel.IsShowText = true;
            this.btnCancel.Location = new System.Drawing.Point(189, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // btnOK
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOK.BackImg")));
            this.btnOK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new System.Drawing.Point(83, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
            // txtNewPassword
            this.txtNewPassword.BackColor = System.Drawing.Color.Transparent;
            this.txtNewPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtNewPassword.Icon = null;
            this.txtNewPassword.IconIsButton = false;
            this.txtNewPassword.IsPasswordChat = '*';
            this.txtNewPassword.IsSystemPasswordChar = false;
            this.txtNewPassword.Lines = new string[0];
            this.txtNewPassword.Location = new System.Drawing.Point(113, 40);
            this.txtNewPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtNewPassword.MaxLength = 32767;
            this.txtNewPassword.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtNewPassword.MouseBack = null;
            this.txtNewPassword.Multiline = false;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.NormlBack = null;
            this.txtNewPassword.Padding = new System.Windows.Forms.Padding(5);
            this.txtNewPassword.ReadOnly = false;
            this.txtNewPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPassword.Size = new System.Drawing.Size(173, 25);
            this.txtNewPassword.TabIndex = 7;
            this.txtNewPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNewPassword.WaterColor = System.Drawing.Color.DarkGray;
            this.txtNewPassword.WaterText = "";
            this.txtNewPassword.WordWrap = true;
            // txtOKPassword
            this.txtOKPassword.BackColor = System.Drawing.Color.Transparent;
            this.txtOKPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOKPassword.Icon = null;
            this.txtOKPassword.IconIsButton = false;
            this.txtOKPassword.IsPasswordChat = '*';
            this.txtOKPassword.IsSystemPasswordChar = false;
            this.txtOKPassword.Lines = new string[0];
            this.txtOKPassword.Location = new System.Drawing.Point(113, 78);
            this.txtOKPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtOKPassword.MaxLength = 32767;
            this.txtOKPassword.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOKPassword.MouseBack = null;
            this.txtOKPassword.Multiline = false;
            this.txtOKPassword.Name = "txtOKPassword";
            this.txtOKPassword.NormlBack = null;
            this.txtOKPassword.Padding = new System.Windows.Forms.Padding(5);
            this.txtOKPassword.ReadOnly = false;
            this.txtOKPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOKPassword.Size = new System.Drawing.Size(173, 25);
            this.txtOKPassword.TabIndex = 8;
            this.txtOKPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOKPassword.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOKPassword.WaterText = "";
            this.txtOKPassword.WordWrap = true;
            // EnterPasswordRetrieveSetSuperSmallForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(355, 246);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterPasswordRetrieveSetSuperSmallForm";
            this.Text = "找回密码";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
