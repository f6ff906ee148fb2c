/*
 * Provides a small dialog with one combo box plus OK and Cancel buttons, meant to be subclassed.
 * The load and click handlers are empty virtual methods that a derived form overrides, and the
 * constructor builds the controls and then wires the events to those overrides. Callers fill
 * cmbText with the choices to offer.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    /// <summary>
    /// Get ComboBox Common SuperSmallForm 选择框超小窗体，如用于“是否是”的选择等。
    /// 使用时指定需添加至cmbText的数据即可
    /// </summary>
    public class GetComboBoxSuperSmallForm : BaseContentsFormMain
    {
        protected ButtonEx btnCancel;
        protected ButtonEx btnOK;
        /// <summary>
        /// Tab index 0, so the combo box gets focus before OK (1) and Cancel (2).
        /// </summary>
        protected ComboBoxEx cmbText;
        private IContainer components = null;

        #region 通用操作样式

        /// <summary>
        /// 窗体加载时
        /// </summary>
        protected virtual void GetComboBoxSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 确认--按钮
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消--按钮
        /// </summary>
        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because the buttons are null until it creates them
        /// and subscribing to them earlier would throw.
        /// </summary>
        public GetComboBoxSuperSmallForm()
        {
            InitializeComponent();

            #region 关联窗体的载入、关闭时的操作

            //窗体的载入关联操作-----------------------------
            this.Load += new EventHandler(GetComboBoxSuperSmallForm_Load);

            //按钮关联操作-----------------------------------
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);

            #endregion
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GetComboBoxSuperSmallForm));
            this.btnCancel = new ButtonEx();
            this.btnOK = new ButtonEx();
            this.cmbText = new ComboBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbText);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Size = new Size(363, 160);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new Size(363, 160);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = (Bitmap)resources.GetObject("btnAppFormMaximize.BackImg");
            this.btnAppFormMaximize.Location = new Point(304, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = (Bitmap)resources.GetObject("btnAppFormExit.BackImg");
            this.btnAppFormExit.Location = new Point(331, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = (Bitmap)resources.GetObject("btnAppFormMinimize.BackImg");
            this.btnAppFormMinimize.Location = new Point(277, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackImg = (Bitmap)resources.GetObject("btnCancel.BackImg");
            this.btnCancel.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnCancel.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.IsCustomBackImg = false;
            this.btnCancel.IsShowText = true;
            this.btnCancel.Location = new Point(197, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.BackImg = (Bitmap)resources.GetObject("btnOK.BackImg");
            this.btnOK.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new Point(73, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // cmbText
            // 
            this.cmbText.ArrowColor = Color.FromArgb(221, 66, 80);
            this.cmbText.BaseColor = Color.FromArgb(255, 192, 192);
            this.cmbText.BorderColor = Color.FromArgb(174, 168, 168);
            this.cmbText.Font = new Font("宋体", 10.5F);
            this.cmbText.FormattingEnabled = true;
            this.cmbText.IsCustomColor = false;
            this.cmbText.Location = new Point(73, 40);
            this.cmbText.Name = "cmbText";
            this.cmbText.ReadOnly = false;
            this.cmbText.Size = new Size(209, 22);
            this.cmbText.TabIndex = 0;
            // 
            // GetComboBoxSuperSmallForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BottomBgImage = (Bitmap)resources.GetObject("$this.BottomBgImage");
            this.ClientSize = new Size(363, 225);
            this.CustomBorderStyles.BorderColor = Color.FromArgb(63, 109, 139);
            this.Name = "GetComboBoxSuperSmallForm";
            this.Text = "选项选择";
            this.TitleBgImage = (Bitmap)resources.GetObject("$this.TitleBgImage");
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
