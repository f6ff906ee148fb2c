/*
 * Lists orders from a table the caller supplies and returns the chosen order's number. The caller
 * fills Enttbl before showing the form. Shown copies each row into a five-cell grid row, and OK
 * reads the fifth cell, column c5, back into OutOrdNumber.
 */
using System.Data;
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.CameraControlBook.SuperSmallForm;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class OrderSelectSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.OrderSelectSuperSmallForm
    {
        /// <summary>
        /// Must contain every column read on Shown, including Ord_Number and the display-named
        /// columns. A missing column throws an ArgumentException while the grid is being filled.
        /// </summary>
        public DataTable Enttbl = new DataTable();
        public string OutOrdNumber = "";
        public bool OutIsSave = false;
        private bool IsEnableGroup = true;
        public OrderSelectSuperSmallForm()
        {
        }

        protected override void OrderSelectSuperSmallForm_Shown(object sender, EventArgs e)
        {
            for (int i = 0; i < Enttbl.Rows.Count; i++)
            {
                if (!IsEnableGroup)
                {
                    if (Enttbl.Rows[i]["Ord_DividedShop"].ToString().Trim() != SuccessfulLogin.GetCompanyInfoID())
                    {
                        return;
                    }
                }
                    // Cell order decides the grid column. The fifth cell holds Ord_Number, which
                    // OK later reads back through column c5.
                    DataGridViewRow dvr = new DataGridViewRow();
                DataGridViewCell dvc = null;
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = Enttbl.Rows[i]["订单号"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = Enttbl.Rows[i]["订单类型"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = Enttbl.Rows[i]["套系名称"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                // The two guest names are joined with no separator, so when one name is empty only
                // the other shows.
                dvc.Value = Enttbl.Rows[i]["男宾姓名"].ToString().Trim() + Enttbl.Rows[i]["女宾姓名"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = Enttbl.Rows[i]["Ord_Number"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dgvData.Rows.Add(dvr);
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                // A row must be selected. The number is then taken from CurrentRow, and OutIsSave
                // becomes true only on this path.
                if (dgvData.SelectedRows.Count > 0)
                {
                    OutOrdNumber = dgvData.CurrentRow.Cells["c5"].Value.ToString().Trim();
                    OutIsSave = true;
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
