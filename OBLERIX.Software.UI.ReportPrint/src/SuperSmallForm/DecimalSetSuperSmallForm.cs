/*
 * Decimal-format dialog shell: its Designer partial routes Load and the two button clicks to the
 * empty virtual handlers here, while combo-box selection changes raise no handler.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 金额格式设置界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DecimalSetSuperSmallForm : BaseContentsFormMain
    {
        public DecimalSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void DecimalSetSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to btnCanel's Click.
        /// </summary>
        protected virtual void btnCanel_Click(object sender, EventArgs e)
        {
        }
    }
}
