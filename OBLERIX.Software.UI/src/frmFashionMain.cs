/*
 * Builds the form with a docked chat-list control, then publishes the instance through the static
 * frmMainDropzone.thisOpenShowFashionMain until its FormClosed handler runs.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 时尚主窗体：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmFashionMain : BaseContentsFormMain
    {
        public frmFashionMain()
        {
            InitializeComponent();
            // 打开期间登记为主面板的当前时尚主窗体，关闭后撤销
            frmMainDropzone.thisOpenShowFashionMain = this;
            this.FormClosed += new FormClosedEventHandler(frmFashionMain_FormClosed);
        }

        private void frmFashionMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Compared first so that closing an older instance cannot clear a newer one registered
            // later.
            if (frmMainDropzone.thisOpenShowFashionMain == this)
            {
                frmMainDropzone.thisOpenShowFashionMain = null;
            }
        }
    }
}
