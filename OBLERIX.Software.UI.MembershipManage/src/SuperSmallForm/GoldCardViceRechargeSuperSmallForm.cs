/*
 * Small dialog whose constructor only builds controls; its load, recharge and cancel methods are
 * empty virtual stubs, so it does nothing until a derived form overrides them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 副卡充值界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class GoldCardViceRechargeSuperSmallForm : BaseContentsFormMain
    {
        public GoldCardViceRechargeSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void GoldCardViceRechargeSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overriding only this method leaves Cancel doing nothing.
        /// </summary>
        protected virtual void btnRecharge_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
