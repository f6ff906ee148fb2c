/*
 * Lets the user look up a customer by typing part of a name, a phone number or the
 * database-computed Ms_Name value, pick one from a dropdown list, and hand that customer's number
 * back to the caller. Typing in, or clicking, the query box rebuilds the dropdown from a customer
 * table that is loaded once and then cached in tbl_TextQuery. Double-clicking an entry, or
 * pressing Enter on it, loads that customer's details into the read-only fields and stores the
 * number in CusNumber. OK copies CusNumber into GuestsCustomerNumber, which the caller reads after
 * the form closes.
 */
using System;
using System.Data;
using OBLERIX.Command;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class FindGuestSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.FindGuestSuperSmallForm
    {
        /// <summary>
        /// Backing field for GuestsCustomerNumber; it stays empty unless OK is pressed.
        /// </summary>
        string _guestsnumber = "";
        /// <summary>
        /// Number of the last customer whose details were loaded from a list pick; it stays empty
        /// until a pick finds a row.
        /// </summary>
        String CusNumber = "";
        /// <summary>
        /// Customer cache for the dropdown, loaded on the first non-empty search; it is reloaded
        /// only while it holds no rows.
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        /// <summary>
        /// Read by the caller once the dialog has closed; it is empty after Cancel.
        /// </summary>
        public string GuestsCustomerNumber
        {
            get { return _guestsnumber; }
            set { _guestsnumber = value; }
        }
        public FindGuestSuperSmallForm()
		{
		}
        
        protected override void FindGuestSuperSmallForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands back the last loaded customer, not whatever text is typed in the query box; with
        /// no successful pick the result is empty.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            GuestsCustomerNumber = CusNumber;//客人卡主客户编号
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also called from the Enter handler with null arguments, so the body must never read
        /// sender or e.
        /// </summary>
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (lstTextQuery.Items.Count > 0)
            {
                if ((ListItem)lstTextQuery.SelectedItem != null)
                {

                    ListItem checkValue = (ListItem)lstTextQuery.SelectedItem;
                    // Single quotes are doubled so the number can sit inside the quoted SQL
                    // literal.
                    string queryValue = ("" + checkValue.Value).Replace("'", "''");

                    // The picked customer number is matched exactly on the customer number; the
                    // first row fills the details below.
                    DataTable dt = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Sex,Cus_Telephone,Cus_Birthday,Cus_QQ,Cus_Address,Cus_MicroSignal", " Cus_CustomerNumber = '" + queryValue + "'").Tables[0];

                    // When no row matches, the detail fields and CusNumber keep their earlier
                    // values, while the query text and list still change below.
                    if (dt.Rows.Count > 0)
                    {
                        txtName.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                        // A false Cus_Sex is shown as 男 and a true one as 女.
                        txtSex.Text = !Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]) ? "男" : "女"; ;
                        txtTelephone.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                        // A null or blank birthday converts to an empty string and is shown blank,
                        // avoiding Convert.ToDateTime on it; otherwise it is shown as, say,
                        // 1990-03-05.
                        txtBirthday.Text = dt.Rows[0]["Cus_Birthday"].ToString().Trim() == "" ? "" : Convert.ToDateTime(dt.Rows[0]["Cus_Birthday"]).ToString("yyyy-MM-dd");
                        txtQQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim()  ;
                        txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                        txtAddress.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                         CusNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                    }
                    
                    // Key holds the customer name, because entries are built with the name as key
                    // and the number as value.
                    txtTextQuery.Text = ((ListItem)lstTextQuery.SelectedItem).Key;
                    // The list is hidden after the text is set, so if setting Text raises the
                    // rebuild handler and reopens the list, it still ends up closed.
                    lstTextQuery.Visible = false;
                }
            }
        }

        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the double-click logic on the current selection.
                this.lstTextQuery_MouseDoubleClick(this, null);

            }
        }

        /// <summary>
        /// Clicking the panel dismisses the dropdown without choosing anything.
        /// </summary>
        protected override void panelEx2_Click(object sender, EventArgs e)
        {
            lstTextQuery.Visible = false;
        }
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            lstTextQuery.Items.Clear();
            if (txtTextQuery.Text.Trim() != "")
            {

                // The query runs only while the cache is empty; children are excluded, so they
                // never appear in the dropdown.
                if (tbl_TextQuery.Rows.Count <= 0)
                {
                    tbl_TextQuery = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_Type != '儿童'").Tables[0];
                }
                // Quotes are doubled for the string literals in the DataTable.Select filter
                // expression.
                string filterText = txtTextQuery.Text.Trim().Replace("'", "''");
                // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                filterText = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(filterText);
                // A substring match on any of the three columns, so typing 138 lists every
                // customer whose phone contains 138.
                DataRow[] drSelect = tbl_TextQuery.Select("Cus_Name like '%" + filterText + "%' or Cus_Telephone like '%" + filterText + "%' or Ms_Name like '%" + filterText + "%'");
                for (int i = 0; i < drSelect.Length; i++)
                {

                    lstTextQuery.Items.Add(new ListItem(drSelect[i]["Cus_Name"].ToString().Trim(), drSelect[i]["Cus_CustomerNumber"].ToString().Trim()));
                }
                lstTextQuery.Cursor = Cursors.Default;
                // No entry is preselected, so Enter does nothing until an entry is chosen.
                lstTextQuery.SelectedIndex = -1;
            }
            else
            {
                // Empty text lists every cached row; if the cache was never filled, the list stays
                // empty.
                for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                {
                    lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                }
            }
            // Places the dropdown directly under the query box.
            lstTextQuery.Location = new System.Drawing.Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
            lstTextQuery.Visible = true;
            lstTextQuery.Height = 200;

            lstTextQuery.BringToFront();
        }

        protected override void txtTextQuery_Click(object sender, EventArgs e)
        {
            // Clicking the box reopens the dropdown for the current text.
            txtTextQuery_EventTextBoxEx_TextChanged(null, null);
        }

        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus moves to the list only when it has entries, so Enter there can then pick one.
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && lstTextQuery.Items.Count > 0)
            {
                // Up or Down selects the first entry when the list has any.
                lstTextQuery.SelectedIndex = 0;
                lstTextQuery.Focus();
            }
        }
    }
}
