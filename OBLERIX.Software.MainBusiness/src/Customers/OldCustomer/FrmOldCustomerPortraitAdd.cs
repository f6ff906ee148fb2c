/*
 * Records one returning portrait customer and any number of related contacts, storing each as its
 * own customer record and linking them through relation strings. When the form is shown, the
 * grade, region and customer-source combo boxes are filled from child rows of system categories.
 * The contact grid is filled one row at a time from a child dialog. Save checks the main fields,
 * inserts the main customer, then for each grid row inserts the contact, writes the relation on
 * both records and makes sure the contact's service type includes Portrait. A flag set by a
 * successful save becomes DialogResult.OK when the form closes. Typing a name or phone runs a
 * similar-customer search.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;

using System.Data;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.OldCustomer
{
    /// <summary>
    /// 摄影工室
    /// 
    /// 老客户添加(写真)
    /// </summary>
    public class FrmOldCustomerPortraitAdd : OBLERIX.Software.UI.Customers.OldCustomer.FrmOldCustomerPortraitAdd 
    {
        /// <summary>
        /// Becomes true only when btnSave_Click has run all of its inserts without throwing. It is
        /// read only by the FormClosed handler. Nothing resets it, so it stays true after the form
        /// is cleared and edited again.
        /// </summary>
        bool saved = false;
         #region "  初始化函数  "

        /// <summary>
        /// 初始函数
        /// </summary>
        public FrmOldCustomerPortraitAdd()
        {
            // The handler is attached in the constructor, so it runs whichever way the form
            // closes: btnClose, the title bar or code.
            this.FormClosed += new FormClosedEventHandler(FrmOldCustomerPortraitAdd_FormClosed);
            
        }
        private void FrmOldCustomerPortraitAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The result is overwritten only after a save. A caller of ShowDialog can then tell a
            // form that stored records from one that was closed without saving, and reload its own
            // list only in the first case.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

      
        /// <summary>
        /// 初始化客户类型和数据
        /// 
        /// </summary>
        protected override void FrmOldCustomerPortraitAdd_Shown(object sender, EventArgs e)
        {
            // All three loaders share one try block. If one of them throws, for example because
            // its parent category row is missing, the loaders after it are skipped and only the
            // exception text is shown.
            try
            {
                GetCus_Grade();
                GetRegion();
                GetCustomerSource();

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        #endregion

        #region" 按钮函数 "


        /// <summary>
        /// 添加大关系
        /// </summary>
        protected override void BtnAddContacts_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so frm.model is read only after it closes. A null model
                // means no contact is added.
                FrmAddContacts frm = new FrmAddContacts();
                frm.ShowDialog();

                if ((frm.model) != null)
                {
                    // The new contact's phone is compared as an exact string with the
                    // Cus_Telephone cell of every row already in the grid. Rows with an empty
                    // phone are skipped. The first match shows a message and returns before any
                    // row is built.
                    if (dgv.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            string phone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                            if (!(string.IsNullOrEmpty(phone)))
                            {

                                if (frm.model.Cus_Telephone == phone)
                                {
                                    MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                    }

                    // The row is unbound and its cells are added by position, so they must match
                    // the grid's column order. That order is number, name, sex, phone, birthday,
                    // birthday flag, WeChat, source, QQ, address, fixed phone, region, marriage
                    // date, marriage flag, work unit, grade, remark and relation, 18 cells in all.
                    // btnSave_Click reads them back by column name, so changing the column order
                    // would send values into the wrong model fields.
                    DataGridViewRow dgvRow = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    //客户编号
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_CustomizeNumber;
                    dgvRow.Cells.Add(dgvc);

                    //姓名
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Name;
                    dgvRow.Cells.Add(dgvc);

                    //性别
                    dgvc = new DataGridViewTextBoxCell();
                    // btnSave_Click reads this cell back through the column named "sex" using
                    // Convert.ToBoolean, so the value placed here must convert to a bool.
                    dgvc.Value = frm.model.Cus_Sex;
                    dgvRow.Cells.Add(dgvc);

                    //手机
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Telephone;
                    dgvRow.Cells.Add(dgvc);

                    //生日(阳)
                    dgvc = new DataGridViewTextBoxCell();
                    // btnSave_Click reads this cell back with Convert.ToDateTime, as it does the
                    // marriage-date cell below.
                    dgvc.Value = frm.model.Cus_Birthday;
                    dgvRow.Cells.Add(dgvc);

                    //生日(阴)
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_BirthdayLunar;
                    dgvRow.Cells.Add(dgvc);

                    //微信
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_MicroSignal;
                    dgvRow.Cells.Add(dgvc);

                    //客户来源
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_CustomerSource;
                    dgvRow.Cells.Add(dgvc);

                    //QQ
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_QQ;
                    dgvRow.Cells.Add(dgvc);

                    //住址
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Address;
                    dgvRow.Cells.Add(dgvc);

                    //固定电话
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_FixedPhone;
                    dgvRow.Cells.Add(dgvc);

                    //区域
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Region;
                    dgvRow.Cells.Add(dgvc);

                    //结婚日期(阳)
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_DayForMarriage;
                    dgvRow.Cells.Add(dgvc);

                    //结婚日期(阴)
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_DayForMarriageLunar;
                    dgvRow.Cells.Add(dgvc);

                    //单位
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_WorkUnit;
                    dgvRow.Cells.Add(dgvc);

                    //等级
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Grade;
                    dgvRow.Cells.Add(dgvc);

                    //备注
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Remark;
                    dgvRow.Cells.Add(dgvc);

                    //关系
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = frm.model.Cus_Relations;
                    dgvRow.Cells.Add(dgvc);

                    // The row exists only in the grid. Nothing reaches the database until
                    // btnSave_Click walks the rows.
                    dgv.Rows.Add(dgvRow);
                }


            }
            catch (Exception ex)
            {
                // Any exception, including one from reading a grid cell, is shown as a message. If
                // it happens before Rows.Add, the grid is left unchanged.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {

            #region "  声明变量  "
            //添加数据成功跳转
            DataTable dtCustomer = new DataTable();
            //客户表
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            // One instance is reused for every grid row. Each iteration overwrites its fields and
            // inserts it. At the end of an iteration it may be replaced by the object returned
            // from GetModel, which the next iteration overwrites again.
            Model_ErpCustomer model = new Model_ErpCustomer();

            //联系人表
            Model_ErpCustomer customerPerson = new Model_ErpCustomer();
            #endregion

            #region "  判断是否为空  "
            //判断姓名不为空
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                // The checks run in this order: name, sex, phone present, phone length, phone not
                // already stored, phone not already in the grid. The first failure shows a message
                // and returns before anything is written.
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            //判断性别不为空
            if (string.IsNullOrEmpty(this.cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK);
                return;

            }
            
            //判断电话不为空
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Only the length is tested. Keeping the box to digits is left to the KeyPress
            // handler. For example, "1380013800" has 10 characters and is rejected.
            if (txtCus_Telephone.Text.Length != 11)
            {
                MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                return;

            }
          

            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {


                // The untrimmed box text is looked up in the Cus_Telephone column of stored
                // customers. Any match stops the save.
                if (bllCustomer.Exists("Cus_Telephone", txtCus_Telephone.Text) == true)
                {
                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }


            // The main phone must also differ from every contact phone in the grid, because each
            // contact is inserted as a separate customer.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    string phone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                    if (!(string.IsNullOrEmpty(phone)))
                    {
                        if (txtCus_Telephone.Text == phone)
                        {
                            MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        else
                        {
                            if (txtCus_Telephone.Text == phone)
                            {
                                MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!", MessageBoxButtons.OK);
                                return;

                            }
                        }
                    }
                }
            }
            #endregion

            #region "  添加主界面数据  "

            //添加客户数据
            //客户编号
            customerPerson.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
            //客户自编号
            customerPerson.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
            //客户类型
            customerPerson.Cus_Type = "老客户";
            //摄影类型
            customerPerson.Cus_ServiceType = "Portrait";
            //客户等级
            customerPerson.Cus_Grade = cmbCus_Grade.Text.Trim();
            //姓名
            customerPerson.Cus_Name = txtCus_Name.Text.Trim();
            //性别
            if (cmbCus_Sex.Text == "男")
            {
                // Only the exact text "男" gives false. Any other non-empty text gives true,
                // because the check above only requires the box to be non-empty.
                customerPerson.Cus_Sex = false;
            }
            else
            {
                customerPerson.Cus_Sex = true;
            }
            //生日(阳)
            if (txtCus_Birthday.Checked == true)
            {
                // Checked is the DateTimePicker's checkbox. Its displayed Text is parsed back into
                // a DateTime using the current culture.
                customerPerson.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
            }
            else
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue. An unchecked birthday is
                // therefore stored as that value and not as null.
                customerPerson.Cus_Birthday = Convert.ToDateTime(null);
            }
            //生日(阴)
            if (radCus_BirthdayLunar0.Checked == true)
            {
                // The flag is the string "0" or "1", depending on which radio button is checked.
                // If neither is checked, the property keeps the model's default. btnClear_Click
                // re-checks the "0" button.
                customerPerson.Cus_BirthdayLunar = "0";
            }
            if (radCus_BirthdayLunar1.Checked == true)
            {
                customerPerson.Cus_BirthdayLunar = "1";
            }
            //结婚日期(阳)
            if (txtCus_DayForMarriage.Checked == true)
            {
                // The marriage date follows the same rule as the birthday: the picker text is used
                // when checked, and DateTime.MinValue otherwise.
                customerPerson.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
            }
            else
            {
                customerPerson.Cus_DayForMarriage = Convert.ToDateTime(null);
            }
            //结婚日期(阴)
            if (radCus_DayForMarriageLunar0.Checked == true)
            {
                // The same "0"/"1" flag scheme as the birthday flag is used here for the marriage
                // date.
                customerPerson.Cus_DayForMarriageLunar = "0";
            }
            if (radCus_DayForMarriageLunar1.Checked == true)
            {
                customerPerson.Cus_DayForMarriageLunar = "1";
            }
          
            //与主客户关系
            customerPerson.Cus_Relations = "";
            //QQ
            customerPerson.Cus_QQ = txtCus_QQ.Text.Trim();
            //微信
            customerPerson.Cus_MicroSignal = txtCus_MicroSignal.Text.Trim();
            //手机
            customerPerson.Cus_Telephone = txtCus_Telephone.Text.Trim();
            //固定电话
            customerPerson.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
            //区域
            customerPerson.Cus_Region = cmbtxtCus_Region.Text.Trim();
            //住址
            customerPerson.Cus_Address = txtCus_Address.Text.Trim();
            //单位
            customerPerson.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
            //宝宝体重
            customerPerson.Cus_BabyWeight = "";
            //出生医院
            customerPerson.Cus_BornHospital = "";
            //生肖
            customerPerson.Cus_Zodiac = "";
            //客户来源
            customerPerson.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
            //客户状态
            customerPerson.Cus_Status = "";
            //流失原因
            customerPerson.Cus_LossReason = "";
            //量化程度等级
            customerPerson.Cus_DegreeOfIntent = "";
            //跟踪姓名
            customerPerson.Cus_TrackName = "";
            //备注
            customerPerson.Cus_Remark = txtCus_Remark.Text.Trim();

            //录入时间
            customerPerson.Cus_CreateDateTime = System.DateTime.Now;
            //录入人姓名
            customerPerson.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

            //添加客户数据
            bllCustomer.Add(customerPerson);

            #endregion


            #region "  添加关系数据  "

            //添加亲友关系信息
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                //客户编号
                string Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                //客户自编号
                string Cus_CustomizeNumber = dgv.Rows[i].Cells["Cus_CustomizeNumber"].Value.ToString();
                //客户姓名
                string Cus_Name = dgv.Rows[i].Cells["Cus_Name"].Value.ToString();
                //客户性别
                bool Cus_sex = Convert.ToBoolean(dgv.Rows[i].Cells["sex"].Value);
                //客户手机
                string Cus_Telephone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                //生日(阳)
                DateTime Cus_Birthday = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_Birthday"].Value);
                //生日(阴)
                string Cus_BirthdayLunar = dgv.Rows[i].Cells["Cus_BirthdayLunar"].Value.ToString();
                //客户微信
                string Cus_MicroSignal = dgv.Rows[i].Cells["Cus_MicroSignal"].Value.ToString();
                //客户来源
                string Cus_CustomerSource = dgv.Rows[i].Cells["Cus_CustomerSource"].Value.ToString();
                //客户QQ
                string Cus_QQ = dgv.Rows[i].Cells["Cus_QQ"].Value.ToString();
                //客户住址
                string Cus_Address = dgv.Rows[i].Cells["Cus_Address"].Value.ToString();
                //客户固定电话
                string Cus_FixedPhone = dgv.Rows[i].Cells["Cus_FixedPhone"].Value.ToString();
                //区域
                string Cus_Region = dgv.Rows[i].Cells["Cus_Region"].Value.ToString();
                //结婚日期(阳)
                DateTime Cus_DayForMarriage = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_DayForMarriage"].Value);
                //结婚日期(阴)
                string Cus_DayForMarriageLunar = dgv.Rows[i].Cells["Cus_DayForMarriageLunar"].Value.ToString();
                //工作单位
                string Cus_WorkUnit = dgv.Rows[i].Cells["Cus_WorkUnit"].Value.ToString();
                //客户等级
                string Cus_Grade = dgv.Rows[i].Cells["Cus_Grade"].Value.ToString();
                //备注
                string Cus_Remark = dgv.Rows[i].Cells["Cus_Remark"].Value.ToString();

                //与主客户的关系
                string Cus_Relations = dgv.Rows[i].Cells["Cus_Relations"].Value.ToString();



                // Customer numbers are a 17-digit millisecond timestamp followed by a suffix. The
                // main customer got suffix "1", and grid row i gets 2 + i. Row 0 gets "2", row 1
                // gets "3" and row 9 gets "11", so the number is then 19 characters long. The
                // timestamp is read again for each row, and the suffix keeps two rows created in
                // the same millisecond apart from each other and from the main customer.
                int suffix = 2;
                if (!(string.IsNullOrEmpty(Cus_CustomerNumber)))
                {
                    suffix = suffix + i;
                    //客户编号
                    model.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + suffix;
                    //客户自编号
                    model.Cus_CustomizeNumber = Cus_CustomizeNumber;
                    //客户类型
                    model.Cus_Type = "老客户";
                    //摄影类型
                    model.Cus_ServiceType = "Portrait";
                    //客户等级
                    model.Cus_Grade = Cus_Grade;
                    //客户姓名
                    model.Cus_Name = Cus_Name;
                    //客户性别
                    model.Cus_Sex = Cus_sex;
                    //生日(阳)
                    model.Cus_Birthday = Cus_Birthday;
                    //生日(阴)
                    model.Cus_BirthdayLunar = Cus_BirthdayLunar;
                    //结婚日期(阳)
                    model.Cus_DayForMarriage = Cus_DayForMarriage;
                    //结婚日期(阴)
                    model.Cus_DayForMarriageLunar = Cus_DayForMarriageLunar;
                    //与主客户关系
                    model.Cus_Relations = Cus_Relations;
                    //客户QQ
                    model.Cus_QQ = Cus_QQ;
                    //客户微信
                    model.Cus_MicroSignal = Cus_MicroSignal;
                    //客户手机
                    model.Cus_Telephone = Cus_Telephone;
                    //客户固定电话
                    model.Cus_FixedPhone = Cus_FixedPhone;
                    //区域
                    model.Cus_Region = Cus_Region;
                    //客户住址
                    model.Cus_Address = Cus_Address;
                    //工作单位
                    model.Cus_WorkUnit = Cus_WorkUnit;
                    //宝宝体重
                    model.Cus_BabyWeight = "";
                    //出生医院
                    model.Cus_BornHospital = "";
                    //生肖
                    model.Cus_Zodiac = "";
                    //客户来源
                    model.Cus_CustomerSource = Cus_CustomerSource;
                    //客户状态
                    model.Cus_Status = "";
                    //流失原因
                    model.Cus_LossReason = "";
                    //量化程度等级
                    model.Cus_DegreeOfIntent = "";
                    //跟踪姓名
                    model.Cus_TrackName = "";
                    //备注
                    model.Cus_Remark = Cus_Remark;
                    //录入时间
                    model.Cus_CreateDateTime = System.DateTime.Now;
                    //录入人姓名
                    model.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

                    // The contact is inserted before any relation is written. The relation update
                    // that follows finds it by customer number, and it sets the contact's own
                    // relation field to "mainNumber:relation", pointing back to the main customer.
                    bllCustomer.Add(model);

                    dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + model.Cus_CustomerNumber + "'").Tables[0];

                    //添加重要关系
                    bllCustomer.UpdateCus_Relations(customerPerson.Cus_CustomerNumber + ":" + Cus_Relations, model.Cus_CustomerNumber);

                    //查询家庭关系数据
                    dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + customerPerson.Cus_CustomerNumber + "'").Tables[0];

                    //关系
                    string newRelations = "";

                    // The main customer's relation field is a comma-separated list of
                    // "number:relation" pairs. It is read back from the database on every
                    // iteration, so pairs from earlier rows are kept. Example: with an empty
                    // field, "N2:A," is built and the final comma is cut, giving "N2:A". On the
                    // next row the stored "N2:A" becomes "N2:A,N3:B," and then "N2:A,N3:B".
                    if (string.IsNullOrEmpty(dtCustomer.Rows[0]["Cus_Relations"].ToString()) == true)
                    {
                        //关系
                        newRelations = newRelations + model.Cus_CustomerNumber + ":" + Cus_Relations + ",";
                    }
                    else
                    {
                        //关系
                        newRelations = newRelations + dtCustomer.Rows[0]["Cus_Relations"] + "," + model.Cus_CustomerNumber + ":" +Cus_Relations+ ",";
                    }
                    //修改家庭关系
                    bllCustomer.UpdateCus_Relations(newRelations.Substring(0, newRelations.Length - 1) ?? "", customerPerson.Cus_CustomerNumber);



                    //判断是否存在走过
                    dtCustomer = bllCustomer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + model.Cus_CustomerNumber + "' and Cus_ServiceType like '%Portrait%'").Tables[0];
                    // A row is found when the contact's stored service type already contains
                    // Portrait, and then nothing changes. Otherwise the newest record with that
                    // customer number is loaded by ID, ",Portrait" is appended to its service type
                    // and the record is updated. For example, "X" becomes "X,Portrait".
                    if (dtCustomer.Rows.Count > 0)
                    {
                        //走过
                    }
                    else
                    {

                        //查询客户类型
                        dtCustomer = bllCustomer.GetList(" and Cus_CustomerNumber='" + model.Cus_CustomerNumber + "'", "ID desc").Tables[0];
                        //摄影类型数据
                        model = bllCustomer.GetModel(Convert.ToInt32(dtCustomer.Rows[0]["ID"]));
                        //修改摄影类型
                        model.Cus_ServiceType = dtCustomer.Rows[0]["Cus_ServiceType"].ToString() + ",Portrait";
                        //修改
                        bllCustomer.Update(model, "ID", "=", "ID");
                    }
                }
            }
            // This point is reached only if every insert and update above returned normally. The
            // method has no catch, so an exception leaves the flag false and passes to the caller
            // of the click handler.
            saved = true;
            //展示信息
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
            // The inputs and the contact grid are reset so another customer can be entered without
            // closing the form. The saved flag is not reset.
            btnClear_Click(sender, e);
            #endregion

        }

        /// <summary>
        /// 删除
        /// </summary>
       protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the grid is changed here. Contacts are never deleted from the database, because
            // they are stored only by btnSave_Click.
            if (dgv.Rows.Count > 0)
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                {
                    if (dgv.SelectedRows.Count > 0)
                    {
                        // The row that is removed is CurrentRow, the row holding the current cell,
                        // while the guard above counts SelectedRows. A row whose name cell is
                        // empty is kept.
                        string name = dgv.Rows[dgv.CurrentRow.Index].Cells["Cus_Name"].Value.ToString();
                        if (!(string.IsNullOrEmpty(name)))
                        {
                            dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                        }
                    }
                }

            }
        }

        ///清空数据
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            //客户自编号
               txtCus_CustomizeNumber1.Text = "";
            //客户姓名
            txtCus_Name.Text = "";
            //客户性别
            cmbCus_Sex.Text = "";
            //联系电话
            this.txtCus_Telephone.Text = "";
            //生日(阳)
            txtCus_Birthday.Checked = false;
            //生日(阴)
            radCus_BirthdayLunar0.Checked = true;
            //微信
            txtCus_MicroSignal.Text = "";
            //客户来源
            cmbCus_CustomerSource.Text = "";
            //QQ
            txtCus_QQ.Text = "";
            //住址
            txtCus_Address.Text = "";
            //固定电话
            txtCus_FixedPhone.Text = "";
            //区域
            cmbtxtCus_Region.Text = "";
            //结婚日期(阳)
            txtCus_DayForMarriage.Checked = false;
            //结婚日期(阴)
            radCus_DayForMarriageLunar0.Checked = true;
            //单位
            txtCus_WorkUnit.Text = "";
            //客户等级
            cmbCus_Grade.Text = "";
            //备注
            txtCus_Remark.Text = "";
            //清空关系数据
            dgv.Rows.Clear();
        }

        /// <summary>
        /// 关闭
        /// </summary>

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where the saved flag decides whether DialogResult becomes
            // OK.
            this.Close();
        }

        /// <summary>
        /// 设置等级
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler, btnCustomerSource_Click and btnRegion_Click follow one pattern.
                // Each opens the system settings dialog on one category and, if the dialog returns
                // OK, reloads the matching combo box. Each class-code literal must match the one
                // used by its loader below.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new  OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // The query filters on the class code and returns that same code. TypeName
                // therefore becomes the literal when the category exists and is left unset when it
                // does not.
                DataTable dt=bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'","ID desc").Tables[0];
                if (dt.Rows.Count >0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version ="Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // Reloading rebinds the combo box and selects the blank first entry again, so
                    // any grade chosen before is cleared.
                    GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// 客户来源
        /// </summary>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer-source category is handled the same way as grades. On OK,
                // GetCustomerSource rebuilds that list.
                Software.MainBusiness.InitialSet.FrmSystemSet frm = new Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // The rebuilt list is selected at its blank entry, so any source chosen before
                    // is cleared.
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);

            }
        }



        /// <summary>
        /// 区域
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                // The region category is handled the same way. On OK, GetRegion rebuilds the
                // region combo box.
                Software.MainBusiness.InitialSet.FrmSystemSet frm = new Software.MainBusiness.InitialSet.FrmSystemSet();

                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The rebuilt list is selected at its blank entry, so any region chosen before
                    // is cleared.
                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);

            }
        
        }
        #endregion

        #region"  获取等级和区域"

        /// <summary>
        /// 获取等级
        /// </summary>
        public void GetCus_Grade()
        {
            // The parent category is found by its class code, and its child rows, ordered by
            // descending ID, form the grade list. If no parent row exists, Rows[0] throws. Callers
            // catch this and show the message.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();

            parentCategory = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];

            // The parent's numeric ID is appended into the filter text as-is, so that the child
            // rows come from the same category.
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];

            this.cmbCus_Grade.DataSource = dt;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";


            // A blank entry with code "-1" is inserted at index 0 after binding. The bound table's
            // change appears in the list, and selecting index 0 shows an empty grade until the
            // user picks one.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);

            this.cmbCus_Grade.SelectedIndex = 0;
      
        }

        /// <summary>
        /// 获取区域
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            // Uses the same parent-then-children lookup as GetCus_Grade, for regions. A missing
            // parent row makes Rows[0] throw.
            parentCategory = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];

            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];

            this.cmbtxtCus_Region.DataSource = dt;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            // A blank entry with code "-1" is inserted at the top and selected, so the region box
            // starts empty.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);

            this.cmbtxtCus_Region.SelectedIndex = 0;

        }

        /// <summary>
        /// 客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            // Uses the same parent-then-children lookup as GetCus_Grade, for customer sources. A
            // missing parent row makes Rows[0] throw.
            parentCategory = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];

            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];

            this.cmbCus_CustomerSource.DataSource = dt;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";

            // A blank entry with code "-1" is inserted at the top and selected, so the source box
            // starts empty.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);

            this.cmbCus_CustomerSource.SelectedIndex = 0;

       
        }


        #endregion

        #region "数据控制输入1：表示数字和删除和小数点,-1表示无控制"

        //只能输入数字和删除
        protected override   void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the typed character. Backspace and other control
            // characters pass. Char.IsNumber also accepts Unicode numeric characters other than
            // ASCII digits, such as full-width digits.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        //只能输入数字和删除
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as the phone box: numeric and control characters pass, and
            // everything else is dropped.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        #endregion

        #region "显示相似客户"

        /// <summary>
        /// 客户姓名
        /// </summary>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            // Runs a database query on every change to the name. Single quotes are doubled so that
            // a name such as O'Neil stays inside the SQL string literal.
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            ///根本捡姓名和联系电话查找

            if (string.IsNullOrEmpty(txtCus_Telephone.Text) == true)
            {
                // With no phone, customers are matched by name substring. If the name is also
                // empty, the pattern '%%' matches every name, but the block further down then
                // hides the result.
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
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
                // With both fields filled, a customer must match both substrings to be counted.
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";

                }

                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;

                }
            }


            // This block runs after the one above and decides the final state when the name is
            // empty. Example: name "" and phone "138" first queries with '%%' and the phone, then
            // queries again by phone alone. With both fields empty the result is hidden.
            if (string.IsNullOrEmpty(txtCus_Name.Text) == true)
            {
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    dt = bll.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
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
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }

        }



        /// <summary>
        /// 联系电话
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the name handler with the roles swapped. It queries on every change to the
            // phone and doubles single quotes the same way.
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            ///根本捡姓名和联系电话查找

            if (string.IsNullOrEmpty(txtCus_Name.Text) == true)
            {
                // With no name, customers are matched by phone substring alone.
                dt = bll.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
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
                // With both fields filled, a customer must match both the name and the phone
                // substring.
                dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";

                }

                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;

                }
            }

            // This block runs after the one above and decides the final state when the phone is
            // empty. A non-empty name is searched by itself, and when both fields are empty the
            // result is hidden.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text) == true)
            {
                if (!string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    dt = bll.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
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
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }

        }

        #endregion

        #region "选择客户"
        /// <summary>
        /// Opens the customer query form preloaded with the current name and phone. Its result is
        /// not read back into this form.
        /// </summary>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.Customers.FrmCustomerQuery frm = new OBLERIX.Software.MainBusiness.Customers.FrmCustomerQuery();
            frm.ManCus_Name = this.txtCus_Name.Text;
            frm.ManCus_Telephone = this.txtCus_Telephone.Text;
            frm.ShowDialog();
        }
        #endregion


    }
}
