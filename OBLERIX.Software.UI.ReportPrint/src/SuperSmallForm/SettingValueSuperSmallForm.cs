/*
 * One multiline text box with OK and Cancel buttons; the designer hooks form load and both clicks
 * to the empty virtual handlers below.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 设置值界面（日期、文字、金额）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class SettingValueSuperSmallForm : BaseContentsFormMain
    {
        public SettingValueSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void SettingValueSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// txtValue is multiline, so the text read here may contain line breaks.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
