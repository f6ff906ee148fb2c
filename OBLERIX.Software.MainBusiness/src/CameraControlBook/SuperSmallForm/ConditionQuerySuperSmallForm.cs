/*
 * Collects optional search conditions for a caller and writes them into DictDataArray when OK is
 * pressed. The conditions are a scenery name, chosen from a list filled at load, and up to three
 * date ranges, each gated by a checkbox. Each checkbox enables or disables its own pair of date
 * pickers, and only conditions that are filled in or checked get keys.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class ConditionQuerySuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.ConditionQuerySuperSmallForm
    {
        /// <summary>
        /// Read by the caller after the form closes; it stays empty after Cancel. Possible keys are
        /// Sights plus StartTime/EndTime pairs for order, take-pieces and marriage dates.
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string, string>();
        public ConditionQuerySuperSmallForm()
        {
        }

        protected override void ConditionQuerySuperSmallForm_Load(object sender, EventArgs e)
        {
            BLL_ErpTheScenery srbll = new BLL_ErpTheScenery();
            DataTable sceneries = srbll.GetAllList("ID desc").Tables[0];
            // A blank first item lets the user pick no scenery. Its trimmed text is empty, so no
            // Sights key is written.
            cmbOrdPgSights.Items.Add("");
            for (int i = 0; i < sceneries.Rows.Count; i++)
            {
                cmbOrdPgSights.Items.Add(sceneries.Rows[i]["Tsc_Name"].ToString().Trim());
            }
        }

        protected override void chkData1_Click(object sender, EventArgs e)
        {
            if (chkData1.Checked)
            {
                dtpDate1_1.Enabled = true;
                dtpDate1_2.Enabled = true;
            }
            else
            {
                dtpDate1_1.Enabled = false;
                dtpDate1_2.Enabled = false;
            }
        }

        protected override void chkData2_Click(object sender, EventArgs e)
        {
            if (chkData2.Checked)
            {
                dtpDate2_1.Enabled = true;
                dtpDate2_2.Enabled = true;
            }
            else
            {
                dtpDate2_1.Enabled = false;
                dtpDate2_2.Enabled = false;
            }
        }

        protected override void chkData3_Click(object sender, EventArgs e)
        {
            if (chkData3.Checked)
            {
                dtpDate3_1.Enabled = true;
                dtpDate3_2.Enabled = true;
            }
            else
            {
                dtpDate3_1.Enabled = false;
                dtpDate3_2.Enabled = false;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // With no scenery and no box checked, OK does nothing and the form stays open.
            if (cmbOrdPgSights.Text.Trim() != "" || chkData1.Checked || chkData2.Checked || chkData3.Checked)
            {
                if (cmbOrdPgSights.Text.Trim() != "")
                {
                    DictDataArray["Sights"] = cmbOrdPgSights.Text.Trim();
                }
                if (chkData1.Checked)
                {
                    // DateTime.ToString() with no format uses the current culture, so these
                    // strings must be parsed with that same culture to get dates back.
                    DictDataArray["OrderStartTime"] = dtpDate1_1.Value.ToString().Trim();
                    DictDataArray["OrderEndTime"] = dtpDate1_2.Value.ToString().Trim();
                }
                if (chkData2.Checked)
                {
                    DictDataArray["TakePiecesStartTime"] = dtpDate2_1.Value.ToString().Trim();
                    DictDataArray["TakePiecesEndTime"] = dtpDate2_2.Value.ToString().Trim();
                }
                if (chkData3.Checked)
                {
                    DictDataArray["MarriageStartTime"] = dtpDate3_1.Value.ToString().Trim();
                    DictDataArray["MarriageEndTime"] = dtpDate3_2.Value.ToString().Trim();
                }
                this.Close();
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
