/*
 * The constructor creates the controls, and the Shown, combo leave and selection, cell
 * double-click, close and save methods are empty protected virtual hooks for a derived class.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    /// <summary>
    /// 礼服归还：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmAlsoBack : BaseContentsFormMain
    {
        public FrmAlsoBack()
        {
            InitializeComponent();
        }

        protected virtual void FrmAlsoBack_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leave fires when focus moves off the combo box, and SelectedIndexChanged fires on every
        /// selection change, including changes made by code. Overrides of both can therefore run
        /// for one choice.
        /// </summary>
        protected virtual void cmbFactory_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void cmbFactory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
    }
}
