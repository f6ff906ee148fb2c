/*
 * InitializeComponent wires Load, FormClosing and both button clicks to these virtual methods. A
 * derived form only overrides them; without overrides, the form shows main-card, holder and amount
 * fields plus a sub-card grid, and does nothing.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 开会员副卡界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OpenGoldCardViceCardSuperSmallForm : BaseContentsFormMain
    {
        public OpenGoldCardViceCardSuperSmallForm()
        {
            // Keep this first: it creates the controls and attaches the handlers declared below.
            InitializeComponent();
        }

        protected virtual void OpenGoldCardViceCardSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set e.Cancel to keep the form open.
        /// </summary>
        protected virtual void OpenGoldCardViceCardSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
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
