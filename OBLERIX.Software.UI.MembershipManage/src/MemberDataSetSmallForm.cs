/*
 * Hosts a row of seven buttons whose Click events, along with the form's Load, are wired by the
 * designer to protected virtual methods that do nothing here. The form has behavior only where a
 * subclass overrides those methods.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage
{
    /// <summary>
    /// 会员数据设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class MemberDataSetSmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// InitializeComponent creates the buttons and attaches every handler, so skipping it
        /// leaves the fields null and no event reaches the overrides.
        /// </summary>
        public MemberDataSetSmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An override is called through the designer's existing subscription, so it must not
        /// subscribe again or it would run twice.
        /// </summary>
        protected virtual void MemberDataSetSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnHomePage_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPointsSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCashBackSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnServiceContentSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPackageServiceSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnGradeSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRechargeType_Click(object sender, EventArgs e)
        {
        }
    }
}
