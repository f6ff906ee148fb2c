/*
 * Dialog whose constructor only builds controls; each event method is an empty virtual stub that a
 * derived form overrides to give the grid, price box, picker and buttons any effect.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 服务套餐设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DataSetServicePackageSetSmallForm : BaseContentsFormMain
    {
        public DataSetServicePackageSetSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void DataSetServicePackageSetSmallForm_Shown(object sender, System.EventArgs e)
        {
        }

        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other methods here this one takes TreeViewEventArgs, so an override can read
        /// the picked node from e.Node.
        /// </summary>
        protected virtual void cmbtreevClass_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Handled to true in an override rejects the key for txtPrice.
        /// </summary>
        protected virtual void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, System.EventArgs e)
        {
        }
    }
}
