/*
 * Sets a single commission percentage for each work-content category. bind fills the combo with
 * the children of the category whose Sc_ClassCode equals a fixed literal, plus a blank first
 * entry. Choosing an entry loads the percentage stored under that category's code. Saving either
 * inserts a record of type "计件式提成" or updates the percentage of the existing records for the code.
 * The set button opens FrmSystemSet on the parent category and rebinds when it returns OK.
 */
using OBLERIX.BLL;
using OBLERIX.Model;
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InitialSet.WageSet
{
    public class FrmPieceStyleCommissionScheme : UI.InitialSet.WageSet.FrmPieceStyleCommissionScheme
    {
         public FrmPieceStyleCommissionScheme()
        {
        }

        /// <summary>
        /// Same quote doubling as in the phase form; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Exceptions from bind, such as a missing parent category, are shown in a message box.
        /// </summary>
        protected override void FrmPieceStyleCommissionScheme_Load(object sender, EventArgs e)
        {
            try
            {
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();
            // Looks up the parent category by its fixed code; when no row matches, Rows[0] on the
            // next line throws and the caller's catch shows the message.
            parentCategory = bllCategory.GetList("Sc_ClassCode='" + "BEBBBABBEBAIHGDCB" + "'", "ID desc").Tables[0];
            // Children of that parent become the combo entries, highest ID first.
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            // The table is bound before the blank row is inserted, and the combo lists the table's
            // rows, so the blank shows as the first entry.
            cmbSc_ClassName.DataSource = dt;
            cmbSc_ClassName.ValueMember = "Sc_ClassCode";
            cmbSc_ClassName.DisplayMember = "Sc_ClassName";
            dr = dt.NewRow();
            // The blank entry carries code "-1" and empty text; btnOk_Click refuses empty text, so
            // no record is saved under "-1".
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            // Each bind resets the selection to the blank entry.
            cmbSc_ClassName.SelectedIndex = 0;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
                // The parent's class code is passed to FrmSystemSet only when the parent exists;
                // otherwise TypeName keeps its default.
                DataTable dt = bllCategory.GetList("Sc_ClassCode='" + "BEBBBABBEBAIHGDCB" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                // Rebinding only on OK picks up categories changed in that dialog.
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void txtWcs_Percentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, control keys and a single '.', the same filter as the phase form's
            // percentage box.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsPunctuation(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                if (char.IsPunctuation(e.KeyChar))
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
        }

        protected override void cmbSc_ClassName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                // Records for the chosen code are read with the highest ID first, so the box shows
                // the newest percentage; with no record the box is cleared.
                DataTable dt = bll.GetList("Wcs_TypeCode='" + EscapeSql(cmbSc_ClassName.SelectedValue.ToString()) + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtWcs_Percentage.Text = dt.Rows[0]["Wcs_Percentage"].ToString();
                }
                else
                {
                    txtWcs_Percentage.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpWageCommissionSet bll = new BLL_ErpWageCommissionSet();
                Model_ErpWageCommissionSet model = new Model_ErpWageCommissionSet();

                // Empty combo text means the blank entry is selected.
                if (string.IsNullOrEmpty(cmbSc_ClassName.Text))
                {
                    MessageBoxCustom.Show("请选择工作内容！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtWcs_Percentage.Text))
                {
                    MessageBoxCustom.Show("请输入数字！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                DataTable dt = bll.GetList("Wcs_TypeCode='" + EscapeSql(cmbSc_ClassName.SelectedValue.ToString()) + "'", "ID desc").Tables[0];
                // With no record for the code, a new one is inserted with Wcs_PerformanceHight
                // true and no range values.
                if (dt.Rows.Count == 0)
                {
                    model.Wcs_Type = "计件式提成";
                    model.Wcs_TypeCode = cmbSc_ClassName.SelectedValue.ToString();
                    model.Wcs_Percentage = Convert.ToDecimal(txtWcs_Percentage.Text);
                    model.Wcs_PerformanceHight = true;
                    model.Wcs_CreateTime = System.DateTime.Now;
                    bll.Add(model);
                    bind();
                    // The box is cleared after bind, so it ends empty whatever a selection change
                    // during rebinding loaded.
                    txtWcs_Percentage.Text = "";
                }
                else
                {
                    // With existing records, the percentage text goes unparsed to
                    // UpdateWcs_Percentage, filtered by the category code.
                    bll.UpdateWcs_Percentage(txtWcs_Percentage.Text, "Wcs_TypeCode='" + EscapeSql(cmbSc_ClassName.SelectedValue.ToString()) + "'");
                    bind();
                    txtWcs_Percentage.Text = "";
                }
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
