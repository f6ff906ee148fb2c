/*
 * A read-only grid with full-row selection, one visible column and one hidden column, plus OK and
 * Cancel buttons. The designer wires form load, grid double-click and both button clicks to the
 * empty virtual handlers below.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 打印版本选择界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class PrintVersionSelectSuperSmallForm : BaseContentsFormMain
    {
        public PrintVersionSelectSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void PrintVersionSelect_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires on a double-click anywhere on the grid, headers included, so an override cannot
        /// assume a data row was hit.
        /// </summary>
        protected virtual void dgvData_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
