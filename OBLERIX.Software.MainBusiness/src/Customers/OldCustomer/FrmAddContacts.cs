/*
 * Collects a contact's details on a form, checks them and copies them into the public model field
 * before the form closes. When the form is shown, four loaders fill the grade, region, source and
 * relation drop-downs from system-category rows, each by finding a parent category and listing its
 * children. Three settings buttons open FrmSystemSet on the grade, source and region parent
 * categories and reload the matching drop-down when the dialog returns OK. Key handlers keep the
 * phone and QQ boxes to digits, and the save handler runs its local checks before the phone
 * uniqueness lookup through BLL_ErpCustomer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI.SMSManagement;

namespace OBLERIX.Software.MainBusiness.Customers.OldCustomer
{
    /// <summary>
    /// 添加老客户联系人
    /// </summary>
    public class FrmAddContacts : OBLERIX.Software.UI.Customers.OldCustomer.FrmAddContacts 
    {
        /// <summary>
        /// 操作客户表model
        /// </summary>
        public Model_ErpCustomer model = null;

        #region 启动窗体控制类型
        /// <summary>
        /// 启动窗体控制类型
        /// </summary>
        public FrmAddContacts()
        {
          
        }
        #endregion

        #region FrmAddContacts_Shown(加载数据)
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void FrmAddContacts_Shown(object sender, EventArgs e)
        {
            // The loaders run in this order and any exception, such as a parent category that
            // returns no rows, stops the sequence there; loaders after the failing one are skipped
            // and the message is shown in a box.
            try
            {
                GetCus_Grade();
                GetRegion();
                GetCustomerSource();
                GetRelations();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region btnSave_Click(保存)
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpCustomer eb = new BLL_ErpCustomer();
                // A fresh model is created on every click before validation, so a click that fails
                // a check leaves model holding a new, unfilled record rather than the previous
                // one.
                model = new Model_ErpCustomer();
               

                #region 数据验证
                // Checks run in a fixed order and stop at the first failure: name, phone present,
                // phone length, relation, then phone uniqueness.
                if (string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    MessageBoxCustom.Show("姓名或不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                
                if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("手机号码不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    // Length counts characters, so with the KeyPress filter in place an 11-digit
                    // entry such as "13800000000" passes, while 10 or 12 digits are rejected.
                    if (!(txtCus_Telephone.Text.Length == 11))
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                // cmbCus_Relations is filled by GetRelations with plain strings and no blank
                // placeholder, so empty Text means nothing has been chosen or typed.
                if (string.IsNullOrEmpty(cmbCus_Relations.Text))
                {
                    MessageBoxCustom.Show("与主客户的关系不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    // Exists is asked whether any customer already has this value in the
                    // Cus_Telephone column; it runs last so the lookup happens only for a number
                    // that passed the local checks.
                    if (eb.Exists("Cus_Telephone", txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("手机已经存在！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                #endregion

                model.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
                model.Cus_Name = txtCus_Name.Text.Trim();
                // Only the exact text "男" stores false; any other text, including an empty
                // selection, stores true.
                if (cmbCus_Sex.Text == "男")
                {
                    model.Cus_Sex = false;
                }
                else
                {
                    model.Cus_Sex = true;
                }
                model.Cus_Telephone = txtCus_Telephone.Text.Trim();
                // The picker's Checked flag decides whether a date is taken; when unchecked,
                // Convert.ToDateTime(null) yields DateTime.MinValue as the no-date value.
                if (txtCus_Birthday.Checked == true)
                {
                    model.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                }
                else
                {
                    model.Cus_Birthday = Convert.ToDateTime(null);
                }
                // The two radio buttons map to "0" and "1"; if neither is checked, the property
                // keeps whatever the new model started with.
                if (radCus_BirthdayLunar0.Checked == true)
                {
                    model.Cus_BirthdayLunar = "0";
                }
                if (radCus_BirthdayLunar1.Checked == true)
                {
                    model.Cus_BirthdayLunar = "1";
                }
                model.Cus_MicroSignal = txtCus_MicroSignal.Text.Trim();
                // Source, region and grade store the display text of the selected row, so the
                // blank placeholder row gives an empty string and its "-1" code is never stored.
                model.Cus_CustomerSource = cmbCus_CustomerSource.Text;
                model.Cus_QQ = txtCus_QQ.Text.Trim();
                model.Cus_Address = txtCus_Address.Text.Trim();
                model.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
                model.Cus_Region = cmbtxtCus_Region.Text.Trim();
                // Same pattern as the birthday: an unchecked picker stores DateTime.MinValue.
                if (txtCus_DayForMarriage.Checked == true)
                {
                    model.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                }
                else
                {
                    model.Cus_DayForMarriage = Convert.ToDateTime(null);
                }
                // The two radio buttons map to "0" and "1" as for the birthday flag.
                if (radCus_DayForMarriageLunar0.Checked == true)
                {
                    model.Cus_DayForMarriageLunar = "0";
                }
                if (radCus_DayForMarriageLunar1.Checked == true)
                {
                    model.Cus_DayForMarriageLunar = "1";
                }
                model.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                model.Cus_Grade = cmbCus_Grade.Text.Trim();
                model.Cus_Remark = txtCus_Remark.Text.Trim();
                model.Cus_Relations = cmbCus_Relations.Text.Trim();
                // Closing ends the handler with the filled record left in the public model field;
                // nothing in this method writes it to the database.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region btnClose_Click(关闭)
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 手机只能输入数字
        /// <summary>
        /// 手机只能输入数字
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber lets digits through and char.IsControl lets keys such as Backspace
            // through; setting Handled drops every other character before it reaches the box.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region QQ只能输入数字
        /// <summary>
        /// QQ只能输入数字
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the phone box: digits and control keys pass, everything else is
            // dropped.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 设置客户等级
        /// <summary>
        /// 设置客户等级
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
                DataTable dt = new DataTable();
                // Looks up the same grade parent category that GetCus_Grade uses; if a row is
                // found, its class code tells FrmSystemSet which category to edit, otherwise
                // TypeName is left unset.
                dt = bSc.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                // Only an OK result reloads the drop-down, so edits made in the dialog appear here
                // without reopening this form.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region 设置客户来源
        /// <summary>
        /// 设置客户来源
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
                DataTable dt = new DataTable();
                // Uses the same parent code as GetCustomerSource, and on OK reloads that
                // drop-down.
                dt = bSc.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region 设置地区
        /// <summary>
        /// 设置地区
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
                DataTable dt = new DataTable();
                // Uses the same parent code as GetRegion, and on OK reloads that drop-down.
                dt = bSc.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region GetCus_Grade(获取客户等级)
        /// <summary>
        /// 获取客户等级
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();
            // With the "ID desc" order, the first row is the matching category with the highest
            // ID; its ID selects the children that become the choices. If the lookup returns no
            // rows, Rows[0] throws and the caller's catch shows the message.
            parentCategory = bSc.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bSc.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            // Binds to the child table with class codes as values and class names as the visible
            // text.
            cmbCus_Grade.DataSource = dt;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // The placeholder is inserted at position 0 after the binding is set up, so the list
            // starts with a blank entry whose code is "-1", and selecting index 0 shows that blank
            // by default.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }
        #endregion

        #region GetRegion(获取地区)
        /// <summary>
        /// 获取地区
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            // Same pattern as GetCus_Grade: the first row of the parent lookup supplies the ID,
            // and no row makes Rows[0] throw.
            parentCategory = bSc.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bSc.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dt;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            // A blank entry with code "-1" is put first and selected, so no region is shown until
            // the user picks one.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        #endregion

        #region GetCustomerSource(获取客户来源)
        /// <summary>
        /// 获取客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            // Same pattern as GetRegion, for the customer-source parent category.
            parentCategory = bSc.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bSc.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dt;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            // A blank entry with code "-1" is put first and selected, so no source is shown until
            // the user picks one.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
        #endregion

        #region GetRelations(获取客户关系)
        /// <summary>
        /// 获取客户关系
        /// </summary>
        public void GetRelations()
        {
            BLL_ErpSystemCategory bSc = new BLL_ErpSystemCategory();
            //获取客户关系distparentid
            Model_ErpSystemCategory model_sc = new BLL_ErpSystemCategory().GetModel("BFABDBAJBJCEBDJCJ");
            // Unlike the other loaders, the parent is fetched by GetModel with a fixed code, and
            // its trimmed ID is quoted as text inside the filter.
            DataTable DT_Relations = bSc.GetList(" Sc_ClassParentID = '" + bSc.GetModel("BFABDBAJBJCEBDJCJ").ID.ToString().Trim() + "'", "ID desc").Tables[0];
            // Each child's trimmed name is appended straight to Items, so the box holds plain
            // strings with no placeholder and no code values, which is why the save handler reads
            // only its Text.
            for (int i = 0; i < DT_Relations.Rows.Count; i++)
            {
                cmbCus_Relations.Items.Add(DT_Relations.Rows[i]["Sc_ClassName"].ToString().Trim());
            }
        }
        #endregion
    }
}
