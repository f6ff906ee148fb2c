/*
 * Lists the customers matched by a caller-supplied filter and lets the user pick one, returning a
 * value from the chosen row. The caller sets StrWhere before showing the form. The Shown handler
 * queries customers with it, newest ID first, and adds one grid row of fifteen text cells per
 * customer. A double-click on a row, or OK with a selected row, copies that row's Column14 cell
 * into ReturnNumber and closes. Cancel leaves ReturnNumber unchanged.
 */
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class OrderHistoryCustomerSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.OrderHistoryCustomerSuperSmallForm
    {

        #region 通过生日信息查询相关订单
        /// <summary>
        /// Passed unchanged as the filter to BLL_ErpCustomer.GetList. An empty value makes the form
        /// refuse to open.
        /// </summary>
        public string StrWhere = "";
        public string ReturnNumber = "";

        #endregion

        public OrderHistoryCustomerSuperSmallForm()
        {
        }

        protected override void OrderHistoryCustomerSuperSmallForm_Shown(object sender, System.EventArgs e)
        {
            // With no filter, no query is run and the form closes right after showing the message.
            if (StrWhere == "")
            {
                MessageBoxCustom.Show("非法进入", "提示消息!", MessageBoxButtons.OK);
                this.Close();
            }
            else
            {
                // Rows come back ordered by ID descending, so the newest customers appear first.
                DataTable tblist = new BLL_ErpCustomer().GetList(StrWhere, "ID desc").Tables[0];

                // Clears the grid before refilling, so showing the form again does not duplicate
                // rows.
                dgvHistoryCustomer.Rows.Clear();

                for (int i = 0; i < tblist.Rows.Count; i++)
                {
                    // Cells are added by position, so their order must follow the grid's column
                    // order. Each row gets fifteen cells.
                    DataGridViewRow list = new DataGridViewRow();
                    DataGridViewCell clist = null;
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_Name"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_Telephone"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_QQ"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    // A true Cus_Sex shows 女 and false shows 男. A database null in this column
                    // makes Convert.ToBoolean throw.
                    clist.Value = Convert.ToBoolean(tblist.Rows[i]["Cus_Sex"]) ? "女" : "男";
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_Region"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_Address"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    string birthdayText = Command_Validate.DateTimeToString(tblist.Rows[i]["Cus_Birthday"], "yyyy-MM-dd");
                    clist.Value = birthdayText;
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    // The lunar birthday is shown only when the solar birthday formats to
                    // non-empty text. The lunar wedding date below is shown without that check.
                    clist.Value = birthdayText == "" ? "" : Command_Validate.DateStrLunar(tblist.Rows[i]["Cus_BirthdayLunar"]);
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    string dayForMarriage = Command_Validate.DateTimeToString(tblist.Rows[i]["Cus_DayForMarriage"], "yyyy-MM-dd");
                    clist.Value = dayForMarriage;
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = Command_Validate.DateStrLunar(tblist.Rows[i]["Cus_DayForMarriageLunar"]);
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_Relations"].ToString().Trim();
                    list.Cells.Add(clist);
                    clist = new DataGridViewTextBoxCell();
                    clist.Value = tblist.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    list.Cells.Add(clist);
                    dgvHistoryCustomer.Rows.Add(list);
                }
            }
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvHistoryCustomer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The row under the mouse pointer is used, because CurrentRow is the row under the
            // keyboard focus, which is not necessarily the row that was double-clicked.
            if (dgvHistoryCustomer.HitTest(e.X, e.Y).RowIndex >= 0)
            {
                // A double-click on a header or empty area gives RowIndex -1 and does nothing.
                ReturnNumber = dgvHistoryCustomer.Rows[dgvHistoryCustomer.HitTest(e.X, e.Y).RowIndex].Cells["Column14"].Value.ToString().Trim();
                this.Close();
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, System.EventArgs e)
        {
            // Does nothing when the grid is empty or no row is selected. The value is then read
            // from CurrentRow.
            if (dgvHistoryCustomer.Rows.Count > 0)
            {
                if (dgvHistoryCustomer.SelectedRows.Count > 0)
                {
                    ReturnNumber = dgvHistoryCustomer.CurrentRow.Cells["Column14"].Value.ToString().Trim();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes with ReturnNumber as the caller left it.
            this.Close();
        }
    }
}
