/*
 * Shows the customers listed in a contact's relations and returns the one the user picks. The
 * caller sets StrNumber, the contact's number, and StrRelations, a comma list of number:title
 * pairs. When the form is shown, each number is looked up and added as a grid row; the relation
 * column comes from that customer's own Cus_Relations entry that points back to StrNumber. btnOK,
 * or a double-click on a cell, copies the current row's customer number into ReturnNumber and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class SelectCustomerSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.SelectCustomerSuperSmallForm
    {
        private string _strrelations = "";//相关人
        private string _strnumber = "";//联系人编号
        private string _returnnumber = "";//返回客户编号

        public SelectCustomerSuperSmallForm()
        {
        }

        /// <summary>
        /// 相关人
        /// </summary>
        public string StrRelations
        {
            get { return _strrelations; }
            set { _strrelations = value; }
        }

        /// <summary>
        /// 联系人编号
        /// </summary>
        public string StrNumber
        {
            get { return _strnumber; }
            set { _strnumber = value; }
        }

        /// <summary>
        /// 返回客户编号
        /// </summary>
        public string ReturnNumber
        {
            get { return _returnnumber; }
            set { _returnnumber = value; }
        }

        protected override void SelectCustomerSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // Both inputs are required; if either is empty, a message is shown but the form stays
            // open with an empty grid.
            if (StrNumber == "" || StrRelations == "")
            {
                MessageBoxCustom.Show("非法进入", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                string[] strArr = StrRelations.Split(',');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr[i].Trim() != "")
                    {
                        // Only the part before the first ':' is used here, as the customer number;
                        // the title after it is not shown.
                        string[] sArr = strArr[i].Trim().Split(':');
                        if (sArr[0].Trim() != "")
                        {
                            // Single quotes are doubled before the number is placed in the filter
                            // text. A number with no matching customer adds no row.
                            DataTable dt = new BLL_ErpCustomer().GetListCustomer("[Cus_CustomerNumber],[Cus_Name],[Cus_Sex],[Cus_Relations],[Cus_Telephone],[Cus_Address]", "Cus_CustomerNumber='" + sArr[0].Trim().Replace("'", "''") + "'").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                DataGridViewRow dgvrow = new DataGridViewRow();
                                DataGridViewCell dgviewcell = null;

                                dgviewcell = new DataGridViewTextBoxCell();
                                dgviewcell.Value = dt.Rows[0]["Cus_Name"].ToString().Trim();
                                dgvrow.Cells.Add(dgviewcell);

                                dgviewcell = new DataGridViewTextBoxCell();
                                // A false Cus_Sex shows as 男 and a true one as 女.
                                dgviewcell.Value = !Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]) ? "男" : "女";
                                dgvrow.Cells.Add(dgviewcell);

                                dgviewcell = new DataGridViewTextBoxCell();
                                string relationTitle = "";
                                // The title is found from the other side: the customer's own list
                                // is searched for an entry whose number equals StrNumber. Example:
                                // StrNumber C1 and Cus_Relations "C1:T, C9:U" give T. With no
                                // match the cell stays empty, and with several matches the last
                                // one wins.
                                string[] lArr = dt.Rows[0]["Cus_Relations"].ToString().Trim().Split(',');
                                for (int j = 0; j < lArr.Length; j++)
                                {
                                    if (lArr[j].Trim() != "")
                                    {
                                        if (lArr[j].Trim().Split(':')[0].Trim() == this.StrNumber)
                                        {
                                            relationTitle = lArr[j].Trim().Split(':')[1].Trim();
                                        }
                                    }
                                }
                                dgviewcell.Value = relationTitle;
                                dgvrow.Cells.Add(dgviewcell);

                                dgviewcell = new DataGridViewTextBoxCell();
                                dgviewcell.Value = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                                dgvrow.Cells.Add(dgviewcell);

                                dgviewcell = new DataGridViewTextBoxCell();
                                dgviewcell.Value = dt.Rows[0]["Cus_Address"].ToString().Trim();
                                dgvrow.Cells.Add(dgviewcell);

                                dgviewcell = new DataGridViewTextBoxCell();
                                // The customer number is the last cell added; btnOK takes the
                                // result from the current row's CNumber column.
                                dgviewcell.Value = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                dgvrow.Cells.Add(dgviewcell);

                                dgvData.Rows.Add(dgvrow);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a cell confirms the choice through btnOK_Click, the same as pressing the
        /// button.
        /// </summary>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOK_Click(null, null);
        }

        /// <summary>
        /// With an empty grid nothing happens, and ReturnNumber keeps its earlier value; btnCancel
        /// also leaves it unchanged.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (!(this.dgvData.CurrentRow.Index < 0))
                {
                    this.ReturnNumber = this.dgvData.CurrentRow.Cells["CNumber"].Value.ToString().Trim();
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
