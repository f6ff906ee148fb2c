/*
 * Shows one customer record, picked by ID, together with the relatives whose relation lists name
 * it, and saves edits to both. Load fills the lookup combos first, then the record's own fields
 * (the controls ending in 2), then one grid row per relative. Selecting a grid row copies that
 * relative's full record into the second set of fields. Save writes the record and then the
 * selected relative, and sets a flag that makes the form close with DialogResult.OK. The settings
 * buttons open the category editor and reload the matching combo when it returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.BabyCustomer
{
    public class FrmBabyCustomerRecord : OBLERIX.Software.UI.Customers.BabyCustomer.FrmBabyCustomerRecord
    {
        /// <summary>
        /// Key of the record to show; it must be set before Load, which builds its queries from it,
        /// and Save writes the record only when it is above zero.
        /// </summary>
        public int ID;
        /// <summary>
        /// Set only after a save runs to its end; the close handler reads it to decide the dialog
        /// result.
        /// </summary>
        bool saved = false;
        public FrmBabyCustomerRecord()
        {
            // Subscribed here rather than in the base designer so that the result is fixed however
            // the form is closed, whether by the close button or the window frame.
            this.FormClosed += FrmBabyCustomerRecord_FormClosed;
        }

        /// <summary>
        /// A caller using ShowDialog gets OK whenever any save finished during the session, even if
        /// later edits were not saved, so it can refresh its list.
        /// </summary>
        void FrmBabyCustomerRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved==true )
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        protected override void FrmBabyCustomerRecord_Load(object sender, EventArgs e)
        {
            // The wait form is closed on both the success and the exception path below, so it
            // never stays open after Load.
            OBLERIX.ComponentLibrary.WaitForm waitForm = new OBLERIX.ComponentLibrary.WaitForm();
            waitForm.ShowForm(this);//等待窗口
            try
            {
                DataTable dt = new DataTable();
                //查询
                OBLERIX.BLL.BLL_ErpCustomer customer = new BLL_ErpCustomer();
                OBLERIX.BLL.BLL_ErpOrder order = new BLL_ErpOrder();

                //获取客户级别
                GetCus_Grade();
                //获取省份
                GetRegion();
                //获取客户类别
                GetCustomerSource();

                //获取属相
                GetZodiac();

                // The filter is appended to the view's own where clause, which is why it begins
                // with "and".
                dt = customer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                // With no matching row the fields keep their designer defaults; the relatives
                // query below still reads Rows[0], so that case ends in the catch block.
                if (dt.Rows.Count > 0)
                {

                    txtCus_CustomizeNumber2.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // The stored flag is read as 0 for 男 and anything else for 女; Save writes
                    // false and true the same way.
                    cmbCus_Sex2.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";

                    string birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    // A null column gives an empty string here, so a missing birthday clears the
                    // picker's check box instead of setting a date.
                    if (!string.IsNullOrEmpty(birthday))
                    {
                        txtCus_Birthday2.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday2.Checked = false;
                    }

                    string BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Only "0" and "1" select a radio; any other stored value leaves both radios
                    // as the designer set them.
                    if (BirthdayLunar == "0")
                    {
                        radCus_BirthdayLunar02.Checked = true;
                    }
                    if (BirthdayLunar == "1")
                    {
                        radCus_BirthdayLunar12.Checked = true;
                    }
                    // Runs after GetZodiac has filled the list, so a stored name that is one of
                    // the enum names shows as a list item.
                    cmbCus_Zodiac.Text = dt.Rows[0]["Cus_Zodiac"].ToString();

                }


                //获取亲属信息
                dt = customer.View_tb_ErpCustomer(" and ( Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%')  ").Tables[0];
                // Every customer whose relation text contains this record's customer number
                // becomes a grid row.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells are added by position, so this order must match dgv2's columns:
                        // ID, custom number, name, sex, relations, QQ, phone, region, address,
                        // customer number. A missing column name in the view makes the indexer
                        // throw and stops the load.
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // The view supplies a ready display column named sex, unlike Cus_Sex,
                        // which the form turns into text itself.
                        cell.Value = dt.Rows[i]["sex"].ToString().Trim();
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_Relations"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                        row.Cells.Add(cell);

                        dgv2.Rows.Add(row);
                    }
                    // No row stays selected after filling, so the relative fields stay empty until
                    // the user picks one.
                    dgv2.ClearSelection();
                }
                // Second pass: the relations cell holds the relative's whole relation text, and
                // this loop replaces it with the one label that belongs to this customer.
                if (dgv2.Rows.Count > 0)
                {
                    dt = new DataTable();
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        if (dgv2.Rows.Count>0)
                        {
                            // The text is a comma-separated list of number:label entries, one
                            // entry for each linked customer.
                            string relations = dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                            if (relations.Contains(","))
                            {
                                // This query repeats the one that filled the grid; its result only
                                // decides whether the split below runs at all.
                                dt = customer.View_tb_ErpCustomer(" and Cus_Relations like '%" + customer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    // Trace: with this customer's number B and text "A:x,B:y", the
                                    // second entry matches and the cell becomes "y". If no entry
                                    // matches, the cell keeps the full text.
                                    string[] entries = relations.Split(',');
                                    string entry = "";
                                    for (int j = 0; j < entries.Length; j++)
                                    {
                                        // The number is trimmed before comparing, so a space after
                                        // a comma in the stored text still matches.
                                        if (customer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == entries[j].Split(':')[0].Trim())
                                        {
                                            entry = entries[j];
                                            string[] parts = entry.Split(':');
                                            dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A single entry such as "B:y" shows "y". Text without a colon
                                // makes parts[1] throw, and Load's catch shows the message.
                                string[] parts = relations.Split(':');
                                dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                            }
                        }
                        
                    }

                }


                // The form leaves the wait state here on success; the catch does the same on error
                // before showing the message.
                waitForm.CloseForm();
                waitForm = null;
            }
            catch (Exception ex)
            {
                waitForm.CloseForm();
                waitForm = null;
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
            // Moving to another relative with the keys loads it as a click does; hooked once the
            // grid is filled, so loading selects no relative.
            this.dgv2.SelectionChanged += dgv2_Click;
        }

        /// <summary>
        /// 亲属资料内容
        /// </summary>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs for clicks and, through the handler hooked at the end of Load, for keyboard
                // moves; with nothing selected it does nothing.
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    //查询
                    OBLERIX.BLL.BLL_ErpCustomer customer = new BLL_ErpCustomer();
                    // CurrentRow, not the selected row, supplies the ID; the two are the same row
                    // in ordinary use.
                    dt = customer.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value).Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // These are the editable relative fields, the ones without the 2 suffix;
                        // Save reads the same controls back into the relative's model.
                        txtCus_CustomizeNumber1.Text =dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                        cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";

                        string birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                        // An empty date unchecks the picker, and Save then stores
                        // DateTime.MinValue for it.
                        if (!string.IsNullOrEmpty(birthday))
                        {
                            txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                        }
                        else
                        {
                            txtCus_Birthday.Checked = false;
                        }

                        string BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                        // As for the record itself, only "0" or "1" sets a radio; the other radio
                        // keeps its earlier state.
                        if (BirthdayLunar == "0")
                        {
                            radCus_BirthdayLunar0.Checked = true;
                        }
                        if (BirthdayLunar == "1")
                        {
                            radCus_BirthdayLunar1.Checked = true;
                        }

                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                        txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                        txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                        cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();

                        // The marriage date follows the same rule as the birthday: an empty value
                        // unchecks the picker.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                        {
                            txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                        }
                        else
                        {
                            txtCus_DayForMarriage.Checked = false;
                        }

                        string DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                        if (DayForMarriageLunar == "0")
                        {
                            radCus_DayForMarriageLunar0.Checked = true;
                        }
                        if (DayForMarriageLunar == "1")
                        {
                            radCus_DayForMarriageLunar1.Checked = true;
                        }




                        // These combos are bound to category tables; setting Text picks the item
                        // whose display name matches, if there is one.
                        cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                        txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                        cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();

                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are shown and the previously shown relative fields stay as they were.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }


        #region ### 6.4.2保存 ###
        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                //更新
                OBLERIX.BLL.BLL_ErpCustomer customer = new BLL_ErpCustomer();
                DataTable dt = new DataTable();
                OBLERIX.Model.Model_ErpCustomer model = new OBLERIX.Model.Model_ErpCustomer();
                // With ID at zero or below the record itself is skipped and only the selected
                // relative can be saved.
                if (ID>0)
                {
                    // The stored model is fetched first, so columns this form does not show keep
                    // their values through the update.
                    model = customer.GetModel(ID);

                    model.Cus_Name = txtCus_Name2.Text;
                    // Any text other than 男 counts as 女, including an empty combo.
                    if (cmbCus_Sex2.Text == "男")
                    {
                        model.Cus_Sex = false;//男
                    }
                    else { model.Cus_Sex = true; }//女
                    if (txtCus_Birthday2.Checked)
                    {
                        model.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday2.Text);
                    }
                    else
                    {
                        // Convert.ToDateTime of a null string returns DateTime.MinValue, which is
                        // what an unchecked picker saves.
                        model.Cus_Birthday = Convert.ToDateTime((string)null);
                    }
                    // If neither radio is checked the fetched model keeps its stored lunar flag.
                    if (radCus_BirthdayLunar02.Checked == true)
                    {
                        model.Cus_BirthdayLunar = "0";
                    }
                    if (radCus_BirthdayLunar12.Checked == true)
                    {
                        model.Cus_BirthdayLunar = "1";
                    }
                    //属相
                    model.Cus_Zodiac = OBLERIX.Command.Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());

                    //修改时间
                    model.Cus_UpdateDateTime = System.DateTime.Now;
                    //修改人
                    model.Cus_UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    // The update is keyed on the model's ID column.
                    customer.Update(model, "ID", "=", "ID");
                }


                // The child has already been written by this point. If the phone check below
                // returns early, the child update stays, the success message is skipped and saved
                // stays false.
                if (dgv2.Rows.Count > 0)
                {
                    // Only the relative in the current grid row is saved; the other relatives are
                    // not written.
                    if (dgv2.SelectedRows.Count>0)
                    {
                        // The model is loaded fresh from the database, so relative fields not on
                        // this form keep their stored values.
                        int id = Convert.ToInt32(dgv2.CurrentRow.Cells["ID"].Value);
                        model =customer.GetModel(id);
                        dt = customer.View_tb_ErpCustomer(" and ID=" + id).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // The stored phone is compared with the typed one so that keeping the
                            // same number does not trigger the duplicate check.
                            string telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                            //判断客户手机设置重复
                            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                            {
                                // Trace: stored "111", typed "222". If any customer already has
                                // "222", the save stops here; typing "111" again skips the query.
                                if (telephone != txtCus_Telephone.Text)
                                {
                                    // The typed number has its single quotes doubled before it
                                    // goes into the filter text.
                                    dt = customer.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                                    if (dt.Rows.Count > 0)
                                    {
                                        MessageBoxCustom.Show("客户手机已经存在！", "提示消息!");
                                        // Leaves before the relative is written and before saved
                                        // is set.
                                        return;
                                    }
                                }
                            }

                        }

                        // The custom number is trimmed, while the other text fields are saved as
                        // typed.
                        model.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
                        model.Cus_Grade = cmbCus_Grade.Text;
                        model.Cus_Name = txtCus_Name.Text;
                        if (cmbCus_Sex.Text == "男")
                        {
                            model.Cus_Sex = false;//男
                        }
                        else { model.Cus_Sex = true; }//女
                        // An unchecked picker saves DateTime.MinValue; a checked one parses the
                        // picker's text.
                        if (txtCus_Birthday.Checked)
                        {
                            model.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                        }
                        else
                        {
                            model.Cus_Birthday = Convert.ToDateTime((string)null);
                        }
                        // If neither radio is checked, the flag loaded with the model stays
                        // unchanged.
                        if (radCus_BirthdayLunar0.Checked == true)
                        {
                            model.Cus_BirthdayLunar = "0";
                        }
                        if (radCus_BirthdayLunar1.Checked == true)
                        {
                            model.Cus_BirthdayLunar = "1";
                        }
                        model.Cus_QQ = txtCus_QQ.Text;
                        model.Cus_MicroSignal = txtCus_MicroSignal.Text;
                        model.Cus_Telephone = txtCus_Telephone.Text;
                        model.Cus_FixedPhone = txtCus_FixedPhone.Text;
                        model.Cus_Region = cmbtxtCus_Region.Text;
                        model.Cus_Address = txtCus_Address.Text;
                        model.Cus_WorkUnit = txtCus_WorkUnit.Text;
                        // The marriage date follows the birthday rule: checked means parse,
                        // unchecked means MinValue.
                        if (txtCus_DayForMarriage.Checked)
                        {
                            model.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                        }
                        else
                        {
                            model.Cus_DayForMarriage = Convert.ToDateTime((string)null);
                        }
                        if (radCus_DayForMarriageLunar0.Checked == true)
                        {
                            model.Cus_DayForMarriageLunar = "0";
                        }
                        if (radCus_DayForMarriageLunar1.Checked == true)
                        {
                            model.Cus_DayForMarriageLunar = "1";
                        }
                        model.Cus_CustomerSource = cmbCus_CustomerSource.Text;
                        // Every save from this form resets status and loss reason to empty
                        // strings, whatever they held before.
                        model.Cus_Status = "";
                        model.Cus_LossReason = "";
                        model.Cus_Remark = txtCus_Remark.Text;

                        //修改时间
                        model.Cus_UpdateDateTime = System.DateTime.Now;
                        //修改人
                        model.Cus_UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

                        // The second write of the save; a failure here happens after the record
                        // itself was already updated.
                        customer.Update(model, "ID", "=", "ID");

                    }

                }
                // Reached when both writes, or just the ones that apply, finished without an
                // exception.
                saved = true;

                MessageBoxCustom.Show("保存成功", "提示消息!");
            }
            catch (Exception ex)
            {

                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }


        }
        #endregion

        #region ### 6.4.3关闭 ###
        /// <summary>
        /// 关闭
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which turns a completed save into an OK dialog result.
            this.Close();

        }
        #endregion
        #region ### 6.4.5客户级别设置
        /// <summary>
        /// 客户级别设置
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {

            // The category row is found by its fixed class code; the code itself is passed on as
            // the editor's type name.
            try
            {
                //将类别编码放在 初始化设置窗口中
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();

                #region ### 类别通用：初始化设置窗体 ###
                //新初始化BLL组件
                OBLERIX.BLL.BLL_ErpSystemCategory erpSystemCategory = new BLL_ErpSystemCategory();

                //获取类型编码
                DataTable dtSystemCategory = erpSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                // When no row has that code, TypeName stays at whatever the editor defaults to.
                if (dtSystemCategory.Rows.Count > 0)
                {
                    //类型编码
                    frmSystemSet.TypeName = dtSystemCategory.Rows[0]["Sc_ClassCode"].ToString();
                }

                //版本线
                frmSystemSet.Version = "Version";

                #endregion
                // On OK the grade list is rebuilt, which also resets the combo to its blank first
                // item, so the current choice is dropped.
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {

                    GetCus_Grade();

                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion
        #region ### 6.4.7客户来源设置
        /// <summary>
        /// 客户来源设置
        /// </summary>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                //将类别编码放在 初始化设置窗口中
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();

                #region ### 类别通用：初始化设置窗体 ###
                //新初始化BLL组件
                OBLERIX.BLL.BLL_ErpSystemCategory erpSystemCategory = new BLL_ErpSystemCategory();

                //获取类型编码
                DataTable dtSystemCategory = erpSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                // The same pattern as the grade button, using the class code of the source
                // categories.
                if (dtSystemCategory.Rows.Count > 0)
                {
                    //类型编码
                    frmSystemSet.TypeName = dtSystemCategory.Rows[0]["Sc_ClassCode"].ToString();
                }

                //版本线
                frmSystemSet.Version = "Version";

                #endregion
                // Reloading puts the source combo back on its blank entry; the user picks again.
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();

                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion
        #region ### 6.4.9地址设置
        /// <summary>
        /// 地址设置
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                //将类别编码放在 初始化设置窗口中
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frmSystemSet = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();

                #region ### 类别通用：初始化设置窗体 ###
                //新初始化BLL组件
                OBLERIX.BLL.BLL_ErpSystemCategory erpSystemCategory = new BLL_ErpSystemCategory();

                //获取类型编码
                DataTable dtSystemCategory = erpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                // The same pattern again, using the class code of the region categories.
                if (dtSystemCategory.Rows.Count > 0)
                {
                    //类型编码
                    frmSystemSet.TypeName = dtSystemCategory.Rows[0]["Sc_ClassCode"].ToString();
                }

                //版本线
                frmSystemSet.Version = "Version";

                #endregion
                // Only an OK result reloads; cancelling leaves the region combo and its choice
                // alone.
                if (frmSystemSet.ShowDialog() == DialogResult.OK)
                {
                    //获取省份
                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion


        #region ### 6.4.11获取客户级别 ###
        /// <summary>
        /// 获取客户级别
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable _myDataTable = new DataTable();
            BLL_ErpSystemCategory _erpSystemCategory = new BLL_ErpSystemCategory();
            DataTable dtCus_Grade = new DataTable();
            //新建行获取行集合
            DataRow myRow = _myDataTable.NewRow();

            // Finds the parent category by class code; the grades are that row's children. With no
            // parent row, Rows[0] throws to the caller, which in Load is its catch block.
            dtCus_Grade = _erpSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];


            //类型编码改变级别变更
            _myDataTable = _erpSystemCategory.GetList("Sc_ClassParentID=" + dtCus_Grade.Rows[0]["ID"], "ID desc").Tables[0];
            // Binding comes before the blank row is added; the combo still shows the row because
            // it follows the bound table.
            this.cmbCus_Grade.DataSource = _myDataTable;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
            myRow = _myDataTable.NewRow();
            // A blank entry with value "-1" is put first so the combo can show no choice;
            // SelectedIndex 0 selects it.
            myRow["Sc_ClassCode"] = "-1";
            myRow["Sc_ClassName"] = "";
            _myDataTable.Rows.InsertAt(myRow, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取客户地址
        /// </summary>
        public void GetRegion()
        {
            DataTable _myDataTable = new DataTable();
            BLL_ErpSystemCategory _erpSystemCategory = new BLL_ErpSystemCategory();
            DataTable dtRegion = new DataTable();
            // Looks up the parent region category by code; its child rows are the regions listed.
            dtRegion = _erpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            //类型编码改变级别变更
            _myDataTable = _erpSystemCategory.GetList("Sc_ClassParentID=" + dtRegion.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = _myDataTable;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            // As in the grade list, a blank "-1" entry goes on top and is selected, so a fresh
            // load shows no region.
            DataRow myRow = _myDataTable.NewRow();
            myRow["Sc_ClassCode"] = "-1";
            myRow["Sc_ClassName"] = "";
            _myDataTable.Rows.InsertAt(myRow, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        /// <summary>
        /// 获取客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable _myDataTable = new DataTable();
            BLL_ErpSystemCategory _erpSystemCategory = new BLL_ErpSystemCategory();
            DataTable dtCustomerSource = new DataTable();
            // Looks up the parent source category by code; the combo lists its children, newest ID
            // first.
            dtCustomerSource = _erpSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            //类型编码改变级别变更
            _myDataTable = _erpSystemCategory.GetList("Sc_ClassParentID=" + dtCustomerSource.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = _myDataTable;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";

            // The same blank first entry and selection as the other two lists.
            DataRow myRow = _myDataTable.NewRow();
            myRow["Sc_ClassCode"] = "-1";
            myRow["Sc_ClassName"] = "";
            _myDataTable.Rows.InsertAt(myRow, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// 根据出生日期确定生肖
        /// </summary>
        protected override void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {
            // Only a checked picker updates the zodiac, so clearing the birthday leaves the last
            // zodiac shown.
            if (txtCus_Birthday2.Checked == true)
            {
                cmbCus_Zodiac.Text = OBLERIX.Command.Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
            }
        }

        /// <summary>
        /// 获取生肖
        /// </summary>
        public void GetZodiac()
        {
            // The names come from the enum in declaration order and appear in the combo in that
            // order.
            string[] strZodiacArray = Enum.GetNames(typeof(EnumPublic.ZodiacEnum));
            //属相
            cmbCus_Zodiac.Items.Add("");
            #region ### 属相  ###
            // Items are appended without clearing, so the list is meant to be filled once, as Load
            // does.
            if (strZodiacArray.Length > 0)
            {
                for (int i = 0; i < strZodiacArray.Length; i++)
                {
                    cmbCus_Zodiac.Items.Add(strZodiacArray[i].Trim());
                }
            }
            #endregion
        }



        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass, and control keys such as backspace pass too; every other key typed is
            // dropped before it reaches the box.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;//只允许输入数字和控制字符
            }
        }

        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digit filter as the phone box, for the QQ number.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;//只允许输入数字和控制字符
            }
        }


    }
}
