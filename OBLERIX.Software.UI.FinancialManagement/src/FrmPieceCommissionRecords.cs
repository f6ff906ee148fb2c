/*
 * Creates its controls in the constructor and leaves the entry, tab-switch, delete, close and
 * year, month and day methods as empty protected virtual hooks, so the base form responds to none
 * of them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement
{
    /// <summary>
    /// 计件提成记录界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmPieceCommissionRecords : BaseContentsFormMain
    {
        public FrmPieceCommissionRecords()
        {
            InitializeComponent();
        }

        protected virtual void FrmPieceCommissionRecords_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnEntry_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectedIndexChanged fires on every tab switch, including one made by code setting
        /// SelectedIndex.
        /// </summary>
        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also raised when code sets Value, not only when the user spins the control.
        /// </summary>
        protected virtual void numYear_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void numDay_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void numMonth_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
