/*
 * Lets the user pick scenic spots, or count settings, from enabled scenery records and hands the
 * picks back through htData. The caller sets LoadType before the form is shown. 景点设置 loads records
 * with Tsc_Type 0 sorted by ID descending, 次数设置 loads Tsc_Type 1 sorted by name, and any other
 * value leaves the grid empty with the title unchanged. Clicking a row toggles its check box, and
 * OK writes each checked row into htData and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using OBLERIX.Model;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 景点添加和次数设置
    /// </summary>
    public partial class SightsAddSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.SightsAddSmallForm
    {
        /// <summary>
        /// 跳转的值
        /// </summary>
        string _loadtype;

        public string LoadType
        {
            get { return _loadtype; }
            set { _loadtype = value; }
        }

        /// <summary>
        /// 存储里面所有数据
        /// </summary>
        public Hashtable htData = new Hashtable();

        public SightsAddSmallForm()
        {
        }

        protected override void SightsAddSmallForm_Shown(object sender, EventArgs e)
        {
            DataTable dtData = new DataTable();
            // Cells are added by position: check box, name, rating category name, rating code,
            // then category. Their order must match the grid's column order, because later code
            // reads cells by column name (IsChecked, SightsName, Level, LevelKey, SightsType).
            if (LoadType == "景点设置")
            {
                this.Text = "景点设置";
                dtData = new BLL_ErpTheScenery().GetList("Tsc_IsDisable='0' and Tsc_Type = '0' ", "ID desc").Tables[0];
                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dtData.Rows[i]["Tsc_Name"].ToString().Trim();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // One category query runs per row. If no category matches the rating code,
                    // the cell is left empty.
                    DataTable dtCategory = new BLL_ErpSystemCategory().GetCategory("Sc_ClassName",
                        "Sc_ClassCode ='" + dtData.Rows[i]["Tsc_Rating"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
                    dgvc.Value = dtCategory.Rows.Count > 0 ? dtCategory.Rows[0]["Sc_ClassName"].ToString().Trim() : "";
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dtData.Rows[i]["Tsc_Rating"].ToString().Trim();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dtData.Rows[i]["Tcs_Category"].ToString().Trim();
                    dgvr.Cells.Add(dgvc);

                    dgvSightsAddData.Rows.Add(dgvr);
                }
            }
            if (LoadType == "次数设置")
            {
                this.Text = "次数设置";
                dtData = new BLL_ErpTheScenery().GetList("Tsc_IsDisable='0' and Tsc_Type = '1' ", "Tsc_Name ASC ").Tables[0];
                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dtData.Rows[i]["Tsc_Name"].ToString().Trim();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // Same per-row category lookup as in the 景点设置 branch.
                    DataTable dtCategory = new BLL_ErpSystemCategory().GetCategory("Sc_ClassName",
                        "Sc_ClassCode ='" + dtData.Rows[i]["Tsc_Rating"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
                    dgvc.Value = dtCategory.Rows.Count > 0 ? dtCategory.Rows[0]["Sc_ClassName"].ToString().Trim() : "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dtData.Rows[i]["Tsc_Rating"].ToString().Trim();
                    dgvr.Cells.Add(dgvc);

                    // Here the last cell holds Tsc_Type instead of the Tcs_Category value used in
                    // the 景点设置 branch.
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dtData.Rows[i]["Tsc_Type"].ToString().Trim();
                    dgvr.Cells.Add(dgvc);

                    dgvSightsAddData.Rows.Add(dgvr);
                }

                // Both rating columns are hidden in count mode, but the OK handler still reads
                // their values.
                dgvSightsAddData.Columns["Level"].Visible = false;
                dgvSightsAddData.Columns["LevelKey"].Visible = false;


            }
        }

        #region===dgvSightsAddData_Click===
        protected override void dgvSightsAddData_Click(object sender, EventArgs e)
        {
            if (dgvSightsAddData.Rows.Count > 0)
            {
                // Toggles the current row's check. Rows built in the Shown handler seed this cell
                // with a bool, so the cast holds for them.
                if (!(bool)dgvSightsAddData.Rows[dgvSightsAddData.CurrentRow.Index].Cells["IsChecked"].Value)
                {
                    dgvSightsAddData.Rows[dgvSightsAddData.CurrentRow.Index].Cells["IsChecked"].Value = true;
                }
                else
                {
                    dgvSightsAddData.Rows[dgvSightsAddData.CurrentRow.Index].Cells["IsChecked"].Value = false;
                }
            }
        }
        #endregion

        #region===dgvSightsAddData_DoubleClick===
        protected override void dgvSightsAddData_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region===btnSightsAddOK_Click===
        protected override void btnSightsAddOK_Click(object sender, EventArgs e)
        {
            if (dgvSightsAddData.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSightsAddData.Rows.Count; i++)
                {
                    // bool.Parse accepts the "True" and "False" text that a bool value's ToString
                    // produces.
                    if (bool.Parse(dgvSightsAddData.Rows[i].Cells["IsChecked"].Value.ToString().Trim()))
                    {
                        // Entries are keyed by spot name, so if two checked rows share a name,
                        // only the later row's value is kept. The value joins LevelKey, Level and
                        // SightsType with '|'.
                        htData[dgvSightsAddData.Rows[i].Cells["SightsName"].Value.ToString()] =
                                dgvSightsAddData.Rows[i].Cells["LevelKey"].Value.ToString() + "|" +
                                dgvSightsAddData.Rows[i].Cells["Level"].Value.ToString() + "|" +
                                dgvSightsAddData.Rows[i].Cells["SightsType"].Value.ToString();

                        dgvSightsAddData.Rows[i].Cells["IsChecked"].Value = false;
                    }
                }
                // The form closes only when the grid has rows; with an empty grid, OK leaves it
                // open.
                this.Close();
            }
        }
        #endregion

        #region===btnSightsAddClose_Click===
        protected override void btnSightsAddClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
