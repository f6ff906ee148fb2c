/*
 * Provides a small dialog titled for date-and-time selection, laid out and wired like the date
 * dialog: one picker plus OK and Cancel buttons whose empty virtual handlers derived forms
 * override. Its picker uses the same custom format string, which holds only year, month and day,
 * with IsShowTime set to false.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    /// <summary>
    /// Get DateTime Common SuperSmallForm 日期时间框超小窗体，用于日期时间的选择等操作
    /// </summary>
    public class GetDateTimeSuperSmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// Tab index 0, ahead of OK (1) and Cancel (2).
        /// </summary>
        protected DateTimePickerEx dtpDate;
        protected ButtonEx btnCancel;
        protected ButtonEx btnOK;
        private IContainer components = null;

        #region 通用操作样式

        /// <summary>
        /// 窗体加载时
        /// </summary>
        protected virtual void GetDateTimeSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选择日期时间控件的值发生改变后触发的动作
        /// </summary>
        protected virtual void dtpDate_ValueChanged(object sender, EventArgs e)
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

        public GetDateTimeSuperSmallForm()
        {
            // Creates the controls and sets the picker's starting Value. Handlers are attached
            // only afterwards, so that assignment makes no call into dtpDate_ValueChanged and no
            // subscription runs on a null field.
            InitializeComponent();

            #region 关联窗体的载入、关闭时的操作

            //窗体的载入关联操作-----------------------------
            this.Load += new EventHandler(GetDateTimeSuperSmallForm_Load);

            //选择日期时间控件关联操作-----------------------
            this.dtpDate.ValueChanged += new EventHandler(dtpDate_ValueChanged);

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GetDateTimeSuperSmallForm));
            this.dtpDate = new DateTimePickerEx();
            this.btnCancel = new ButtonEx();
            this.btnOK = new ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dtpDate);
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
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.DateValue = "2014-12-20";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.IsShowTime = false;
            this.dtpDate.Location = new Point(109, 39);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(135, 21);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Value = new DateTime(2014, 12, 20, 0, 0, 0, 0);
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
            this.btnCancel.Location = new Point(201, 93);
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
            this.btnOK.Location = new Point(77, 93);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // GetDateTimeSuperSmallForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BottomBgImage = (Bitmap)resources.GetObject("$this.BottomBgImage");
            this.ClientSize = new Size(363, 225);
            this.CustomBorderStyles.BorderColor = Color.FromArgb(63, 109, 139);
            this.Name = "GetDateTimeSuperSmallForm";
            this.Text = "选择日期时间";
            this.TitleBgImage = (Bitmap)resources.GetObject("$this.TitleBgImage");
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
