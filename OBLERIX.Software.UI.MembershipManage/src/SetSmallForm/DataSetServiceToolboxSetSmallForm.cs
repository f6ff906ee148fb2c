/*
 * Dialog with a list and a grid whose constructor only builds controls; every event method is an
 * empty virtual stub for a derived form to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 服务项选择界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DataSetServiceToolboxSetSmallForm : BaseContentsFormMain
    {
        public DataSetServiceToolboxSetSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void DataSetServicesToolboxSetSmallForm_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// MouseDoubleClick on lstData passes the click position in e.Location rather than an item,
        /// so an override must map that point to an item itself.
        /// </summary>
        protected virtual void lstData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnRemoved_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, System.EventArgs e)
        {
        }
    }
}
