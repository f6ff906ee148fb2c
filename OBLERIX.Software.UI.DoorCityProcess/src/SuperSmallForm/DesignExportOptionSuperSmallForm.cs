/*
 * Builds the design-export dialog on BaseContentsFormMain; the constructor runs
 * InitializeComponent, and the load, OK, Cancel and three radio-button handlers are empty virtual
 * hooks that do nothing until a derived class overrides them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 设计导出选项界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DesignExportOptionSuperSmallForm : BaseContentsFormMain
    {
        public DesignExportOptionSuperSmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty here, so without an override the form opens showing only its designed
        /// controls and loads no data.
        /// </summary>
        protected virtual void DesignExportOptionSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoLookOkDesign_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoEditDesign_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoDesign_Click(object sender, EventArgs e)
        {
        }
    }
}
