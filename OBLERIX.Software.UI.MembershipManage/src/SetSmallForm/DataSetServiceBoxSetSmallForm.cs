/*
 * Dialog whose constructor only builds controls, while every grid, text-box, picker and button
 * event method is an empty virtual stub left for a derived form to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 设置添加服务项界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DataSetServiceBoxSetSmallForm : BaseContentsFormMain
    {
        public DataSetServiceBoxSetSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void DataSetServiceBoxSetSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both cell-mouse methods receive e.RowIndex, which is -1 when a column header is clicked,
        /// so an override must check it before reading a row.
        /// </summary>
        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void dgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void txtCount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Handled to true in an override drops the typed character from txtCount.
        /// </summary>
        protected virtual void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void cmbtreevClass_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnPayment_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRemove_Click(object sender, EventArgs e)
        {
        }

        protected virtual void DataSetServiceBoxSetSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
