/*
 * Declares a condition-query form as a BaseContentsFormMain subclass with five empty protected
 * virtual handlers, each for a derived class to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 条件查询界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ConditionQuerySamllForm : BaseContentsFormMain
    {
        public ConditionQuerySamllForm()
        {
            InitializeComponent();
        }

        protected virtual void ConditionQuerySamllForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkTimePeriod_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A Leave handler runs only when focus moves off the control, so a date that is changed by
        /// code, or never tabbed away from, does not reach it.
        /// </summary>
        protected virtual void dtpEndTime_Leave(object sender, EventArgs e)
        {
        }
    }
}
