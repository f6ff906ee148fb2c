/*
 * Shows four buttons above a grid. InitializeComponent ties the form's Load event and each
 * button's Click event to the matching virtual hook below, and every hook does nothing unless a
 * subclass overrides it.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 积分记录界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class PointsRecordSuperSmallForm : BaseContentsFormMain
    {
        public PointsRecordSuperSmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handler is subscribed to the Load event, even though its name differs from the
        /// class name.
        /// </summary>
        protected virtual void HistoryPointsViewSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnZSJF_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnJFXF_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnJFDH_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAll_Click(object sender, EventArgs e)
        {
        }
    }
}
