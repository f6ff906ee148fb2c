/*
 * Password prompt window built in code: InitializeComponent creates a masked text box (IsPass with
 * a bullet PassChar) and OK and Cancel buttons, adds them to the base form's plExMainContainer and
 * fixes a 320x215 client area with maximize and minimize turned off. The constructor then routes
 * Load, both button clicks and the text box's KeyDown to protected virtual methods that are empty
 * here, so entering, confirming and cancelling do something only once a derived form overrides
 * them. Tab order runs from the text box (0) to OK (1) to Cancel (2).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 请输入密码窗体
    /// </summary>
    public class EnterPasswordSuperSmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// 密码输入框
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPassWord;
        /// <summary>
        /// 确定按钮
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        /// <summary>
        /// 取消按钮
        /// </summary>
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        /// <summary>
        /// 容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Events are hooked once, in this constructor. Derived forms override the virtual handlers
        /// instead of subscribing themselves, or each handler would run twice per event.
        /// </summary>
        public EnterPasswordSuperSmallForm()
        {
            // Must run before the subscriptions below, because txtPassWord, btnOK and btnCancel
            // are null until it creates them.
            InitializeComponent();
            // Load runs before the first display, so a derived form can prepare the text box
            // before it is visible.
            this.Load += new System.EventHandler(this.EnterPasswordSuperSmallForm_Load);
            // Nothing in this class closes the form or sets DialogResult on OK, so an override of
            // btnOK_Click decides both.
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // Cancel has its own virtual method, so overriding btnOK_Click alone leaves Cancel
            // doing nothing.
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // KeyDown is raised only while txtPassWord has focus, so key handling in the override
            // applies to the password box alone.
            this.txtPassWord.KeyDown += new KeyEventHandler(this.txtPassWord_KeyDown);
        }
        /// <summary>
        /// 窗体load事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected virtual void EnterPasswordSuperSmallForm_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 确定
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
        /// 文本框的keydown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected virtual void txtPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, where other managed objects may
            // already be collected, so the container is released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component added to it.
                components.Dispose();
            }
            // Base disposal runs last, after this form's own components.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPasswordSuperSmallForm));
            this.txtPassWord = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // plExMainContainer
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.txtPassWord);
            this.plExMainContainer.Size = new System.Drawing.Size(320, 150);
            // plFormMainContent
            this.plFormMainContent.Size = new System.Drawing.Size(320, 150);
            // btnAppFormMaximize
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(261, 0);
            // btnAppFormExit
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(288, 0);
            // btnAppFormMinimize
            this.btnAppFormMinimize.Location = new System.Drawing.Point(261, 0);
            // txtPassWord
            this.txtPassWord.BackColor = System.Drawing.Color.Transparent;
            this.txtPassWord.BorderColor = System.Drawing.Color.Black;
            this.txtPassWord.BorderWidth = 1;
            this.txtPassWord.Ico = null;
            this.txtPassWord.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtPassWord.Isico = false;
            this.txtPassWord.IsPass = true;
            this.txtPassWord.lines = new string[0];
            this.txtPassWord.Location = new System.Drawing.Point(36, 40);
            this.txtPassWord.MaxLength = 32767;
            this.txtPassWord.Multiline = false;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.NewFont = new System.Drawing.Font("宋体", 10.5F);
            this.txtPassWord.PassChar = '●';
            this.txtPassWord.ReadOnly = false;
            this.txtPassWord.Size = new System.Drawing.Size(252, 22);
            this.txtPassWord.TabIndex = 0;
            // btnOK
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOK.BackImg")));
            this.btnOK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new System.Drawing.Point(54, 86);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
            // btnCancel
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsCustomBackImg = false;
            this.btnCancel.IsShowText = true;
            this.btnCancel.Location = new System.Drawing.Point(186, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // EnterPasswordSuperSmallForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(320, 215);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterPasswordSuperSmallForm";
            this.Text = "请输入密码";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
