/*
 * Shows and edits one customer row chosen by the public ID field, next to a grid of related
 * customers and a grid of that customer's orders. Load fills the grade, region and source combo
 * boxes from category tables and copies the customer row into the controls. It then lists
 * customers whose Cus_Relations mention this customer's number, binds the orders whose
 * Ord_CustomerListID mentions it, and cuts each related row's relation text down to the part for
 * this customer. Clicking a related row may switch ID to that customer, and btnUpdate writes the
 * controls back to whichever ID is current. A successful save sets saved, which the FormClosed
 * handler turns into DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Software.UI.Customers;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.WinAPI;
using OBLERIX.Network;
using OBLERIX.ImageFunction;
using OBLERIX.Model;
using OBLERIX.Helper;
namespace OBLERIX.Software.MainBusiness.Customers
{
    /// <summary>
    /// Overrides the event handlers of the designer form in the UI layer and adds the data loading,
    /// validation and saving logic.
    /// </summary>
    public class FrmOrdersCustomerRecord : OBLERIX.Software.UI.Customers.FrmOrdersCustomerRecord
    {

        /// <summary>
        /// Key of the customer row to show, used in every " and ID=" filter. It should be set
        /// before the form loads; left at 0, the queries use ID=0. dgv2_Click can change it, and a
        /// later save then updates the newly chosen customer.
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// Becomes true after the first successful update and stays true, even if later edits are
        /// not saved.
        /// </summary>
        private Boolean saved = false;

        public FrmOrdersCustomerRecord()
        {
            this.FormClosed += new FormClosedEventHandler(FrmOrdersCustomerRecord_FormClosed);
        }

        /// <summary>
        /// Runs after the form has closed, so a caller reading DialogResult afterwards sees OK
        /// whenever any save succeeded, even if the user left through btnClose.
        /// </summary>
        void FrmOrdersCustomerRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved == true)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void FrmOrdersCustomerRecord_Load(object sender, EventArgs e)
        {
                // The wait form is created outside the try so that both the end of the try and the
                // catch can close it.
                WaitForm wt2 = new WaitForm();
                wt2.ShowForm(this);
            try
            {
               
                DataTable dt = new DataTable();
                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                BLL_ErpOrder bllorder = new BLL_ErpOrder();
                // The lookup lists are loaded before the customer fields because each Get method
                // finishes by selecting its blank first row; called later, they would wipe the
                // grade, region and source just copied in.
                GetRegion();
                GetCustomerSource();
                GetCus_Grade();
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // Any nonzero Cus_Sex shows as "女" and only 0 shows as "男"; btnUpdate maps "男"
                    // back to false and anything else to true.
                    cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    String Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    // An empty birthday clears the picker's Checked flag, which btnUpdate reads to
                    // decide whether to store the entered date.
                    if (!string.IsNullOrEmpty(Cus_Birthday))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday.Checked = false;
                    }
                    String Cus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Only "0" or "1" selects a radio button; any other value leaves the radios as
                    // they were.
                    if (Cus_BirthdayLunar == "0")
                    {
                        radCus_BirthdayLunar0.Checked = true;
                    }
                    if (Cus_BirthdayLunar == "1")
                    {
                        radCus_BirthdayLunar1.Checked = true;
                    }
                    txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                    txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                    txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                    txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                    cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                    txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                    txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        txtCus_DayForMarriage.Checked = false;
                    }
                    String Cus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (Cus_DayForMarriageLunar == "0")
                    {
                        radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (Cus_DayForMarriageLunar == "1")
                    {
                        radCus_DayForMarriageLunar1.Checked = true;
                    }
                    cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();

                }

                // Reuses dt from the ID lookup above, so row 0 here is still the loaded customer.
                // LIKE '%number%' matches any relation text containing the number as a substring,
                // limited to the two quoted Cus_Type values; single quotes are doubled before the
                // number goes into the SQL literal.
                dt = bll.View_tb_ErpCustomer(" and ( (Cus_Type='订单客户' or Cus_Type='儿童')  and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%')").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // Eleven cells are added in a fixed order: ID, Cus_CustomizeNumber,
                        // Cus_Type, Cus_Name, sex, Cus_Relations, Cus_QQ, Cus_Telephone,
                        // Cus_Region, Cus_Address, Cus_CustomerNumber. Later code reads cells by
                        // the column names "ID", "Cus_Relations" and "Cus_CustomerNumber", so the
                        // grid's columns must line up with this order.
                        DataGridViewRow dr = new DataGridViewRow();
                        DataGridViewCell dc = null;

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["ID"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_CustomizeNumber"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_Type"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_Name"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["sex"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_Relations"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_QQ"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_Telephone"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_Region"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_Address"].ToString().Trim();
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[j]["Cus_CustomerNumber"].ToString().Trim();
                        dr.Cells.Add(dc);
                        dgv2.Rows.Add(dr);
                    }
                    // Clearing the selection leaves no related row selected when the form opens.
                    dgv2.ClearSelection();
                }
                // The customer is queried again because dt now holds the related customers.
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    String customerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                    // Orders whose customer list contains this customer's number as a substring,
                    // newest ID first.
                    dt=bllorder.GetList("Ord_CustomerListID like '%"+customerNumber.Replace("'", "''")+"%'", "ID desc").Tables[0];
                    // With automatic column generation off, only the grid's predefined columns
                    // whose bindings match the table's fields show data.
                    dgv.AutoGenerateColumns = false;
                    dgv.DataSource = dt;
                    dgv.ClearSelection();
                }
                if(dgv2.Rows.Count>0)
                {
                dt = new DataTable();

                // Cus_Relations is read as comma-separated "number:relation" entries. For example,
                // with "A01:x,B02:y" and this customer numbered B02, the cell becomes "y". Text
                // with no comma is taken as a single entry, and its part after the colon is shown
                // whatever number it names. Text with no colon makes array[1] throw, which ends
                // the loop in the catch.
                for (int i = 0; i < dgv2.Rows.Count; i++)
                {
                    if(dgv2.Rows.Count>0)
                    {
                    String relations;
                    String cus_relationsnumber;
                    relations = dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                    cus_relationsnumber = dgv2.Rows[i].Cells["Cus_CustomerNumber"].Value.ToString();
                    if (relations.Contains(","))
                    {
                        // The related row is fetched again with two conditions: its Cus_Relations
                        // must contain this customer's number, and its Cus_CustomerNumber must
                        // equal the row's number. Entries are scanned only when that row is found.
                        dt = bll.View_tb_ErpCustomer(" and  Cus_Relations like '%" + bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%' and Cus_CustomerNumber='" + cus_relationsnumber.Replace("'", "''") + "'").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            String[] entries = relations.Split(',');
                            String entry = "";
                            for (int x = 0; x < entries.Length; x++)
                            {
                                // The number part of each entry is trimmed and compared exactly
                                // with this customer's number. When several entries match, the
                                // last one's relation is shown.
                                if (bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == entries[x].Split(':')[0].Trim())
                                {
                                    entry = entries[x];
                                    String[] array = entry.Split(':');
                                    dgv2.Rows[i].Cells["Cus_Relations"].Value = array[1];
                                }
                            }
                        }
                    }
                    else
                    {
                        String[] array = relations.Split(':');
                        dgv2.Rows[i].Cells["Cus_Relations"].Value = array[1];
                    }
                    }
                }
                }

                  // The wait form is closed on success here and on failure in the catch below.
                  wt2.CloseForm();
                wt2 = null;
            }
            catch (Exception ex)
            {
                  // On any failure the fields and rows filled so far stay as they are, and the
                  // exception text is shown.
                  wt2.CloseForm();
                wt2 = null;
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order and stop at the first failure: name, then sex, then a phone
                // of exactly 11 characters. The KeyPress handler below filters typed keys to
                // digits and control keys.
                if (string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("性别不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if(!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                     if (txtCus_Telephone.Text.Length !=11)
                     {
                         MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                         return;
                     }
                }
                DataTable dt = new DataTable();
                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    String phone = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                    // The duplicate check runs only when the phone differs from the stored one, so
                    // keeping one's own number passes. The search covers all customer rows.
                    if (phone != txtCus_Telephone.Text)
                    {
                        dt = bll.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    }
               }
                // The stored model is loaded first so that properties not assigned below keep
                // their stored values.
                OBLERIX.Model.Model_ErpCustomer mode = bll.GetModel(ID);
                mode.Cus_CustomizeNumber = txtCus_CustomizeNumber.Text.Trim();
                mode.Cus_Grade = cmbCus_Grade.Text;
                mode.Cus_Name = txtCus_Name.Text;
                if (cmbCus_Sex.Text == "男")
                {
                    mode.Cus_Sex = false;
                }
                else
                {
                    mode.Cus_Sex = true;
                }
                if (txtCus_Birthday.Checked)
                {
                    mode.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                }
                else
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue, and that is what gets
                    // stored for an unchecked birthday.
                    mode.Cus_Birthday = Convert.ToDateTime(null);
                }
                // If neither radio button is checked, the flag keeps the value loaded by GetModel.
                if (radCus_BirthdayLunar0.Checked)
                {
                    mode.Cus_BirthdayLunar = "0";
                }
                if (radCus_BirthdayLunar1.Checked)
                {
                    mode.Cus_BirthdayLunar = "1";
                }
                mode.Cus_QQ = txtCus_QQ.Text;
                mode.Cus_MicroSignal = txtCus_MicroSignal.Text;
                mode.Cus_Telephone = txtCus_Telephone.Text;
                mode.Cus_FixedPhone = txtCus_FixedPhone.Text;
                mode.Cus_Region = cmbtxtCus_Region.Text;
                mode.Cus_Address = txtCus_Address.Text;
                mode.Cus_WorkUnit = txtCus_WorkUnit.Text;
                if (txtCus_DayForMarriage.Checked)
                {

                    mode.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                }
                else
                {
                    mode.Cus_DayForMarriage = Convert.ToDateTime(null);
                }
                if (radCus_DayForMarriageLunar0.Checked)
                {
                    mode.Cus_DayForMarriageLunar = "0";
                }
                if (radCus_DayForMarriageLunar1.Checked)
                {
                    mode.Cus_DayForMarriageLunar = "1";
                }
                mode.Cus_CustomerSource = cmbCus_CustomerSource.Text;
                // Every save clears the status and the loss reason.
                mode.Cus_Status = "";
                mode.Cus_LossReason = "";
                mode.Cus_Remark = txtCus_Remark.Text;
                // Stamps the update with the current time and the logged-in user's employee ID.
                mode.Cus_UpdateDateTime = DateTime.Now;
                mode.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // saved is set only when the update reports success. A failed update shows no
                // message.
                if (bll.Update(mode, "ID", "=", "ID"))
                {
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Acts only while some row is selected, but reads its ID from CurrentRow.
        /// </summary>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bll = new BLL_ErpCustomer();
                    dt = bll.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Rows whose Cus_Type is "儿童" are ignored, so ID and the fields stay
                        // unchanged. For other rows, ID switches first so that a following save
                        // targets that customer; the grids are not reloaded.
                        if (dt.Rows[0]["Cus_Type"].ToString() != "儿童")
                        {
                            ID = Convert.ToInt32(dgv2.CurrentRow.Cells["ID"].Value);
                            txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                            txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                            // Uses the same sex and lunar-flag mappings as the load path.
                            cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";

                            String Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                            if (!string.IsNullOrEmpty(Cus_Birthday))
                            {
                                txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                            }
                            else
                            {
                                txtCus_Birthday.Checked = false;
                            }
                            String Cus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                            if (Cus_BirthdayLunar == "0")
                            {
                                radCus_BirthdayLunar0.Checked = true;
                            }
                            if (Cus_BirthdayLunar == "1")
                            {
                                radCus_BirthdayLunar1.Checked = true;
                            }
                            txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                            txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                            txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                            cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                            txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                            txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();



                            if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                            {
                                txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                            }
                            else
                            {
                                txtCus_DayForMarriage.Checked = false;
                            }
                            String Cus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                            if (Cus_DayForMarriageLunar == "0")
                            {
                                radCus_DayForMarriageLunar0.Checked = true;
                            }
                            if (Cus_DayForMarriageLunar == "1")
                            {
                                radCus_DayForMarriageLunar1.Checked = true;
                            }
                            cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                            txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                            cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// char.IsNumber accepts any Unicode numeric character, and control keys such as Backspace
        /// still pass. Setting Handled discards every other key.
        /// </summary>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Looks up the category row with the grade class code and passes its code to FrmSystemSet
        /// as TypeName; when no row is found, TypeName is left unset. After the dialog returns OK,
        /// the grade list is reloaded, which selects the blank first item and drops the current
        /// grade.
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {

            try
            {
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade();
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same pattern as btnSetGrade_Click, using the customer-source class code and reloading
        /// cmbCus_CustomerSource.
        /// </summary>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {

            try
            {
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same pattern as btnSetGrade_Click, using the region class code and reloading
        /// cmbtxtCus_Region.
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {

            try
            {
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetRegion();
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Finds the parent category by class code and binds its child categories, ordered by ID
        /// descending, with the class code as value and the class name as text. Rows[0] requires
        /// the parent to exist; otherwise the exception goes to the caller's catch.
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();
            parentCategory = bll.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG"+ "'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_Grade.DataSource = dt;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // The blank row is inserted at index 0 after binding, and the bound list follows the
            // table's change. Selecting index 0 leaves the combo box empty, and the row's value is
            // "-1".
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// Same steps as GetCus_Grade, using the region class code and cmbtxtCus_Region, including
        /// the blank "-1" row at index 0.
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bll.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dt;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        /// <summary>
        /// Same steps as GetCus_Grade, using the customer-source class code and
        /// cmbCus_CustomerSource, including the blank "-1" row at index 0.
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bll.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dt;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
    }
}
