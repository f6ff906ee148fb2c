/*
 * Defines a form whose event handlers are empty virtual hooks. The constructor builds the
 * controls, and any behaviour comes only from a subclass that overrides these methods.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 开副卡界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OpenViceCardSuperSmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// The controls are created here, so a subclass must not touch them before this base
        /// constructor has finished.
        /// </summary>
        public OpenViceCardSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void OpenViceCardSuperSmallForm_Load(object sender, EventArgs e)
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
