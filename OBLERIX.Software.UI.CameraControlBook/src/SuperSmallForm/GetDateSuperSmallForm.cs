/*
 * Provides a small dialog for picking one date, with OK and Cancel buttons. Derived forms override
 * the empty virtual load, value-changed and click handlers, which the constructor wires up after
 * building the controls. The picker uses a year-month-day custom format and starts with a fixed
 * designer value.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    /// <summary>
    /// Get Date Common SuperSmallForm 日期框超小窗体，用于日期的选择等操作
    /// </summary>
    public class GetDateSuperSmallForm : BaseContentsFormMain
    {
        protected ButtonEx btnCancel;
        protected ButtonEx btnOK;
        /// <summary>
        /// Protected, so derived forms that override the handlers can reach the picker directly.
        /// </summary>
        protected DateTimePickerEx dtpDate;
        private IContainer components = null;

        #region 通用操作样式

        /// <summary>
        /// 窗体加载时
        /// </summary>
        protected virtual void GetDateSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  选择日期时间控件的值发生改变后触发的动作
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

        public GetDateSuperSmallForm()
        {
            // Runs before the subscriptions below, so the initial Value assigned inside it does
            // not reach dtpDate_ValueChanged, and every control exists before an event is attached
            // to it.
            InitializeComponent();

            #region 关联窗体的载入、关闭时的操作

            //窗体的载入关联操作-----------------------------
            this.Load += new EventHandler(GetDateSuperSmallForm_Load);

            //选择日期时间控件关联操作-----------------------
            this.dtpDate.ValueChanged += new EventHandler(dtpDate_ValueChanged);

            //按钮关联操作-----------------------------------
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);

            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only when called with disposing true and the container
            // exists, then passes the call on to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GetDateSuperSmallForm));
            this.btnOK = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.dtpDate = new DateTimePickerEx();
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
            // btnOK
            // 
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.BackImg = (Bitmap)resources.GetObject("btnOK.BackImg");
            this.btnOK.BacklightLTRB = new Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new Point(73, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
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
            this.btnCancel.Location = new Point(197, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.DateValue = "2014-12-20";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.IsShowTime = false;
            this.dtpDate.Location = new Point(105, 44);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(135, 21);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Value = new DateTime(2014, 12, 20, 0, 0, 0, 0);
            // 
            // GetDateSuperSmallForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BottomBgImage = (Bitmap)resources.GetObject("$this.BottomBgImage");
            this.ClientSize = new Size(363, 225);
            this.CustomBorderStyles.BorderColor = Color.FromArgb(63, 109, 139);
            this.Name = "GetDateSuperSmallForm";
            this.Text = "选择日期";
            this.TitleBgImage = (Bitmap)resources.GetObject("$this.TitleBgImage");
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
