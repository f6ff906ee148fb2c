/*
 * Builds the printer-setting form and declares empty virtual handlers for its Load, grid MouseDown
 * and menu ItemClicked events; these do nothing unless overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StudioDataSet
{
    /// <summary>
    /// 默认打印机设置界面（右键选中行设置打印机）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DefaultPrinterSetFormMain : BaseContentsFormMain
    {
        public DefaultPrinterSetFormMain()
        {
            InitializeComponent();
        }

        protected virtual void DefaultPrinterSetFormMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer never binds contextMenuStripEx1 to dgvData, so the menu appears only if an
        /// override shows it.
        /// </summary>
        protected virtual void dgvData_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
