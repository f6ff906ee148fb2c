/*
 * Sets up a monitoring window whose constructor only runs InitializeComponent. Its handlers for
 * showing, the query box and button, warning setup, export, close, four check boxes, grid
 * double-click and resizing are all empty virtual methods, so each event does nothing until a
 * subclass overrides it.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook
{
    /// <summary>
    /// 流程监控：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ProcessMonitorFormMain : BaseContentsFormMain
    {
        public ProcessMonitorFormMain()
        {
            InitializeComponent();
        }

        protected virtual void ProcessMonitorFormMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can test e.KeyCode, for example Keys.Enter, and set e.SuppressKeyPress so
        /// the key does not reach the box.
        /// </summary>
        protected virtual void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnWarningSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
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

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex is -1 when a column header is double-clicked, so an override must check it
        /// before reading a row.
        /// </summary>
        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void ProcessMonitorFormMain_Resize(object sender, EventArgs e)
        {
        }
    }
}
