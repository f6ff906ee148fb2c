/*
 * Drives a form that records a new dress order with Dsro_Type "2" for the dresses the caller
 * passes in, for either an existing or a newly entered customer. When shown, it fills one grid row
 * per comma-separated dress number from the dress table and proposes the next order number. Key
 * and focus handlers keep the amount, phone and date boxes to digits or valid dates. Saving checks
 * the fields, then refuses the order when earlier type '0' orders overlap a dress or fall within
 * the configured return gap; only then does it write the customer (if new), the order head and one
 * detail per grid row. A successful save sets the saved flag, so closing the form reports
 * DialogResult.OK to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Command;
using System.Drawing.Imaging;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement
{
    public class FrmPreselection : OBLERIX.Software.UI.Dresses.DressManagement.FrmPreselection
    {
        /// <summary>
        /// Comma-separated dress numbers set by the caller before the form is shown; each becomes
        /// one grid row in FrmPreselection_Shown, so "A1,B2" gives two rows.
        /// </summary>
        public string Dsfm_DressNumber;
        /// <summary>
        /// Turned on only after a complete save; the FormClosed handler reads it to decide the
        /// dialog result.
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// Hooks the close handler, so the result is set however the form closes after a save.
        /// </summary>
        public FrmPreselection()
        {
            this.FormClosed += new FormClosedEventHandler(FrmPreselection_FormClosed);
        }

        /// <summary>
        /// Sets DialogResult.OK on close only when saved is true, so a caller using ShowDialog can
        /// tell a stored order from a cancelled one.
        /// </summary>
        private void FrmPreselection_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }



        /// <summary>
        /// Fills in the creator name and current time, proposes an order number, then loads each
        /// passed dress into the grid.
        /// </summary>
        protected override void FrmPreselection_Shown(object sender, EventArgs e)
        {
            BLL_ErpDressFrom rbll = new BLL_ErpDressFrom();
            DataTable dt = new DataTable();

            txtDsro_CreateName.Text = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
            txtDsro_CreateDateTime.Text = System.DateTime.Now.ToString();
            BindDsro_Number();
            if (!string.IsNullOrEmpty(Dsfm_DressNumber))
            {
                // Each value is looked up on its own, and the first matching row supplies that
                // grid row's values.
                string[] vals = Dsfm_DressNumber.Split(',');
                for (int i = 0; i < vals.Length; i++)
                {
                    dt = rbll.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + vals[i].Replace("'", "''") + "'").Tables[0];
                    // Cells are added by position, so their order (number, type, name, quantity,
                    // cost price, sale price) must match the grid's columns, whose names
                    // btnPreselection_Click later reads.
                    DataGridViewRow r = new DataGridViewRow();
                    DataGridViewTextBoxCell c = null;
                    ////礼服编号
                    c = new DataGridViewTextBoxCell();
                    c.Value = dt.Rows[0]["Dsfm_DressNumber"].ToString().Trim();
                    r.Cells.Add(c);
                    ////礼服类型
                    c = new DataGridViewTextBoxCell();
                    c.Value = dt.Rows[0]["Dsfm_DressTypeName"].ToString().Trim();
                    r.Cells.Add(c);
                    ////礼服名称
                    c = new DataGridViewTextBoxCell();
                    c.Value = dt.Rows[0]["Dsfm_DressName"].ToString().Trim();
                    r.Cells.Add(c);
                    ////数量
                    c = new DataGridViewTextBoxCell();
                    // Every dress starts with a quantity of 1; the save converts this cell to an
                    // integer.
                    c.Value = "1";
                    r.Cells.Add(c);
                    ////礼服成本价
                    c = new DataGridViewTextBoxCell();
                    c.Value = dt.Rows[0]["Dsfm_CostPrice"].ToString().Trim();
                    r.Cells.Add(c);
                    ////礼服租售价
                    c = new DataGridViewTextBoxCell();
                    c.Value = dt.Rows[0]["Dsfm_SalePrice"].ToString().Trim();
                    r.Cells.Add(c);
                    dgv.Rows.Add(r);
                }
                // Clears the default selection so that no row starts selected, which
                // btnDeleteL_Click checks before removing anything.
                dgv.ClearSelection();
            }
           

        }
        /// <summary>
        /// Proposes the next order number: when any order exists, it appends the stored maximum
        /// plus one to the fixed prefix; otherwise it uses the first number.
        /// </summary>
        public void BindDsro_Number()
        {
            DataTable orderList = new DataTable();
            BLL_ErpDressSaleRentalOrder Rolrbll = new BLL_ErpDressSaleRentalOrder();
            orderList = Rolrbll.GetAllList("ID desc").Tables[0];
            if (orderList.Rows.Count > 0)
            {
                // Example: a stored maximum of 41 gives "LFDH0042". The "00" is literal, so a
                // maximum of 123 gives "LFDH00124".
                int numMax = Convert.ToInt32(Rolrbll.Get_Max_Dsro_Number());
                txtDsro_Number.Text = "LFDH00" + Convert.ToInt32(numMax + 1);
            }
            else
            {
                txtDsro_Number.Text = "LFDH001";
            }
        }
        /// <summary>
        /// Lets through only digits and control keys such as Backspace, so the phone box cannot
        /// take letters or symbols.
        /// </summary>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Allows digits, control keys and at most one '.'; it drops every other character by
        /// setting Handled. Example: typing "12.5" works, a second '.' after it is ignored, and '-'
        /// is refused because it is punctuation other than the point.
        /// </summary>
        protected override void txtDsro_MortgageAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsPunctuation(e.KeyChar)) && (!char.IsControl(e.KeyChar)))//判断是否不是数字与小数点
            {
                e.Handled = true;//把e.Handle设置为true就忽略了这次事件
            }
            else if (char.IsPunctuation(e.KeyChar))//首先验证是否为小数点
            {
                if (e.KeyChar == '.')
                {
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1)//判断小数点是否在文本框中
                    {
                        e.Handled = true;
                    }
                }
                else//输入的不是小数点
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Same filtering as the mortgage amount box: digits, control keys and a single decimal
        /// point.
        /// </summary>
        protected override void txtDsro_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsPunctuation(e.KeyChar)) && (!char.IsControl(e.KeyChar)))//判断是否不是数字与小数点
            {
                e.Handled = true;//把e.Handle设置为true就忽略了这次事件
            }
            else if (char.IsPunctuation(e.KeyChar))//首先验证是否为小数点
            {
                if (e.KeyChar == '.')
                {
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1)//判断小数点是否在文本框中
                    {
                        e.Handled = true;
                    }
                }
                else//输入的不是小数点
                {
                    e.Handled = true;
                }
            }

        }
        /// <summary>
        /// An empty box is accepted on leaving. Text that Command_Validate.IsDateTime rejects is
        /// replaced, after the message, by today's date in yyyy-MM-dd form, so the box never keeps
        /// an invalid value.
        /// </summary>
        protected override void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
            if (txtDsro_ReservationBackTime.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtDsro_ReservationBackTime.Text.Trim()))
                {
                    txtDsro_ReservationBackTime.Text = "";
                    MessageBoxCustom.Show("还回时间格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                    return;
                }
            }
        }

        /// <summary>
        /// Fills in today's date when the box is entered empty, giving the user a valid value to
        /// edit.
        /// </summary>
        protected override void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
            if (txtDsro_ReservationBackTime.Text == "")
            {
                txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Same check as for the return time box, applied to the take time.
        /// </summary>
        protected override void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtDsro_TakeDressTime.Text.Trim()))
                {
                    txtDsro_TakeDressTime.Text = "";
                    MessageBoxCustom.Show("取衣时间格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                    return;
                }
            }
        }

        /// <summary>
        /// Fills in today's date on entry when the box is empty.
        /// </summary>
        protected override void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text == "")
            {
                txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// Preselection lets the user enter a deposit and a return time.
        /// </summary>
        protected override void radPreselection_Click(object sender, EventArgs e)
        {
            txtDsro_MortgageAmount.ReadOnly = false;
            txtDsro_ReservationBackTime.ReadOnly = false;
        }

        protected override void radRent_Click(object sender, EventArgs e)
        {
            txtDsro_MortgageAmount.ReadOnly = false;
            txtDsro_ReservationBackTime.ReadOnly = false;
        }

        /// <summary>
        /// Selling locks the deposit and return time boxes and clears the return time.
        /// </summary>
        protected override void radSell_Click(object sender, EventArgs e)
        {
            txtDsro_MortgageAmount.ReadOnly = true;
            txtDsro_ReservationBackTime.ReadOnly = true;
            txtDsro_ReservationBackTime.Text = "";
        }

        /// <summary>
        /// Picking this option changes no field state.
        /// </summary>
        protected override void radValet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the order; the whole body runs only while the amount box is editable. Checks run
        /// in order, and each failure shows a message and returns before anything is written. The
        /// customer, the order head and its details are added only after every dress passes the
        /// clash checks. Any exception is shown as a message and the form stays open.
        /// </summary>
        protected override void btnPreselection_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpDressSaleRentalOrder rolbll = new BLL_ErpDressSaleRentalOrder();
                Model_ErpDressSaleRentalOrder rolm = new Model_ErpDressSaleRentalOrder();

                BLL_ErpDressSaleRentalDetail rlbll = new BLL_ErpDressSaleRentalDetail();
                Model_ErpDressSaleRentalDetail rlm = new Model_ErpDressSaleRentalDetail();

                if (txtDsro_Amount.ReadOnly == false)
                {

                    if (string.IsNullOrEmpty(txtDsro_Number.Text))
                    {
                        MessageBoxCustom.Show("单号不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (rolbll.Exists("Dsro_Number", txtDsro_Number.Text))
                    {
                        MessageBoxCustom.Show("单号已经存在！", "提示消息!", MessageBoxButtons.OK, null);
                        // Proposes a fresh number, so that pressing save again uses a number not
                        // yet stored.
                        BindDsro_Number();
                        return;
                    }
                    if (dgv.Rows.Count == 0)
                    {
                        MessageBoxCustom.Show("礼服资料不能为空！请选择礼服！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtCus_Name.Text))
                    {
                        MessageBoxCustom.Show("客户名称不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("客户电话不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_TakeDressTime.Text))
                    {
                        MessageBoxCustom.Show("取衣时间不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_ReservationBackTime.Text))
                    {

                        MessageBoxCustom.Show("还回时间不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    // Equal take and return times pass; only a take time later than the return
                    // time is refused.
                    if (!string.IsNullOrEmpty(txtDsro_TakeDressTime.Text) && !string.IsNullOrEmpty(txtDsro_ReservationBackTime.Text))
                    {
                        if ((Convert.ToDateTime(txtDsro_TakeDressTime.Text)) > (Convert.ToDateTime(txtDsro_ReservationBackTime.Text)))
                        {
                            MessageBoxCustom.Show("取衣时间必须小于还衣时间！", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                    }
                    if (dgv.Rows.Count > 0)
                    {
                        // For each dress, both checks look only at detail rows of orders with
                        // Dsro_Type '0' and Dsrd_BackStatus '3'; orders written by this form use
                        // type "2", so they are not counted.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            string DressNumber = dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();

                            string maxtime = "";
                            DataTable dt = new DataTable();
                            // maxtime comes from the maxtime column of the first row; with no row
                            // it stays empty.
                            dt = rlbll.View_DressSaleRentalDetailDay(" and Dsrd_DressNumber='" + DressNumber.Replace("'", "''") + "' and (Dsro_Type='0') and Dsrd_BackStatus='3'").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                maxtime = dt.Rows[0]["maxtime"].ToString();
                            }
                            DataTable clashingRentals = new DataTable();
                            // Any such order whose reservation return time is on or after the new
                            // take time overlaps it, and the save stops, naming the first
                            // overlapping dress.
                            clashingRentals = rlbll.View_DressSaleRentalDetail(" and Dsrd_DressNumber='" + DressNumber.Replace("'", "''") + "' and (Dsro_Type='0') and Dsrd_BackStatus='3' and Dsro_ReservationBackTime>='" + txtDsro_TakeDressTime.Text.Replace("'", "''") + "'").Tables[0];
                            if (clashingRentals.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("（礼服编号：" + DressNumber + "  礼服名称：" + clashingRentals.Rows[0]["Dsrd_DressName"].ToString() + "） 已经撞期，无法租售", "提示消息!", MessageBoxButtons.OK, null);
                                return;
                            }
                            BLL_ErpSystemConfigure synbll = new BLL_ErpSystemConfigure();

                            // The AlsoClothesDay setting holds the number of days added to
                            // maxtime; the newest row by ID is used.
                            DataTable syndt = synbll.GetList("Sconfig_Code='AlsoClothesDay'", "ID desc").Tables[0];

                            // Starts at DateTime's default, its minimum value, so with no maxtime
                            // the comparison below passes for any later take time.
                            DateTime ntime = new DateTime();
                            if (syndt.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(maxtime))
                                {
                                    // The latest return time is pushed forward by the configured
                                    // number of days, e.g. day D with a setting of 3 gives D+3.
                                    ntime = Convert.ToDateTime(maxtime).AddDays(Convert.ToDouble(syndt.Rows[0]["Sconfig_Value"].ToString()));
                                }

                            }
                            else
                            {

                                // With no setting row, the latest return time is used as is; an
                                // empty maxtime leaves ntime unset.
                                if (!string.IsNullOrEmpty(maxtime))
                                {
                                    ntime = Convert.ToDateTime(maxtime);
                                }

                            }
                            // ntime is cut back to its date before comparing, so a take time at
                            // midnight of that day is refused. Example: with ntime at D+3, a take
                            // date of D+3 is refused and D+4 passes.
                            if ((Convert.ToDateTime(txtDsro_TakeDressTime.Text)) <= (Convert.ToDateTime(ntime.ToString("yyyy-MM-dd"))))
                            {
                                MessageBoxCustom.Show("此礼服已经撞期，无法租售，取衣时间必须大于等于" + syndt.Rows[0]["Sconfig_Value"].ToString() + "天", "提示消息!", MessageBoxButtons.OK, null);
                                return;

                            }

                        }
                    }
                    // Reached only when every grid row has passed; the order head is built from
                    // the form fields.
                    rolm.Dsro_Number = txtDsro_Number.Text.Trim();
                    rolm.Dsro_Type = "2";

                    // An empty amount is stored as 0.00; text that is not a number throws and ends
                    // in the catch.
                    rolm.Dsro_Amount = Convert.ToDecimal(txtDsro_Amount.Text == "" ? "0.00" : txtDsro_Amount.Text);
                    rolm.Dsro_MortgageAmount = Convert.ToDecimal(txtDsro_MortgageAmount.Text == "" ? "0.00" : txtDsro_MortgageAmount.Text);
                    rolm.Dsro_TakeDressTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                    rolm.Dsro_ReservationBackTime = Convert.ToDateTime(txtDsro_ReservationBackTime.Text);
                    rolm.Dsro_Remark = txtDsro_Remark.Text.Trim();
                    rolm.Dsro_CreateDateTime = System.DateTime.Now;
                    // The creator is stored as the employee ID, while the form shows the user
                    // name.
                    rolm.Dsro_CreateName = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    // A read-only name box means btnCusSelect_Click loaded an existing customer,
                    // whose number is reused; otherwise a new customer is created from the boxes.
                    if (txtCus_Name.ReadOnly == true)
                    {
                        rolm.Dsro_CustomerNumber = txtCus_CustomerNumber.Text.Trim();
                    }
                    else
                    {
                        Model_ErpCustomer cm = new Model_ErpCustomer();
                        BLL_ErpCustomer cbll = new BLL_ErpCustomer();


                        if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                        {
                            // A new customer is refused when the phone number is already stored,
                            // before anything is written.
                            if (cbll.Exists("Cus_Telephone", txtCus_Telephone.Text))
                            {
                                MessageBoxCustom.Show("客户手机已经存在", "提示消息!", MessageBoxButtons.OK, null);
                                return;
                            }
                        }
                        // The customer number is the current time to the millisecond plus "1": 17
                        // timestamp digits followed by 1, giving 18 characters.
                        cm.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                        cm.Cus_CustomizeNumber = "";
                        cm.Cus_Type = "订单客户";
                        cm.Cus_ServiceType = "Clothing";
                        cm.Cus_Name = txtCus_Name.Text.Trim();
                        cm.Cus_Telephone = txtCus_Telephone.Text.Trim();
                        cm.Cus_QQ = txtCus_QQ.Text.Trim();
                        cm.Cus_Address = txtCus_Address.Text.Trim();
                        cm.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();

                        if (txtCus_Birthday.Checked == true)
                        {
                            cm.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                        }
                        else
                        {
                            // Convert.ToDateTime(null) returns DateTime.MinValue, which is what an
                            // unchecked date stores.
                            cm.Cus_Birthday = Convert.ToDateTime(null);
                        }
                        if (chkCus_BirthdayLunar.Checked == true)
                        {
                            // Lunar flags are stored as the text "1" or "0", the same values
                            // btnCusSelect_Click reads back.
                            cm.Cus_BirthdayLunar = "1";
                        }
                        else
                        {
                            cm.Cus_BirthdayLunar = "0";
                        }
                        if (txtCus_DayForMarriage.Checked == true)
                        {
                            cm.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                        }
                        else
                        {
                            cm.Cus_DayForMarriage = Convert.ToDateTime(null);
                        }
                        if (chkCus_DayForMarriageLunar.Checked == true)
                        {
                            cm.Cus_DayForMarriageLunar = "1";
                        }
                        else
                        {
                            cm.Cus_DayForMarriageLunar = "0";
                        }
                        cm.Cus_CreateDateTime = System.DateTime.Now;
                        cm.Cus_CreateName = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        cbll.Add(cm);
                        // The new customer's number links the order to it, so the customer has to
                        // be added before the order.
                        rolm.Dsro_CustomerNumber = cm.Cus_CustomerNumber;
                    }
                    // The head is added before its details, which carry its number in Dsrd_Number.
                    rolbll.Add(rolm);
                    if (dgv.Rows.Count > 0)
                    {
                        // The same detail model is refilled for every row before each Add, so each
                        // call carries the values of its own row.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            rlm.Dsrd_Number = rolm.Dsro_Number;
                            rlm.Dsrd_DressNumber = dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();
                            rlm.Dsrd_DressName = dgv.Rows[i].Cells["Dsfm_DressName"].Value.ToString();
                            // Quantity and prices are read back from the grid text set in
                            // FrmPreselection_Shown.
                            rlm.Dsrd_SaleRentalQuantity =  Convert.ToInt32(dgv.Rows[i].Cells["Dsfm_DressQuantity"].Value);
                            rlm.Dsrd_CostPrice = Convert.ToDecimal( dgv.Rows[i].Cells["Dsfm_CostPrice"].Value);
                            rlm.Dsrd_SalePrice = Convert.ToDecimal(dgv.Rows[i].Cells["Dsfm_SalePrice"].Value);
                            rlm.Dsrd_CreateDateTime = System.DateTime.Now;
                            rlm.Dsrd_CreateName = MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            // New details have no return time (DateTime.MinValue) and status "3",
                            // the status the clash checks above look for.
                            rlm.Dsrd_BackTime = Convert.ToDateTime(null);
                            rlm.Dsrd_BackStatus = "3";
                            rlm.Dsrd_BackRemark = "";
                            rlbll.Add(rlm);
                        }
                    }
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK, null);
                    // Marks the save before closing, so the FormClosed handler returns OK.
                    saved = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// Shows the picture of the clicked row's dress, built from the dress picture folder and
        /// the stored relative path.
        /// </summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                BLL_ErpDressFrom rbll = new BLL_ErpDressFrom();
                DataTable dressRows = new DataTable();
                // Uses CurrentRow, the row that holds the focused cell.
                string strDutNumber = dgv.CurrentRow.Cells["Dsfm_DressNumber"].Value.ToString();
                dressRows = rbll.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + strDutNumber.Replace("'", "''") + "'").Tables[0];
                if (dressRows.Rows.Count > 0)
                {
                    picDsfm_PicturePath.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + "\\" + dressRows.Rows[0]["Dsfm_PicturePath"]));
 
                }
            }
        }

        /// <summary>
        /// Opens the customer picker modally; when it returns a customer number, loads that
        /// customer and locks the customer boxes.
        /// </summary>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            FrmCusSelect f = new FrmCusSelect();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.Cus_CustomerNumber))
            {

                BLL_ErpCustomer cbll = new BLL_ErpCustomer();
                DataTable cdt = cbll.View_tb_ErpCustomer(" and Cus_CustomerNumber='" + f.Cus_CustomerNumber.Replace("'", "''") + "'").Tables[0];
                if (cdt.Rows.Count > 0)
                {
                    // Every box is first cleared and locked, so no earlier input remains and the
                    // save reuses the chosen customer instead of creating one.
                    txtCus_Name.Text = "";
                    txtCus_Name.ReadOnly = true;
                    txtCus_Telephone.Text = "";
                    txtCus_Telephone.ReadOnly = true;
                    txtCus_QQ.Text = "";
                    txtCus_QQ.ReadOnly = true;
                    txtCus_Address.Text = "";
                    txtCus_Address.ReadOnly = true;
                    txtCus_WorkUnit.Text = "";
                    txtCus_WorkUnit.ReadOnly = true;

                    txtCus_Birthday.Text = "";
                    txtCus_Birthday.Enabled = false;
                    chkCus_BirthdayLunar.Checked = false;
                    chkCus_BirthdayLunar.Enabled = false;
                    txtCus_DayForMarriage.Text = "";
                    txtCus_DayForMarriage.Enabled = false;
                    chkCus_DayForMarriageLunar.Checked = false;
                    chkCus_DayForMarriageLunar.Enabled = false;
                    txtCus_CustomerNumber.Text = "";


                    txtCus_Name.Text = cdt.Rows[0]["Cus_Name"].ToString();
                    txtCus_Telephone.Text = cdt.Rows[0]["Cus_Telephone"].ToString();
                    txtCus_QQ.Text = cdt.Rows[0]["Cus_QQ"].ToString();
                    txtCus_Address.Text = cdt.Rows[0]["Cus_Address"].ToString();
                    txtCus_WorkUnit.Text = cdt.Rows[0]["Cus_WorkUnit"].ToString();


                    string Birthday = cdt.Rows[0]["Cus_Birthday"].ToString();
                    if (!string.IsNullOrEmpty(Birthday))
                    {
                        txtCus_Birthday.Text = cdt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {

                        // An empty stored birthday unchecks the date box, so no date is marked as
                        // set.
                        txtCus_Birthday.Checked = false;

                    }
                    string Birthdaydry = cdt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    if (Birthdaydry == "1")
                    {
                        // The lunar box is only ever turned on here, because it was cleared above.
                        chkCus_BirthdayLunar.Checked = true;
                    }

                    if (!string.IsNullOrEmpty(cdt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = cdt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {

                        txtCus_DayForMarriage.Checked = false;

                    }
                    string Marriage = cdt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (Marriage == "1")
                    {
                        chkCus_DayForMarriageLunar.Checked = true;
                    }
                    // The customer number box holds the value the save stores on the order.
                    txtCus_CustomerNumber.Text = cdt.Rows[0]["Cus_CustomerNumber"].ToString();

                }


            }
        }

        /// <summary>
        /// Unlocks and clears every customer box so a new customer can be typed in, and proposes a
        /// fresh order number; the grid is left as it is.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            txtCus_Name.Text = "";
            txtCus_Name.ReadOnly = false;
            txtCus_Telephone.Text = "";
            txtCus_Telephone.ReadOnly = false;
            txtCus_QQ.Text = "";
            txtCus_QQ.ReadOnly = false;
            txtCus_Address.Text = "";
            txtCus_Address.ReadOnly = false;
            txtCus_WorkUnit.Text = "";
            txtCus_WorkUnit.ReadOnly = false;
            txtCus_Birthday.Text = "";
            txtCus_Birthday.Enabled = true;
            chkCus_BirthdayLunar.Checked = false;
            chkCus_BirthdayLunar.Enabled = true;
            txtCus_DayForMarriage.Text = "";
            txtCus_DayForMarriage.Enabled = true;
            chkCus_DayForMarriageLunar.Checked = false;
            chkCus_DayForMarriageLunar.Enabled = true;
            txtCus_CustomerNumber.Text = "";
            BindDsro_Number();
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens FrmPreselected modally; this form waits until it closes.
        /// </summary>
        protected override void btnPreselected_Click(object sender, EventArgs e)
        {
            FrmPreselected fm = new FrmPreselected();
            fm.ShowDialog();
        }

        /// <summary>
        /// Needs a selected row and asks for confirmation, then removes only the current row, one
        /// per confirmation.
        /// </summary>
        protected override void btnDeleteL_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("选择你要删除的礼服！", "提示消息!", MessageBoxButtons.OK, null);
            }
            else
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                {
                    // Removal affects only the grid; nothing is written until the order is saved.
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                }
            }
        }



        
       
    }
}
