/*
 * Registers an existing "old" customer family for the baby-service line: a parent-contact section,
 * a baby section and a grid of queued parent rows. The form can save one parent on its own
 * (btnSave2_Click), or queue parents into the grid with btnAdd_Click and then save them in bulk
 * with btnSave_Click. The bulk save writes the baby first and each queued parent after it, then
 * links them through each record's Cus_Relations text. Dropdowns are filled from system-category
 * tables on load, and the settings buttons reload them. Text-changed handlers run live look-alike
 * searches, and the shared saved flag sets the dialog result when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers
{
    public partial class FrmOldCustomerEditBaby : OBLERIX.Software.UI.Customers.FrmOldCustomerEditBaby
    {
        /// <summary>
        /// Becomes true after any successful save in this form's lifetime and is never reset, so
        /// one save is enough for the close handler to report OK, even if the user added more rows
        /// later.
        /// </summary>
        private bool saved = false;
        public FrmOldCustomerEditBaby()
        {
            // The handler is attached in the constructor so it runs on every close, whether the
            // form is closed by btnClose2_Click, the window's close box or anything else.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FrmOldCustomerEditBaby_FormClosed);
        }

        /// <summary>
        /// Turns the saved flag into the dialog result. A caller using ShowDialog gets OK only if
        /// at least one record was written, and otherwise gets whatever result the close produced.
        /// </summary>
        void FrmOldCustomerEditBaby_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if(saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
          
        #region 加载
        /// <summary>
        /// 加载
        /// </summary>
        protected  override void FrmOldCustomerEditBaby_Load(object sender, EventArgs e)
        {
            // All five populators share one try block, so if one throws (for example when a parent
            // category row is missing), the ones after it are skipped and only the message box
            // appears.
            try
            {
                GetCus_Grade();
                GetRegion();
                GetCustomerSource();
                GetZodiac();
                GetRelations();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave2_Click(object sender, EventArgs e)
        {
            // Saves the parent section alone as one old-customer record, with no baby and no
            // relations. Validation stops at the first failing rule, in this order: name, sex,
            // phone present, phone length of 11, then phone not already stored.
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            Model_ErpCustomer modCustomer = new Model_ErpCustomer();
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (string.IsNullOrEmpty(cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // The phone box is the only uniqueness key used here. Its text is checked untrimmed,
            // while the saved value is trimmed.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                // Counts characters, not digits. The KeyPress filter below accepts only digits and
                // control keys typed into the box, so a typed number of length 11 passes.
                if (!txtCus_Telephone.Text.Length.Equals(11))
                {
                    MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                // Asks the business layer whether any stored customer already has this exact phone
                // text in the Cus_Telephone field. A hit aborts the save before anything is
                // written.
                if (bllCustomer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }

            // The customer number is a 17-character timestamp (year through milliseconds) followed
            // by the suffix "1". For a stamp T the number is T1. The bulk save uses the same
            // scheme with other suffixes.
            modCustomer.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
            modCustomer.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();//自定义编号
            modCustomer.Cus_Type = "老客户";//客户类型
            modCustomer.Cus_ServiceType = "Baby";//服务类型
            modCustomer.Cus_Grade = cmbCus_Grade.Text.Trim();//成长等级
            modCustomer.Cus_Name = txtCus_Name.Text.Trim();//客户名称

            // Only the exact text 男 maps to false. Any other non-empty text maps to true, because
            // an empty box was already rejected above.
            if (cmbCus_Sex.Text == "男")//性别
            {
                modCustomer.Cus_Sex = false;
            }
            else
            {
                modCustomer.Cus_Sex = true;
            }

            // When the date picker is unchecked, Convert.ToDateTime(null) yields
            // DateTime.MinValue. That value stands in for "no birthday" here and in every other
            // date field of this form.
            if (txtCus_Birthday.Checked)//生日
            {
                modCustomer.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
            }
            else { modCustomer.Cus_Birthday = Convert.ToDateTime(null); }

            // The two radio checks are independent. If neither button is checked,
            // Cus_BirthdayLunar is left at whatever the new model holds, and if both were checked,
            // "1" would win.
            if (radCus_BirthdayLunar0.Checked)//阳历
            {
                modCustomer.Cus_BirthdayLunar = "0";
            }
            if (radCus_BirthdayLunar1.Checked)
            {
                modCustomer.Cus_BirthdayLunar = "1";
            }


            if (txtCus_DayForMarriage.Checked)//结婚纪念日
            {
                modCustomer.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
            }
            else { modCustomer.Cus_DayForMarriage = Convert.ToDateTime(null); }

            if (radCus_DayForMarriageLunar0.Checked)//阳历
            {
                modCustomer.Cus_DayForMarriageLunar = "0";
            }
            if (radCus_DayForMarriageLunar1.Checked)
            {
                modCustomer.Cus_DayForMarriageLunar = "1";
            }
            // A single-save parent has no baby to point at, so the relations text starts empty.
            // Only the bulk save writes "number:relation" links.
            modCustomer.Cus_Relations = "";//与客户的关系
            modCustomer.Cus_QQ = txtCus_QQ.Text.Trim();//QQ号
            modCustomer.Cus_MicroSignal = txtCus_MicroSignal.Text.Trim();//微信号
            modCustomer.Cus_Telephone = txtCus_Telephone.Text.Trim();//手机
            modCustomer.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();//固定电话
            modCustomer.Cus_Region = cmbtxtCus_Region.Text.Trim();//地区
            modCustomer.Cus_Address = txtCus_Address.Text.Trim();//地址
            modCustomer.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();//工作单位
            // Baby-only and sales-tracking fields are stored as empty strings for a parent record.
            modCustomer.Cus_BabyWeight = "";//宝贝体重出生
            modCustomer.Cus_BornHospital = "";//生产医院
            modCustomer.Cus_Zodiac = "";//属相
            modCustomer.Cus_CustomerSource = cmbCus_CustomerSource.Text;//客户来源
            modCustomer.Cus_Status = "";//交易状态
            modCustomer.Cus_LossReason = "";//流失原因
            modCustomer.Cus_DegreeOfIntent = "";//意向程度
            modCustomer.Cus_TrackName = "";//跟踪人
            modCustomer.Cus_Remark = txtCus_Remark.Text.Trim();//备注
            modCustomer.Cus_CreateDateTime = System.DateTime.Now;//创建时间
            // Records the employee ID of the logged-in user from the static login model, so a user
            // must be logged in before saving.
            modCustomer.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;//创建人
            // The model is sent to the business layer once. No result is checked, so the flag and
            // the success message below follow whenever Add returns without throwing.
            bllCustomer.Add(modCustomer);
            saved = true;
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);

            // Calls the full clear, so the baby fields and every queued grid row are wiped as well
            // as the parent fields.
            btnClear_Click(sender, e);
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Queues the parent section as a new grid row without touching the database. It needs
            // both the parent fields and the baby name, sex and relation, because each queued
            // parent is later linked to that one baby.
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();


            // Unlike btnSave2_Click, no 11-digit length check is done here. btnSave_Click checks
            // only the text still in the phone box at save time.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (string.IsNullOrEmpty(cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            //宝贝
            if (string.IsNullOrEmpty(txtCus_Name2.Text))
            {
                MessageBoxCustom.Show("宝贝姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (string.IsNullOrEmpty(cmbCus_Sex2.Text))
            {
                MessageBoxCustom.Show("宝贝性别不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // The relation text chosen here is copied into the row and later becomes the
            // "number:relation" link text on both records.
            if (string.IsNullOrEmpty(cmbCus_Relations.Text))
            {
                MessageBoxCustom.Show("宝贝与客户的关系不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // Both names were already checked as non-empty above, so this condition always holds
            // when reached and the row-building body always runs.
            if (!string.IsNullOrEmpty(txtCus_Name.Text) && !string.IsNullOrEmpty(txtCus_Name2.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    // First rejects a phone already in the database, then (below) a phone already
                    // queued in the grid, so one bulk save cannot insert the same phone twice.
                    if (bllCustomer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                if (this.dgv.Rows.Count > 0)//判断是否已经存在
                {
                    // Scans every queued row and compares the raw phone text with each row's
                    // Cus_Telephone cell. A match stops the add and leaves the form unchanged.
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        // Each queued row was built by this method with a phone cell that is
                        // always set, so Value is expected to be non-null here.
                        string Cus_Telephone = this.dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                        if (!string.IsNullOrEmpty(Cus_Telephone))
                        {
                            if (txtCus_Telephone.Text == Cus_Telephone)
                            {
                                MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }

                // The row is built from unbound text cells added strictly by position. Their order
                // (customize number, name, sex, phone, birthday, birthday lunar flag, WeChat,
                // source, QQ, address, fixed phone, region, marriage day, marriage lunar flag,
                // work unit, grade, remark, relation) must line up with the grid columns that
                // btnSave_Click later reads by name.
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell dgvtxt = null;


                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_CustomizeNumber1.Text.Trim();//自定义编号
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_Name.Text.Trim();//客户名称
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                // The sex is stored as a bool in a text cell. btnSave_Click turns it back into a
                // bool with Convert.ToBoolean on the "sex" column.
                if (cmbCus_Sex.Text == "男")//性别
                {
                    dgvtxt.Value = false;
                }
                else
                {
                    dgvtxt.Value = true;
                }
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_Telephone.Text.Trim();//手机
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                // An unchecked picker stores DateTime.MinValue in the cell, and btnSave_Click
                // converts it back unchanged.
                if (txtCus_Birthday.Checked)//生日
                {
                    dgvtxt.Value = Convert.ToDateTime(txtCus_Birthday.Text);
                }
                else { dgvtxt.Value = Convert.ToDateTime(null); }
                row.Cells.Add(dgvtxt);

                // The lunar flag cell follows the same rule as the single save: "0" or "1" from
                // the radio buttons, with the later check winning.
                dgvtxt = new DataGridViewTextBoxCell();
                if (radCus_BirthdayLunar0.Checked)//阳历
                {
                    dgvtxt.Value = "0";
                }
                if (radCus_BirthdayLunar1.Checked)
                {
                    dgvtxt.Value = "1";
                }
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_MicroSignal.Text.Trim();//微信号
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = cmbCus_CustomerSource.Text.Trim();//客户来源
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_QQ.Text.Trim();//QQ号
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_Address.Text.Trim();//地址
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_FixedPhone.Text.Trim();//固定电话
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = cmbtxtCus_Region.Text.Trim();//地区
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                if (txtCus_DayForMarriage.Checked)//结婚纪念日
                {
                    dgvtxt.Value = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                }
                else
                { dgvtxt.Value = Convert.ToDateTime(null); }
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                if (radCus_DayForMarriageLunar0.Checked)//阳历
                {
                    dgvtxt.Value = "0";
                }
                if (radCus_DayForMarriageLunar1.Checked)
                {
                    dgvtxt.Value = "1";
                }
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_WorkUnit.Text.Trim();//工作单位
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = cmbCus_Grade.Text.Trim();//成长等级
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = txtCus_Remark.Text.Trim();//备注
                row.Cells.Add(dgvtxt);

                dgvtxt = new DataGridViewTextBoxCell();
                dgvtxt.Value = cmbCus_Relations.Text.Trim();//关系
                row.Cells.Add(dgvtxt);

                // The row joins the grid only after every cell is filled, so a partly built row
                // never shows up.
                dgv.Rows.Add(row);

                // Clears only the parent section, so the baby's fields stay in place for the next
                // parent to be queued against the same baby.
                btnClear2_Click(sender, e);
            }
        }
        #endregion

        #region 批量添加老客户
        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Bulk save. It writes the baby as one "儿童"-type record, then each queued parent as an
            // "老客户" record. After each parent it links both ways: the parent's relations become
            // "babyNumber:relation", and the baby's relations gain "parentNumber:relation".
            DataTable dt = new DataTable();
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            Model_ErpCustomer modCustomer = new Model_ErpCustomer();
            Model_ErpCustomer modCustomer2 = new Model_ErpCustomer();



            // At least one queued parent is required. Nothing is written to the database before
            // this check passes.
            if (!(dgv.Rows.Count > 0))
            {
                MessageBoxCustom.Show("请输入客户！", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // Checks the text still in the parent phone box, not the queued rows. After
            // btnAdd_Click clears that box, the check is skipped.
            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (!txtCus_Telephone.Text.Length.Equals(11))
                {
                    MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }


            // The baby's number uses suffix "1", and parents use suffixes from 2 upward (see
            // below). Records created within the same millisecond therefore still get distinct
            // numbers.
            modCustomer2.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
            modCustomer2.Cus_CustomizeNumber = txtCus_CustomizeNumber2.Text.Trim();//自定义编号
            // Most contact fields of the baby record are stored empty. Only the second customize
            // number, name, sex, birthday, lunar flag and zodiac come from the form.
            modCustomer2.Cus_Type = "儿童";//客户类型
            modCustomer2.Cus_ServiceType = "Baby";//服务类型
            modCustomer2.Cus_Grade = "";//成长等级
            modCustomer2.Cus_Name = txtCus_Name2.Text.Trim();//客户名称

            // As in the parent section, only 男 maps to false. Here an empty sex box also maps to
            // true, because this path does not check it again.
            if (cmbCus_Sex2.Text == "男")//性别
            {
                modCustomer2.Cus_Sex = false;
            }
            else
            {
                modCustomer2.Cus_Sex = true;
            }

            if (txtCus_Birthday2.Checked)//生日
            {
                modCustomer2.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday2.Text);
            }
            else { modCustomer2.Cus_Birthday = Convert.ToDateTime(null); }

            if (radCus_BirthdayLunar02.Checked)//阳历
            {
                modCustomer2.Cus_BirthdayLunar = "0";
            }
            if (radCus_BirthdayLunar12.Checked)
            {
                modCustomer2.Cus_BirthdayLunar = "1";
            }



            // The baby record never carries a marriage day: it gets DateTime.MinValue with the
            // solar flag "0".
            modCustomer2.Cus_DayForMarriage = Convert.ToDateTime(null);//结婚纪念日
            modCustomer2.Cus_DayForMarriageLunar = "0";


            modCustomer2.Cus_Relations = "";//关系
            modCustomer2.Cus_QQ = "";//QQ号
            modCustomer2.Cus_MicroSignal = "";//微信号
            modCustomer2.Cus_Telephone = "";//手机
            modCustomer2.Cus_FixedPhone = "";//固定电话
            modCustomer2.Cus_Region = "";//地区
            modCustomer2.Cus_Address = "";//地址
            modCustomer2.Cus_WorkUnit = "";//工作单位
            modCustomer2.Cus_BabyWeight = "";//宝贝体重出生
            modCustomer2.Cus_BornHospital = "";//生产医院
            modCustomer2.Cus_Zodiac = cmbCus_Zodiac.Text;//属相
            modCustomer2.Cus_CustomerSource = "";//客户来源
            modCustomer2.Cus_Status = "";//交易状态
            modCustomer2.Cus_LossReason = "";//流失原因
            modCustomer2.Cus_DegreeOfIntent = "";//意向程度
            modCustomer2.Cus_TrackName = "";//跟踪人
            modCustomer2.Cus_Remark = "";//备注


            modCustomer2.Cus_CreateDateTime = System.DateTime.Now;//创建时间
            modCustomer2.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;//创建人
            // The baby is inserted before any parent, so its number exists in the database when
            // the loop reads its relations back.
            bllCustomer.Add(modCustomer2);


            // Each iteration turns one grid row into a parent record, inserts it, writes the two
            // relation links and makes sure the parent's service type includes Baby.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {




                // The timestamp string is never empty, so the branch it guards runs for every row.
                string Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
                string Cus_CustomizeNumber = dgv.Rows[i].Cells["Cus_CustomizeNumber"].Value.ToString();
                string Cus_Name = dgv.Rows[i].Cells["Cus_Name"].Value.ToString();
                // The cells hold what btnAdd_Click stored: a bool for sex, DateTime values for the
                // two dates, and strings elsewhere.
                bool Cus_Sex = Convert.ToBoolean(dgv.Rows[i].Cells["sex"].Value);//客户性别
                string Cus_Telephone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();//客户电话
                DateTime Cus_Birthday = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_Birthday"].Value);//客户生日
                string Cus_BirthdayLunar = dgv.Rows[i].Cells["Cus_BirthdayLunar"].Value.ToString();//是否阴历
                string Cus_MicroSignal = dgv.Rows[i].Cells["Cus_MicroSignal"].Value.ToString();//客户微信
                string Cus_CustomerSource = dgv.Rows[i].Cells["Cus_CustomerSource"].Value.ToString();//客户来源
                string Cus_QQ = dgv.Rows[i].Cells["Cus_QQ"].Value.ToString();//客户QQ
                string Cus_Address = dgv.Rows[i].Cells["Cus_Address"].Value.ToString();//客户地址
                string Cus_FixedPhone = dgv.Rows[i].Cells["Cus_FixedPhone"].Value.ToString();
                string Cus_Region = dgv.Rows[i].Cells["Cus_Region"].Value.ToString();
                DateTime Cus_DayForMarriage = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_DayForMarriage"].Value);//结婚纪念日
                string Cus_DayForMarriageLunar = dgv.Rows[i].Cells["Cus_DayForMarriageLunar"].Value.ToString();//结婚纪念日阴历阳历

                string Cus_WorkUnit = dgv.Rows[i].Cells["Cus_WorkUnit"].Value.ToString();//工作单位
                string Cus_Grade = dgv.Rows[i].Cells["Cus_Grade"].Value.ToString();//客户级别
                string Cus_Remark = dgv.Rows[i].Cells["Cus_Remark"].Value.ToString();//备注

                string Cus_Relations = dgv.Rows[i].Cells["Cus_Relations"].Value.ToString();//关系


                // j gives the suffix 2 + i. For a 17-character stamp T, rows 0, 1 and 2 get T2, T3
                // and T4. From row 8 onward the suffix has two digits (T10), so the number grows
                // to 19 characters.
                int j = 2;
                if (!string.IsNullOrEmpty(Cus_CustomerNumber))
                {
                    j = j + i;
                    // The stamp is read again for each row, so rows may carry different stamps.
                    // Only the suffix keeps them apart within one millisecond.
                    modCustomer.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + j;
                    modCustomer.Cus_CustomizeNumber = Cus_CustomizeNumber;//自定义编号
                    // One model instance is refilled and sent to Add on every pass, so every field
                    // must be set on each iteration or a value from the previous row would carry
                    // over.
                    modCustomer.Cus_Type = "老客户";//客户类型
                    modCustomer.Cus_ServiceType = "Baby";//服务类型
                    modCustomer.Cus_Grade = Cus_Grade;//成长等级
                    modCustomer.Cus_Name = Cus_Name;//客户名称

                    modCustomer.Cus_Sex = Cus_Sex;

                    modCustomer.Cus_Birthday = Cus_Birthday;


                    modCustomer.Cus_BirthdayLunar = Cus_BirthdayLunar;
                    modCustomer.Cus_DayForMarriage = Cus_DayForMarriage;


                    modCustomer.Cus_DayForMarriageLunar = Cus_DayForMarriageLunar;

                    modCustomer.Cus_Relations = Cus_Relations;//关系
                    modCustomer.Cus_QQ = Cus_QQ;//QQ号
                    modCustomer.Cus_MicroSignal = Cus_MicroSignal;//微信号
                    modCustomer.Cus_Telephone = Cus_Telephone;//手机
                    modCustomer.Cus_FixedPhone = Cus_FixedPhone;//固定电话
                    modCustomer.Cus_Region = Cus_Region;//地区
                    modCustomer.Cus_Address = Cus_Address;//地址
                    modCustomer.Cus_WorkUnit = Cus_WorkUnit;//工作单位
                    modCustomer.Cus_BabyWeight = "";//宝贝体重出生
                    modCustomer.Cus_BornHospital = "";//生产医院
                    modCustomer.Cus_Zodiac = "";//属相
                    modCustomer.Cus_CustomerSource = Cus_CustomerSource;//客户来源
                    modCustomer.Cus_Status = "";//交易状态
                    modCustomer.Cus_LossReason = "";//流失原因
                    modCustomer.Cus_DegreeOfIntent = "";//意向程度
                    modCustomer.Cus_TrackName = "";//跟踪人
                    modCustomer.Cus_Remark = Cus_Remark;//备注
                    modCustomer.Cus_CreateDateTime = System.DateTime.Now;//创建时间
                    modCustomer.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;//创建人
                    // The parent must be stored before its relations can be updated by customer
                    // number.
                    bllCustomer.Add(modCustomer);

                    // Reads the new parent back by its customer number; the result is replaced by
                    // the next query.
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + modCustomer.Cus_CustomerNumber + "'").Tables[0];
                    //关系
                    bllCustomer.UpdateCus_Relations(modCustomer2.Cus_CustomerNumber + ":" + Cus_Relations, modCustomer.Cus_CustomerNumber);
                    // Reads the baby's current relations, which already include the links added
                    // for earlier rows.
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + modCustomer2.Cus_CustomerNumber + "'").Tables[0];
                    // The new baby relations are built as "old,new:rel," or "new:rel,". With empty
                    // old text and parent T2 with relation R, that gives "T2:R,", which is trimmed
                    // to "T2:R". The next row then gives "T2:R,T3:R2".
                    string newRelations = "";
                    // Rows[0] assumes the baby written above is found by its number.
                    if (string.IsNullOrEmpty(dt.Rows[0]["Cus_Relations"].ToString()))
                    {
                        newRelations = newRelations + modCustomer.Cus_CustomerNumber + ":" + Cus_Relations + ",";
                    }
                    else
                    {
                        newRelations = newRelations + dt.Rows[0]["Cus_Relations"] + "," + modCustomer.Cus_CustomerNumber + ":" + Cus_Relations + ",";
                    }

                    // newRelations always ends with a comma here, so dropping the last character removes
                    // only that trailing separator.
                    bllCustomer.UpdateCus_Relations(newRelations.Substring(0, newRelations.Length - 1) ?? "", modCustomer2.Cus_CustomerNumber);
                    // Looks up the parent by number with Baby anywhere in its service type.
                    // Nothing is done when found.
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + modCustomer.Cus_CustomerNumber + "' and Cus_ServiceType like '%Baby%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        // When the parent is not found that way, the newest row with that number
                        // (ID descending) is loaded by ID. ",Baby" is then appended to its stored
                        // service type, and the record is written back matched on ID.
                        dt = bllCustomer.GetList(" and Cus_CustomerNumber='" + modCustomer.Cus_CustomerNumber + "'", "ID desc").Tables[0];
                        // From here on, modCustomer refers to the loaded model and no longer to
                        // the instance created at the top. The next row refills that loaded
                        // instance.
                        modCustomer = bllCustomer.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        modCustomer.Cus_ServiceType = dt.Rows[0]["Cus_ServiceType"].ToString() + ",Baby";
                        bllCustomer.Update(modCustomer, "ID", "=", "ID");
                    }


                }
            }
            // Set only after every row went through without an exception. A failure part-way
            // leaves the rows already written in the database, and the grid keeps its rows.
            saved = true;
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);

            // The full clear removes every queued row and the baby fields, so pressing save again
            // cannot insert the same family twice.
            btnClear_Click(sender, e);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes one queued grid row; nothing in the database is touched.
            if (this.dgv.Rows.Count > 0)
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Requires a selected row but removes the current row, the one holding the
                    // cell cursor. When these differ, the current row is the one deleted.
                    if (this.dgv.SelectedRows.Count > 0)
                    {
                        // A row whose name cell is empty is left in place. Rows added by
                        // btnAdd_Click always have a name.
                        string Cus_Name = this.dgv.Rows[this.dgv.CurrentRow.Index].Cells["Cus_Name"].Value.ToString();
                        if (!string.IsNullOrEmpty(Cus_Name))
                        {
                            this.dgv.Rows.RemoveAt(this.dgv.CurrentRow.Index);
                        }
                    }
                }
            }
        }
        #endregion


        #region 清空
        /// <summary>
        /// 清空
        /// </summary>
        protected override void btnClear2_Click(object sender, EventArgs e)
        {
            // Resets only the parent section. The baby fields and the grid are kept, which lets
            // several parents be queued for one baby.
            txtCus_CustomizeNumber1.Text = "";
            txtCus_Name.Text = "";
            cmbCus_Sex.Text = "";
            txtCus_Telephone.Text = "";
            // Unchecking a date picker is how this form marks a date as absent; the save paths
            // then store DateTime.MinValue.
            txtCus_Birthday.Checked = false;
            // Puts the lunar radio buttons back to solar, which makes "0" the default flag.
            radCus_BirthdayLunar0.Checked = true;//生日阳历
            txtCus_MicroSignal.Text = "";
            cmbCus_CustomerSource.Text = "";
            txtCus_QQ.Text = "";
            txtCus_Address.Text = "";
            txtCus_FixedPhone.Text = "";
            cmbtxtCus_Region.Text = "";
            txtCus_DayForMarriage.Checked = false;
            radCus_DayForMarriageLunar0.Checked = true;
            txtCus_WorkUnit.Text = "";
            cmbCus_Grade.Text = "";
            txtCus_Remark.Text = "";

        }
        #endregion

        #region 宝贝信息清空
        /// <summary>
        /// 清空
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the parent section first, then the baby section, then every queued row. Both
            // save paths call this after success.
            btnClear2_Click(sender, e);
            txtCus_CustomizeNumber2.Text = "";
            txtCus_Name2.Text = "";
            cmbCus_Sex2.Text = "";
            txtCus_Birthday2.Checked = false;
            radCus_BirthdayLunar02.Checked = true;//生日阳历
            cmbCus_Zodiac.Text = "";//属相
            // SelectedIndex -1 empties the relation choice, so btnAdd_Click will reject the next
            // add until a relation is picked again.
            cmbCus_Relations.SelectedIndex = -1;//与客户的关系
            dgv.Rows.Clear();
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        protected override void btnClose2_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where the saved flag decides the dialog result.
            this.Close();
        }
        #endregion

        #region 成长等级设置
        /// <summary>
        /// 成长等级设置
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category editor for the growth-grade group and reloads that dropdown
                // only when the editor returns OK.
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
                // Looks up the group row by its fixed class code, the same code GetCus_Grade uses.
                // If nothing is found, TypeName is simply left unset.
                DataTable dt = bll_ErpSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];//获取父级主页的标记集合

                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();//传父级标记
                }
                // The editor receives "Version" in its Version property; the same value is used by
                // the two other settings buttons.
                frmSystemSet.Version = "Version";//用来区别主页面与小页面
                // Reloading re-binds a fresh table, which also resets the selection to the blank
                // entry.
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade();
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 客户来源设置
        /// <summary>
        /// 客户来源设置
        /// </summary>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the grade editor, for the customer-source group that
                // GetCustomerSource reads.
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];//获取父级主页的标记集合

                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();//传父级标记
                }
                frmSystemSet.Version = "Version";//用来区别主页面与小页面
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 地区设置
        /// <summary>
        /// 地区设置
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern again, for the region group that GetRegion reads.
                FrmSystemSet frmSystemSet = new FrmSystemSet();
                BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];//获取父级主页的标记集合

                if (dt.Rows.Count > 0)
                {
                    frmSystemSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();//传父级标记
                }
                frmSystemSet.Version = "Version";//用来区别主页面与小页面
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetRegion();
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion


        #region 成长等级
        /// <summary>
        /// 成长等级
        /// </summary>
        public  void GetCus_Grade()
        {
            // Fills the grade dropdown in two queries: the group row is found by its fixed class
            // code, then its children are found by parent ID, newest ID first.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory erpsysCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();


            parentCategory = erpsysCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            // If the group row is missing, Rows[0] throws. Load and the settings button both catch
            // this and show the message.
            dt = erpsysCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];

            // Binding comes first; the blank row inserted below then shows through the bound
            // table's change notification.
            cmbCus_Grade.DataSource = dt;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";



            // Adds an empty choice with code "-1" at position 0 and selects it, so the form starts
            // with no grade. The saves read the display text, so this choice saves as an empty
            // string.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }
        #endregion

        #region 地区
        /// <summary>
        /// 地区
        /// </summary>
        public  void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory erpsysCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();

            // Same two-step lookup as the grades, for the region group. A missing group row throws
            // at Rows[0].
            parentCategory = erpsysCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = erpsysCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];

            cmbtxtCus_Region.DataSource = dt;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            // Inserts the blank "-1" entry and selects it, so the region box starts empty.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        #endregion

        #region 客户来源
        /// <summary>
        /// 客户来源
        /// </summary>
        public  void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory erpsysCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();

            // Same two-step lookup for the customer-source group.
            parentCategory = erpsysCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = erpsysCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];

            cmbCus_CustomerSource.DataSource = dt;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            // Inserts the blank "-1" entry and selects it, so the source box starts empty.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
        #endregion

        #region 属相
        /// <summary>
        /// 属相
        /// </summary>
        public  void GetZodiac()
        {


            // The zodiac choices are the names of the enum's members, in declaration order, after
            // one blank entry.
            string[] strName = System.Enum.GetNames(typeof(EnumPublic.ZodiacEnum));
            // Items are appended without clearing, so each call adds another full set; only Load
            // calls it here.
            cmbCus_Zodiac.Items.Add("");
            if (strName.Length > 0)
            {
                for (int i = 0; i < strName.Length; i++)
                {
                    cmbCus_Zodiac.Items.Add(strName[i].Trim());
                }
            }


        }
        #endregion

        #region 关系
        /// <summary>
        /// 关系
        /// </summary>
        public  void GetRelations()
        {
            // Fills the relation dropdown with the names of the child categories of one fixed
            // category code, newest ID first. Items are appended, not replaced.
            BLL_ErpSystemCategory bllry = new BLL_ErpSystemCategory();
            Model_ErpSystemCategory modelry = new BLL_ErpSystemCategory().GetModel("BFABDBAJBJCEBDJCJ");
            // The parent's ID is fetched by GetModel and quoted into the filter. If GetModel
            // returns null, the ID access throws and Load's catch reports it.
            DataTable dtry = bllry.GetList(" Sc_ClassParentID = '" + bllry.GetModel("BFABDBAJBJCEBDJCJ").ID.ToString().Trim() + "'", "ID desc").Tables[0];
            for (int i = 0; i < dtry.Rows.Count; i++)
            {
                cmbCus_Relations.Items.Add(dtry.Rows[i]["Sc_ClassName"].ToString().Trim());
            }
        }
        #endregion


        #region 选择生日,属相修改
        /// <summary>
        /// 选择生日,属相修改
        /// </summary>
        protected override void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)//选择生日属相改变
        {
            // Keeps the zodiac box in step with the baby's birthday: a checked date sets it from
            // the lunar helper, and unchecking clears it.
            if (txtCus_Birthday2.Checked)
            {
                // The picker's display text is passed as is, so the helper must accept the
                // picker's current text format.
                cmbCus_Zodiac.Text = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
            }
            else
            {
                cmbCus_Zodiac.Text = "";
            }
        }
        #endregion

        #region 只能输入数字
        /// <summary>
        /// 输入数字
        /// </summary>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Lets through only characters that char.IsNumber accepts and control characters such
            // as Backspace. Setting Handled drops any other typed key.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {

                e.Handled = true;

            }
        }
        #endregion

        #region 只能输入数字
        /// <summary>
        /// 输入数字（QQ）
        /// </summary>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Same digit-only filter for the QQ box.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {

                e.Handled = true;

            }
        }
        #endregion

        #region 根据客户名称查询
        /// <summary>
        /// 根据客户名称和电话查询客户是否在系统已经存在
        /// </summary>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            // Live look-alike search run as the parent name changes. It counts matching stored
            // customers and, when there are any, shows the parent hint pair and hides the baby's,
            // so only one hint is visible at a time.
            BLL_ErpCustomer bllCon = new BLL_ErpCustomer();
            System.Data.DataTable tab = new System.Data.DataTable();
            // With no phone, the search is by name only. With a phone, both must match as
            // substrings. Single quotes are doubled before they are placed inside the LIKE
            // literals.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                // An empty name gives LIKE '%%', which matches every row; the block below then
                // decides what stays visible.
                tab = bllCon.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                if (tab.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    // The hint shows the match count, for example 3 when three stored customers
                    // contain the typed text.
                    this.txtCusSelect.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                tab = bllCon.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (tab.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }

            }

            // When the name is emptied, the result above is overridden: a phone-only search
            // decides the hint, or the hint is hidden when both boxes are empty.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    tab = bllCon.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                    if (tab.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                        this.txtCusSelect.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                    }
                }
                else
                {

                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;

                }
            }
        }

        /// <summary>
        /// 根据客户电话查询客户是否在系统已经存在
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            // Mirror of the name handler, driven by the phone box: phone-only when there is no
            // name, name and phone together otherwise.
            BLL_ErpCustomer bllCon = new BLL_ErpCustomer();
            System.Data.DataTable tab = new System.Data.DataTable();
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                tab = bllCon.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (tab.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                // Both conditions are substring matches, so with name "Li" and phone "138", a
                // stored customer needs both "Li" in the name and "138" in the phone.
                tab = bllCon.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (tab.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }

            // An emptied phone falls back to a name-only search, or hides the hint when the name
            // is empty too.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    tab = bllCon.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                    if (tab.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                        this.txtCusSelect.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
        }
        #endregion

        #region 宝贝姓名
        /// <summary>
        /// 根据客户名称查询
        /// </summary>
        protected override void txtCus_Name2_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllCon = new BLL_ErpCustomer();
            System.Data.DataTable tab = new System.Data.DataTable();
            // The baby-name search uses only the name. A hit shows the baby hint pair and hides
            // the parent's.
            if (!string.IsNullOrEmpty(txtCus_Name2.Text))
            {
                tab = bllCon.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name2.Text.Replace("'", "''") + "%'").Tables[0];
                if (tab.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + tab.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            else
            {
                this.txtCusSelect2.Visible = false;
                this.btnCusSelect2.Visible = false;

            }


        }
        #endregion

        #region 查询以存在客户
        /// <summary>
        /// 查询已存在客户
        /// </summary>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            // Opens the customer query dialog pre-filled with the current parent name and phone.
            // Its result is not used.
            FrmCustomerQuery frmCQuery = new FrmCustomerQuery();
            frmCQuery.ManCus_Name = txtCus_Name.Text;
            frmCQuery.ManCus_Telephone = txtCus_Telephone.Text;
            frmCQuery.ShowDialog();
        }

        /// <summary>
        /// 查询宝贝姓名
        /// </summary>
        protected override void btnCusSelect2_Click(object sender, EventArgs e)
        {
            // Opens the second query dialog with the baby name only; its result is not used
            // either.
            CustomersQuery.FrmCustomerWomenQuery frmCQuery = new Software.MainBusiness.Customers.CustomersQuery.FrmCustomerWomenQuery();
            frmCQuery.ManCus_Name = txtCus_Name2.Text;
            frmCQuery.ShowDialog();
        }
        #endregion
    }
}
