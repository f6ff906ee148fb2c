/*
 * Lists customers whose Cus_Type is 老客户 on up to four tabs, each pairing a grid (dgv, dgv2, dgv3,
 * dgv4) with a loader (BindHs, BindEt, BindXz, BindFw) that filters by a service type of Dress,
 * Baby, Portrait or Other. The constructor detaches the tabs. FrmOldCustomer_Load reattaches and
 * loads them according to the business types in Versions, and FrmOldCustomer_Shown enables buttons
 * by the user's rights and then clears isLoading. Every button handler and the tab change branch
 * on the selected tab's Name, act on that tab's grid or open a dialog for it, and reload that grid
 * afterwards. All four loaders read the same txtkeyword and cmbCus_Grade and write the same
 * lblCount.
 */
namespace OBLERIX.Software.MainBusiness.Customers
{
    using OBLERIX.BLL;
    using OBLERIX.ComponentLibrary;
    using OBLERIX.CustomAttributes;
    using OBLERIX.Model;
    using OBLERIX.Software.MainBusiness;
    using OBLERIX.Software.MainBusiness.CommonLogical;
    using OBLERIX.Software.MainBusiness.Customers.OldCustomer;
    using OBLERIX.Software.MainBusiness.EnumPermissions;
    using OBLERIX.Software.MainBusiness.SMSManagement.SmsSend;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Overrides handlers of the inherited form. Each action looks up grid cells by name: ID and
    /// Cus_Name on dgv, with suffix 2, 3 or 4 on the other grids, plus a matching Cus_Telephone
    /// column. Those columns must exist or the lookup throws. Tab pages are identified only by
    /// their Name strings, so renaming a page in the designer silently turns off every branch for
    /// it.
    /// </summary>
    public class FrmOldCustomer : OBLERIX.Software.UI.Customers.FrmOldCustomer
    {
        /// <summary>
        /// Stays true from construction until FrmOldCustomer_Shown finishes, so
        /// tab_SelectedIndexChanged does not reload while Load is attaching pages and running their
        /// loaders itself.
        /// </summary>
        private bool isLoading = true;
        /// <summary>
        /// Read once, when the form is constructed. FrmOldCustomer_Load walks this list to decide
        /// which of the first three pages to attach, and the list is not read again while the form
        /// is open.
        /// </summary>
        private List<OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType> Versions = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetBusinessTypeList();

        /// <summary>
        /// Detaches the four customer pages so that none shows until Load decides which belong.
        /// Load always attaches tabPage5 again, but attaches the other three only for a matching
        /// business type.
        /// </summary>
        public FrmOldCustomer()
        {
            this.tabPage1.Parent = null;
            this.tabPage2.Parent = null;
            this.tabPage3.Parent = null;
            this.tabPage5.Parent = null;
        }

        /// <summary>
        /// Opens the add dialog that belongs to the selected tab and reloads only that tab's grid
        /// when the dialog returns OK; any other result leaves the grid as it was. The branches are
        /// separate ifs, but only one can match because a single tab is selected. Any exception,
        /// including one raised by the reload, is shown as a message box instead of propagating.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    FrmOldCustomerEdit edit = new FrmOldCustomerEdit();
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        this.BindHs();
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    FrmOldCustomerEditBaby baby = new FrmOldCustomerEditBaby();
                    if (baby.ShowDialog() == DialogResult.OK)
                    {
                        this.BindEt();
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    FrmOldCustomerPortraitAdd add = new FrmOldCustomerPortraitAdd();
                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        this.BindXz();
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage5")
                {
                    FrmOldCustomerOtherAdd add = new FrmOldCustomerOtherAdd();
                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        this.BindFw();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!");
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// For the selected tab, requires a selected row, asks for confirmation, deletes the
        /// customer whose ID is in the current row, writes a system log entry and reloads that tab.
        /// Only one record is removed even when several rows are selected, because the ID is read
        /// from CurrentRow, not from SelectedRows. Exceptions from parsing, deleting or logging end
        /// in the message box at the bottom.
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    if (this.dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!");
                    }
                    else if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer customer = new BLL_ErpCustomer();
                        // The ID cell holds the trimmed text that BindHs wrote, so Convert.ToInt32
                        // parses it back. A value that is not a number throws before Delete is
                        // called, so nothing is removed.
                        if (customer.Delete(Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value)))
                        {
                            // The log entry is written only after Delete reports success. The
                            // customer name can still be read from the grid row here because the
                            // grid is reloaded only after the success message.
                            BLL_ErpSystemLogs logs = new BLL_ErpSystemLogs();
                            Model_ErpSystemLogs model = new Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除老客户";
                            model.Slogs_Content = "删除老客户名称：" + this.dgv.CurrentRow.Cells["Cus_Name"].Value.ToString();
                            model.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = new DateTime?(DateTime.Now);
                            model.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            logs.Add(model);
                            MessageBoxCustom.Show("删除成功！", "提示消息!");
                            this.BindHs();
                        }
                        else
                        {
                            // A false result from Delete skips both the log entry and the reload,
                            // so the row stays visible.
                            MessageBoxCustom.Show("删除失败！", "提示消息!");
                        }
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    if (this.dgv2.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!");
                    }
                    else if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer customer = new BLL_ErpCustomer();
                        // Same flow as the first tab, using the ID2 and Cus_Name2 columns of dgv2
                        // and reloading with BindEt.
                        if (customer.Delete(Convert.ToInt32(this.dgv2.CurrentRow.Cells["ID2"].Value)))
                        {
                            BLL_ErpSystemLogs logs = new BLL_ErpSystemLogs();
                            Model_ErpSystemLogs model = new Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除老客户";
                            model.Slogs_Content = "删除老客户名称：" + this.dgv2.CurrentRow.Cells["Cus_Name2"].Value.ToString();
                            model.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = new DateTime?(DateTime.Now);
                            model.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            logs.Add(model);
                            MessageBoxCustom.Show("删除成功！", "提示消息!");
                            this.BindEt();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!");
                        }
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    if (this.dgv3.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!");
                    }
                    else if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer customer = new BLL_ErpCustomer();
                        // Same flow again, using ID3 and Cus_Name3 of dgv3 and reloading with
                        // BindXz.
                        if (customer.Delete(Convert.ToInt32(this.dgv3.CurrentRow.Cells["ID3"].Value)))
                        {
                            BLL_ErpSystemLogs logs = new BLL_ErpSystemLogs();
                            Model_ErpSystemLogs model = new Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除老客户";
                            model.Slogs_Content = "删除老客户名称：" + this.dgv3.CurrentRow.Cells["Cus_Name3"].Value.ToString();
                            model.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = new DateTime?(DateTime.Now);
                            model.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            logs.Add(model);
                            MessageBoxCustom.Show("删除成功！", "提示消息!");
                            this.BindXz();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!");
                        }
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage5")
                {
                    if (this.dgv4.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!");
                    }
                    else if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BLL_ErpCustomer customer = new BLL_ErpCustomer();
                        // Same flow for tabPage5, using ID4 and Cus_Name4 of dgv4 and reloading
                        // with BindFw.
                        if (customer.Delete(Convert.ToInt32(this.dgv4.CurrentRow.Cells["ID4"].Value)))
                        {
                            BLL_ErpSystemLogs logs = new BLL_ErpSystemLogs();
                            Model_ErpSystemLogs model = new Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除老客户";
                            model.Slogs_Content = "删除老客户名称：" + this.dgv4.CurrentRow.Cells["Cus_Name4"].Value.ToString();
                            model.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = new DateTime?(DateTime.Now);
                            model.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            logs.Add(model);
                            MessageBoxCustom.Show("删除成功！", "提示消息!");
                            this.BindFw();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Calls ExportDataTable on the grid of the selected tab. Any error it raises is shown as a
        /// message box.
        /// </summary>
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    this.dgv.ExportDataTable();
                }
                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    this.dgv2.ExportDataTable();
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    this.dgv3.ExportDataTable();
                }
                if (this.tab.SelectedTab.Name == "tabPage5")
                {
                    this.dgv4.ExportDataTable();
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Reloads the selected tab with the current keyword and grade while a WaitForm is shown.
        /// The wait form is closed on both the normal and the failing path. An exception from a
        /// loader is swallowed without a message, and because every loader clears its rows before
        /// querying, a failed query leaves that grid empty.
        /// </summary>
        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            WaitForm form = new WaitForm();
            form.ShowForm(this);
            try
            {
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    this.BindHs();
                }
                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    this.BindEt();
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    this.BindXz();
                }
                if (this.tab.SelectedTab.Name == "tabPage5")
                {
                    this.BindFw();
                }
                form.CloseForm();
                form = null;
            }
            catch
            {
                form.CloseForm();
                form = null;
            }
        }

        /// <summary>
        /// Joins the telephone numbers of all selected rows on the current tab into one
        /// comma-terminated string and opens the SMS dialog with it. Empty numbers are skipped:
        /// three selected rows holding 111, an empty value and 222 give "111,222," with a trailing
        /// comma. With no row selected it shows a prompt and returns without showing the dialog.
        /// </summary>
        protected override void btnTexting_Click(object sender, EventArgs e)
        {
            try
            {
                string phone = "";
                string phoneList = "";
                // One dialog instance is created before the tab check and is the one shown for
                // whichever tab matches. Its result is not examined, and no grid is reloaded
                // afterwards.
                FrmSendSmsBaby baby = new FrmSendSmsBaby();
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    if (this.dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!");
                        return;
                    }
                    for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
                    {
                        // Reads the trimmed text that BindHs put in the Cus_Telephone cell, then
                        // appends it with a comma only when that text is non-empty.
                        phone = this.dgv.SelectedRows[i].Cells["Cus_Telephone"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            phoneList = phoneList + phone + ",";
                        }
                    }
                    baby.Phone = phoneList;
                    baby.ShowDialog();
                }
                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    if (this.dgv2.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!");
                        return;
                    }
                    for (int j = 0; j < this.dgv2.SelectedRows.Count; j++)
                    {
                        // Same collection as the first tab, reading the Cus_Telephone2 column of
                        // dgv2.
                        phone = this.dgv2.SelectedRows[j].Cells["Cus_Telephone2"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            phoneList = phoneList + phone + ",";
                        }
                    }
                    baby.Phone = phoneList;
                    baby.ShowDialog();
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    if (this.dgv3.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!");
                        return;
                    }
                    for (int k = 0; k < this.dgv3.SelectedRows.Count; k++)
                    {
                        // Same collection, reading Cus_Telephone3 of dgv3.
                        phone = this.dgv3.SelectedRows[k].Cells["Cus_Telephone3"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            phoneList = phoneList + phone + ",";
                        }
                    }
                    baby.Phone = phoneList;
                    baby.ShowDialog();
                }
                if (this.tab.SelectedTab.Name == "tabPage5")
                {
                    if (this.dgv4.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!");
                        return;
                    }
                    for (int m = 0; m < this.dgv4.SelectedRows.Count; m++)
                    {
                        // Same collection, reading Cus_Telephone4 of dgv4.
                        phone = this.dgv4.SelectedRows[m].Cells["Cus_Telephone4"].Value.ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            phoneList = phoneList + phone + ",";
                        }
                    }
                    baby.Phone = phoneList;
                    baby.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Opens the edit dialog for the record in CurrentRow of the selected tab and reloads that
        /// tab when the dialog returns OK. With no row selected nothing happens and no message is
        /// shown. Rights are not checked here; FrmOldCustomer_Shown sets btnUpdate.Enabled from the
        /// modify right.
        /// </summary>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    if (this.dgv.SelectedRows.Count > 0)
                    {
                        // The record is identified by the int parsed from the ID column of the
                        // current row.
                        FrmOldCustomerRecord record = new FrmOldCustomerRecord {
                            ID = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value)
                        };
                        if (record.ShowDialog() == DialogResult.OK)
                        {
                            this.BindHs();
                        }
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    if (this.dgv2.SelectedRows.Count > 0)
                    {
                        // For tabPage2 the ID comes from the ID2 column, and a different dialog
                        // type is opened.
                        FrmOldCustomerRecordBaby baby = new FrmOldCustomerRecordBaby {
                            ID = Convert.ToInt32(this.dgv2.CurrentRow.Cells["ID2"].Value)
                        };
                        if (baby.ShowDialog() == DialogResult.OK)
                        {
                            this.BindEt();
                        }
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    if (this.dgv3.SelectedRows.Count > 0)
                    {
                        FrmOldCustomerPortraitEdit edit = new FrmOldCustomerPortraitEdit {
                            ID = Convert.ToInt32(this.dgv3.CurrentRow.Cells["ID3"].Value)
                        };
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            this.BindXz();
                        }
                    }
                }
                if (this.tab.SelectedTab.Name == "tabPage5")
                {
                    if (this.dgv4.SelectedRows.Count > 0)
                    {
                        FrmOldCustomerOtheEdit edit = new FrmOldCustomerOtheEdit {
                            ID = Convert.ToInt32(this.dgv4.CurrentRow.Cells["ID4"].Value)
                        };
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            this.BindFw();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Gives a double-click the same effect as btnUpdate, but checks the modify right itself
        /// because a double-click still fires when the button is disabled. Without the right it
        /// disables btnUpdate and returns before any dialog opens. With the right it re-enables
        /// btnUpdate, opens the record dialog for the current row and reloads with BindHs on OK.
        /// Unlike the button handlers, there is no try/catch here.
        /// </summary>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv.SelectedRows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.修改))
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                    return;
                }
                FrmOldCustomerRecord record = new FrmOldCustomerRecord {
                    ID = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value)
                };
                if (record.ShowDialog() == DialogResult.OK)
                {
                    this.BindHs();
                }
            }
        }

        /// <summary>
        /// Same as dgv_DoubleClick but for dgv2, reading ID2 and reloading with BindEt.
        /// </summary>
        protected override void dgv2_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv2.SelectedRows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.修改))
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                    return;
                }
                FrmOldCustomerRecordBaby baby = new FrmOldCustomerRecordBaby {
                    ID = Convert.ToInt32(this.dgv2.CurrentRow.Cells["ID2"].Value)
                };
                if (baby.ShowDialog() == DialogResult.OK)
                {
                    this.BindEt();
                }
            }
        }

        /// <summary>
        /// Same rights check and flow for dgv3, reading ID3 and reloading with BindXz.
        /// </summary>
        protected override void dgv3_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv3.SelectedRows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.修改))
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                    return;
                }
                FrmOldCustomerPortraitEdit edit = new FrmOldCustomerPortraitEdit {
                    ID = Convert.ToInt32(this.dgv3.CurrentRow.Cells["ID3"].Value)
                };
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    this.BindXz();
                }
            }
        }

        /// <summary>
        /// Same rights check and flow for dgv4, reading ID4 and reloading with BindFw.
        /// </summary>
        protected override void dgv4_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv4.SelectedRows.Count > 0)
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.修改))
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                    return;
                }
                FrmOldCustomerOtheEdit edit = new FrmOldCustomerOtheEdit {
                    ID = Convert.ToInt32(this.dgv4.CurrentRow.Cells["ID4"].Value)
                };
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    this.BindFw();
                }
            }
        }

        /// <summary>
        /// Attaches and loads pages in the order of Versions. An entry equal to 婚纱版, 儿童版 or 写真版
        /// attaches tabPage1, tabPage2 or tabPage3 respectively and runs its loader. Types are
        /// compared by their ToString names, so an entry matching none of the three attaches
        /// nothing. Because GetCus_Grade runs last, these first loads see whatever text
        /// cmbCus_Grade has before the grade list is bound.
        /// </summary>
        protected override void FrmOldCustomer_Load(object sender, EventArgs e)
        {
            // tabPage4 is never shown here; detached first, it leaves the tab empty, so the first page attached is shown.
            this.tabPage4.Parent = null;
            foreach (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType type in this.Versions)
            {
                // A repeated entry in Versions would run the same page's loader a second time;
                // reattaching a page that is already attached changes nothing.
                if (type.ToString() == OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版.ToString())
                {
                    this.tabPage1.Parent = this.tab;
                    this.BindHs();
                }
                if (type.ToString() == OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.儿童版.ToString())
                {
                    this.tabPage2.Parent = this.tab;
                    this.BindEt();
                }
                if (type.ToString() == OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.写真版.ToString())
                {
                    this.tabPage3.Parent = this.tab;
                    this.BindXz();
                }
            }
            // tabPage5 is loaded and attached whatever Versions holds. BindFw runs after the loop,
            // so lblCount shows the tabPage5 count once loading ends, whichever page is displayed.
            this.BindFw();
            this.tabPage5.Parent = this.tab;
            // Binding the grade list selects its blank first row, so later reloads apply no grade
            // filter until the user picks a grade.
            this.GetCus_Grade();
        }

        /// <summary>
        /// Enables or disables the five action buttons from the user's OldCustomerCompetence
        /// rights, with one GetRights check per operation, while a WaitForm is shown. An exception
        /// closes the wait form and is swallowed; buttons not reached yet keep their previous
        /// Enabled state.
        /// </summary>
        protected override void FrmOldCustomer_Shown(object sender, EventArgs e)
        {
            WaitForm form = new WaitForm();
            form.ShowForm(this);
            try
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.添加))
                {
                    this.btnAdd.Enabled = true;
                }
                else
                {
                    this.btnAdd.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.修改))
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.删除))
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.导出))
                {
                    this.btnExport.Enabled = true;
                }
                else
                {
                    this.btnExport.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OldCustomerCompetence, OperatingAuthority.群发信息))
                {
                    this.btnTexting.Enabled = true;
                }
                else
                {
                    this.btnTexting.Enabled = false;
                }
                form.CloseForm();
                form = null;
            }
            catch
            {
                form.CloseForm();
                form = null;
            }
            // Set outside the try/catch, so tab switching starts reloading grids even when a
            // rights check has failed.
            this.isLoading = false;
        }

        /// <summary>
        /// After loading is over, reloads the newly selected tab so that switching tabs always
        /// shows data for the current keyword and grade. While isLoading is still true it only
        /// shows and closes the wait form. Failures are swallowed as in btnSlect_Click.
        /// </summary>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            WaitForm form = new WaitForm();
            form.ShowForm(this);
            try
            {
                if (!this.isLoading)
                {
                    if (this.tab.SelectedTab.Name == "tabPage1")
                    {
                        this.BindHs();
                    }
                    if (this.tab.SelectedTab.Name == "tabPage2")
                    {
                        this.BindEt();
                    }
                    if (this.tab.SelectedTab.Name == "tabPage3")
                    {
                        this.BindXz();
                    }
                    if (this.tab.SelectedTab.Name == "tabPage5")
                    {
                        this.BindFw();
                    }
                }
                form.CloseForm();
                form = null;
            }
            catch
            {
                form.CloseForm();
                form = null;
            }
        }

        /// <summary>
        /// Clears dgv2 and refills it with customers whose Cus_Type is 老客户 and whose
        /// Cus_ServiceType contains Baby, narrowed by txtkeyword and cmbCus_Grade. The filter is a
        /// SQL fragment beginning with "and". It is passed to View_tb_ErpCustomer, and the first
        /// table of the result fills the grid.
        /// </summary>
        public void BindEt()
        {
            this.dgv2.Rows.Clear();
            BLL_ErpCustomer customer = new BLL_ErpCustomer();
            DataTable table = new DataTable();
            string whereSql = "";
            // Single quotes are doubled, so a keyword of O'Hara becomes O''Hara inside the quoted
            // SQL literals below.
            string keyword = this.txtkeyword.Text.Replace("'", "''");
            string grade = this.cmbCus_Grade.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(keyword))
            {
                // The keyword is matched as a substring of name, dbo.tb_Product(Cus_Name),
                // telephone, address and custom number. Each branch repeats the type and service
                // filters so the fragment keeps them whichever branches run. With both a keyword
                // and a grade, both branches run and the repeated conditions select the same rows.
                whereSql = whereSql + " and (Cus_Name like '%" + keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or Cus_Address like '%" + keyword + "%' or Cus_CustomizeNumber like '%" + keyword + "%') and Cus_Type='老客户' and Cus_ServiceType like '%Baby%'";
            }
            if (!string.IsNullOrEmpty(grade))
            {
                whereSql = whereSql + " and Cus_Grade='" + grade + "' and Cus_Type='老客户' and Cus_ServiceType like '%Baby%'";
            }
            // Only when both inputs are empty does the fragment hold just the type and service
            // filters. whereSql is still empty at this point, so assigning instead of appending
            // loses nothing.
            if (string.IsNullOrEmpty(keyword) && string.IsNullOrEmpty(grade))
            {
                whereSql = " and Cus_Type='老客户' and Cus_ServiceType like '%Baby%'";
            }
            table = customer.View_tb_ErpCustomer(whereSql).Tables[0];
            // With no rows the grid stays empty, the selection is left untouched and lblCount
            // shows 0.
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Cells are built in a fixed order of 17, and the grid places them by
                    // position, so this order must match dgv2's columns.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // A non-empty date is shown as yyyy-MM-dd, and a DBNull or blank value gives
                    // an empty cell. A non-empty value that Convert.ToDateTime cannot parse throws
                    // and aborts the whole load.
                    cell.Value = table.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The flag maps "0" to 公历 and "1" to 农历; any other value, including an empty
                    // one, gives an empty cell.
                    cell.Value = table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    this.dgv2.Rows.Add(row);
                }
                // After a reload no row is selected, so delete, update and SMS need the user to
                // pick a row again.
                this.dgv2.ClearSelection();
            }
            // lblCount is shared by all four loaders and holds this loader's count until another
            // loader runs.
            this.lblCount.Text = table.Rows.Count.ToString();
        }

        /// <summary>
        /// Same as BindEt, but fills dgv4 with customers whose Cus_ServiceType contains Other.
        /// </summary>
        public void BindFw()
        {
            this.dgv4.Rows.Clear();
            BLL_ErpCustomer customer = new BLL_ErpCustomer();
            DataTable table = new DataTable();
            string whereSql = "";
            string keyword = this.txtkeyword.Text.Replace("'", "''");
            // Unlike the other loaders, the grade is escaped inside the concatenation below
            // instead of here. Doubling quotes never changes whether the text is empty, so the
            // tests that follow give the same result.
            string grade = this.cmbCus_Grade.Text;
            if (!string.IsNullOrEmpty(keyword))
            {
                whereSql = whereSql + " and (Cus_Name like '%" + keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or Cus_Address like '%" + keyword + "%' or Cus_CustomizeNumber like '%" + keyword + "%') and Cus_Type='老客户' and Cus_ServiceType like '%Other%'";
            }
            if (!string.IsNullOrEmpty(grade))
            {
                whereSql = whereSql + " and Cus_Grade='" + this.cmbCus_Grade.Text.Replace("'", "''") + "' and Cus_Type='老客户' and Cus_ServiceType like '%Other%'";
            }
            if (string.IsNullOrEmpty(keyword) && string.IsNullOrEmpty(grade))
            {
                whereSql = " and Cus_Type='老客户' and Cus_ServiceType like '%Other%'";
            }
            // The 17 cells per row follow the same order as BindEt and must match dgv4's columns.
            table = customer.View_tb_ErpCustomer(whereSql).Tables[0];
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    this.dgv4.Rows.Add(row);
                }
                this.dgv4.ClearSelection();
            }
            this.lblCount.Text = table.Rows.Count.ToString();
        }

        /// <summary>
        /// Same as BindEt, but fills dgv with customers whose Cus_ServiceType contains Dress. Here
        /// the grade is read before the keyword, which does not change the fragment.
        /// </summary>
        public void BindHs()
        {
            this.dgv.Rows.Clear();
            BLL_ErpCustomer customer = new BLL_ErpCustomer();
            DataTable table = new DataTable();
            string whereSql = "";
            string grade = this.cmbCus_Grade.Text.Replace("'", "''");
            string keyword = this.txtkeyword.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(keyword))
            {
                whereSql = whereSql + " and (Cus_Name like '%" + keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or Cus_Address like '%" + keyword + "%' or Cus_CustomizeNumber like '%" + keyword + "%') and Cus_Type='老客户' and Cus_ServiceType like '%Dress%'";
            }
            if (!string.IsNullOrEmpty(grade))
            {
                whereSql = whereSql + " and Cus_Grade='" + grade + "' and Cus_Type='老客户' and Cus_ServiceType like '%Dress%'";
            }
            if (string.IsNullOrEmpty(keyword) && string.IsNullOrEmpty(grade))
            {
                whereSql = " and Cus_Type='老客户' and Cus_ServiceType like '%Dress%'";
            }
            // The rows built below use the same 17-cell order, which must match dgv's columns,
            // including the ID, Cus_Name and Cus_Telephone cells that the handlers read.
            table = customer.View_tb_ErpCustomer(whereSql).Tables[0];
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    this.dgv.Rows.Add(row);
                }
                this.dgv.ClearSelection();
            }
            this.lblCount.Text = table.Rows.Count.ToString();
        }

        /// <summary>
        /// Same as BindEt, but fills dgv3 with customers whose Cus_ServiceType contains Portrait.
        /// </summary>
        public void BindXz()
        {
            this.dgv3.Rows.Clear();
            BLL_ErpCustomer customer = new BLL_ErpCustomer();
            DataTable table = new DataTable();
            string whereSql = "";
            string keyword = this.txtkeyword.Text.Replace("'", "''");
            string grade = this.cmbCus_Grade.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(keyword))
            {
                whereSql = whereSql + " and (Cus_Name like '%" + keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or Cus_Address like '%" + keyword + "%' or Cus_CustomizeNumber like '%" + keyword + "%') and Cus_Type='老客户' and Cus_ServiceType like '%Portrait%'";
            }
            if (!string.IsNullOrEmpty(grade))
            {
                whereSql = whereSql + " and Cus_Grade='" + grade + "' and Cus_Type='老客户' and Cus_ServiceType like '%Portrait%'";
            }
            if (string.IsNullOrEmpty(keyword) && string.IsNullOrEmpty(grade))
            {
                whereSql = " and Cus_Type='老客户' and Cus_ServiceType like '%Portrait%'";
            }
            // Rows use the same 17-cell order as the other loaders, matched to dgv3's columns.
            table = customer.View_tb_ErpCustomer(whereSql).Tables[0];
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = table.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    this.dgv3.Rows.Add(row);
                }
                this.dgv3.ClearSelection();
            }
            this.lblCount.Text = table.Rows.Count.ToString();
        }

        /// <summary>
        /// Binds cmbCus_Grade to the child categories of one parent category and puts a blank entry
        /// first. The parent is looked up by a fixed class code, and the first row of that result,
        /// ordered by ID descending, is used, so if several rows share the code the highest ID
        /// wins. Any failure, such as an empty result making Rows[0] throw, is swallowed and leaves
        /// the combo box as it was.
        /// </summary>
        public void GetCus_Grade()
        {
            try
            {
                DataTable table = new DataTable();
                BLL_ErpSystemCategory category = new BLL_ErpSystemCategory();
                DataTable parentCategory = new DataTable();
                // This row comes from an empty table and is replaced before use.
                DataRow row = table.NewRow();
                parentCategory = category.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                // Children are the categories whose Sc_ClassParentID equals the parent's ID,
                // listed by ID descending after the blank entry.
                table = category.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
                this.cmbCus_Grade.DataSource = table;
                this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
                this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
                // The blank entry is inserted into the bound table at index 0 and then selected,
                // so the combo text is empty and the loaders add no grade filter. Its code of -1
                // is not read by the loaders, which use Text, not the selected value.
                row = table.NewRow();
                row["Sc_ClassCode"] = "-1";
                row["Sc_ClassName"] = "";
                table.Rows.InsertAt(row, 0);
                this.cmbCus_Grade.SelectedIndex = 0;
            }
            catch
            {
            }
        }
    }
}
