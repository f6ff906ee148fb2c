/*
 * Window whose constructor only builds the controls, while each grid, button and radio-button
 * event method is an empty virtual stub, so all behaviour comes from a derived form's overrides.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InventoryManagement
{
    /// <summary>
    /// 采购：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmPurchaseOrder : BaseContentsFormMain
    {
        public FrmPurchaseOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is raised once, after the form first becomes visible, so work placed in an
        /// override runs after Load has finished.
        /// </summary>
        protected virtual void FrmPurchaseOrder_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnProductSelection_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btndelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// radAll and radKsq both use Click rather than CheckedChanged, so an override runs on
        /// every click, even when that button was already checked.
        /// </summary>
        protected virtual void radAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radKsq_Click(object sender, EventArgs e)
        {
        }

        /// <summary>采购、验收：全部中选中的商品所在的采购单</summary>
        protected virtual void btnPurchase_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAcceptance_Click(object sender, EventArgs e)
        {
        }

        /// <summary>库存：选中的商品</summary>
        protected virtual void btnInventory_Click(object sender, EventArgs e)
        {
        }
    }
}
