/*
 * Builds the classic main window and records it in a static slot on frmMainDropzone while it is
 * open, clearing the slot on close only if the slot still points to this instance.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 经典主窗体：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmClassicMain : BaseContentsFormMain
    {
        public frmClassicMain()
        {
            InitializeComponent();
            // 打开期间登记为主面板的当前经典主窗体，关闭后撤销
            frmMainDropzone.thisOpenShowClassicMain = this;
            this.FormClosed += new FormClosedEventHandler(frmClassicMain_FormClosed);
        }

        private void frmClassicMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips the reset when a newer window has already taken the slot.
            if (frmMainDropzone.thisOpenShowClassicMain == this)
            {
                frmMainDropzone.thisOpenShowClassicMain = null;
            }
        }
    }
}
