/*
 * Lists the sub-orders of the order in OrderNumber_Main, sorted by stage, and returns the chosen
 * sub-order's number in OrderNumber_Vice. The caller sets OrderNumber_Main before showing.
 * OrderNumber_Vice is cleared when the form is shown, so it stays empty if the form closes without
 * a choice.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class StageSelectSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.StageSelectSuperSmallForm
    {
        public string OrderNumber_Main;
        public string OrderNumber_Vice;

        public StageSelectSuperSmallForm()
        {
        }

        protected override void StageSelectSuperSmallForm_Shown(object sender, EventArgs e)
        {
            OrderNumber_Vice = "";

            // A null main number is treated as empty, and single quotes are doubled. The aliased
            // column names are what the next line and btnOk_Click look up.
            dgvData.DataSource = new BLL_ErpOrder().GetListOrders("Ord_Number As 副订单号,Ord_TakenStages AS 阶段名称", "Ord_MainOrderNumber = '" + (OrderNumber_Main ?? "").Replace("'", "''") + "'", " Ord_TakenStages ASC ").Tables[0];
            dgvData.Columns["副订单号"].Visible = false;
            // Clears the selection highlight that data binding leaves on the first row.
            dgvData.ClearSelection();
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            // With an empty grid or no current row, OK does nothing; the message appears only when
            // the current row index is -1.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow != null)
                {
                    if (dgvData.CurrentRow.Index == -1)
                    {
                        MessageBoxCustom.Show("请选择阶段名称", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    OrderNumber_Vice = dgvData.CurrentRow.Cells["副订单号"].Value.ToString().Trim();
                    this.Close();
                }
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
