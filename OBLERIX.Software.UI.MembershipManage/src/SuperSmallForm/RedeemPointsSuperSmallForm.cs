/*
 * Holds the points-redemption dialog as a BaseContentsFormMain with four empty protected virtual
 * handlers. By itself the form opens and closes normally and ignores Save and Cancel; any behavior
 * has to come from overrides of these methods.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员积分兑换界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class RedeemPointsSuperSmallForm : BaseContentsFormMain
    {
        public RedeemPointsSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void RedeemPointsSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving e.Cancel untouched lets every close go ahead.
        /// </summary>
        protected virtual void RedeemPointsSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
