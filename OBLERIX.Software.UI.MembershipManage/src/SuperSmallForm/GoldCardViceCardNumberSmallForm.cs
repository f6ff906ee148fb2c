/*
 * Small dialog whose constructor only builds controls; its load, OK and close methods are empty
 * virtual stubs, so it does nothing until a derived form overrides them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 输入副卡卡号界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class GoldCardViceCardNumberSmallForm : BaseContentsFormMain
    {
        public GoldCardViceCardNumberSmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before the dialog is first shown.
        /// </summary>
        protected virtual void GoldCardViceCardNumberSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
