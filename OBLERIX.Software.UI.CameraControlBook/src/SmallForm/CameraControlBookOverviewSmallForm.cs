/*
 * Sets up an overview window whose constructor only runs InitializeComponent. Its handlers for
 * showing, the date picker's keys, query, print, close and three check boxes are all empty virtual
 * methods that do nothing until a subclass overrides them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// 摄控本总览：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class CameraControlBookOverviewSmallForm : BaseContentsFormMain
    {
        public CameraControlBookOverviewSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void CameraControlBookOverviewSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void dtpDate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A subclass must override this exact spelling, because override matches by name and a
        /// corrected name would fail to compile.
        /// </summary>
        protected virtual void btnColse_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {
        }
    }
}
