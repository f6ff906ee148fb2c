/*
 * Declares a survey form exposing save and clear handlers, five grid cell double-click handlers
 * and thirteen combo box Leave handlers, every one an empty virtual method. Nothing is saved,
 * validated or copied between controls at this level; each behaviour comes from overriding the
 * matching method.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CustomerSatisfactionRecord
{
    /// <summary>
    /// 客户满意度调查界面（零售、造型、拍摄、后期、总体五张表，满意度列双击后用下拉框填写）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmCustomerSatisfactionSurveycs : BaseContentsFormMain
    {
        public FrmCustomerSatisfactionSurveycs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after the first display, later than Load; the form declares no Load handler, so
        /// any start-up work belongs in an override of this.
        /// </summary>
        protected virtual void FrmCustomerSatisfactionSurveycs_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty, so pressing save writes nothing unless overridden.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leave fires when focus moves off the combo box; the base ignores the choice, so what the
        /// user picked goes nowhere unless an override copies it.
        /// </summary>
        protected virtual void cmbRcsf_RetailSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex and e.ColumnIndex identify the clicked cell and are -1 for a header, so an
        /// override must check them before indexing rows or cells.
        /// </summary>
        protected virtual void dgv1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void dgv3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void cmbRcsf_PhotographyAssistantSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbRcsf_PhotographySatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbRcsf_MakeupAssistantSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbRcsf_MakeupSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void cmbCsf_LookDesignSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbCsf_FilmSelectionSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbCsf_DesignerSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbCsf_RefinementSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbCsf_EarlyRepairSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgv4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void cmbCsf_ProgressSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbCsf_ProductSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbCsf_OrderSatisfaction_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgv5_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
    }
}
