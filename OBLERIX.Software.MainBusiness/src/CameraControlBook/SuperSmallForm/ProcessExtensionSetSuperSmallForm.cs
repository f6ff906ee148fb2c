/*
 * Sets or changes an extension for one process step of an order: a number of days, a due date and
 * a reason. It is stored as a monitor record keyed by StrNumber, StrViceNumber and StrType. Shown
 * loads any matching record into modelpm, and typing days fills the due date through GetDateDays.
 * OK then either updates that record, appending its old values to a log, or adds a new record.
 * IsSaveed tells the caller whether a save succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.CameraControlBook.SuperSmallForm;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class ProcessExtensionSetSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.ProcessExtensionSetSuperSmallForm
    {
        public string StrNumber = "";
        public string StrViceNumber = "";
        public string StrType = "";
        public bool IsSaveed = false;
        /// <summary>
        /// Set on Shown when a matching record exists. While it is null, OK adds a new record
        /// instead of updating one.
        /// </summary>
        private Model_ErpOrderProcessMonitor modelpm = null;
        private BLL_ErpOrderProcessMonitor ordpmbll = new BLL_ErpOrderProcessMonitor();
        public ProcessExtensionSetSuperSmallForm()
        {
        }

        protected override void ProcessExtensionSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            this.Text = StrType;
            // Single quotes in each key value are doubled before it goes into the filter. Only the
            // first match is used.
            List<Model_ErpOrderProcessMonitor> mdllist = ordpmbll.GetModelList("Ordpm_Number = '" + (StrNumber ?? "").Replace("'", "''") + "' and Ordpm_ViceNumber = '" + (StrViceNumber ?? "").Replace("'", "''") + "' and Ordpm_ProcessType = '" + (StrType ?? "").Replace("'", "''") + "'");
            if (mdllist.Count <= 0)
            {
                return;
            }
            modelpm = mdllist[0];
            // modelpm stays assigned even when its ID is zero or less, so OK still takes the
            // update path; only the display of current values is skipped.
            if (modelpm.ID <= 0)
            {
                return;
            }
            txtODays.Text = modelpm.Ordpm_ProcessDays.ToString().Trim();
            txtODate.Text = modelpm.Ordpm_ProcessDate.ToString("yyyy-MM-dd");
            txtORemark.Text = modelpm.Ordpm_ProcessRemark.Trim();
            this.Height = 610;
        }

        protected override void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through; any other key is
            // swallowed.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtDays_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GetDateDays();
            }
        }
        private void GetDateDays()
        {
            int days;
            // TryParse leaves the date unchanged when the text isn't a valid int, such as a number
            // too large for int.
            if (!int.TryParse(txtDays.Text, out days))
            {
                return;
            }
            // Entering 3 gives the date three days from now. The minus one second moves the date
            // back a day only when this runs at exactly midnight. Tag keeps the full DateTime that
            // OK saves.
            DateTime dtime = DateTime.Now.AddDays(days).AddSeconds(-1);
            txtDate.Text = dtime.ToString("yyyy-MM-dd");
            txtDate.Tag = dtime;
        }

        protected override void txtDays_Leave(object sender, EventArgs e)
        {
            if (txtDays.Text.Trim() != "")
            {
                GetDateDays();
            }
            else
            {
                // Leaving with empty days clears the date text but leaves its Tag as it was.
                txtDate.Text = "";
            }
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            if (txtDays.Text.Trim() == "")
            {
                MessageBoxCustom.Show("延期天数不能为空！");
                return;
            }
            else if (txtRemark.Text.Trim() == "")
            {
                MessageBoxCustom.Show("延期原因不能为空！");
                return;
            }
            DateTime updatedatetime = System.DateTime.Now;
            string Ordpm_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            if (modelpm != null)
            {
                // The old values are appended to the log before they are overwritten. ≡ separates
                // a name from its value, § separates fields and ‖ ends each entry.
                modelpm.Ordpm_ProcessLOG = modelpm.Ordpm_ProcessLOG + "Ordpm_ProcessDays:≡" + modelpm.Ordpm_ProcessDays + "§Ordpm_ProcessDays≡" + modelpm.Ordpm_ProcessDays + "§Ordpm_ProcessDate≡" + modelpm.Ordpm_ProcessDate + "§Ordpm_ProcessRemark≡" + modelpm.Ordpm_ProcessRemark + "§Ordpm_UpdateDateTime≡" + modelpm.Ordpm_UpdateDateTime + "§Ordpm_UpdateName≡" + modelpm.Ordpm_UpdateName + "‖";
                modelpm.Ordpm_ProcessDays = Convert.ToInt32(txtDays.Text);
                // The due date comes from txtDate.Tag, which GetDateDays sets on Enter or when
                // focus leaves the days box.
                modelpm.Ordpm_ProcessDate = Convert.ToDateTime(txtDate.Tag.ToString());
                // The new reason goes on a new line, so earlier reasons are kept.
                modelpm.Ordpm_ProcessRemark = modelpm.Ordpm_ProcessRemark + "\r\n" + txtRemark.Text.Trim();
                modelpm.Ordpm_UpdateDateTime = updatedatetime;
                modelpm.Ordpm_UpdateName = Ordpm_UpdateName;
                // The update matches on the ID column. If it fails, the form stays open and
                // IsSaveed stays false.
                if (!ordpmbll.Update(modelpm, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("保存失败");
                    return;
                }
            }
            else
            {
                modelpm = new Model_ErpOrderProcessMonitor();
                modelpm.Ordpm_Number = StrNumber;
                modelpm.Ordpm_ViceNumber = StrViceNumber;
                modelpm.Ordpm_ProcessType = StrType;
                modelpm.Ordpm_ProcessDays = Convert.ToInt32(txtDays.Text);
                modelpm.Ordpm_ProcessDate = Convert.ToDateTime(txtDate.Tag.ToString());
                modelpm.Ordpm_ProcessRemark = txtRemark.Text.Trim(); ;
                modelpm.Ordpm_ProcessLOG = "";
                modelpm.Ordpm_CreateDateTime = updatedatetime;
                modelpm.Ordpm_CreateName = Ordpm_UpdateName;
                modelpm.Ordpm_UpdateDateTime = updatedatetime;
                modelpm.Ordpm_UpdateName = Ordpm_UpdateName;
                if (!ordpmbll.Add(modelpm))
                {
                    MessageBoxCustom.Show("保存失败");
                    return;
                }
            }
            IsSaveed = true;
            MessageBoxCustom.Show("保存成功！");
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
