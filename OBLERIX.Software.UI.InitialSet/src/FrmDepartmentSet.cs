/*
 * Defines the department settings window over BaseContentsFormMain. The constructor only runs the
 * designer code and does no subscribing or theming of its own. The save, delete, update, close and
 * tree-selection handlers are empty protected virtuals.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 部门设置：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmDepartmentSet : BaseContentsFormMain
    {
        public FrmDepartmentSet()
        {
            InitializeComponent();
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void trvdep_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
