/*
 * Records a new prospective customer for the Portrait service, together with any number of related
 * contacts. When the form is shown it fills the grade, region and source drop-downs from the
 * system category table, and the buttons beside them reopen that table's settings dialog and
 * reload the list. Contacts come back from FrmAddContacts as grid rows. btnSave_Click checks the
 * phone number, stores the main customer, then stores each grid row as a separate customer linked
 * to the main one in both directions. Typing a name or phone counts similar existing customers,
 * and a successful save makes the closed form report DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Software.UI.Customers.IntentionCustomer;
using OBLERIX.Software.MainBusiness.Customers.OldCustomer;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    /// <summary>
    /// 录取拍摄
    /// </summary>
    public class FrmIntentionCustomerAddPortrait : UI.Customers.IntentionCustomer.FrmIntentionCustomerAddPortrait
    {
        /// <summary>
        /// Set once a save completes and never cleared, so clearing the form afterwards still
        /// leaves the form reporting a successful save when it closes.
        /// </summary>
        private bool saved = false;

        public FrmIntentionCustomerAddPortrait()
        {
            // The closing result is decided here rather than in the save handler, because the form
            // stays open after saving so more customers can be entered.
            this.FormClosed += new FormClosedEventHandler(FrmIntentionCustomerAddPortrait_FormClosed);
        }

        void FrmIntentionCustomerAddPortrait_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If at least one save succeeded during this session, DialogResult is set to OK, so a
            // caller checking DialogResult after the dialog closes sees OK. This holds even when
            // the user leaves with the close button.
            if (saved) { DialogResult = DialogResult.OK; }
        }

        protected override void FrmIntentionCustomerAddPortrait_Shown(object sender, EventArgs e)
        {
            try
            {
                // The three lists load in order. If one throws, for example because its parent
                // category row is missing and Rows[0] fails, the lists after it stay unloaded and
                // only the message box appears.
                GetCus_Grade();
                GetRegion();
                GetCustomerSource();

            }
            catch (Exception ex)
            {

                MessageBoxCustom.Show(ex.Message, "提示消息!",
                    MessageBoxButtons.OK, null);
                return;
            }
        }

        protected override void BtnAddContacts_Click(object sender, EventArgs e)
        {

            try
            {
                // The contact dialog is modal, and its model property is read only after it
                // closes.
                FrmAddContacts frmAddContacts = new FrmAddContacts();
                frmAddContacts.ShowDialog();

                // A row is added only when the dialog hands back a non-null model. Otherwise the
                // grid is left as it was.
                if (frmAddContacts.model != null)
                {
                    if (dgv.Rows.Count > 0)
                    {
                        // Compares the new contact's mobile number with every contact already in
                        // the grid and stops at the first match. Rows with an empty phone cell are
                        // skipped. The main customer's own phone is not compared here, because
                        // btnSave_Click checks that at save time.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {

                            String phone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                            if (!string.IsNullOrEmpty(phone))
                            {
                                if (frmAddContacts.model.Cus_Telephone == phone)
                                {
                                    MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!",
                                      MessageBoxButtons.OK, null);
                                    return;
                                }

                            }


                        }

                    }


                    // The row is built cell by cell with no template, so the cells map to columns
                    // by position. This sequence must follow the grid's column order exactly,
                    // because btnSave_Click reads the values back by column name, and a shifted
                    // cell would land under the wrong name.
                    DataGridViewRow _row = new DataGridViewRow();
                    DataGridViewCell cell = null;


                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_CustomizeNumber;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Name;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Sex;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Telephone;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Birthday;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_BirthdayLunar;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_MicroSignal;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_CustomerSource;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_QQ;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Address;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_FixedPhone;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Region;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_DayForMarriage;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_DayForMarriageLunar;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_WorkUnit;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Grade;
                    _row.Cells.Add(cell);



                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Remark;
                    _row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = frmAddContacts.model.Cus_Relations;
                    _row.Cells.Add(cell);

                    // Only the grid changes here. Nothing reaches the database until Save.
                    dgv.Rows.Add(_row);

                }

            }
            catch (Exception ex)
            {
                // Any failure while building or adding the row ends here, and the grid is left
                // without the new contact.
                MessageBoxCustom.Show(ex.Message, "提示消息!",
                    MessageBoxButtons.OK, null);
                return;
            }

        }


        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // mode1 holds the main customer typed into the form. mode is a single object reused
            // for every contact row, and each pass of the loop below overwrites its fields before
            // calling Add.
            DataTable dt = new DataTable();
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            Model_ErpCustomer mode1 = new Model_ErpCustomer();
            Model_ErpCustomer mode = new Model_ErpCustomer();
            // The checks run in order and return at the first one that fails: name, sex, phone
            // present, phone length, phone already in the database, then phone matching one of the
            // listed contacts. Nothing is written unless all of them pass.
            if (String.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!",
                MessageBoxButtons.OK, null);
                return;
            }


            if (String.IsNullOrEmpty(cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空", "提示消息!",
              MessageBoxButtons.OK, null);
                return;
            }

            if (String.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户手机不能为空", "提示消息!",
                MessageBoxButtons.OK, null);
                return;
            }
            // The length must be exactly 11. txtCus_Telephone_KeyPress allows only digits to be
            // typed, so this check amounts to eleven digits; a 10-digit entry is rejected.
            if (!(txtCus_Telephone.Text.Length == 11))
            {
                MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!",
                MessageBoxButtons.OK, null);
                return;
            }

            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                // This looks up the customer table by the Cus_Telephone column, so a number that
                // belongs to any stored customer blocks the save.
                if (bllCustomer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!",
                    MessageBoxButtons.OK, null);
                    return;
                }
            }




            if (dgv.Rows.Count > 0)
            {
                // The main customer's phone must not equal any contact's phone in the grid. Empty
                // phone cells are skipped.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {

                    String phone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                    if (!string.IsNullOrEmpty(phone))
                    {
                        if (txtCus_Telephone.Text == phone)
                        {
                            MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!",
                              MessageBoxButtons.OK, null);
                            return;

                        }


                        if (txtCus_Telephone.Text == phone)
                        {
                            MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!",
                              MessageBoxButtons.OK, null);
                            return;
                        }

                    }

                }


            }



            // The customer number is the current time down to milliseconds plus a suffix. The main
            // customer always gets suffix "1". Contact row i gets 2 + i, computed at the
            // assignment of mode.Cus_CustomerNumber, so with three contacts the suffixes are 2, 3
            // and 4, each appended to the timestamp read at the moment that row is saved.
            mode1.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
            mode1.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
            mode1.Cus_Type = "意向客户";
            mode1.Cus_ServiceType = "Portrait";
            mode1.Cus_Grade = cmbCus_Grade.Text.Trim();
            mode1.Cus_Name = txtCus_Name.Text.Trim();
            // Only the exact text "男" stores false. Any other sex text, including a value typed in
            // by hand, stores true.
            if (cmbCus_Sex.Text == "男")
            { mode1.Cus_Sex = false; }
            else
            { mode1.Cus_Sex = true; }
            // The date pickers use their check box to mean "date given". When it is checked, the
            // displayed text is parsed with the current culture. When it is unchecked,
            // Convert.ToDateTime(null) yields DateTime.MinValue, which is stored in place of a
            // date.
            if (txtCus_Birthday.Checked)
            {
                mode1.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
            }
            else
            {
                mode1.Cus_Birthday = Convert.ToDateTime(null);
            }
            // The two radio buttons set the lunar flag to "0" or "1". If neither is checked,
            // neither assignment runs. btnClear_Click re-checks the "0" button so the flag is set
            // after a clear.
            if (radCus_BirthdayLunar0.Checked)
            { mode1.Cus_BirthdayLunar = "0"; }
            if (radCus_BirthdayLunar1.Checked)
            { mode1.Cus_BirthdayLunar = "1"; }
            if (txtCus_DayForMarriage.Checked)
            {
                mode1.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
            }
            else
            {
                mode1.Cus_DayForMarriage = Convert.ToDateTime(null);
            }
            if (radCus_DayForMarriageLunar0.Checked)
            { mode1.Cus_DayForMarriageLunar = "0"; }
            if (radCus_DayForMarriageLunar1.Checked)
            { mode1.Cus_DayForMarriageLunar = "1"; }


            // The main customer starts with no relations. Each contact saved in the loop below
            // adds an entry to this field.
            mode1.Cus_Relations = "";

            mode1.Cus_QQ = txtCus_QQ.Text.Trim();
            mode1.Cus_MicroSignal = txtCus_MicroSignal.Text.Trim();
            mode1.Cus_Telephone = txtCus_Telephone.Text.Trim();
            mode1.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
            mode1.Cus_Region = cmbtxtCus_Region.Text.Trim();
            mode1.Cus_Address = txtCus_Address.Text.Trim();
            mode1.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
            mode1.Cus_BabyWeight = "";
            mode1.Cus_BornHospital = "";
            mode1.Cus_Zodiac = "";

            // The combo's display text is stored, not its ValueMember code. The blank first row
            // added by GetCustomerSource therefore stores an empty string. Grade and region work
            // the same way.
            mode1.Cus_CustomerSource = cmbCus_CustomerSource.Text;


            mode1.Cus_Status = "";
            mode1.Cus_LossReason = "";
            mode1.Cus_DegreeOfIntent = "";
            mode1.Cus_TrackName = "";
            mode1.Cus_Remark = txtCus_Remark.Text.Trim();
            mode1.Cus_CreateDateTime = DateTime.Now;
            // The creator is the employee ID of the user currently logged in.
            mode1.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // The main customer is inserted before any contact. The contacts' relation strings
            // embed mode1.Cus_CustomerNumber, so the main customer's number must already be
            // assigned at this point.
            bllCustomer.Add(mode1);






            // One customer record is written for each grid row. With an empty grid only the main
            // customer is saved. The loop is not wrapped in a try, so a failure part way leaves
            // the main customer and the earlier contacts already stored.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                string number = DateTime.Now.ToString("yyyyMMddHHmmssfff");

                String Cus_CustomizeNumber = dgv.Rows[i].Cells["Cus_CustomizeNumber"].Value.ToString();
                String name = dgv.Rows[i].Cells["Cus_Name"].Value.ToString();
                // This column is named "sex", unlike the Cus_-prefixed names around it. The name
                // must match the grid's column exactly, or the indexer fails. The cell holds the
                // model's Cus_Sex value as written by BtnAddContacts_Click and is converted back
                // to bool.
                Boolean sex = Convert.ToBoolean(dgv.Rows[i].Cells["sex"].Value);
                String tel = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                // An empty date cell converts to DateTime.MinValue, the same placeholder used for
                // the main customer's unset dates.
                DateTime birthday = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_Birthday"].Value);
                String birthdayLunar = dgv.Rows[i].Cells["Cus_BirthdayLunar"].Value.ToString();
                String Cus_MicroSignal = dgv.Rows[i].Cells["Cus_MicroSignal"].Value.ToString();
                String Cus_CustomerSource = dgv.Rows[i].Cells["Cus_CustomerSource"].Value.ToString();
                String Cus_QQ = dgv.Rows[i].Cells["Cus_QQ"].Value.ToString();
                String Cus_Address = dgv.Rows[i].Cells["Cus_Address"].Value.ToString();
                String Cus_FixedPhone = dgv.Rows[i].Cells["Cus_FixedPhone"].Value.ToString();
                String Cus_Region = dgv.Rows[i].Cells["Cus_Region"].Value.ToString();
                DateTime Cus_DayForMarriage = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_DayForMarriage"].Value);
                String Cus_DayForMarriageLunar = dgv.Rows[i].Cells["Cus_DayForMarriageLunar"].Value.ToString();
                String Cus_WorkUnit = dgv.Rows[i].Cells["Cus_WorkUnit"].Value.ToString();
                String Cus_Grade = dgv.Rows[i].Cells["Cus_Grade"].Value.ToString();
                String Cus_Remark = dgv.Rows[i].Cells["Cus_Remark"].Value.ToString();
                String Cus_Relations = dgv.Rows[i].Cells["Cus_Relations"].Value.ToString();
                int index = 2;

                if (!string.IsNullOrEmpty(number))
                {
                    index = index + i;
                    // The timestamp is read again here, so each contact's number reflects its own
                    // save time, followed by the row's suffix.
                    mode.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + index.ToString();
                    mode.Cus_CustomizeNumber = Cus_CustomizeNumber;
                    mode.Cus_Type = "意向客户";
                    mode.Cus_ServiceType = "Portrait";
                    mode.Cus_Grade = Cus_Grade;
                    mode.Cus_Name = name;
                    mode.Cus_Sex = sex;
                    mode.Cus_Birthday = birthday;
                    mode.Cus_BirthdayLunar = birthdayLunar;
                    mode.Cus_DayForMarriage = Cus_DayForMarriage;
                    mode.Cus_DayForMarriageLunar = Cus_DayForMarriageLunar;
                    mode.Cus_Relations = Cus_Relations;
                    mode.Cus_QQ = Cus_QQ;
                    mode.Cus_MicroSignal = Cus_MicroSignal;
                    mode.Cus_Telephone = tel;
                    mode.Cus_FixedPhone = Cus_FixedPhone;
                    mode.Cus_Region = Cus_Region;
                    mode.Cus_Address = Cus_Address;
                    mode.Cus_WorkUnit = Cus_WorkUnit;
                    mode.Cus_BabyWeight = "";
                    mode.Cus_BornHospital = "";
                    mode.Cus_Zodiac = "";

                    mode.Cus_CustomerSource = Cus_CustomerSource;

                    mode.Cus_Status = "";
                    mode.Cus_LossReason = "";
                    mode.Cus_DegreeOfIntent = "";
                    mode.Cus_TrackName = "";
                    mode.Cus_Remark = Cus_Remark;
                    mode.Cus_CreateDateTime = DateTime.Now;
                    mode.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    // The contact is inserted first, so the relation updates below can find it by
                    // its customer number.
                    bllCustomer.Add(mode);

                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + mode.Cus_CustomerNumber + "'").Tables[0];
                    // The contact points back at the main customer as "mainNumber:relation". For
                    // example "202401011200000001:母亲" links the contact to that customer as its
                    // mother, stored through UpdateCus_Relations into the relations field.
                    bllCustomer.UpdateCus_Relations(mode1.Cus_CustomerNumber + ":" + Cus_Relations, mode.Cus_CustomerNumber);
                    // The main customer's relations are re-read on every pass so that each contact
                    // appends to what earlier passes wrote instead of replacing it. Two contacts B
                    // and C leave the main row holding "B:rel,C:rel".
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + mode1.Cus_CustomerNumber + "'").Tables[0];
                    String newRelations = "";
                    // Each entry is added with a trailing comma, and the comma is cut off before
                    // the write. With one earlier link "A:父亲" and a new one "B:母亲", newRelations becomes
                    // "A:父亲,B:母亲," and "A:父亲,B:母亲" is stored.
                    if (string.IsNullOrEmpty(dt.Rows[0]["Cus_Relations"].ToString()))
                    { newRelations = newRelations + mode.Cus_CustomerNumber + ":" + Cus_Relations + ","; }
                    else
                    { newRelations = newRelations + dt.Rows[0]["Cus_Relations"] + "," + mode.Cus_CustomerNumber + ":" + Cus_Relations + ","; }

                    bllCustomer.UpdateCus_Relations(newRelations.Substring(0, newRelations.Length - 1), mode1.Cus_CustomerNumber);

                    // This checks the stored contact row for "Portrait" in its service type. If
                    // the check finds no match, the newest row with that number (highest ID) is
                    // reloaded, ",Portrait" is appended to its service type, and the row is
                    // updated by ID, so a stored value "A" becomes "A,Portrait". After this
                    // branch, mode refers to the reloaded model.
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + mode.Cus_CustomerNumber + "' and Cus_ServiceType like '%Portrait%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        dt = bllCustomer.GetList(" and Cus_CustomerNumber='" + mode.Cus_CustomerNumber + "'", "ID desc").Tables[0];
                        mode = bllCustomer.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        mode.Cus_ServiceType = dt.Rows[0]["Cus_ServiceType"].ToString() + ",Portrait";
                        bllCustomer.Update(mode, "ID", "=", "ID");
                    }
                }
            }
            // This point is reached only after every insert and update above has returned, so the
            // flag marks a complete save for the FormClosed handler.
            saved = true;
            MessageBoxCustom.Show("保存成功", "提示消息!",
            MessageBoxButtons.OK, null);
            // Clearing resets every input and empties the contact grid, ready for the next
            // customer without reopening the form.
            btnClear_Click(sender, e);
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion only touches the grid, never the database, and needs at least one row, the
            // user's confirmation and at least one selected row.
            if (dgv.Rows.Count > 0)
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示",
                 MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                {
                    if (dgv.SelectedRows.Count > 0)
                    {
                        // The removed row is the current row, not the selection. It is removed
                        // only if its name cell is non-empty, which also means a null name cell
                        // would throw here.
                        string Cus_Name_value = dgv.Rows[dgv.CurrentRow.Index].Cells["Cus_Name"].Value.ToString();
                        if (!string.IsNullOrEmpty(Cus_Name_value))
                        { dgv.Rows.RemoveAt(dgv.CurrentRow.Index); }
                    }
                }
            }

        }
        /// <summary>
        /// 清空事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Every input goes back to its starting state: text cleared, both date pickers
            // unchecked and both lunar groups set to their "0" button. Combo boxes get empty text
            // but keep their loaded lists. The saved flag is left as it is.
            txtCus_CustomizeNumber1.Text = "";
            txtCus_Name.Text = "";
            cmbCus_Sex.Text = "";
            txtCus_Telephone.Text = "";
            txtCus_Birthday.Checked = false;
            radCus_BirthdayLunar0.Checked = true;
            txtCus_MicroSignal.Text = "";
            cmbCus_CustomerSource.Text = "";
            txtCus_QQ.Text = "";
            txtCus_Address.Text = "";
            txtCus_FixedPhone.Text = "";
            cmbtxtCus_Region.Text = "";
            txtCus_DayForMarriage.Checked = false;
            radCus_DayForMarriageLunar0.Checked = true;
            txtCus_WorkUnit.Text = "";
            cmbCus_Grade.Text = "";
            txtCus_Remark.Text = "";
            dgv.Rows.Clear();
        }


        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here. The FormClosed handler decides it from the saved flag.
            Close();
        }

        /// <summary>
        /// 客户等级基础信息设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {


            try
            {
                // Opens the shared category settings dialog on the same grade category that
                // GetCus_Grade reads, and reloads the grade list only if the dialog returns OK.
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bllsystemClass = new BLL_ErpSystemCategory();
                DataTable dt = bllsystemClass.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // TypeName is copied from the row that matched the category code, so it is set
                    // only when that category row exists. Otherwise the dialog opens without it.
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)
                {
                    // Reloading rebinds the combo and selects the blank first entry, so any grade
                    // chosen before opening the dialog is lost.
                    GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!",
                    MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 客户来源基础信息设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {

            try
            {
                // Same pattern as btnSetGrade_Click, for the customer-source category that
                // GetCustomerSource reads.
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bllsystemClass = new BLL_ErpSystemCategory();
                DataTable dt = bllsystemClass.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!",
                    MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 所属区域基础信息设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {

            try
            {
                // Same pattern, for the region category that GetRegion reads. On OK the region
                // list is reloaded and reset to the blank entry.
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bllsystemClass = new BLL_ErpSystemCategory();
                DataTable dt = bllsystemClass.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)
                {

                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!",
                    MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 客户等级加载
        /// </summary>
        /// <returns></returns>
        public void GetCus_Grade()
        {
            // The lookup has two levels: find the parent category row by its class code, then load
            // every category whose Sc_ClassParentID is that row's ID, newest ID first. If the
            // parent code matches no row, Rows[0] throws, and the exception goes to the caller's
            // catch.
            DataTable dtClass = new DataTable();
            BLL_ErpSystemCategory bllSClass = new BLL_ErpSystemCategory();
            DataTable dtClassParent = new DataTable();
            DataRow dr = dtClass.NewRow();
            dtClassParent = bllSClass.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dtClass = bllSClass.GetList("Sc_ClassParentID=" + dtClassParent.Rows[0]["ID"], "ID desc").Tables[0];
            // The table is bound before the blank row is inserted. Because the combo is bound to
            // this DataTable, the insert still appears in it, and index 0 is the blank entry.
            cmbCus_Grade.DataSource = dtClass;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            dr = dtClass.NewRow();
            // The blank entry has code "-1" and an empty name, so the default selection shows
            // nothing and btnSave_Click stores an empty grade.
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dtClass.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }
        /// <summary>
        /// 区域加载
        /// </summary>
        /// <returns></returns>
        public void GetRegion()
        {
            DataTable dtClass = new DataTable();
            BLL_ErpSystemCategory bllSClass = new BLL_ErpSystemCategory();
            DataTable dtClassParent = new DataTable();
            // Same two-level lookup as GetCus_Grade, but for the region category, bound to
            // cmbtxtCus_Region with a blank entry selected first.
            dtClassParent = bllSClass.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dtClass = bllSClass.GetList("Sc_ClassParentID=" + dtClassParent.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dtClass;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dtClass.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dtClass.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        /// <summary>
        /// 客户来源加载
        /// </summary>
        /// <returns></returns>
        public void GetCustomerSource()
        {
            DataTable dtClass = new DataTable();
            BLL_ErpSystemCategory bllSClass = new BLL_ErpSystemCategory();
            DataTable dtClassParent = new DataTable();
            // Same two-level lookup as GetCus_Grade, for the customer-source category, bound to
            // cmbCus_CustomerSource.
            dtClassParent = bllSClass.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dtClass = bllSClass.GetList("Sc_ClassParentID=" + dtClassParent.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dtClass;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dtClass.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dtClass.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }

        /// <summary>
        /// 手机输入验证为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys that are neither numeric nor control characters are swallowed by setting
            // Handled. Backspace passes as a control character. char.IsNumber also accepts Unicode
            // numeric characters, not only ASCII 0 to 9.
            if ((!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// QQ输入验证为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-control-key filter as the phone field, applied to the QQ number.
            if ((!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// 客户姓名文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            DataTable dtCustomer = new DataTable();
            // The first block searches by partial name, adding a partial phone match when a phone
            // is typed. Single quotes are doubled so the typed text stays inside the quoted
            // literal of the condition string. A non-zero count shows the hint label and the
            // lookup button, and zero hides them.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                if (dtCustomer.Rows.Count > 0)
                {

                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;
                    txtCusSelect.Text = "找到类似客户：" + dtCustomer.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
            else
            {

                dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dtCustomer.Rows.Count > 0)
                {

                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;
                    txtCusSelect.Text = "找到类似客户：" + dtCustomer.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }


            // When the name is empty, the result from the first block is replaced. With a phone
            // typed, the search runs again on phone alone; with both boxes empty, the hint is
            // hidden. So clearing both boxes always ends with the hint hidden.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dtCustomer.Rows.Count > 0)
                    {

                        txtCusSelect.Visible = true;
                        btnCusSelect.Visible = true;
                        txtCusSelect.Text = "找到类似客户：" + dtCustomer.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        txtCusSelect.Visible = false;
                        btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }

        }
        /// <summary>
        /// 客户电话文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            // This mirrors txtCus_Name_TextChanged with the two fields swapped. It first searches
            // by phone, or by name and phone when a name is present, and shows or hides the hint
            // from the count.
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            DataTable dtCustomer = new DataTable();
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dtCustomer.Rows.Count > 0)
                {

                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;
                    txtCusSelect.Text = "找到类似客户：" + dtCustomer.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
            else
            {

                dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dtCustomer.Rows.Count > 0)
                {

                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;
                    txtCusSelect.Text = "找到类似客户：" + dtCustomer.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }


            // When the phone is emptied, the result is replaced: with a name typed, the search
            // runs on name alone; otherwise the hint is hidden.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dtCustomer.Rows.Count > 0)
                    {

                        txtCusSelect.Visible = true;
                        btnCusSelect.Visible = true;
                        txtCusSelect.Text = "找到类似客户：" + dtCustomer.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        txtCusSelect.Visible = false;
                        btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }

            }
        }


        /// <summary>
        /// 客户查找事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            // The query dialog opens prefilled with whatever name and phone are typed. Its result
            // is not read back, so nothing on this form changes when it closes.
            FrmCustomerQuery cq = new FrmCustomerQuery();
            cq.ManCus_Name = this.txtCus_Name.Text;
            cq.ManCus_Telephone = this.txtCus_Telephone.Text;
            cq.ShowDialog();

        }
    }
}
