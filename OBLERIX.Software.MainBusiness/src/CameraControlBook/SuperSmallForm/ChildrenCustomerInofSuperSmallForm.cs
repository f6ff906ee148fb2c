/*
 * Fills a child-customer form from one order. The order's customer list is read, the child
 * customer's fields go into the text boxes, and each other listed customer becomes a grid row
 * showing their relation to that child. The load handler makes two passes over the same customer
 * numbers. The first pass stores the child's number in Customernumber, and the second hands each
 * non-child customer to PublicFunctionRows, which looks that number up in the customer's
 * Cus_Relations. The field is cleared after both passes, so relations resolve only during load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.CameraControlBook.SuperSmallForm;
using OBLERIX.Command;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class ChildrenCustomerInofSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.ChildrenCustomerInofSuperSmallForm
    {
        /// <summary>
        /// Order number set by the caller before the form loads; an empty value skips all loading.
        /// </summary>
        public string OrdNumber = ""; 
        public bool OutIsSave = false;
        /// <summary>
        /// Customer number of the child found in the first pass, read by PublicFunctionRows during
        /// the second pass and reset to empty at the end of load.
        /// </summary>
        private string Customernumber = "";

        public ChildrenCustomerInofSuperSmallForm()
        {
        }
        protected override void ChildrenCustomerInofSuperSmallForm_Load(object sender, EventArgs e)
        {
            if (OrdNumber != "")
            {
                BLL_ErpOrder orbll = new BLL_ErpOrder();
                // Single quotes are doubled before the number goes into the filter. With ID desc,
                // Rows[0] is the matching order with the highest ID.
                DataTable DtbTable = orbll.GetList(" Ord_Number='" + (OrdNumber ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
                BLL_ErpCustomer cctbll = new BLL_ErpCustomer();
                if (DtbTable.Rows.Count > 0)
                {
                    if (DtbTable.Rows[0]["Ord_CustomerListID"].ToString().Trim() != "")
                    {
                        // Ord_CustomerListID holds comma-separated customer numbers, and each
                        // piece is trimmed before lookup, so "A, B" looks up A and B.
                        string[] customerNumbers = DtbTable.Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(',');
                        // When more than one listed customer has the child type, each one
                        // overwrites the fields. The last child in the list is the one shown and
                        // the one whose number relations are matched against.
                        for (int i = 0; i < customerNumbers.Length; i++)
                        {
                            DataTable customer = cctbll.GetList("Cus_CustomerNumber='" + customerNumbers[i].Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (customer.Rows.Count > 0)
                            {
                                if (customer.Rows[0]["Cus_Type"].ToString().Trim() == "儿童")
                                {   
                                    txtCus_Name2.Text = customer.Rows[0]["Cus_Name"].ToString().Trim();
                                    txtCus_Birthday2.Text = customer.Rows[0]["Cus_Birthday"].DateTimeToString("yyyy-MM-dd");
                                    chkCus_Lunar2.Checked = customer.Rows[0]["Cus_BirthdayLunar"].DateLunar();
                                    // Convert.ToBoolean throws InvalidCastException when Cus_Sex
                                    // is DBNull.
                                    if (Convert.ToBoolean(customer.Rows[0]["Cus_Sex"]))//false男 true女
                                    {
                                        rdoCus_Sex2_2.Checked = true;
                                    }
                                    else
                                    {
                                        rdoCus_Sex2_1.Checked = true;
                                    }
                                    txtZodiac.Text = customer.Rows[0]["Cus_Zodiac"].ToString().Trim();
                                    Customernumber = customer.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                }
                            }
                        }

                        // This pass must follow the first, because it needs Customernumber already
                        // set to resolve relations. Each customer is fetched again here, so a list
                        // of n numbers costs 2n queries.
                        for (int i = 0; i < customerNumbers.Length; i++)
                        {
                            DataTable customer = cctbll.GetList("Cus_CustomerNumber='" + customerNumbers[i].Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (customer.Rows.Count > 0)
                            {
                                if (customer.Rows[0]["Cus_Type"].ToString().Trim() != "儿童")
                                {
                                    PublicFunctionRows(customer);
                                }
                            }
                        }
                    }
                }
                // Clearing the field leaves no child number for any later call of
                // PublicFunctionRows.
                Customernumber = "";
            }
        }

        /// <summary>
        /// Adds one grid row for the first customer row in tbl; an empty table adds nothing.
        /// </summary>
        private void PublicFunctionRows(DataTable tbl)
        {
            if (tbl.Rows.Count > 0)
            {
                string Cus_Relations = tbl.Rows[0]["Cus_Relations"].ToString().Trim();
                string Cus_Relatio = "";
  
                // Cus_Relations holds customerNumber:relation pairs separated by commas, and the
                // relation comes from the pair whose key equals the child's number. For "A:x,B:y"
                // with Customernumber B, Cus_Relatio becomes y. With no matching key it stays
                // empty, and a later matching pair overrides an earlier one.
                if (Cus_Relations.IndexOf(',') != -1)
                {
                    string[] Cus_Relati = Cus_Relations.Split(',');
                    for (int i = 0; i < Cus_Relati.Length; i++)
                    {
                        string[] Cus_Relat = Cus_Relati[i].Trim().Split(':');
                        if (Cus_Relat[0].Trim() != "")
                        {
                            if (Cus_Relat[0].Trim() == Customernumber)
                            {
                                Cus_Relatio = Cus_Relat[1].Trim();
                            }
                        }
                    }
                }
                else
                {
                    // A single pair with no colon, or an empty field, leaves Cus_Relat with one
                    // element, which sets no relation.
                    string[] Cus_Relat = tbl.Rows[0]["Cus_Relations"].ToString().Trim().Split(':');
                    if (Cus_Relat.Length > 1 && Cus_Relat[0].Trim() == Customernumber)
                    {
                        Cus_Relatio = Cus_Relat[1].Trim();
                    }
                }
                // Cells are added in a fixed order, which decides the grid column each value
                // fills. The relation is second to last and the customer number is last.
                DataGridViewRow dvr = new DataGridViewRow();
                DataGridViewCell dvc = null;
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_Name"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_Telephone"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_QQ"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                // Cus_Sex false means male, true means female, as for the child.
                dvc.Value = !Convert.ToBoolean(tbl.Rows[0]["Cus_Sex"]) ? "男" : "女";
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_Region"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_Address"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_Birthday"].DateTimeToString("yyyy-MM-dd");
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_BirthdayLunar"].DateStrLunar();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                // Empty when no relation pair matched the child's number.
                dvc.Value = Cus_Relatio;
                dvr.Cells.Add(dvc);
                dvc = new DataGridViewTextBoxCell();
                dvc.Value = tbl.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                dvr.Cells.Add(dvc);
                dgvData.Rows.Add(dvr);
            }
        }
    }
}
