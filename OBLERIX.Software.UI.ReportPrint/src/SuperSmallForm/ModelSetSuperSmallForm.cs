/*
 * A dialog whose constructor builds its controls while its load and button handlers are empty
 * virtual hooks, so all behaviour comes from overrides.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 模板大小设置界面（宽、高、是否打印背景）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ModelSetSuperSmallForm : BaseContentsFormMain
    {
        public ModelSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void ModelSetSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing in this class; confirming has effect only through an override.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
