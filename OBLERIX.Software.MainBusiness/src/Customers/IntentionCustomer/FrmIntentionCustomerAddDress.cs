/*
 * A WinForms dialog that enters one or two new "intention customer" records for the Dress
 * business: a man on the first set of inputs, a woman on the second (suffix 2), or both as a
 * couple. While names and phones are typed, each side counts stored customers whose name and/or
 * phone contain the typed text, and it shows a "similar customers" bar that opens a lookup form.
 * Saving validates both sides, checks that no stored record has the same phone, writes one or two
 * records through BLL_ErpCustomer, and for a couple links the two records to each other. Six combo
 * boxes are filled from category tables, and buttons let the user edit those categories and reload
 * the lists.
 */
using System;
using OBLERIX.Software.UI.Customers.IntentionCustomer;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    /// <summary>
    /// 婚纱顾客新增意向顾客
    /// </summary>
    public class FrmIntentionCustomerAddDress : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomerAddDress
    {
        /// <summary>
        /// Becomes true after any successful save and is never reset, even after the inputs are
        /// cleared. The FormClosed handler uses it to report OK to the caller.
        /// </summary>
        private bool saved = false;
        public FrmIntentionCustomerAddDress()
        {
            // The close handler is attached here, not in the designer. A handler added in the
            // constructor runs for every way the form closes, including btnClose_Click and the
            // window's close box.
            this.FormClosed += new FormClosedEventHandler(FrmIntentionCustomerAddDress_FormClosed);
        }
        /// <summary>
        /// Sets DialogResult to OK when at least one record was saved while the form was open, so a
        /// caller reading the result after ShowDialog can tell whether to reload its data. When
        /// nothing was saved, the result is left as it was.
        /// </summary>
        void FrmIntentionCustomerAddDress_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #region 父类方法重写
        /// <summary>
        /// Loads the grade, customer-source and region lists for both sides, then sets the default
        /// sex texts. Everything runs inside one try block. If any loader throws (for example when
        /// its parent category row is missing), the lists after it stay unloaded, the sex defaults
        /// are not set, and only the error message appears.
        /// </summary>
        protected override void FrmIntentionCustomerAddDress_Shown(object sender, EventArgs e)
        {
            try
            {
                // The Get* calls run in pairs, with side 1 first. Each one does two database reads
                // and leaves its combo on the blank first row.
                GetCus_Grade1();
                GetCus_Grade2();
                GetCustomerSource1();
                GetCustomerSource2();
                GetRegion1();
                GetRegion2();
                // These texts feed btnSave_Click, which maps "男" (male) to Cus_Sex = false and any
                // other text to true. With these defaults, side 1 is saved as false and side 2 as
                // true.
                this.cmbCus_Sex.Text = "男";
                this.cmbCus_Sex2.Text = "女";
            }
            catch (System.Exception err)
            {

                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 根据文本框内容查询
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            // Live duplicate hint for the man's phone box. The first block queries by phone alone,
            // or by name and phone when a name is present. The second block runs only when the
            // phone box is empty; it either re-queries by name alone or hides the bar. Each
            // View_tb_ErpCustomer call appends its filter text to a customer query and takes
            // Tables[0]. Only the row count is used.
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            // With no name, the phone alone is matched. When the phone box is also empty, the
            // pattern is '%%', which matches every non-null phone, so the bar can briefly show the
            // whole table count until the second block hides it.
            if (string.IsNullOrEmpty(this.txtCus_Name.Text))
            {
                #region
                // Each single quote is doubled before the text goes inside the quoted LIKE
                // literal. For example, O'Li becomes O''Li, so the quote stays part of the search
                // text and does not end the literal.
                dt = bll.View_tb_ErpCustomer(" and Cus_Telephone like '%" + this.txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Only one side's hint bar is visible at a time: showing the man's bar always
                    // hides the woman's bar and button.
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;

                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    // The label shows the number of matching rows. For example, 3 matches gives
                    // "找到类似客户：3 (根据名字和电话查找)". The same wording is used whether one field or both
                    // were searched.
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
                #endregion
            }
            else
            {
                #region
                // Both filters are joined with AND, so a row must contain the name text and the
                // phone text. With phone "" this becomes a name-only match, because '%%' accepts
                // any non-null phone.
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + this.txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;

                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
                #endregion
            }
            // Correction pass for an empty phone box. It overrides the result of the first block.
            // Example: name "Li" and phone just deleted gives a name-only count. Name and phone
            // both empty hides the bar that the '%%' query above may have shown.
            if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    #region
                    // This repeats the name-only query on purpose. Its count replaces the one from
                    // the combined query above, so the bar always reflects the last query run.
                    dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;

                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                        this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                    }
                    #endregion

                }
                else
                {
                    // Both boxes are empty, so there is nothing to match and the bar and button
                    // are hidden.
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }

            }
        }

        /// <summary>
        /// 根据文本框内容查询
        /// </summary>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            // Mirror of txtCus_Telephone_TextChanged, driven by the man's name box. It queries by
            // name alone, or by name and phone, and then, when the name is empty, re-queries by
            // phone alone or hides the bar. The same show/hide rules for the two sides apply.
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            #region
            if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                // The phone box is empty, so only the name pattern is used. An empty name gives
                // '%%', which matches every non-null name, until the block below hides the bar.
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;

                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + this.txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;

                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            #endregion
            // Correction pass for an empty name box. The phone-only query replaces the combined
            // result, and with both boxes empty the bar is hidden.
            if (string.IsNullOrEmpty(this.txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    #region
                    dt = bll.View_tb_ErpCustomer(" and Cus_Telephone like '%" + this.txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;

                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                        this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                    }
                    #endregion
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }

        }


        /// <summary>
        /// 根据文本框内容查询
        /// </summary>
        protected override void txtCus_Telephone2_TextChanged(object sender, EventArgs e)
        {
            // Woman-side version of the phone handler. It reads txtCus_Name2 and txtCus_Telephone2
            // and drives txtCusSelect2 and btnCusSelect2. The lookup still runs over all customer
            // rows, with no filter by sex.
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            #region
            if (string.IsNullOrEmpty(this.txtCus_Name2.Text))
            {
                dt = bll.View_tb_ErpCustomer(" and Cus_Telephone like '%" + this.txtCus_Telephone2.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Showing the woman's bar hides the man's bar and button, which keeps only one
                    // hint visible across both sides.
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;

                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            else
            {
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name2.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + this.txtCus_Telephone2.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;

                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            #endregion
            // When the woman's phone is empty, this re-queries by her name alone, or hides her bar
            // when both of her boxes are empty. It overrides the first block, as on the man's
            // side.
            if (string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    #region
                    dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name2.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect2.Visible = true;
                        this.btnCusSelect2.Visible = true;

                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                        this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                    }
                    #endregion
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }

        }

        /// <summary>
        /// 根据文本框内容查询
        /// </summary>
        protected override void txtCus_Name2_TextChanged(object sender, EventArgs e)
        {
            // Woman-side version of the name handler, with the same two-pass logic. It matches by
            // name alone or by name and phone, then corrects the result when the name box is
            // empty.
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            #region
            if (string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
            {
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name2.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;

                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            else
            {
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + this.txtCus_Name2.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + this.txtCus_Telephone2.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;

                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            #endregion
            // An empty woman name with a phone present falls back to a phone-only count. If both
            // are empty, her bar is hidden.
            if (string.IsNullOrEmpty(this.txtCus_Name2.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                {
                    #region
                    dt = bll.View_tb_ErpCustomer(" and Cus_Telephone like '%" + this.txtCus_Telephone2.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect2.Visible = true;
                        this.btnCusSelect2.Visible = true;

                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                        this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                    }
                    #endregion

                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
        }
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            // Opens the man-side lookup form, pre-filled with the current name and phone as typed
            // (not trimmed). The dialog's result is ignored and nothing on this form changes
            // afterwards.
            FrmCustomerQuery f = new FrmCustomerQuery();
            f.ManCus_Name = this.txtCus_Name.Text;
            f.ManCus_Telephone = this.txtCus_Telephone.Text;
            f.ShowDialog();
        }


        protected override void btnCusSelect2_Click(object sender, EventArgs e)
        {
            // The woman side uses a different lookup form, FrmCustomerWomenQuery, with the same
            // two properties. Its result is also ignored.
            Customers.CustomersQuery.FrmCustomerWomenQuery f = new Customers.CustomersQuery.FrmCustomerWomenQuery();
            f.ManCus_Name = this.txtCus_Name2.Text;
            f.ManCus_Telephone = this.txtCus_Telephone2.Text;
            f.ShowDialog();
        }


        /// <summary>
        /// Save runs in two phases: validation, then insertion. Validation stops at the first
        /// failing rule with a message. Insertion picks one of three cases: man only, woman only,
        /// or both as a couple. The couple is linked through Cus_Relations. Any exception, from the
        /// database or from parsing dates, ends the save with its message.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer bllErpCustomer = new BLL_ErpCustomer();
                Model_ErpCustomer modelErpCustomerMan = new Model_ErpCustomer();
                Model_ErpCustomer modelErpCustomerWoman = new Model_ErpCustomer();

                #region 验证
                // At least one side must have a name. A side with no name is not saved at all,
                // even if its other inputs are filled.
                if (string.IsNullOrEmpty(this.txtCus_Name.Text) && string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    MessageBoxCustom.Show("男宾姓名或者女宾姓名必须填写一个", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // Each named side needs a phone. Example: man name "Wang" with an empty phone
                // stops here, even if the woman side is complete.
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("男宾手机号码不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    if (string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                    {
                        MessageBoxCustom.Show("女宾手机号码不能为空！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    // The length is checked on the raw text. "13800000000" (11 characters) passes;
                    // a 10- or 12-character entry is rejected.
                    if (this.txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("男宾手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                {
                    if (this.txtCus_Telephone2.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("女宾手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text) || !string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                {
                    // The two phones must differ. An empty phone on one side never equals a filled
                    // phone on the other, so a single-person save passes this check.
                    if (this.txtCus_Telephone.Text == this.txtCus_Telephone2.Text)
                    {
                        MessageBoxCustom.Show("男宾电话与女宾电话重复", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                #endregion
                #region 新增
                // Man-only case: his name is present and the woman's name is empty. When both
                // names are present, neither single-person branch runs and control reaches the
                // couple block below.
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    if (string.IsNullOrEmpty(this.txtCus_Name2.Text))
                    {
                        #region
                        if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                        {
                            // Exists is given the untrimmed phone and the column name
                            // Cus_Telephone. A match aborts the save before any record is built.
                            if (bllErpCustomer.Exists("Cus_Telephone", this.txtCus_Telephone.Text))
                            {
                                MessageBoxCustom.Show("男宾手机已经存在", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }

                        // The customer number is the current local time to the millisecond (17
                        // digits, year to millisecond) plus "1", giving 18 characters. Two saves
                        // within the same millisecond would produce the same number.
                        modelErpCustomerMan.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                        modelErpCustomerMan.Cus_CustomizeNumber = this.txtCus_CustomizeNumber1.Text.Trim();//意向顾客编号
                        modelErpCustomerMan.Cus_Type = "意向客户";//顾客类型
                        modelErpCustomerMan.Cus_ServiceType = "Dress";//顾客所属业务
                        // Grade, region and source come from each combo's displayed text. The
                        // blank first row inserted by the Get* loaders gives an empty string, not
                        // the "-1" code.
                        modelErpCustomerMan.Cus_Grade = this.cmbCus_Grade.Text.Trim();//意向等级/档次
                        modelErpCustomerMan.Cus_Name = this.txtCus_Name.Text.Trim();//姓名
                        // Cus_Sex is false only for the exact text "男" (male). Any other text,
                        // including an empty one, stores true.
                        if (cmbCus_Sex.Text == "男")//性别
                        {
                            modelErpCustomerMan.Cus_Sex = false;
                        }
                        else
                        {
                            modelErpCustomerMan.Cus_Sex = true;
                        }
                        if (this.txtCus_Birthday.Checked)//生日
                        {
                            // A checked date picker has its text parsed by Convert.ToDateTime with
                            // the current culture settings. A text that does not parse throws and
                            // is reported by the catch at the end.
                            modelErpCustomerMan.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                        }
                        else
                        {
                            // An unchecked picker stores Convert.ToDateTime(null), which is
                            // DateTime.MinValue. That value marks "no birthday".
                            modelErpCustomerMan.Cus_Birthday = Convert.ToDateTime(null);
                        }
                        // The lunar flag is "0" or "1" from the two radio buttons. If neither is
                        // checked, the model keeps whatever default Model_ErpCustomer gives it.
                        if (this.radCus_BirthdayLunar0.Checked)//生日是否为农历
                        {
                            modelErpCustomerMan.Cus_BirthdayLunar = "0";
                        }
                        if (this.radCus_BirthdayLunar1.Checked)
                        {
                            modelErpCustomerMan.Cus_BirthdayLunar = "1";
                        }
                        if (this.txtCus_DayForMarriage.Checked)//结婚日期
                        {
                            modelErpCustomerMan.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                        }
                        else
                        {
                            modelErpCustomerMan.Cus_DayForMarriage = Convert.ToDateTime(null);
                        }
                        if (this.radCus_DayForMarriageLunar0.Checked)//结婚日期是否为农历
                        {
                            modelErpCustomerMan.Cus_DayForMarriageLunar = "0";
                        }
                        if (this.radCus_DayForMarriageLunar1.Checked)
                        {
                            modelErpCustomerMan.Cus_DayForMarriageLunar = "1";
                        }
                        // Fields this form does not collect are set to empty strings explicitly,
                        // so they are saved as "" and not left at the model's defaults.
                        modelErpCustomerMan.Cus_Relations = "";//关系
                        modelErpCustomerMan.Cus_QQ = this.txtCus_QQ.Text.Trim();//QQ
                        modelErpCustomerMan.Cus_MicroSignal = this.txtCus_MicroSignal.Text.Trim();//微信
                        modelErpCustomerMan.Cus_Telephone = this.txtCus_Telephone.Text.Trim();//手机
                        modelErpCustomerMan.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();//固话
                        modelErpCustomerMan.Cus_Region = this.cmbtxtCus_Region.Text.Trim();//所在地区
                        modelErpCustomerMan.Cus_Address = this.txtCus_Address.Text.Trim();//居住地址
                        modelErpCustomerMan.Cus_WorkUnit = this.txtCus_WorkUnit.Text.Trim();//工作单位
                        modelErpCustomerMan.Cus_BabyWeight = "";//宝宝体重
                        modelErpCustomerMan.Cus_BornHospital = "";//出生医院
                        modelErpCustomerMan.Cus_Zodiac = "";//生肖
                        modelErpCustomerMan.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;//顾客来源
                        modelErpCustomerMan.Cus_Status = "";//最新状态
                        modelErpCustomerMan.Cus_LossReason = "";//流失原因
                        modelErpCustomerMan.Cus_DegreeOfIntent = "";//意向度
                        modelErpCustomerMan.Cus_TrackName = "";
                        modelErpCustomerMan.Cus_Remark = this.txtCus_Remark.Text.Trim();//备注
                        modelErpCustomerMan.Cus_CreateDateTime = System.DateTime.Now;//录入时间
                        // The record is stamped with the logged-in user's employee ID from the
                        // static SuccessfulLogin state, which must be set before saving.
                        modelErpCustomerMan.Cus_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;//完成录入人
                        #endregion
                        // Add inserts the record. Only after it returns are saved set, the success
                        // message shown and both sides cleared. A throwing Add skips all three.
                        bllErpCustomer.Add(modelErpCustomerMan);//意向顾客男
                        saved = true;
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                        // Clearing both sides resets the inputs for the next entry. The return
                        // then keeps the couple block from being evaluated.
                        this.btnClear_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    // Woman-only case. The inner test for an empty man name repeats the outer else
                    // condition and is always true here.
                    if (!string.IsNullOrEmpty(this.txtCus_Name2.Text))
                    {
                        if (string.IsNullOrEmpty(this.txtCus_Name.Text))
                        {
                            #region
                            if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                            {
                                // The woman's phone is checked against all stored customers, men
                                // included, not only against other women.
                                if (bllErpCustomer.Exists("Cus_Telephone", this.txtCus_Telephone2.Text))
                                {
                                    MessageBoxCustom.Show("女宾手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }

                            // This also uses suffix "1", because a single record is its own first
                            // number. The couple case below gives the woman "2".
                            modelErpCustomerWoman.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                            modelErpCustomerWoman.Cus_CustomizeNumber = this.txtCus_CustomizeNumber2.Text.Trim();//意向顾客编号
                            modelErpCustomerWoman.Cus_Type = "意向客户";//顾客类型
                            modelErpCustomerWoman.Cus_ServiceType = "Dress";//顾客所属业务
                            modelErpCustomerWoman.Cus_Grade = this.cmbCus_Grade2.Text.Trim();//意向等级/档次
                            modelErpCustomerWoman.Cus_Name = this.txtCus_Name2.Text.Trim();//姓名
                            // The default text "女" (female) from the Shown handler and from
                            // Woman() makes this side store true, unless the user picks "男".
                            if (cmbCus_Sex2.Text == "男")//性别
                            {
                                modelErpCustomerWoman.Cus_Sex = false;
                            }
                            else
                            {
                                modelErpCustomerWoman.Cus_Sex = true;
                            }
                            if (this.txtCus_Birthday2.Checked)//生日
                            {
                                modelErpCustomerWoman.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday2.Text);
                            }
                            else
                            {
                                modelErpCustomerWoman.Cus_Birthday = Convert.ToDateTime(null);
                            }
                            if (this.radCus_BirthdayLunar02.Checked)//生日是否为农历
                            {
                                modelErpCustomerWoman.Cus_BirthdayLunar = "0";
                            }
                            if (this.radCus_BirthdayLunar12.Checked)
                            {
                                modelErpCustomerWoman.Cus_BirthdayLunar = "1";
                            }
                            if (this.txtCus_DayForMarriage2.Checked)//结婚日期
                            {
                                modelErpCustomerWoman.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage2.Text);
                            }
                            else
                            {
                                modelErpCustomerWoman.Cus_DayForMarriage = Convert.ToDateTime(null);
                            }
                            if (this.radCus_DayForMarriageLunar02.Checked)//结婚日期是否为农历
                            {
                                modelErpCustomerWoman.Cus_DayForMarriageLunar = "0";
                            }
                            if (this.radCus_DayForMarriageLunar12.Checked)
                            {
                                modelErpCustomerWoman.Cus_DayForMarriageLunar = "1";
                            }
                            // Cus_Relations is set to "" further down for this side, after the
                            // contact fields, rather than before them as on the man's side. Both
                            // orders store the same value.
                            modelErpCustomerWoman.Cus_QQ = this.txtCus_QQ2.Text.Trim();//QQ
                            modelErpCustomerWoman.Cus_MicroSignal = this.txtCus_MicroSignal2.Text.Trim();//微信
                            modelErpCustomerWoman.Cus_Telephone = this.txtCus_Telephone2.Text.Trim();//手机
                            modelErpCustomerWoman.Cus_FixedPhone = this.txtCus_FixedPhone2.Text.Trim();//固话
                            modelErpCustomerWoman.Cus_Region = this.cmbtxtCus_Region2.Text.Trim();//所在地区
                            modelErpCustomerWoman.Cus_Address = this.txtCus_Address2.Text.Trim();//居住地址
                            modelErpCustomerWoman.Cus_WorkUnit = this.txtCus_WorkUnit2.Text.Trim();//工作单位
                            modelErpCustomerWoman.Cus_BabyWeight = "";//宝宝体重
                            modelErpCustomerWoman.Cus_BornHospital = "";//出生医院
                            modelErpCustomerWoman.Cus_Zodiac = "";//生肖
                            modelErpCustomerWoman.Cus_Relations = "";//关系
                            modelErpCustomerWoman.Cus_CustomerSource = this.cmbCus_CustomerSource2.Text.Trim();//顾客来源
                            modelErpCustomerWoman.Cus_Status = "";//最新状态
                            modelErpCustomerWoman.Cus_LossReason = "";//流失原因
                            modelErpCustomerWoman.Cus_DegreeOfIntent = "";//意向度
                            modelErpCustomerWoman.Cus_TrackName = "";
                            modelErpCustomerWoman.Cus_Remark = this.txtCus_Remark2.Text.Trim();//备注
                            modelErpCustomerWoman.Cus_CreateDateTime = System.DateTime.Now;//录入时间
                            modelErpCustomerWoman.Cus_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;//完成录入人
                            #endregion
                            // Inserts the woman's record. It is followed by the same steps as the
                            // man-only branch.
                            bllErpCustomer.Add(modelErpCustomerWoman);//意向顾客女
                            saved = true;
                            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                            // No return follows here. The couple block is still skipped, because
                            // btnClear_Click has just emptied both name boxes and the condition
                            // below then fails.
                            this.btnClear_Click(sender, e);
                        }
                    }
                }
                #endregion
                #region 下面是既有男又有女的情况
                // Couple case. Both phones are checked before either insert, so a duplicate on
                // either side stops the save with nothing written.
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text) && !string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                    {
                        if (bllErpCustomer.Exists("Cus_Telephone", this.txtCus_Telephone.Text))
                        {
                            MessageBoxCustom.Show("男宾手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                    {
                        if (bllErpCustomer.Exists("Cus_Telephone", this.txtCus_Telephone2.Text))
                        {
                            MessageBoxCustom.Show("女宾手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    // Built the same way as the man-only record. Its number ends in "1".
                    modelErpCustomerMan.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                    modelErpCustomerMan.Cus_CustomizeNumber = this.txtCus_CustomizeNumber1.Text.Trim();//意向顾客编号
                    modelErpCustomerMan.Cus_Type = "意向客户";//顾客类型
                    modelErpCustomerMan.Cus_ServiceType = "Dress";//顾客所属业务
                    modelErpCustomerMan.Cus_Grade = this.cmbCus_Grade.Text.Trim();//意向等级/档次
                    modelErpCustomerMan.Cus_Name = this.txtCus_Name.Text.Trim();//姓名
                    if (cmbCus_Sex.Text == "男")//性别
                    {
                        modelErpCustomerMan.Cus_Sex = false;
                    }
                    else
                    {
                        modelErpCustomerMan.Cus_Sex = true;
                    }
                    if (this.txtCus_Birthday.Checked)//生日
                    {
                        modelErpCustomerMan.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                    }
                    else
                    {
                        modelErpCustomerMan.Cus_Birthday = Convert.ToDateTime(null);
                    }
                    if (this.radCus_BirthdayLunar0.Checked)//生日是否为农历
                    {
                        modelErpCustomerMan.Cus_BirthdayLunar = "0";
                    }
                    if (this.radCus_BirthdayLunar1.Checked)
                    {
                        modelErpCustomerMan.Cus_BirthdayLunar = "1";
                    }
                    if (this.txtCus_DayForMarriage.Checked)//结婚日期
                    {
                        modelErpCustomerMan.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                    }
                    else
                    {
                        modelErpCustomerMan.Cus_DayForMarriage = Convert.ToDateTime(null);
                    }
                    if (this.radCus_DayForMarriageLunar0.Checked)//结婚日期是否为农历
                    {
                        modelErpCustomerMan.Cus_DayForMarriageLunar = "0";
                    }
                    if (this.radCus_DayForMarriageLunar1.Checked)
                    {
                        modelErpCustomerMan.Cus_DayForMarriageLunar = "1";
                    }
                    modelErpCustomerMan.Cus_Relations = "";//关系
                    modelErpCustomerMan.Cus_QQ = this.txtCus_QQ.Text.Trim();//QQ
                    modelErpCustomerMan.Cus_MicroSignal = this.txtCus_MicroSignal.Text.Trim();//微信
                    modelErpCustomerMan.Cus_Telephone = this.txtCus_Telephone.Text.Trim();//手机
                    modelErpCustomerMan.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();//固话
                    modelErpCustomerMan.Cus_Region = this.cmbtxtCus_Region.Text.Trim();//所在地区
                    modelErpCustomerMan.Cus_Address = this.txtCus_Address.Text.Trim();//居住地址
                    modelErpCustomerMan.Cus_WorkUnit = this.txtCus_WorkUnit.Text.Trim();//工作单位
                    modelErpCustomerMan.Cus_BabyWeight = "";//宝宝体重
                    modelErpCustomerMan.Cus_BornHospital = "";//出生医院
                    modelErpCustomerMan.Cus_Zodiac = "";//生肖
                    modelErpCustomerMan.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;//顾客来源
                    modelErpCustomerMan.Cus_Status = "";//最新状态
                    modelErpCustomerMan.Cus_LossReason = "";//流失原因
                    modelErpCustomerMan.Cus_DegreeOfIntent = "";//意向度
                    modelErpCustomerMan.Cus_TrackName = "";
                    modelErpCustomerMan.Cus_Remark = this.txtCus_Remark.Text.Trim();//备注
                    modelErpCustomerMan.Cus_CreateDateTime = System.DateTime.Now;//录入时间
                    modelErpCustomerMan.Cus_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;//完成录入人
                    // The man is inserted first. If the woman's insert then throws, his record
                    // stays saved and the relation updates below never run.
                    bllErpCustomer.Add(modelErpCustomerMan);//意向顾客男

                    // The woman's number ends in "2". It reads DateTime.Now separately from the
                    // man's, so the two 17-digit prefixes match only if both reads fall in the
                    // same millisecond.
                    modelErpCustomerWoman.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "2";
                    modelErpCustomerWoman.Cus_CustomizeNumber = this.txtCus_CustomizeNumber2.Text.Trim();//意向顾客编号
                    modelErpCustomerWoman.Cus_Type = "意向客户";//顾客类型
                    modelErpCustomerWoman.Cus_ServiceType = "Dress";//顾客所属业务
                    modelErpCustomerWoman.Cus_Grade = this.cmbCus_Grade2.Text.Trim();//意向等级/档次
                    modelErpCustomerWoman.Cus_Name = this.txtCus_Name2.Text.Trim();//姓名
                    if (cmbCus_Sex2.Text == "男")//性别
                    {
                        modelErpCustomerWoman.Cus_Sex = false;
                    }
                    else
                    {
                        modelErpCustomerWoman.Cus_Sex = true;
                    }
                    if (this.txtCus_Birthday2.Checked)//生日
                    {
                        modelErpCustomerWoman.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday2.Text);
                    }
                    else
                    {
                        modelErpCustomerWoman.Cus_Birthday = Convert.ToDateTime(null);
                    }
                    if (this.radCus_BirthdayLunar02.Checked)//生日是否为农历
                    {
                        modelErpCustomerWoman.Cus_BirthdayLunar = "0";
                    }
                    if (this.radCus_BirthdayLunar12.Checked)
                    {
                        modelErpCustomerWoman.Cus_BirthdayLunar = "1";
                    }
                    if (this.txtCus_DayForMarriage2.Checked)//结婚日期
                    {
                        modelErpCustomerWoman.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage2.Text);
                    }
                    else
                    {
                        modelErpCustomerWoman.Cus_DayForMarriage = Convert.ToDateTime(null);
                    }
                    if (this.radCus_DayForMarriageLunar02.Checked)//结婚日期是否为农历
                    {
                        modelErpCustomerWoman.Cus_DayForMarriageLunar = "0";
                    }
                    if (this.radCus_DayForMarriageLunar12.Checked)
                    {
                        modelErpCustomerWoman.Cus_DayForMarriageLunar = "1";
                    }
                    modelErpCustomerWoman.Cus_QQ = this.txtCus_QQ2.Text.Trim();//QQ
                    modelErpCustomerWoman.Cus_MicroSignal = this.txtCus_MicroSignal2.Text.Trim();//微信
                    modelErpCustomerWoman.Cus_Telephone = this.txtCus_Telephone2.Text.Trim();//手机
                    modelErpCustomerWoman.Cus_FixedPhone = this.txtCus_FixedPhone2.Text.Trim();//固话
                    modelErpCustomerWoman.Cus_Region = this.cmbtxtCus_Region2.Text.Trim();//所在地区
                    modelErpCustomerWoman.Cus_Address = this.txtCus_Address2.Text.Trim();//居住地址
                    modelErpCustomerWoman.Cus_WorkUnit = this.txtCus_WorkUnit2.Text.Trim();//工作单位
                    modelErpCustomerWoman.Cus_BabyWeight = "";//宝宝体重
                    modelErpCustomerWoman.Cus_BornHospital = "";//出生医院
                    modelErpCustomerWoman.Cus_Zodiac = "";//生肖
                    modelErpCustomerWoman.Cus_Relations = "";//关系
                    modelErpCustomerWoman.Cus_CustomerSource = this.cmbCus_CustomerSource2.Text.Trim();//顾客来源
                    modelErpCustomerWoman.Cus_Status = "";//最新状态
                    modelErpCustomerWoman.Cus_LossReason = "";//流失原因
                    modelErpCustomerWoman.Cus_DegreeOfIntent = "";//意向度
                    modelErpCustomerWoman.Cus_TrackName = "";
                    modelErpCustomerWoman.Cus_Remark = this.txtCus_Remark2.Text.Trim();//备注
                    modelErpCustomerWoman.Cus_CreateDateTime = System.DateTime.Now;//录入时间
                    modelErpCustomerWoman.Cus_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;//完成录入人
                    bllErpCustomer.Add(modelErpCustomerWoman);//意向顾客女

                    // The two generated numbers are read back from the models. They are the keys
                    // that UpdateCus_Relations uses to find each row.
                    string strCus_CustomerNumberMan = modelErpCustomerMan.Cus_CustomerNumber;
                    string strCus_CustomerNumberWoman = modelErpCustomerWoman.Cus_CustomerNumber;
                    dt = bllErpCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + strCus_CustomerNumberMan + "'").Tables[0];
                    // Each record receives the other's customer number followed by ":情侣" through
                    // UpdateCus_Relations. The groom row points to the bride and the bride row to the
                    // groom.
                    bllErpCustomer.UpdateCus_Relations(strCus_CustomerNumberWoman + ":情侣", strCus_CustomerNumberMan);
                    bllErpCustomer.UpdateCus_Relations(strCus_CustomerNumberMan + ":情侣", strCus_CustomerNumberWoman);
                    // saved is set only after both inserts and both relation updates have
                    // returned.
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                    this.btnClear_Click(sender, e);
                }
                #endregion
            }
            catch (System.Exception err)
            {
                // All failures of validation helpers, database calls or date parsing are shown as
                // a message box. Any inserts already done are not undone.
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Resets both sides' values, then re-enables every input. It also clears the custom
            // numbers and grade texts, which clearMan and Woman do not touch.
            this.clearMan();
            this.Woman();
            this.txtCus_Name.Enabled = true;
            this.txtCus_Birthday.Enabled = true;
            this.radCus_BirthdayLunar0.Enabled = true;
            this.txtCus_QQ.Enabled = true;
            this.txtCus_MicroSignal.Enabled = true;
            this.txtCus_Telephone.Enabled = true;
            this.txtCus_FixedPhone.Enabled = true;
            this.cmbtxtCus_Region.Enabled = true;
            this.txtCus_Address.Enabled = true;
            this.txtCus_WorkUnit.Enabled = true;
            this.txtCus_DayForMarriage.Enabled = true;
            this.radCus_DayForMarriageLunar0.Enabled = true;
            this.cmbCus_CustomerSource.Enabled = true;
            this.txtCus_Remark.Enabled = true;
            this.txtCus_Name2.Enabled = true;
            this.txtCus_IdentityCardID2.Enabled = true;
            this.txtCus_Birthday2.Enabled = true;
            this.radCus_BirthdayLunar02.Enabled = true;
            this.txtCus_QQ2.Enabled = true;
            this.txtCus_MicroSignal2.Enabled = true;
            this.txtCus_Telephone2.Enabled = true;
            this.txtCus_FixedPhone2.Enabled = true;
            this.cmbtxtCus_Region2.Enabled = true;
            this.txtCus_Address2.Enabled = true;
            this.txtCus_WorkUnit2.Enabled = true;
            this.txtCus_DayForMarriage2.Enabled = true;
            this.radCus_DayForMarriageLunar02.Enabled = true;
            this.cmbCus_CustomerSource2.Enabled = true;
            this.cmbCus_Status2.Enabled = true;
            this.txtCus_LossReason2.Enabled = true;
            this.txtCus_Remark2.Enabled = true;
            // The custom-number boxes and grade combos are reset here and not in clearMan or
            // Woman. Calling those two methods alone leaves these values in place.
            this.txtCus_CustomizeNumber1.Text = "";
            this.txtCus_CustomizeNumber2.Text = "";
            this.cmbCus_Grade.Text = "";
            this.cmbCus_Grade2.Text = "";
        }
        /// <summary>
        /// 清空男的信息
        /// </summary>
        public void clearMan()
        {
            // Resets the man's inputs to their defaults: empty texts, sex "男", date pickers
            // unchecked, solar radios selected and the blank source row.
            this.txtCus_Name.Text = "";
            this.cmbCus_Sex.Text = "男";
            this.txtCus_Birthday.Checked = false;
            this.radCus_BirthdayLunar0.Checked = true;
            this.txtCus_QQ.Text = "";
            this.txtCus_MicroSignal.Text = "";
            this.txtCus_Telephone.Text = "";
            this.txtCus_FixedPhone.Text = "";
            this.cmbtxtCus_Region.Text = "";
            this.txtCus_Address.Text = "";
            this.txtCus_WorkUnit.Text = "";
            this.txtCus_DayForMarriage.Checked = false;
            this.radCus_DayForMarriageLunar0.Checked = true;
            // Index 0 is the blank row inserted by GetCustomerSource1. The list must be loaded
            // first; on an empty combo this assignment throws.
            this.cmbCus_CustomerSource.SelectedIndex = 0;
            this.txtCus_Remark.Text = "";
        }
        /// <summary>
        /// 清空女的信息
        /// </summary>
        public void Woman()
        {
            // Resets the woman's inputs, including her identity card, status and loss-reason
            // boxes, which the man's side does not have. Sex goes back to "女".
            this.txtCus_Name2.Text = "";
            this.cmbCus_Sex2.Text = "女";
            this.txtCus_IdentityCardID2.Text = "";
            this.txtCus_Birthday2.Checked = false;
            this.radCus_BirthdayLunar02.Checked = true;
            this.txtCus_QQ2.Text = "";
            this.txtCus_MicroSignal2.Text = "";
            this.txtCus_Telephone2.Text = "";
            this.txtCus_FixedPhone2.Text = "";
            this.cmbtxtCus_Region2.Text = "";
            this.txtCus_Address2.Text = "";
            this.txtCus_WorkUnit2.Text = "";
            this.txtCus_DayForMarriage2.Checked = false;
            this.radCus_DayForMarriageLunar02.Checked = true;
            // Relies on GetCustomerSource2 having loaded the list, so index 0 is the blank row.
            this.cmbCus_CustomerSource2.SelectedIndex = 0;
            this.cmbCus_Status2.Text = "";
            this.txtCus_LossReason2.Text = "";
            this.txtCus_Remark2.Text = "";
        }
        protected override void btnSetGrade2_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category editor for the grade list. It reloads only the woman's grade
                // combo, so the man's combo keeps its old items until btnSetGrade_Click or the
                // next Shown.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                // The same class code as GetCus_Grade1/2. The newest matching row (highest ID) is
                // read first.
                DataTable dt = bllErpSystemCategory.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // TypeName is set only when the category row exists. Otherwise the editor
                    // opens with TypeName unset.
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    // The list is reloaded only when the editor returns OK. Reloading also resets
                    // the selection to the blank row, so the grade the user had picked is lost.
                    GetCus_Grade2();
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }


        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // Man-side version of btnSetGrade2_Click. It uses the same category code and on OK
                // reloads only cmbCus_Grade.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bllErpSystemCategory.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade1();
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        protected override void btnCustomerSource2_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category editor for the customer-source code used by
                // GetCustomerSource1/2. On OK it refreshes only the woman's source combo.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bllErpSystemCategory.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource2();
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }


        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Man-side version for customer sources. On OK it reloads cmbCus_CustomerSource,
                // whose selection resets to the blank row.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bllErpSystemCategory.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource1();
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        protected override void btnRegion2_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category editor for the region code used by GetRegion1/2. On OK it
                // reloads only cmbtxtCus_Region2.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bllErpSystemCategory.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetRegion2();
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                // Man-side version for regions. On OK it reloads cmbtxtCus_Region and leaves the
                // woman's region list unchanged.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bllErpSystemCategory.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frmSystemSet.Version = "Version";
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetRegion1();
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }



        /// <summary>
        /// 意向等级类别
        /// </summary>
        public void GetCus_Grade1()
        {
            // Loads the man's grade options in two steps. It finds the category row with the fixed
            // class code, then loads all rows whose Sc_ClassParentID is that row's ID. These
            // become the items: the code is the value and the name is the display text.
            DataTable table = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtPhotoMainType = new DataTable();
            DataRow dr = table.NewRow();
            // If no row has this class code, Rows[0] throws IndexOutOfRangeException. The caller's
            // catch then shows that message.
            dtPhotoMainType = bll.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG" + "'", "ID desc").Tables[0];
            // The parent ID is concatenated unquoted, so the filter is a numeric comparison such
            // as Sc_ClassParentID=12. The children are listed with the highest ID first.
            table = bll.GetList("Sc_ClassParentID=" + dtPhotoMainType.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbCus_Grade.DataSource = table;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
            dr = table.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The blank row is inserted after binding. The combo shows it because it reads the
            // bound table, so it appears as the first item with value "-1" and empty text.
            table.Rows.InsertAt(dr, 0);
            // Starting on the blank row makes an untouched grade save as an empty string in
            // btnSave_Click.
            this.cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// 意向等级类别
        /// </summary>
        public void GetCus_Grade2()
        {
            // Same two-step load as GetCus_Grade1, bound to the woman's grade combo. It has its
            // own DataTable, so changing one side's list never affects the other.
            DataTable table = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtPhotoMainType = new DataTable();
            DataRow dr = table.NewRow();
            dtPhotoMainType = bll.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG" + "'", "ID desc").Tables[0];
            table = bll.GetList("Sc_ClassParentID=" + dtPhotoMainType.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbCus_Grade2.DataSource = table;
            this.cmbCus_Grade2.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade2.DisplayMember = "Sc_ClassName";
            dr = table.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            table.Rows.InsertAt(dr, 0);
            this.cmbCus_Grade2.SelectedIndex = 0;
        }


        /// <summary>
        /// 顾客来源类别
        /// </summary>
        public void GetCustomerSource1()
        {
            // Loads the man's customer-source options: the child rows of the category with this
            // class code, with a blank "-1" row placed first. It throws if the parent row is
            // missing.
            DataTable table = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtPhotoMainType = new DataTable();
            dtPhotoMainType = bll.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
            table = bll.GetList("Sc_ClassParentID=" + dtPhotoMainType.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = table;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = table.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            table.Rows.InsertAt(dr, 0);
            // clearMan relies on this blank first row when it sets SelectedIndex = 0.
            this.cmbCus_CustomerSource.SelectedIndex = 0;
        }

        /// <summary>
        /// 顾客来源类别
        /// </summary>
        public void GetCustomerSource2()
        {
            // Woman-side copy of GetCustomerSource1. Woman() relies on its blank first row.
            DataTable table = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtPhotoMainType = new DataTable();
            dtPhotoMainType = bll.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
            table = bll.GetList("Sc_ClassParentID=" + dtPhotoMainType.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbCus_CustomerSource2.DataSource = table;
            this.cmbCus_CustomerSource2.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource2.DisplayMember = "Sc_ClassName";
            DataRow dr = table.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            table.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource2.SelectedIndex = 0;
        }

        /// <summary>
        /// 地域
        /// </summary>
        public void GetRegion1()
        {
            // Loads the man's region options from the children of the category with this class
            // code. It adds a blank "-1" row at the top and selects it.
            DataTable table = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtPhotoMainType = new DataTable();
            dtPhotoMainType = bll.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
            table = bll.GetList("Sc_ClassParentID=" + dtPhotoMainType.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = table;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = table.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            table.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;
        }

        /// <summary>
        /// 地域
        /// </summary>
        public void GetRegion2()
        {
            // Woman-side copy of GetRegion1, bound to cmbtxtCus_Region2.
            DataTable table = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtPhotoMainType = new DataTable();
            dtPhotoMainType = bll.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
            table = bll.GetList("Sc_ClassParentID=" + dtPhotoMainType.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbtxtCus_Region2.DataSource = table;
            this.cmbtxtCus_Region2.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region2.DisplayMember = "Sc_ClassName";
            DataRow dr = table.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            table.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region2.SelectedIndex = 0;
        }
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where the saved flag decides whether the dialog reports
            // OK.
            this.Close();
        }

        protected override void txtCus_Telephone2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only number characters and control keys such as Backspace get through; any other
            // keystroke is dropped by setting Handled. char.IsNumber also accepts other Unicode
            // number characters, such as full-width digits, and pasted text does not pass through
            // this handler.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same keystroke filter for the man's phone box. The 11-character rule in
            // btnSave_Click assumes the box holds only such characters.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_QQ2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digit-only filter for the woman's QQ box. The QQ value has no length rule
            // at save time.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digit-only filter for the man's QQ box.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}
