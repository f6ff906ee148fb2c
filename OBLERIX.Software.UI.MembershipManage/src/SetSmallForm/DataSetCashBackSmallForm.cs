/*
 * Dialog whose constructor only builds controls; each event method is an empty virtual stub for a
 * derived form to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 系统套系返现设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DataSetCashBackSmallForm : BaseContentsFormMain
    {
        public DataSetCashBackSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void CashBackCardCashBackProportionSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leave fires when focus moves off txtCardsNo, so an override can check the typed value
        /// once rather than on each keystroke.
        /// </summary>
        protected virtual void txtCardsNo_Leave(object sender, EventArgs e)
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
