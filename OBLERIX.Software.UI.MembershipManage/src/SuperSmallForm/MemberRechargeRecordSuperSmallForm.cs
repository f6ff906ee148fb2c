/*
 * Builds the form's controls in the constructor and keeps its Shown and print-button handlers as
 * virtual no-ops that a derived form overrides.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员充值记录界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class MemberRechargeRecordSuperSmallForm : BaseContentsFormMain
    {
        public MemberRechargeRecordSuperSmallForm()
        {
            // Runs before any handler can fire, so overrides can rely on the controls existing.
            InitializeComponent();
        }

        protected virtual void MemberRechargeRecordSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
