/*
 * Holds the card-number replacement dialog, a BaseContentsFormMain with empty protected virtual
 * Load, Save and Cancel handlers, so until they are overridden the form only displays its
 * controls.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 更换卡号界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ReplaceCardNumberSuperSmallForm : BaseContentsFormMain
    {
        public ReplaceCardNumberSuperSmallForm()
        {
            // InitializeComponent has to run first so the controls exist before Load fires.
            InitializeComponent();
        }

        protected virtual void ReplaceCardNumberSuperSmallForm_Load(object sender, EventArgs e)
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
