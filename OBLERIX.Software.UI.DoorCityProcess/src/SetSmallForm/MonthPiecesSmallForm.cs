/*
 * Declares a month count form with the same three public control properties as its siblings and a
 * larger set of empty handlers. It adds designer and date-type filters plus grid row add/remove
 * events, all left to derived classes.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 本月件数界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class MonthPiecesSmallForm : BaseContentsFormMain
    {
        public MonthPiecesSmallForm()
        {
            InitializeComponent();
        }

        public OBLERIX.ComponentLibrary.ContextMenuStripEx ContextMenuStripEx1
        {
            get { return contextMenuStripEx1; }
            set { contextMenuStripEx1 = value; }
        }

        /// <summary>
        /// Returns dgvData. Setting it rebinds only that field and leaves the grid already placed
        /// on the form.
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEx DataGridViewEx1
        {
            get { return dgvData; }
            set { dgvData = value; }
        }

        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }

        protected virtual void MonthPiecesSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void rdoMakerBy_Click(object sender, EventArgs e)
        {
        }

        protected virtual void cmbMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void rdoProductBy_Click(object sender, EventArgs e)
        {
        }

        protected virtual void cmbProductCategory_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Here the name combo uses SelectedValueChanged, where the other month forms use
        /// SelectedIndexChanged. The signature shape is the same, but the event differs.
        /// </summary>
        protected virtual void cmbName_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void rdoDesignerBy_Click(object sender, EventArgs e)
        {
        }

        protected virtual void cmbtreevDesigner_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void rdoSentDate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void rdoCompletionDate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void nudYears_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void nudMonth_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// RowsRemoved fires after the rows are gone, so e.RowIndex and e.RowCount describe a span
        /// no longer present in the grid.
        /// </summary>
        protected virtual void dgvOrderData_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex and e.RowCount give the added span. For example, adding 3 rows at index 5
        /// arrives as RowIndex 5 and RowCount 3.
        /// </summary>
        protected virtual void dgvOrderData_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void MonthPiecesSmallForm_Resize(object sender, EventArgs e)
        {
        }
    }
}
