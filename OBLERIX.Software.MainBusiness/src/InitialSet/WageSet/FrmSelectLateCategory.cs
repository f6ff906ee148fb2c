/*
 * Lets the user pick a category from the children of a fixed parent class code and opens the
 * tiered commission form for it with Wcs_Type "后期方案". bind fills the combo with those children
 * plus a blank first entry. The set button edits the parent in FrmSystemSet and rebinds on OK. OK
 * hands the chosen name and code to FrmPhaseCommissionScheme and shows it as a modal dialog.
 */
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InitialSet.WageSet
{
    public class FrmSelectLateCategory : UI.InitialSet.WageSet.FrmSelectLateCategory
    {
        public FrmSelectLateCategory()
        {
        }
        /// <summary>
        /// Errors from bind, including a parent code with no match, are shown in a message box.
        /// </summary>
        protected override void FrmSelectLateCategory_Load(object sender, EventArgs e)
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
            parentCategory = new DataTable();
            // When no category has this code, Rows[0] on the next line throws and the caller's
            // catch reports it.
            parentCategory = bllCategory.GetList("Sc_ClassCode='" + "BEBACDAJDFDDEACGJ" + "'", "ID desc").Tables[0];
            // The combo entries are the parent's children, highest ID first.
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbSc_ClassName.DataSource = dt;
            cmbSc_ClassName.ValueMember = "Sc_ClassCode";
            cmbSc_ClassName.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The blank entry with code "-1" sits first and is selected after every bind;
            // btnOk_Click refuses it by its empty text.
            dt.Rows.InsertAt(dr, 0);
            cmbSc_ClassName.SelectedIndex = 0;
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
                // Same parent lookup as bind; TypeName is set only when the parent is found.
                DataTable dt = bllCategory.GetList("Sc_ClassCode='" + "BEBACDAJDFDDEACGJ" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    // Rebinding shows categories added or changed in the dialog and resets the
                    // selection to blank.
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text means the blank entry is selected.
                if (string.IsNullOrEmpty(cmbSc_ClassName.Text))
                {
                    MessageBoxCustom.Show("你选择二销类别！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // All three fields are set before ShowDialog because the phase form's Load reads
                // them; the non-empty name is what makes it bind its grid.
                FrmPhaseCommissionScheme frmPhaseCommissionScheme = new FrmPhaseCommissionScheme();
                frmPhaseCommissionScheme.Wcs_Type = "后期方案";
                frmPhaseCommissionScheme.Wcs_TypeName = cmbSc_ClassName.Text;
                frmPhaseCommissionScheme.Wcs_TypeCode = cmbSc_ClassName.SelectedValue.ToString();
                // Blocks until the phase form closes; this form stays open so another category can
                // be chosen.
                frmPhaseCommissionScheme.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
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
    }
}
