/*
 * Loads and saves per-employee wage settings and six on/off commission flags for a WinForms
 * screen. Bind copies each flag from the system configuration table into a checkbox. GetWages
 * fills the employee grid and the two commission-scheme drop-downs, and the Shown handler and the
 * refresh button both run Bind and then GetWages. Clicking a grid row copies its values into the
 * edit fields, and the wage save button then inserts or updates that employee's wage record and
 * reloads the grid. Other buttons open separate scheme dialogs, and the current user's wage rights
 * decide whether the editing and saving buttons are enabled.
 */
namespace OBLERIX.Software.MainBusiness.InitialSet
{
    using OBLERIX.BLL;
    using OBLERIX.ComponentLibrary;
    using OBLERIX.CustomAttributes;
    using OBLERIX.Model;
    using OBLERIX.Software.MainBusiness.InitialSet.WageSet;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Overrides event handlers declared on the base form of the same name; the grid, checkboxes,
    /// text boxes and buttons used here all come from that base.
    /// </summary>
    public class FrmWageSet : OBLERIX.Software.UI.InitialSet.FrmWageSet
    {
        public FrmWageSet()
        {
        }

        /// <summary>
        /// Shows a wait form while loading and closes it on both the success and the failure path.
        /// Bind reports its own errors. An exception from GetWages, such as a missing parent
        /// category, lands in the catch below, which shows no message, so the screen stays partly
        /// filled.
        /// </summary>
        protected override void FrmWageSet_Shown(object sender, EventArgs e)
        {
            WaitForm form = new WaitForm();
            form.ShowForm(this);
            try
            {
                this.Bind();
                this.GetWages();
                // GetWages ends by clearing the grid selection, so right after loading this test
                // passes. The user's Save right on wage data then switches all five buttons on or
                // off together.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.WageCompetence, OperatingAuthority.Save))
                    {
                        this.btnSaveXP.Enabled = true;
                        this.btnSaveWages.Enabled = true;
                        this.btnEarlyPrograms.Enabled = true;
                        this.btnLateProgram.Enabled = true;
                        this.btnPieceStyle.Enabled = true;
                    }
                    else
                    {
                        this.btnSaveXP.Enabled = false;
                        this.btnSaveWages.Enabled = false;
                        this.btnEarlyPrograms.Enabled = false;
                        this.btnLateProgram.Enabled = false;
                        this.btnPieceStyle.Enabled = false;
                    }
                }
                form.CloseForm();
                form = null;
            }
            catch
            {
                form.CloseForm();
                form = null;
            }
        }

        /// <summary>
        /// Mirrors six configuration entries into their checkboxes, one query per code. Only the
        /// row with the highest ID for a code is read. When a code has no row, its checkbox keeps
        /// whatever state it had. An exception, such as a value Convert.ToBoolean cannot read,
        /// skips the remaining codes and is shown in a message box.
        /// </summary>
        public void Bind()
        {
            try
            {
                DataTable table = new DataTable();
                BLL_ErpSystemConfigure configure = new BLL_ErpSystemConfigure();
                // The codes queried here must match the codes written by btnSaveXP_Click character
                // for character, or a saved flag is never read back into its checkbox.
                table = configure.GetList("Sconfig_Code='PhotographerTwoPinsPercentage'", "ID desc").Tables[0];
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(table.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        this.chkPhotographerTwoPinsPercentage.Checked = true;
                    }
                    else
                    {
                        this.chkPhotographerTwoPinsPercentage.Checked = false;
                    }
                }
                table = configure.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(table.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        this.chkMakeupTwoPinsPercentage.Checked = true;
                    }
                    else
                    {
                        this.chkMakeupTwoPinsPercentage.Checked = false;
                    }
                }
                table = configure.GetList("Sconfig_Code='BootDivisionTwoPinsPercentage'", "ID desc").Tables[0];
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(table.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        this.chkBootDivisionTwoPinsPercentage.Checked = true;
                    }
                    else
                    {
                        this.chkBootDivisionTwoPinsPercentage.Checked = false;
                    }
                }
                table = configure.GetList("Sconfig_Code='PhotographerEarlyPinsPercentage'", "ID desc").Tables[0];
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(table.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        this.chkPhotographerEarlyPinsPercentage.Checked = true;
                    }
                    else
                    {
                        this.chkPhotographerEarlyPinsPercentage.Checked = false;
                    }
                }
                table = configure.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(table.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        this.chkMakeupEarlyPinsPercentage.Checked = true;
                    }
                    else
                    {
                        this.chkMakeupEarlyPinsPercentage.Checked = false;
                    }
                }
                table = configure.GetList("Sconfig_Code='BootDvisionEarlyPinsPercentage'", "ID desc").Tables[0];
                if (table.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(table.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        this.chkBootDvisionEarlyPinsPercentage.Checked = true;
                    }
                    else
                    {
                        this.chkBootDvisionEarlyPinsPercentage.Checked = false;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Binds the wage view to the grid, then loads the child categories of one fixed parent
        /// category into both commission-scheme drop-downs. Exceptions are not caught here, so each
        /// caller handles them.
        /// </summary>
        public void GetWages()
        {
            BLL_ErpWagesSet set = new BLL_ErpWagesSet();
            DataTable table = set.GetView_WagesSet("").Tables[0];
            // With AutoGenerateColumns off only the grid's designed columns appear, and the
            // handlers below read cells by those column names, such as ID, User_EmployeeID and
            // Ws_BasicWage.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = table;
            this.dgv.ClearSelection();
            BLL_ErpSystemCategory category = new BLL_ErpSystemCategory();
            DataTable earlyParentCategory = new DataTable();
            DataRow row = table.NewRow();
            earlyParentCategory = category.GetList("Sc_ClassCode='BEBBAFACDCCFBJFI'", "ID desc").Tables[0];
            // Rows[0] throws when no category carries the fixed class code, which stops the method
            // before either drop-down is filled.
            table = category.GetList("Sc_ClassParentID=" + earlyParentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbWs_EarlyCommissionScheme.DataSource = table;
            this.cmbWs_EarlyCommissionScheme.ValueMember = "Sc_ClassCode";
            this.cmbWs_EarlyCommissionScheme.DisplayMember = "Sc_ClassName";
            row = table.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            // The blank row is inserted after binding and then selected at index 0. Because its
            // display name is empty, btnSaveWages_Click sees an empty Text for it and stores an
            // empty scheme rather than the "-1" value.
            table.Rows.InsertAt(row, 0);
            this.cmbWs_EarlyCommissionScheme.SelectedIndex = 0;
            DataTable photographyMakeupParentCategory = new DataTable();
            row = table.NewRow();
            photographyMakeupParentCategory = category.GetList("Sc_ClassCode='BEBBAFACDCCFBJFI'", "ID desc").Tables[0];
            // A second query gives this drop-down its own table, so the blank row inserted below
            // does not add a second blank item to the early-scheme drop-down.
            table = category.GetList("Sc_ClassParentID=" + photographyMakeupParentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbWs_PhotographyMakeupCommissionScheme.DataSource = table;
            this.cmbWs_PhotographyMakeupCommissionScheme.ValueMember = "Sc_ClassCode";
            this.cmbWs_PhotographyMakeupCommissionScheme.DisplayMember = "Sc_ClassName";
            row = table.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            table.Rows.InsertAt(row, 0);
            this.cmbWs_PhotographyMakeupCommissionScheme.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes each of the six checkbox states back to its configuration code, one update call
        /// per code, then reloads the checkboxes through Bind. If one update throws, the earlier
        /// ones stay written, the later ones are skipped and no success message appears.
        /// </summary>
        protected override void btnSaveXP_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = new DataTable();
                BLL_ErpSystemConfigure configure = new BLL_ErpSystemConfigure();
                bool photographerTwoPins = false;
                if (this.chkPhotographerTwoPinsPercentage.Checked)
                {
                    photographerTwoPins = true;
                }
                else
                {
                    photographerTwoPins = false;
                }
                // A bool concatenated into a string becomes "True" or "False", so a checked box
                // sends Sconfig_IsEnabled='True' and an unchecked one sends
                // Sconfig_IsEnabled='False'.
                configure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + photographerTwoPins + "'", "PhotographerTwoPinsPercentage");
                bool makeupTwoPins = false;
                if (this.chkMakeupTwoPinsPercentage.Checked)
                {
                    makeupTwoPins = true;
                }
                else
                {
                    makeupTwoPins = false;
                }
                configure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + makeupTwoPins + "'", "MakeupTwoPinsPercentage");
                bool bootDivisionTwoPins = false;
                if (this.chkBootDivisionTwoPinsPercentage.Checked)
                {
                    bootDivisionTwoPins = true;
                }
                else
                {
                    bootDivisionTwoPins = false;
                }
                configure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bootDivisionTwoPins + "'", "BootDivisionTwoPinsPercentage");
                bool photographerEarlyPins = false;
                if (this.chkPhotographerEarlyPinsPercentage.Checked)
                {
                    photographerEarlyPins = true;
                }
                else
                {
                    photographerEarlyPins = false;
                }
                configure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + photographerEarlyPins + "'", "PhotographerEarlyPinsPercentage");
                bool makeupEarlyPins = false;
                if (this.chkMakeupEarlyPinsPercentage.Checked)
                {
                    makeupEarlyPins = true;
                }
                else
                {
                    makeupEarlyPins = false;
                }
                configure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + makeupEarlyPins + "'", "MakeupEarlyPinsPercentage");
                bool bootDivisionEarlyPins = false;
                if (this.chkBootDvisionEarlyPinsPercentage.Checked)
                {
                    bootDivisionEarlyPins = true;
                }
                else
                {
                    bootDivisionEarlyPins = false;
                }
                configure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bootDivisionEarlyPins + "'", "BootDvisionEarlyPinsPercentage");
                // The success message is shown before Bind reloads the checkboxes, so it appears
                // even if that reload later reports an error.
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                this.Bind();
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reloads the flags and the grid only when the dialog returns OK, so cancelling leaves
        /// this screen unchanged. Reload errors are reported by the inner catch, and errors while
        /// opening the dialog by the outer one.
        /// </summary>
        protected override void btnEarlyPrograms_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSelectPreCategory category = new FrmSelectPreCategory();
                if (category.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.Bind();
                        this.GetWages();
                    }
                    catch (Exception exception)
                    {
                        MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception exception2)
            {
                MessageBoxCustom.Show(exception2.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The late-scheme dialog is shown modally, and nothing on this screen is reloaded after it
        /// closes, whatever result it returns.
        /// </summary>
        protected override void btnLateProgram_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSelectLateCategory category = new FrmSelectLateCategory();
                category.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Like the late-scheme button, opens its dialog modally and does not reload the grid or
        /// the drop-downs afterwards.
        /// </summary>
        protected override void btnPieceStyle_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPieceStyleCommissionScheme scheme = new FrmPieceStyleCommissionScheme();
                scheme.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Copies the current grid row into the edit fields, or clears them when the grid has no
        /// rows. A cell holding null makes ToString throw, and the catch then reports it before the
        /// rights check below runs.
        /// </summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv.Rows.Count > 0)
                {
                    this.txtUser_Name.Text = this.dgv.CurrentRow.Cells["User_Name"].Value.ToString();
                    this.txtWs_BasicWage.Text = this.dgv.CurrentRow.Cells["Ws_BasicWage"].Value.ToString();
                    // Only the text is set here. The save handler reads SelectedValue rather than
                    // this text whenever the text is not empty.
                    this.cmbWs_EarlyCommissionScheme.Text = this.dgv.CurrentRow.Cells["Ws_EarlyCommissionScheme"].Value.ToString();
                    this.cmbWs_PhotographyMakeupCommissionScheme.Text = this.dgv.CurrentRow.Cells["Ws_PhotographyMakeupCommissionScheme"].Value.ToString();
                    this.txtWs_Remark.Text = this.dgv.CurrentRow.Cells["Ws_Remark"].Value.ToString();
                }
                else
                {
                    this.txtUser_Name.Text = "";
                    this.txtWs_BasicWage.Text = "";
                    this.cmbWs_EarlyCommissionScheme.Text = "";
                    this.cmbWs_PhotographyMakeupCommissionScheme.Text = "";
                    this.txtWs_Remark.Text = "";
                }
                // Unlike the Shown handler, this check tests the Modifier right, and it runs only
                // when the click leaves no row selected.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.WageCompetence, OperatingAuthority.Modifier))
                    {
                        this.btnSaveXP.Enabled = true;
                        this.btnSaveWages.Enabled = true;
                        this.btnEarlyPrograms.Enabled = true;
                        this.btnLateProgram.Enabled = true;
                        this.btnPieceStyle.Enabled = true;
                    }
                    else
                    {
                        this.btnSaveXP.Enabled = false;
                        this.btnSaveWages.Enabled = false;
                        this.btnEarlyPrograms.Enabled = false;
                        this.btnLateProgram.Enabled = false;
                        this.btnPieceStyle.Enabled = false;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Saves the edit fields for the employee in the current grid row. The staff code looks up
        /// an existing wage record. With none found, a new record is built and added. Otherwise the
        /// record whose ID is in the grid row is loaded and updated. A successful add or update
        /// reloads the grid and clears the fields, while a false result changes neither and shows
        /// no message.
        /// </summary>
        protected override void btnSaveWages_Click(object sender, EventArgs e)
        {
            try
            {
                // The name box is filled only by dgv_Click, so an empty name means no row has been
                // picked yet.
                if (string.IsNullOrEmpty(this.txtUser_Name.Text))
                {
                    MessageBoxCustom.Show("姓名不能为空！请选择人员！", "提示消息!", MessageBoxButtons.OK);
                }
                else
                {
                    BLL_ErpWagesSet set = new BLL_ErpWagesSet();
                    DataTable table = new DataTable();
                    // Single quotes in the staff code are doubled before it is placed inside the
                    // quoted filter text.
                    table = set.GetList("Ws_StaffCode='" + this.dgv.CurrentRow.Cells["User_EmployeeID"].Value.ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (table.Rows.Count == 0)
                    {
                        Model_ErpWagesSet model = new Model_ErpWagesSet {
                            Ws_StaffCode = this.dgv.CurrentRow.Cells["User_EmployeeID"].Value.ToString()
                        };
                        if (!string.IsNullOrEmpty(this.txtWs_BasicWage.Text))
                        {
                            // For example "1500.50" becomes 1500.50M, and an empty box stores
                            // 0.00M below. Text that does not parse, such as a lone ".", throws,
                            // and the outer catch reports it without saving.
                            model.Ws_BasicWage = Convert.ToDecimal(this.txtWs_BasicWage.Text);
                        }
                        else
                        {
                            model.Ws_BasicWage = 0.00M;
                        }
                        if (!string.IsNullOrEmpty(this.cmbWs_EarlyCommissionScheme.Text))
                        {
                            // SelectedValue is read only when the Text is non-empty, so picking
                            // the blank first item stores an empty string and never its "-1"
                            // value.
                            model.Ws_EarlyCommissionScheme = this.cmbWs_EarlyCommissionScheme.SelectedValue.ToString();
                        }
                        else
                        {
                            model.Ws_EarlyCommissionScheme = "";
                        }
                        if (!string.IsNullOrEmpty(this.cmbWs_PhotographyMakeupCommissionScheme.Text))
                        {
                            model.Ws_PhotographyMakeupCommissionScheme = this.cmbWs_PhotographyMakeupCommissionScheme.SelectedValue.ToString();
                        }
                        else
                        {
                            model.Ws_PhotographyMakeupCommissionScheme = "";
                        }
                        model.Ws_Remark = this.txtWs_Remark.Text;
                        if (set.Add(model))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            this.GetWages();
                            this.txtWs_Remark.Text = "";
                            this.txtWs_BasicWage.Text = "";
                            this.txtUser_Name.Text = "";
                            this.cmbWs_PhotographyMakeupCommissionScheme.Text = "";
                            this.cmbWs_EarlyCommissionScheme.Text = "";
                        }
                    }
                    else
                    {
                        // The update loads the record by the grid row's ID cell, not by the record
                        // found through the staff-code lookup above.
                        Model_ErpWagesSet wageModel = set.GetModel(Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value));
                        if (!string.IsNullOrEmpty(this.txtWs_BasicWage.Text))
                        {
                            wageModel.Ws_BasicWage = Convert.ToDecimal(this.txtWs_BasicWage.Text);
                        }
                        else
                        {
                            wageModel.Ws_BasicWage = 0.00M;
                        }
                        if (!string.IsNullOrEmpty(this.cmbWs_EarlyCommissionScheme.Text))
                        {
                            wageModel.Ws_EarlyCommissionScheme = this.cmbWs_EarlyCommissionScheme.SelectedValue.ToString();
                        }
                        else
                        {
                            wageModel.Ws_EarlyCommissionScheme = "";
                        }
                        if (!string.IsNullOrEmpty(this.cmbWs_PhotographyMakeupCommissionScheme.Text))
                        {
                            wageModel.Ws_PhotographyMakeupCommissionScheme = this.cmbWs_PhotographyMakeupCommissionScheme.SelectedValue.ToString();
                        }
                        else
                        {
                            wageModel.Ws_PhotographyMakeupCommissionScheme = "";
                        }
                        wageModel.Ws_Remark = this.txtWs_Remark.Text;
                        if (set.Update(wageModel, "ID", "=", "ID"))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            this.GetWages();
                            this.txtWs_Remark.Text = "";
                            this.txtWs_BasicWage.Text = "";
                            this.txtUser_Name.Text = "";
                            this.cmbWs_PhotographyMakeupCommissionScheme.Text = "";
                            this.cmbWs_EarlyCommissionScheme.Text = "";
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reloads the flags, grid and drop-downs in the same order as the Shown handler, then
        /// empties the edit fields. Button states are left as they are.
        /// </summary>
        protected override void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Bind();
                this.GetWages();
                this.txtWs_Remark.Text = "";
                this.txtWs_BasicWage.Text = "";
                this.txtUser_Name.Text = "";
                this.cmbWs_PhotographyMakeupCommissionScheme.Text = "";
                this.cmbWs_EarlyCommissionScheme.Text = "";
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and at most one decimal point. Any
        /// other punctuation, such as '-' or ',', is blocked. With "12.5" in the box, a second '.'
        /// is blocked because LastIndexOf finds the first one at index 2. Symbols such as '+' are
        /// neither numbers nor punctuation, so the first test blocks them.
        /// </summary>
        protected override void txtWs_BasicWage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar)) && !char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar == '.')
                {
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
