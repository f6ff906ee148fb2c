/*
 * A dress rental and sale order form, built on a designer base class whose handlers it overrides.
 * On show it proposes the next order number and fills the grid with any dresses whose numbers the
 * caller put in Dsfm_DressNumber. The preselect button can load an existing order, its detail rows
 * and its customer; a non-empty lblDsro_Number then makes save update that order rather than
 * insert a new one, and btnClear empties it again. Save checks the inputs and, for every grid
 * dress, looks for date clashes with rental detail rows plus a configured day buffer. It then
 * writes the order, detail rows and, when needed, a new customer; the sale path also lowers dress
 * stock. Afterwards it sets the saved flag, which FormClosed turns into DialogResult.OK, and opens
 * the payment form.
 */
using System;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental
{
    /// <summary>
    /// 礼服租售
    /// </summary>
    public class FrmDressRental : UI.Dresses.DressManagement.Rental.FrmDressRental
    {
        /// <summary>
        /// 预选礼服编号（逗号分隔）
        /// </summary>
        public string Dsfm_DressNumber;
        /// <summary>
        /// 是否已保存
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmDressRental()
        {
            // The close handler is attached here so that the saved flag set by btnSave_Click can
            // reach the caller through DialogResult, whichever button ends up closing the form.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FrmDressRental_FormClosed);
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles every single quote so a value can sit inside the quoted filter fragments
            // built throughout this class; for example O'Neil becomes O''Neil. A null input gives
            // an empty string, so a filter like Dsfm_DressNumber='' is produced instead of an
            // exception.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmDressRental_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

            // saved is true only after a successful save, so the caller sees OK only when an order
            // was written.
            if (saved)
            {
                // When saved is false the handler leaves DialogResult as the close set it.
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 载入时显示预选的礼服
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmDressRental_Shown(object sender, EventArgs e)
        {
            // Every step of loading sits in this try, so a failed lookup shows its message instead
            // of escaping Shown; any rows already added to the grid before the failure stay there.
            try
            {
                BLL.BLL_ErpDressFrom BLL_ErpDressFrom = new BLL.BLL_ErpDressFrom();
                DataTable dt = new DataTable();
                // These two boxes are for display only: save records the creator as
                // User_EmployeeID and the creation time as DateTime.Now, not this text.
                txtDsro_CreateName.Text = SuccessfulLogin.LoginUserModel.User_Name;
                txtDsro_CreateDateTime.Text = DateTime.Now.ToString();
                // The next order number is proposed before any preselected dresses are added, so a
                // number appears even when the caller passed none.
                BindDsro_Number();
                // Dsfm_DressNumber is set by the caller before the form is shown; null or empty
                // leaves the grid empty.
                if (!string.IsNullOrEmpty(Dsfm_DressNumber))
                {
                    // The entries are used exactly as split, with no trimming, so "A1, A2" looks
                    // up " A2" with its leading space, and "A1,,A2" also looks up an empty number.
                    string[] dressNumbers = Dsfm_DressNumber.Split(',');
                    for (int i = 0; i < dressNumbers.Length; i++)
                    {
                        // Each dress is fetched by itself with a fragment that starts with " and
                        // ". Rows[0] is read without a count check, so an unknown number throws,
                        // the catch shows the message, and the numbers after it are not loaded.
                        dt = BLL_ErpDressFrom.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + SqlEscape(dressNumbers[i]) + "'").Tables[0];
                        // The five cells are added by position: number, name, quantity, cost
                        // price, sale price. Save reads them back by the column names
                        // Dsfm_DressNumber, Dsfm_DressName, Dsfm_DressQuantity, Dsfm_CostPrice and
                        // Dsfm_SalePrice, so this order must match the grid's column order.
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_DressNumber"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_DressName"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Each preselected dress starts with quantity "1". A number listed twice
                        // gives two rows, each with 1, not one row with 2.
                        cell.Value = "1";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_CostPrice"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_SalePrice"].ToString().Trim();
                        row.Cells.Add(cell);
                        dgv.Rows.Add(row);
                    }
                    // Called once after the loop so that no row starts out selected.
                    dgv.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 单号
        /// </summary>
        public void BindDsro_Number()
        {
            // Proposes the next order number. The full order list is fetched only to test whether
            // any order exists; the number itself comes from Get_Max_Dsro_Number.
            DataTable dt = new DataTable();
            BLL.BLL_ErpDressSaleRentalOrder BLL_ErpDressSaleRentalOrder = new BLL.BLL_ErpDressSaleRentalOrder();
            dt = BLL_ErpDressSaleRentalOrder.GetAllList("ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The max value must convert to an int. This method has no try of its own, so a
                // failed conversion reaches the caller: Shown catches it, but btnClear_Click does
                // not.
                int id = Convert.ToInt32(BLL_ErpDressSaleRentalOrder.Get_Max_Dsro_Number());
                // "LFDH00" is fixed text, not zero padding, with max+1 appended. A max of 9 gives
                // LFDH0010, 41 gives LFDH0042, and 99 gives LFDH00100.
                txtDsro_Number.Text = "LFDH00" + Convert.ToInt32(id + 1);
            }
            else
            { 
               // With no orders at all, the first number is LFDH001.
               txtDsro_Number.Text = "LFDH001";
            }
        }
        /// <summary>
        /// 预订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPreselected_Click(object sender, EventArgs e)
        {
            // After the modal picker closes, a non-empty frm.Number means an order was picked. An
            // empty value leaves the whole form as it was.
            try
            {
                FrmPreselected frm = new FrmPreselected();
                // "0" is the same value the rent branch of save writes into Dsro_Type.
                frm.type = "0";
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.Number))
                {
                    BLL.BLL_ErpUser BLL_ErpUser = new BLL.BLL_ErpUser();
                    BLL.BLL_ErpDressSaleRentalOrder BLL_ErpDressSaleRentalOrder = new BLL.BLL_ErpDressSaleRentalOrder();
                    DataTable dt = new DataTable();
                    // Customer selection is turned off and every customer field is cleared and
                    // locked. A loaded order keeps its own customer, and the read-only name box is
                    // the flag save checks when choosing between the existing and a new customer.
                    btnCusSelect.Enabled = false;
                    txtDsro_Amount.Text = "";
                    txtDsro_MortgageAmount.Text = "";
                    txtDsro_Remark.Text = "";
                    txtDsro_CreateName.Text = "";
                    txtDsro_CreateDateTime.Text = "";
                    txtDsro_TakeDressTime.Text = "";
                    txtDsro_ReservationBackTime.Text = "";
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
                    // Loads the order header. If no row matches, the header boxes stay empty and
                    // lblDsro_Number keeps its previous value.
                    dt = BLL_ErpDressSaleRentalOrder.View_DressSaleRentalOrder(" and Dsro_Number='" + SqlEscape(frm.Number) + "'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Filling lblDsro_Number is what sends the next save down the update path
                        // instead of the insert path.
                        lblDsro_Number.Text = dt.Rows[0]["Dsro_Number"].ToString();
                        txtDsro_Number.Text = dt.Rows[0]["Dsro_Number"].ToString();
                        txtDsro_Amount.Text = dt.Rows[0]["Dsro_Amount"].ToString();
                        txtDsro_MortgageAmount.Text = dt.Rows[0]["Dsro_MortgageAmount"].ToString();
                        txtDsro_CreateName.Text = BLL_ErpUser.GetUserName(dt.Rows[0]["Dsro_CreateName"].ToString());
                        // The stored dates are shown as yyyy-MM-dd. An empty or null value cannot
                        // be converted, so loading stops in the catch and the details and customer
                        // below are not filled.
                        txtDsro_CreateDateTime.Text = Convert.ToDateTime(dt.Rows[0]["Dsro_CreateDateTime"].ToString()).ToString("yyyy-MM-dd");
                        txtDsro_Remark.Text = dt.Rows[0]["Dsro_Remark"].ToString();
                        txtDsro_TakeDressTime.Text = Convert.ToDateTime(dt.Rows[0]["Dsro_TakeDressTime"].ToString()).ToString("yyyy-MM-dd");
                        txtDsro_ReservationBackTime.Text = Convert.ToDateTime(dt.Rows[0]["Dsro_ReservationBackTime"].ToString()).ToString("yyyy-MM-dd");
                    }
                    // The grid is emptied first, so the detail rows of the loaded order replace
                    // any dresses preselected in Shown.
                    dgv.Rows.Clear();
                    dt = new DataTable();
                    BLL.BLL_ErpDressSaleRentalDetail BLL_ErpDressSaleRentalDetail = new BLL.BLL_ErpDressSaleRentalDetail();
                    // Details come back sorted ID desc, so the newest detail row is shown first.
                    dt = BLL_ErpDressSaleRentalDetail.GetList(" Dsrd_Number='" + SqlEscape(frm.Number) + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cell = null;
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Dsrd_DressNumber"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Dsrd_DressName"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Dsrd_CostPrice"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Dsrd_SalePrice"].ToString().Trim();
                            row.Cells.Add(cell);
                            dgv.Rows.Add(row);
                            // Runs after each added row, so no row is selected once the loop ends.
                            dgv.ClearSelection();
                        }
                    }
                    dt = new DataTable();
                    BLL.BLL_ErpCustomer BLL_ErpCustomer = new BLL.BLL_ErpCustomer();
                    // The order is queried again just to read Dsro_CustomerNumber. Rows[0] is read
                    // without a check, so a missing order or customer throws here, and the grid
                    // may then hold details while the customer boxes stay empty.
                    dt = BLL_ErpCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber='" + SqlEscape(Convert.ToString(BLL_ErpDressSaleRentalOrder.View_DressSaleRentalOrder(" and Dsro_Number='" + SqlEscape(frm.Number) + "'").Tables[0].Rows[0]["Dsro_CustomerNumber"])) + "'").Tables[0];
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                    txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                    txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                    txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                    // An empty birthday unchecks the date control instead of setting a text. Save
                    // reads Checked to decide between the entered date and DateTime.MinValue.
                    string LunBir1 = dt.Rows[0]["Cus_Birthday"].ToString();
                    if (!string.IsNullOrEmpty(LunBir1))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday.Checked = false;
                    }
                    string LunBir2 = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Lunar flags are stored as "1" or "0". Only "1" ticks the box; any other
                    // value leaves it unticked from the reset above.
                    if (LunBir2 == "1")
                    {
                        chkCus_BirthdayLunar.Checked = true;
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        txtCus_DayForMarriage.Checked = false;
                    }
                    string LunMar1 = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (LunMar1 == "1")
                    {
                        chkCus_DayForMarriageLunar.Checked = true;
                    }
                    // This customer number is what save stores on a new order when the name box is
                    // read-only.
                    txtCus_CustomerNumber.Text = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 选中礼服切换图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            // Shows the picture of the clicked dress. The number comes from the current row's
            // Dsfm_DressNumber cell, and the picture path is the folder from GetDressFromPath
            // joined by a backslash to the stored Dsfm_PicturePath.
            if (dgv.Rows.Count > 0)
            {
                BLL.BLL_ErpDressFrom BLL_ErpDressFrom = new BLL.BLL_ErpDressFrom();
                DataTable dt = new DataTable();
                string number = dgv.CurrentRow.Cells["Dsfm_DressNumber"].Value.ToString();
                dt = BLL_ErpDressFrom.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + SqlEscape(number) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {   
                    // GetFullPath resolves a relative folder against the process's current
                    // directory. This handler has no try, so a missing or unreadable file raises
                    // out of Image.FromFile into the click event.
                    picDsfm_PicturePath.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL.BLL_ErpDressFrom.GetDressFromPath()+"\\" + dt.Rows[0]["Dsfm_PicturePath"]));
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            
            // The checks and writes run in this try. A failed conversion or lookup shows its
            // message, and writes already made before the failure are not undone by this method.
            try
            {
                BLL.BLL_ErpDressSaleRentalOrder BLL_ErpDressSaleRentalOrder = new BLL.BLL_ErpDressSaleRentalOrder();
                Model.Model_ErpDressSaleRentalOrder Model_ErpDressSaleRentalOrder = new Model.Model_ErpDressSaleRentalOrder();
                BLL.BLL_ErpDressSaleRentalDetail BLL_ErpDressSaleRentalDetail = new BLL.BLL_ErpDressSaleRentalDetail();
                // A single detail model is created once and reused for every grid row; each field
                // is reassigned before each Add.
                Model.Model_ErpDressSaleRentalDetail Model_ErpDressSaleRentalDetail = new Model.Model_ErpDressSaleRentalDetail();
                BLL.BLL_ErpDressFrom BLL_ErpDressFrom = new BLL.BLL_ErpDressFrom();
                Model.Model_ErpDressFrom Model_ErpDressFrom = new Model.Model_ErpDressFrom();
                // Rent path: it writes Dsro_Type "0" and requires a deposit and a return date.
                if (radRent.Checked)
                {
                    // The checks run in order and stop at the first empty field. They test only
                    // for emptiness; the number format depends on the KeyPress filters and the
                    // date format on the Leave handlers.
                    if (string.IsNullOrEmpty(txtDsro_Number.Text))
                    {
                        MessageBoxCustom.Show("单号不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (dgv.Rows.Count == 0)
                    {
                        MessageBoxCustom.Show("礼服资料不能为空！请选择礼服！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_Amount.Text))
                    {
                        MessageBoxCustom.Show("金额不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_MortgageAmount.Text))
                    {
                        MessageBoxCustom.Show("押金不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtCus_Name.Text))
                    {
                        MessageBoxCustom.Show("客户名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("客户电话不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_TakeDressTime.Text))
                    {
                        MessageBoxCustom.Show("取衣时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_ReservationBackTime.Text))
                    {
                        MessageBoxCustom.Show("还回时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (!string.IsNullOrEmpty(txtDsro_TakeDressTime.Text) && !string.IsNullOrEmpty(txtDsro_ReservationBackTime.Text))
                    {
                        // A pickup later than the return is refused, while equal dates pass. The
                        // texts are parsed with the current culture, and text that cannot be
                        // parsed throws into the catch.
                        if (Convert.ToDateTime(txtDsro_TakeDressTime.Text) > Convert.ToDateTime(txtDsro_ReservationBackTime.Text))
                        {
                            MessageBoxCustom.Show("取衣时间必须小于还衣时间！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    if (dgv.Rows.Count > 0)
                    {
                        // Every grid row is checked before anything is written, so one clashing
                        // dress stops the whole save with nothing stored.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            string number = dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();
                            string maxtime = "";
                            // Finds the maxtime value over rental-type ("0") detail rows with
                            // Dsrd_BackStatus '3', which is the status the rent insert gives its
                            // own details, so earlier rentals from this form count here.
                            DataTable dtMax = BLL_ErpDressSaleRentalDetail.View_DressSaleRentalDetailDay(" and Dsrd_DressNumber='" + SqlEscape(number) + "' and (Dsro_Type='0') and Dsrd_BackStatus='3'").Tables[0];
                            if (dtMax.Rows.Count > 0)
                            {
                                maxtime = dtMax.Rows[0]["maxtime"].ToString();
                            }
                            // Any rental row for this dress whose order return time is on or after
                            // the entered pickup text counts as a clash. The pickup text is
                            // compared inside the SQL string, so how it is read as a date is up to
                            // the database.
                            DataTable dtNumber = BLL_ErpDressSaleRentalDetail.View_DressSaleRentalDetail(" and Dsrd_DressNumber='" + SqlEscape(number) + "' and (Dsro_Type='0') and Dsrd_BackStatus='3' and Dsro_ReservationBackTime>='" + SqlEscape(txtDsro_TakeDressTime.Text) + "'").Tables[0];
                            if (dtNumber.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("（礼服编号：" + number + "  礼服名称：" + dtNumber.Rows[0]["Dsrd_DressName"].ToString() + "） 已经撞期，无法租售", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            BLL.BLL_ErpSystemConfigure objErpSystemConfigure = new BLL.BLL_ErpSystemConfigure();
                            // The AlsoClothesDay setting is read again for each dress, newest ID
                            // first, and Sconfig_Value is used as a number of days.
                            DataTable dt = objErpSystemConfigure.GetList("Sconfig_Code='AlsoClothesDay'", "ID desc").Tables[0];
                            DateTime dtmax = new DateTime();

                            // If the dress has no open rental, maxtime is empty and dtmax stays
                            // DateTime.MinValue, with or without the config row, so the buffer
                            // check below lets the pickup through.
                            if (dt.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(maxtime))
                                {
                                    // With the latest maxtime on day D and Sconfig_Value 2, dtmax
                                    // is D+2. A pickup on D+2 or earlier is refused and D+3
                                    // passes; a non-numeric value throws into the catch.
                                    dtmax = Convert.ToDateTime(maxtime).AddDays(Convert.ToDouble(dt.Rows[0]["Sconfig_Value"].ToString()));
                                }
                            }
                            else if (!string.IsNullOrEmpty(maxtime)) { dtmax = Convert.ToDateTime(maxtime); }

                            // Formatting dtmax as yyyy-MM-dd and parsing it back drops its time of
                            // day, so the comparison is against midnight of that date.
                            if (Convert.ToDateTime(txtDsro_TakeDressTime.Text) <= Convert.ToDateTime(dtmax.ToString("yyyy-MM-dd")))
                            {
                                MessageBoxCustom.Show("此礼服已经撞期，无法租售，取衣时间必须大于等于" + dt.Rows[0]["Sconfig_Value"].ToString()+"天", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    // A non-empty lblDsro_Number means an order was loaded by the preselect
                    // button, so its row is updated instead of a new one being inserted.
                    if (!string.IsNullOrEmpty(lblDsro_Number.Text))
                    {
                        DataTable dt = BLL_ErpDressSaleRentalOrder.GetList(" Dsro_Number='" + SqlEscape(lblDsro_Number.Text) + "'", "ID desc").Tables[0];
                        // The row ID is found from the order number and the full model is loaded,
                        // so fields not set below keep their stored values.
                        Model_ErpDressSaleRentalOrder = BLL_ErpDressSaleRentalOrder.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        // Only header fields are changed on this path. The grid's detail rows and
                        // the customer are not written, so changes made to the grid are not saved
                        // here.
                        Model_ErpDressSaleRentalOrder.Dsro_Type = "0";
                        // An empty text is read as 0.00. Text such as "." that passes the KeyPress
                        // filter still fails in Convert.ToDecimal and ends in the catch.
                        Model_ErpDressSaleRentalOrder.Dsro_Amount = Convert.ToDecimal(txtDsro_Amount.Text == "" ? "0.00" : txtDsro_Amount.Text);
                        Model_ErpDressSaleRentalOrder.Dsro_MortgageAmount = Convert.ToDecimal(txtDsro_MortgageAmount.Text == "" ? "0.00" : txtDsro_MortgageAmount.Text);
                        Model_ErpDressSaleRentalOrder.Dsro_TakeDressTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                        BLL.BLL_ErpSystemConfigure objErpSystemConfigure = new BLL.BLL_ErpSystemConfigure();
                        Model_ErpDressSaleRentalOrder.Dsro_ReservationBackTime = Convert.ToDateTime(txtDsro_ReservationBackTime.Text); 
                        Model_ErpDressSaleRentalOrder.Dsro_Remark = txtDsro_Remark.Text.Trim();
                        Model_ErpDressSaleRentalOrder.Dsro_UpdateDateTime = DateTime.Now;
                        Model_ErpDressSaleRentalOrder.Dsro_UpdateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        BLL_ErpDressSaleRentalOrder.Update(Model_ErpDressSaleRentalOrder, "ID", "=", "ID");
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                        // Close does not end this method. Execution goes on past the sell block to
                        // set saved and open the payment form.
                        this.Close();
                    }
                    else
                    {
                        // A new order takes the number shown in txtDsro_Number, which
                        // BindDsro_Number proposed and the user may have edited.
                        Model_ErpDressSaleRentalOrder.Dsro_Number = txtDsro_Number.Text.Trim();
                        Model_ErpDressSaleRentalOrder.Dsro_Type = "0";
                        Model_ErpDressSaleRentalOrder.Dsro_Amount = Convert.ToDecimal((txtDsro_Amount.Text==""?"0.00":txtDsro_Amount.Text));
                        Model_ErpDressSaleRentalOrder.Dsro_MortgageAmount = Convert.ToDecimal((txtDsro_MortgageAmount.Text==""?"0.00":txtDsro_MortgageAmount.Text));
                        Model_ErpDressSaleRentalOrder.Dsro_TakeDressTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                        BLL.BLL_ErpSystemConfigure objErpSystemConfigure = new BLL.BLL_ErpSystemConfigure();
                        Model_ErpDressSaleRentalOrder.Dsro_ReservationBackTime = Convert.ToDateTime(txtDsro_ReservationBackTime.Text);
                        Model_ErpDressSaleRentalOrder.Dsro_Remark = txtDsro_Remark.Text.Trim();
                        Model_ErpDressSaleRentalOrder.Dsro_CreateDateTime = DateTime.Now;
                        Model_ErpDressSaleRentalOrder.Dsro_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        // A read-only name box means the customer came from btnCusSelect_Click (or
                        // the preselect load), so that customer's number is stored. Otherwise a
                        // new customer record is created from the typed fields.
                        if (txtCus_Name.ReadOnly == true)
                        {
                            Model_ErpDressSaleRentalOrder.Dsro_CustomerNumber = txtCus_CustomerNumber.Text.Trim();
                        }
                        else
                        {
                            Model.Model_ErpCustomer Model_ErpCustomer = new Model.Model_ErpCustomer();
                            BLL.BLL_ErpCustomer BLL_ErpCustomer = new BLL.BLL_ErpCustomer();
                            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                            {
                                // The check uses the untrimmed phone text, while the stored phone
                                // below is trimmed. A match stops the save before any record is
                                // written.
                                if (BLL_ErpCustomer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                                {
                                    MessageBoxCustom.Show("客户手机已经存在", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            // The number is the current time down to milliseconds plus "1", which
                            // gives 18 characters.
                            Model_ErpCustomer.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";  //获取客户编号
                            Model_ErpCustomer.Cus_CustomizeNumber = "";
                            Model_ErpCustomer.Cus_Type = "订单客户";
                            Model_ErpCustomer.Cus_ServiceType = "Clothing";
                            Model_ErpCustomer.Cus_Name = txtCus_Name.Text.Trim();
                            Model_ErpCustomer.Cus_Telephone = txtCus_Telephone.Text.Trim();
                            Model_ErpCustomer.Cus_QQ = txtCus_QQ.Text.Trim();
                            Model_ErpCustomer.Cus_Address = txtCus_Address.Text.Trim();
                            Model_ErpCustomer.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                            // The date control's Checked state decides between the entered date
                            // and Convert.ToDateTime(null), which is DateTime.MinValue.
                            if (txtCus_Birthday.Checked == true)
                            {
                                Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                            }
                            else
                            {
                                Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(null);
                            }
                            if (chkCus_BirthdayLunar.Checked == true)
                            {
                                Model_ErpCustomer.Cus_BirthdayLunar = "1";
                            }
                            else if (chkCus_BirthdayLunar.Checked == false)
                            {
                                Model_ErpCustomer.Cus_BirthdayLunar = "0";
                            }
                            if (txtCus_DayForMarriage.Checked == true)
                            {
                                Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                            }
                            else
                            {
                                Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(null);
                            }
                            if (chkCus_DayForMarriageLunar.Checked == true)
                            {
                                Model_ErpCustomer.Cus_DayForMarriageLunar = "1";
                            }
                            else if (chkCus_DayForMarriageLunar.Checked == false)
                            {
                                Model_ErpCustomer.Cus_DayForMarriageLunar = "0";
                            }
                            Model_ErpCustomer.Cus_CreateDateTime = DateTime.Now;
                            Model_ErpCustomer.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            // The customer is added before the order so the order can reference
                            // its number. If this Add throws, no order is written.
                            BLL_ErpCustomer.Add(Model_ErpCustomer);
                            Model_ErpDressSaleRentalOrder.Dsro_CustomerNumber = Model_ErpCustomer.Cus_CustomerNumber;
                        }
                        // The header is added before its details; each detail row links to it only
                        // through Dsro_Number.
                        BLL_ErpDressSaleRentalOrder.Add(Model_ErpDressSaleRentalOrder);
                        if (dgv.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgv.Rows.Count; i++)
                            {
                                Model_ErpDressSaleRentalDetail.Dsrd_Number = Model_ErpDressSaleRentalOrder.Dsro_Number;
                                Model_ErpDressSaleRentalDetail.Dsrd_DressNumber = dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();
                                Model_ErpDressSaleRentalDetail.Dsrd_DressName = dgv.Rows[i].Cells["Dsfm_DressName"].Value.ToString();
                                // A quantity cell holding "1" gives 1; a null cell gives 0; any
                                // other non-numeric text throws into the catch.
                                Model_ErpDressSaleRentalDetail.Dsrd_SaleRentalQuantity = Convert.ToInt32(dgv.Rows[i].Cells["Dsfm_DressQuantity"].Value);
                                Model_ErpDressSaleRentalDetail.Dsrd_CostPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Dsfm_CostPrice"].Value);
                                Model_ErpDressSaleRentalDetail.Dsrd_SalePrice = Convert.ToDecimal(dgv.Rows[i].Cells["Dsfm_SalePrice"].Value);
                                Model_ErpDressSaleRentalDetail.Dsrd_CreateDateTime = DateTime.Now;
                                Model_ErpDressSaleRentalDetail.Dsrd_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                                // BackTime starts as DateTime.MinValue.
                                Model_ErpDressSaleRentalDetail.Dsrd_BackTime = Convert.ToDateTime(null);
                                // Status "3" is the value both clash queries filter on, so this
                                // new rental blocks overlapping rentals and sales of the same
                                // dress later.
                                Model_ErpDressSaleRentalDetail.Dsrd_BackStatus = "3";
                                Model_ErpDressSaleRentalDetail.Dsrd_BackRemark = "";
                                BLL_ErpDressSaleRentalDetail.Add(Model_ErpDressSaleRentalDetail);
                            }
                        }
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                        this.Close();
                    }
                }
                // Sale path: it writes Dsro_Type "1" with no deposit and no return date. It is a
                // separate if, not an else of the rent path.
                if (radSell.Checked)
                {
                    // These are the same emptiness checks as the rent path, minus deposit and
                    // return time, which are hidden while selling.
                    if (string.IsNullOrEmpty(txtDsro_Number.Text))
                    {
                        MessageBoxCustom.Show("单号不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (dgv.Rows.Count == 0)
                    {
                        MessageBoxCustom.Show("礼服资料不能为空！请选择礼服！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_Amount.Text))
                    {
                        MessageBoxCustom.Show("金额不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtCus_Name.Text))
                    {
                        MessageBoxCustom.Show("客户名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("客户电话不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(txtDsro_TakeDressTime.Text))
                    {
                        MessageBoxCustom.Show("取衣时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    // The rental clash check is repeated here, so a dress still out on rental, or
                    // inside the buffer days after its return, cannot be sold for that pickup
                    // date.
                    if (dgv.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            string number = dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();
                            string maxtime = "";
                            DataTable dtMax = BLL_ErpDressSaleRentalDetail.View_DressSaleRentalDetailDay(" and Dsrd_DressNumber='" + SqlEscape(number) + "' and (Dsro_Type='0') and Dsrd_BackStatus='3'").Tables[0];
                            if (dtMax.Rows.Count > 0)
                            {
                                maxtime = dtMax.Rows[0]["maxtime"].ToString();
                            }
                            DataTable dtNumber = BLL_ErpDressSaleRentalDetail.View_DressSaleRentalDetail(" and Dsrd_DressNumber='" + SqlEscape(number) + "' and (Dsro_Type='0') and Dsrd_BackStatus='3' and Dsro_ReservationBackTime>='" + SqlEscape(txtDsro_TakeDressTime.Text) + "'").Tables[0];
                            if (dtNumber.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("（礼服编号：" + number + "  礼服名称：" + dtNumber.Rows[0]["Dsrd_DressName"].ToString() + "） 已经撞期，无法租售", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            BLL.BLL_ErpSystemConfigure objErpSystemConfigure = new BLL.BLL_ErpSystemConfigure();
                            DataTable dt = objErpSystemConfigure.GetList("Sconfig_Code='AlsoClothesDay'", "ID desc").Tables[0];
                            DateTime dtmax = new DateTime();

                            if (dt.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(maxtime))
                                {
                                    dtmax = Convert.ToDateTime(maxtime).AddDays(Convert.ToDouble(dt.Rows[0]["Sconfig_Value"].ToString()));
                                }
                            }
                            else if (!string.IsNullOrEmpty(maxtime)) { dtmax = Convert.ToDateTime(maxtime); }

                            if (Convert.ToDateTime(txtDsro_TakeDressTime.Text) <= Convert.ToDateTime(dtmax.ToString("yyyy-MM-dd")))
                            {
                                MessageBoxCustom.Show("此礼服已经撞期，无法租售，取衣时间必须大于等于" + dt.Rows[0]["Sconfig_Value"].ToString() + "天", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    // Turns a loaded order into a sale by rewriting its header.
                    if (!string.IsNullOrEmpty(lblDsro_Number.Text))
                    {
                        DataTable dt = BLL_ErpDressSaleRentalOrder.GetList(" Dsro_Number='" + SqlEscape(lblDsro_Number.Text) + "'", "ID desc").Tables[0];
                        Model_ErpDressSaleRentalOrder = BLL_ErpDressSaleRentalOrder.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        Model_ErpDressSaleRentalOrder.Dsro_Type = "1";
                        Model_ErpDressSaleRentalOrder.Dsro_Amount = Convert.ToDecimal(txtDsro_Amount.Text == "" ? "0.00" : txtDsro_Amount.Text);
                        // A sale stores no deposit and a DateTime.MinValue return time, whatever
                        // the hidden boxes hold.
                        Model_ErpDressSaleRentalOrder.Dsro_MortgageAmount = 0m;
                        Model_ErpDressSaleRentalOrder.Dsro_TakeDressTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                        Model_ErpDressSaleRentalOrder.Dsro_ReservationBackTime = Convert.ToDateTime(null);
                        Model_ErpDressSaleRentalOrder.Dsro_Remark = txtDsro_Remark.Text.Trim();
                        Model_ErpDressSaleRentalOrder.Dsro_UpdateDateTime = DateTime.Now;
                        Model_ErpDressSaleRentalOrder.Dsro_UpdateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        BLL_ErpDressSaleRentalOrder.Update(Model_ErpDressSaleRentalOrder, "ID", "=", "ID");
                        //减库存
                        int number1 = BLL_ErpDressSaleRentalOrder.Updatefl(lblDsro_Number.Text);
                        dt = new DataTable();
                        // Stock is lowered by the order's stored detail rows, not by the grid,
                        // since the update path does not rewrite details.
                        dt = BLL_ErpDressSaleRentalDetail.GetList("Dsrd_Number='" + SqlEscape(lblDsro_Number.Text) + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                int Dsrd_DressQuantity = Convert.ToInt32(dt.Rows[i]["Dsrd_SaleRentalQuantity"]);
                                // The dress is matched by number, and the first row of the ID-desc
                                // list is used.
                                DataTable dtDressfrom = BLL_ErpDressFrom.GetList("Dsfm_DressNumber='" + SqlEscape(Convert.ToString(dt.Rows[i]["Dsrd_DressNumber"])) + "'", "ID desc").Tables[0];
                                int KuNumber = Convert.ToInt32(dtDressfrom.Rows[0]["Dsfm_DressQuantity"]);
                                Model_ErpDressFrom = BLL_ErpDressFrom.GetModel(Convert.ToInt32(dtDressfrom.Rows[0]["ID"]));
                                // No lower bound is applied: a stock of 1 and a quantity of 2
                                // leave -1.
                                Model_ErpDressFrom.Dsfm_DressQuantity = Convert.ToInt32(KuNumber) - Convert.ToInt32(Dsrd_DressQuantity);
                                BLL_ErpDressFrom.Update(Model_ErpDressFrom, "ID", "=", "ID");
                            }
                        }
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                        this.Close();
                    }
                    else
                    {
                        Model_ErpDressSaleRentalOrder.Dsro_Number = txtDsro_Number.Text.Trim();
                        Model_ErpDressSaleRentalOrder.Dsro_Type = "1";
                        Model_ErpDressSaleRentalOrder.Dsro_Amount = Convert.ToDecimal(txtDsro_Amount.Text == "" ? "0.00" : txtDsro_Amount.Text);
                        Model_ErpDressSaleRentalOrder.Dsro_MortgageAmount = 0m;
                        Model_ErpDressSaleRentalOrder.Dsro_TakeDressTime = Convert.ToDateTime(txtDsro_TakeDressTime.Text);
                        Model_ErpDressSaleRentalOrder.Dsro_ReservationBackTime = Convert.ToDateTime(null);
                        Model_ErpDressSaleRentalOrder.Dsro_Remark = txtDsro_Remark.Text.Trim();
                        Model_ErpDressSaleRentalOrder.Dsro_CreateDateTime = DateTime.Now;
                        Model_ErpDressSaleRentalOrder.Dsro_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        if (txtCus_Name.ReadOnly == true)
                        {
                            Model_ErpDressSaleRentalOrder.Dsro_CustomerNumber = txtCus_CustomerNumber.Text.Trim();
                        }
                        else
                        {
                            Model.Model_ErpCustomer Model_ErpCustomer = new Model.Model_ErpCustomer();
                            BLL.BLL_ErpCustomer BLL_ErpCustomer = new BLL.BLL_ErpCustomer();
                            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                            {
                                if (BLL_ErpCustomer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                                {
                                    MessageBoxCustom.Show("客户手机已经存在", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            Model_ErpCustomer.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";  //获取客户编号
                            Model_ErpCustomer.Cus_CustomizeNumber = "";
                            Model_ErpCustomer.Cus_Type = "订单客户";
                            Model_ErpCustomer.Cus_ServiceType = "Clothing";
                            Model_ErpCustomer.Cus_Name = txtCus_Name.Text.Trim();
                            Model_ErpCustomer.Cus_Telephone = txtCus_Telephone.Text.Trim();
                            Model_ErpCustomer.Cus_QQ = txtCus_QQ.Text.Trim();
                            Model_ErpCustomer.Cus_Address = txtCus_Address.Text.Trim();
                            Model_ErpCustomer.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                            if (txtCus_Birthday.Checked == true)
                            {
                                Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                            }
                            else
                            {
                                Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(null);
                            }
                            if (chkCus_BirthdayLunar.Checked == true)
                            {
                                Model_ErpCustomer.Cus_BirthdayLunar = "1";
                            }
                            else if (chkCus_BirthdayLunar.Checked == false)
                            {
                                Model_ErpCustomer.Cus_BirthdayLunar = "0";
                            }
                            if (txtCus_DayForMarriage.Checked == true)
                            {
                                Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                            }
                            else
                            {
                                Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(null);
                            }
                            if (chkCus_DayForMarriageLunar.Checked == true)
                            {
                                Model_ErpCustomer.Cus_DayForMarriageLunar = "1";
                            }
                            else if (chkCus_DayForMarriageLunar.Checked == false)
                            {
                                Model_ErpCustomer.Cus_DayForMarriageLunar = "0";
                            }
                            Model_ErpCustomer.Cus_CreateDateTime = DateTime.Now;
                            Model_ErpCustomer.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            BLL_ErpCustomer.Add(Model_ErpCustomer);
                            Model_ErpDressSaleRentalOrder.Dsro_CustomerNumber = Model_ErpCustomer.Cus_CustomerNumber;
                        }
                        BLL_ErpDressSaleRentalOrder.Add(Model_ErpDressSaleRentalOrder);
                        if (dgv.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgv.Rows.Count; i++)
                            {
                                Model_ErpDressSaleRentalDetail.Dsrd_Number = Model_ErpDressSaleRentalOrder.Dsro_Number;
                                Model_ErpDressSaleRentalDetail.Dsrd_DressNumber = dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();
                                Model_ErpDressSaleRentalDetail.Dsrd_DressName = dgv.Rows[i].Cells["Dsfm_DressName"].Value.ToString();
                                Model_ErpDressSaleRentalDetail.Dsrd_SaleRentalQuantity = Convert.ToInt32(dgv.Rows[i].Cells["Dsfm_DressQuantity"].Value);
                                Model_ErpDressSaleRentalDetail.Dsrd_CostPrice = Convert.ToDecimal(dgv.Rows[i].Cells["Dsfm_CostPrice"].Value);
                                Model_ErpDressSaleRentalDetail.Dsrd_SalePrice = Convert.ToDecimal(dgv.Rows[i].Cells["Dsfm_SalePrice"].Value);
                                Model_ErpDressSaleRentalDetail.Dsrd_CreateDateTime = DateTime.Now;
                                Model_ErpDressSaleRentalDetail.Dsrd_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                                Model_ErpDressSaleRentalDetail.Dsrd_BackTime = Convert.ToDateTime(null);
                                // Sale details get an empty status, so they never match the '3'
                                // filter of the clash queries.
                                Model_ErpDressSaleRentalDetail.Dsrd_BackStatus = "";
                                Model_ErpDressSaleRentalDetail.Dsrd_BackRemark = "";
                                BLL_ErpDressSaleRentalDetail.Add(Model_ErpDressSaleRentalDetail);
                            }
                        }
                        DataTable dt = new DataTable();
                        // The detail rows just written are read back by order number to drive the
                        // stock update. Any earlier detail rows stored under the same number would
                        // be included too.
                        dt = BLL_ErpDressSaleRentalDetail.GetList("Dsrd_Number='" + SqlEscape(txtDsro_Number.Text.Trim()) + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                int Dsrd_DressQuantity = Convert.ToInt32(dt.Rows[i]["Dsrd_SaleRentalQuantity"]);
                                DataTable dtDressfrom = BLL_ErpDressFrom.GetList("Dsfm_DressNumber='" + SqlEscape(Convert.ToString(dt.Rows[i]["Dsrd_DressNumber"])) + "'", "ID desc").Tables[0];
                                int KuNumber = Convert.ToInt32(dtDressfrom.Rows[0]["Dsfm_DressQuantity"]);
                                Model_ErpDressFrom = BLL_ErpDressFrom.GetModel(Convert.ToInt32(dtDressfrom.Rows[0]["ID"]));
                                // The new stock is the stored Dsfm_DressQuantity minus the detail
                                // quantity; for example 5 - 2 = 3.
                                Model_ErpDressFrom.Dsfm_DressQuantity = Convert.ToInt32(KuNumber) - Convert.ToInt32(Dsrd_DressQuantity);
                                BLL_ErpDressFrom.Update(Model_ErpDressFrom, "ID", "=", "ID");
                            }
                        }
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                        this.Close();      
                    }
                }
                // This line is reached after either save path has finished. A validation return or
                // an exception skips it, so the form then closes without OK.
                saved = true;

                FrmPayment frm = new FrmPayment();
                frm.Dsro_Number = txtDsro_Number.Text;
                // The amount is safe to convert only in the sense that it was checked as
                // non-empty; text that does not parse as a decimal throws into the catch after the
                // records are already written.
                frm.Cope =  Convert.ToDecimal(txtDsro_Amount.Text);
                if (radRent.Checked)
                {
                    // Only a rental passes its deposit.
                    frm.Dsro_MortgageAmount =Convert.ToDecimal( txtDsro_MortgageAmount.Text);
                }
                if (radSell.Checked)
                {
                    // A sale is marked with "售".
                    frm.type = "售";
                }
                // The payment form opens modally after this form's Close call has already been
                // made in the save path.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 客户选择检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            // After the modal picker closes, a non-empty Cus_CustomerNumber triggers loading that
            // customer. If the number is empty or not found, the current customer fields are left
            // unchanged.
            FrmCusSelect frm = new FrmCusSelect();
            
            frm.ShowDialog();
            if (!string.IsNullOrEmpty(frm.Cus_CustomerNumber))
            {
                BLL.BLL_ErpCustomer BLL_ErpCustomer = new BLL.BLL_ErpCustomer();
                DataTable dt = BLL_ErpCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber='" + SqlEscape(frm.Cus_CustomerNumber) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCus_Name.Text ="";
                    // Every field is reset and locked before filling, so flags from a previously
                    // chosen customer do not linger. The read-only name is what later makes save
                    // store txtCus_CustomerNumber instead of creating a customer.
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
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                    txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                    txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                    txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                    string LunBir1 = dt.Rows[0]["Cus_Birthday"].ToString();
                    if (!string.IsNullOrEmpty(LunBir1))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        // An empty birthday unchecks the date control, so save stores
                        // DateTime.MinValue for it only if a new customer were created; with a
                        // locked name no customer record is written.
                        txtCus_Birthday.Checked = false;
                    }
                    string LunBir2 = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    if (LunBir2 == "1")
                    {
                        chkCus_BirthdayLunar.Checked = true;
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        txtCus_DayForMarriage.Checked = false;
                    }
                    string LunMar1 = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (LunMar1 == "1")
                    {
                        chkCus_DayForMarriageLunar.Checked = true;
                    }
                    // This is the number save links a new order to.
                    txtCus_CustomerNumber.Text = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                }
            }
        }
        /// <summary>
        /// 取消退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing here leaves saved false, so FormClosed does not set OK.
            this.Close();
        }
        /// <summary>
        /// 重置方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Emptying the label switches save back to inserting a new order. The grid, amount,
            // deposit and both dates keep their values.
            lblDsro_Number.Text = "";
            txtDsro_Remark.Text = "";
            btnCusSelect.Enabled = true;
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
            // A fresh number is proposed. BindDsro_Number has no try here, so its failures escape
            // this click handler.
            BindDsro_Number();
            txtDsro_CreateName.Text = SuccessfulLogin.LoginUserModel.User_Name;
            txtDsro_CreateDateTime.Text = DateTime.Now.ToString();
        }
        /// <summary>
        /// 选中售选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radSell_Click(object sender, EventArgs e)
        {
            // The deposit and return-date boxes are only hidden, not cleared. The sale path
            // ignores them and stores 0 and DateTime.MinValue.
            lblDsro_MortgageAmount.Visible = false;
            txtDsro_MortgageAmount.Visible = false;
            lbltxtDsro_ReservationBackTime.Visible = false;
            txtDsro_ReservationBackTime.Visible = false;
           
        }
        /// <summary>
        /// 选中租选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radRent_Click(object sender, EventArgs e)
        {
            // The two boxes are cleared when switching back to rent, so values left hidden from a
            // sale are not reused.
            txtDsro_MortgageAmount.Text = "";
            txtDsro_ReservationBackTime.Text = "";
            lblDsro_MortgageAmount.Visible = true;
            txtDsro_MortgageAmount.Visible = true;
            lbltxtDsro_ReservationBackTime.Visible = true;
            txtDsro_ReservationBackTime.Visible = true;
        }
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through. char.IsNumber also
            // accepts other Unicode numerals, and pasted text is not seen by KeyPress.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        protected override void txtDsro_MortgageAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys and a single '.' are let through. Signs such as '+' fail the
            // first test, and punctuation other than '.', such as '-' or ',', is refused in the
            // branch below.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar)) //判断是否是标点符号
            {
                if (e.KeyChar == '.') //判断是否是小数点
                {
                    // Any '.' already in the text blocks a new one, even if the existing dot is
                    // selected and would be replaced; "12." then refuses a second '.'.
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1) //如果用户输入了多个小数点，则不响应用户输入
                        e.Handled = true;
                }
                else
                    e.Handled = true;  //如果用户输入的不是小数点，则不响应用户输入
            }  
        }
        protected override void txtDsro_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the deposit box: digits, control keys and at most one '.'; for example
            // "99.5" can be typed, while "99.5." cannot.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar)) //判断是否是标点符号
            {
                if (e.KeyChar == '.') //判断是否是小数点
                {
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1) //如果用户输入了多个小数点，则不响应用户输入
                        e.Handled = true;
                }
                else
                    e.Handled = true;  //如果用户输入的不是小数点，则不响应用户输入
            } 
        }
        /// <summary>
        /// Runs when focus leaves the return-date box. An empty box is left empty; text that
        /// Command_Validate.IsDateTime rejects is reported and replaced with today's date.
        /// </summary>
        protected override void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
            if (txtDsro_ReservationBackTime.Text.Trim() != "")
            {
                if (!Command.Command_Validate.IsDateTime(txtDsro_ReservationBackTime.Text.Trim()))
                {
                    txtDsro_ReservationBackTime.Text = "";
                    MessageBoxCustom.Show("还回时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    // The box is cleared before the message and refilled after it, so the user
                    // never leaves with the invalid text in place.
                    txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                    return;
                }
            }
        }
        /// <summary>
        /// Focusing an empty box fills in today's date, so a box that was merely tabbed through
        /// passes save's emptiness check with that date.
        /// </summary>
        protected override void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
            if (txtDsro_ReservationBackTime.Text=="")
            {
                txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// This is the pickup-date check, identical to the return-date check above.
        /// </summary>
        protected override void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text.Trim() != "")
            {
                if (!Command.Command_Validate.IsDateTime(txtDsro_TakeDressTime.Text.Trim()))
                {
                    txtDsro_TakeDressTime.Text = "";
                    MessageBoxCustom.Show("取衣时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    // The rejected text is replaced with today's date, so the clash checks in save
                    // then run against today.
                    txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                    return;
                }
            }
        }
        /// <summary>
        /// Focusing an empty pickup box fills in today's date, just as for the return date.
        /// </summary>
        protected override void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
            if (txtDsro_TakeDressTime.Text=="")
            {
                txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }

    }
}
