/*
 * Builds the digital-query window. InitializeComponent lays out the status combo boxes, three date
 * ranges with check boxes, and OK and Cancel buttons, then binds them to the empty virtual
 * handlers below.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 数码条件查询界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ConditionQueryDigitalSamllForm : BaseContentsFormMain
    {
        public ConditionQueryDigitalSamllForm()
        {
            InitializeComponent();
        }

        protected virtual void ConditionQueryDigitalSamllForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the check boxes' Click events are wired. The date pickers and combo boxes raise
        /// nothing here, so overrides must read those controls directly.
        /// </summary>
        protected virtual void chkFilmSelectionTime_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkLookDesignTime_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkTakePiecesTime_Click(object sender, EventArgs e)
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
