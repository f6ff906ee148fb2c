/*
 * Edits six process-monitoring alert values that are stored as code/value rows in the system
 * configuration table. On load it reads the rows whose remark is 'Alert' and routes each known
 * code to one of six text boxes. Each box gets the row's value as its Text and the code as its
 * Tag. Save reads those Tags back to build one update entry per box. It passes all six entries to
 * the configuration business layer and closes only when at least one row is reported updated. The
 * six key handlers restrict every box to digits and control keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Software.UI.StudioDataSet;
using System.Collections;
using System.Data;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Command;
using OBLERIX;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class SetProcessAlertSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.SetProcessAlertSuperSmallForm
    {

        /// <summary>
        /// True only after a save that updated at least one row, letting the opener tell a save
        /// from a cancel.
        /// </summary>
        public bool IsSave = false;
        private System.ComponentModel.IContainer components = null;

        protected override void SetProcessAlertSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Only the code and value columns are fetched, filtered to rows whose remark is
            // 'Alert'; codes outside the six matched below are ignored.
            DataTable alertSettings = new BLL_ErpSystemConfigure().GetSystemConfigureCustom("Sconfig_Code,Sconfig_Value", "Sconfig_Remark = 'Alert'").Tables[0];
            for (int i = 0; i < alertSettings.Rows.Count; i++)
            {
                if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_OrderLater_NotShot")
                {
                    txtA.Text = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                    // The Tag keeps the configuration code so btnSave_Click can target the same
                    // row; a box whose code row is absent keeps its designer Tag.
                    txtA.Tag = "ProcessMonitor_OrderLater_NotShot";
                }
                else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_photographedLater_NotEnd")
                {
                    txtB.Text = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                    txtB.Tag = "ProcessMonitor_photographedLater_NotEnd";
                }
                else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_photograpOKLater_NotSelect")
                {
                    txtC.Text = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                    txtC.Tag = "ProcessMonitor_photograpOKLater_NotSelect";
                }
                else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_SelectOKLater_NotLook")
                {
                    txtD.Text = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                    txtD.Tag = "ProcessMonitor_SelectOKLater_NotLook";
                }
                else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_SelectOKLater_NotQi")
                {
                    txtE.Text = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                    txtE.Tag = "ProcessMonitor_SelectOKLater_NotQi";
                }
                else if (alertSettings.Rows[i]["Sconfig_Code"].ToString().Trim() == "ProcessMonitor_SelectOKLater_NotTake")
                {
                    txtF.Text = alertSettings.Rows[i]["Sconfig_Value"].ToString().Trim();
                    txtF.Tag = "ProcessMonitor_SelectOKLater_NotTake";
                }
            }

        }

        /// <summary>
        /// Depends on the load handler having set all six Tags, because each Tag is read with
        /// ToString to build its key.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            Hashtable condition = new Hashtable();
            // Each entry maps a WHERE-style fragment on the code to a SET-style fragment for the
            // value. Single quotes in the typed text are doubled to stay inside the SQL literal,
            // so 3'5 becomes '3''5'.
            condition["Sconfig_Code = '" + txtA.Tag.ToString().Trim() + "'"] = "Sconfig_Value = '" + txtA.Text.Trim().Replace("'", "''") + "'";
            condition["Sconfig_Code = '" + txtB.Tag.ToString().Trim() + "'"] = "Sconfig_Value = '" + txtB.Text.Trim().Replace("'", "''") + "'";
            condition["Sconfig_Code = '" + txtC.Tag.ToString().Trim() + "'"] = "Sconfig_Value = '" + txtC.Text.Trim().Replace("'", "''") + "'";
            condition["Sconfig_Code = '" + txtD.Tag.ToString().Trim() + "'"] = "Sconfig_Value = '" + txtD.Text.Trim().Replace("'", "''") + "'";
            condition["Sconfig_Code = '" + txtE.Tag.ToString().Trim() + "'"] = "Sconfig_Value = '" + txtE.Text.Trim().Replace("'", "''") + "'";
            condition["Sconfig_Code = '" + txtF.Tag.ToString().Trim() + "'"] = "Sconfig_Value = '" + txtF.Text.Trim().Replace("'", "''") + "'";
            // After six assignments the table always holds at least one entry, so the only failure
            // path in practice is an update count of zero.
            if (condition.Count > 0)
            {
                if (new BLL_ErpSystemConfigure().UpdateToErpSystemConfigure(condition) > 0)
                {
                    IsSave = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                    // The return keeps the success path from also reaching the error message
                    // below.
                    return;
                }
            }
            // Reached when the update reports zero affected rows.
            MessageBoxCustom.Show("保存出错", "提示消息!", MessageBoxButtons.OK);
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any key that is neither a digit nor a control key is swallowed, so these boxes accept
        /// whole numbers only. The five handlers below apply the same rule to the other boxes.
        /// </summary>
        protected override void txtF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer, and the
            // base form is disposed afterwards either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "SetProcessAlertSuperSmallForm";
        }
    }
}
