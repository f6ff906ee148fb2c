/*
 * Lists piece-commission records for one chosen day, split by Ord_Type into up to four grid tabs,
 * and lets the user add or delete records. The constructor sets the year, month and day spinners
 * to today and detaches all tabs. It then reattaches tabPage1 to tabPage3 only for business types
 * the logged-in user holds, always reattaches tabPage4, and binds each attached grid. Each Bind
 * method rebuilds the date from the spinners and filters records by one Ord_Type code. Tab
 * changes, spinner changes, entries and deletes all refresh by calling the Bind method that
 * matches the selected tab's name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.FinancialManagement.PieceCommissionRecords;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.FinancialManagement
{
    public class FrmPieceCommissionRecords :OBLERIX.Software.UI.FinancialManagement.FrmPieceCommissionRecords
    {
        /// <summary>
        /// Stays false until the constructor finishes setting the spinners and binding grids. The
        /// three ValueChanged handlers check it, so setting numYear, numMonth and numDay in the
        /// constructor cannot start a refresh before the tabs are arranged.
        /// </summary>
        private bool Isbl = false;
        //程序权限
        List<EnumPermissions.BusinessType> Versions = CommonLogical.SuccessfulLogin.GetBusinessTypeList();
        
        /// <summary>
        /// Arranges the tabs by permission and fills their grids. BindFw runs last, so after
        /// construction lblCount shows the row count of dgv4.
        /// </summary>
        public FrmPieceCommissionRecords()
        {
            if (Isbl == false)
            {
                // Each spinner gets today's part as text parsed to a number, so a month string of
                // 07 becomes 7. Every Bind call below reads these three values.
                this.numYear.Value = Convert.ToDecimal(DateTime.Now.ToString("yyyy"));
                this.numMonth.Value = Convert.ToDecimal(DateTime.Now.ToString("MM"));
                this.numDay.Value = Convert.ToDecimal(DateTime.Now.ToString("dd"));
                // All four tabs are detached first, so only the permitted ones come back when
                // their Parent is set to the tab control again.
                tabPage1.Parent = null;
                tabPage2.Parent = null;
                tabPage3.Parent = null;
                tabPage4.Parent = null;
                // Each business type the user holds can attach one tab and bind its grid. A type
                // matching none of the three comparisons attaches nothing. A type listed twice
                // only reattaches and rebinds the same tab.
                for (int i = 0; i < Versions.Count; i++)
                {
                    EnumPermissions.BusinessType version = Versions[i];
                    //当拥有婚纱版本权限，启动婚纱版
                    if (version.ToString() == EnumPermissions.BusinessType.婚纱版.ToString())
                    {
                        tabPage1.Parent = this.tab;
                        BindHS();
                    }
                    //当拥有儿童版本权限，启动儿童版
                    if (version.ToString() == EnumPermissions.BusinessType.儿童版.ToString())
                    {
                        tabPage2.Parent = this.tab;
                        BindET();
                    }
                    //当拥有写真版版本权限，启动写真版
                    if (version.ToString() == EnumPermissions.BusinessType.写真版.ToString())
                    {
                        tabPage3.Parent = this.tab;
                        BindXz();
                    }
                }
                // tabPage4 is attached and bound whatever the permissions are, so the form always
                // has at least this tab. tabPage5 stays detached.
                tabPage4.Parent = this.tab;
                BindFw();
                tabPage5.Parent = null;
                // From here on, spinner changes may trigger rebinding.
                Isbl = true;
            }
        }

        /// <summary>
        /// 设置控件权限
        /// </summary>
        protected override void FrmPieceCommissionRecords_Shown(object sender, EventArgs e)
        {
            // The wait form is shown while rights are checked and is closed on both the normal
            // path and the exception path.
            OBLERIX.ComponentLibrary.WaitForm fw = new OBLERIX.ComponentLibrary.WaitForm();
            fw.ShowForm(this);
            try
            {
                //录入权限
                if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.PieceCommissionRecordsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.录入权限))
                {
                    // Each button's Enabled follows GetRights for PieceCommissionRecordsCompetence
                    // with the matching operating authority: entry rights for btnEntry, delete
                    // rights for btnDelete.
                    btnEntry.Enabled = true;
                }
                else
                {
                    btnEntry.Enabled = false;
                }
                //删除权限
                if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.PieceCommissionRecordsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.删除权限))
                {
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                }

                fw.CloseForm();
                fw = null;
            }
            catch
            {
                // Any exception from the rights lookup is swallowed after the wait form closes,
                // leaving whatever button states were already set.
                fw.CloseForm();
                fw = null;
            }
        }

        #region 绑定数据
        /// <summary>
        /// 绑定婚纱版
        /// </summary>
        public void BindHS()
        {
            // The date is rebuilt from the spinners as year-month-day text and normalized to
            // yyyy-MM-dd. An impossible combination such as month 2 with day 30 makes
            // Convert.ToDateTime throw before any query runs, and the callers' catch blocks turn
            // that into a message.
            string strdate = Convert.ToDateTime(numYear.Value + "-" + numMonth.Value + "-" + numDay.Value).ToString("yyyy-MM-dd");
            OBLERIX.BLL.BLL_ErpPieceCommissionRecords pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
            DataTable dt = new DataTable();
            // Ord_Type 0 picks this tab's records and Pcr_Date the chosen day. The filter text
            // goes to View_ErpPieceCommissionRecords, and only the first table of the returned set
            // is used. The other three Bind methods differ only in the Ord_Type code and the grid
            // they fill.
            dt = pie.View_ErpPieceCommissionRecords("Ord_Type='0' and  Pcr_Date='" + strdate + "'").Tables[0];
            // The grid's columns are predefined, so AutoGenerateColumns is off and only those
            // columns show data from the table.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;
            // Clearing the selection leaves SelectedRows empty after every refresh, so
            // btnDelete_Click asks the user to pick a row before it acts.
            this.dgv.ClearSelection();
            // All four grids share lblCount, so it reflects whichever Bind method ran last.
            this.lblCount.Text = dt.Rows.Count.ToString();
        }
        
        /// <summary>
        /// 绑定儿童版
        /// </summary>
        public void BindET()
        {
            string strdate = Convert.ToDateTime(numYear.Value + "-" + numMonth.Value + "-" + numDay.Value).ToString("yyyy-MM-dd");
            OBLERIX.BLL.BLL_ErpPieceCommissionRecords pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
            DataTable dt = new DataTable();
            // Ord_Type 1 fills dgv2.
            dt = pie.View_ErpPieceCommissionRecords("Ord_Type='1' and  Pcr_Date='" + strdate + "'").Tables[0];
            this.dgv2.AutoGenerateColumns = false;
            this.dgv2.DataSource = dt;
            this.dgv2.ClearSelection();
            this.lblCount.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 绑定写真版
        /// </summary>
        public void BindXz()
        {
            string strdate = Convert.ToDateTime(numYear.Value + "-" + numMonth.Value + "-" + numDay.Value).ToString("yyyy-MM-dd");
            OBLERIX.BLL.BLL_ErpPieceCommissionRecords pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
            DataTable dt = new DataTable();
            // Ord_Type 2 fills dgv3.
            dt = pie.View_ErpPieceCommissionRecords("Ord_Type='2' and  Pcr_Date='" + strdate + "'").Tables[0];
            this.dgv3.AutoGenerateColumns = false;
            this.dgv3.DataSource = dt;
            this.dgv3.ClearSelection();
            this.lblCount.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 绑定服务部
        /// </summary>
        public void BindFw()
        {
            string strdate = Convert.ToDateTime(numYear.Value + "-" + numMonth.Value + "-" + numDay.Value).ToString("yyyy-MM-dd");
            OBLERIX.BLL.BLL_ErpPieceCommissionRecords pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
            DataTable dt = new DataTable();
            // Ord_Type 3 fills dgv4, the grid the constructor binds unconditionally.
            dt = pie.View_ErpPieceCommissionRecords("Ord_Type='3' and  Pcr_Date='" + strdate + "'").Tables[0];
            this.dgv4.AutoGenerateColumns = false;
            this.dgv4.DataSource = dt;
            this.dgv4.ClearSelection();
            this.lblCount.Text = dt.Rows.Count.ToString();
        }
        #endregion

        #region 返回星期
        /// <summary>
        /// Returns a weekday label for the spinner date. DayOfWeek.ToString gives the enum member
        /// name whatever the culture, and the switch covers all seven names, so the English name is
        /// never returned. An invalid spinner date throws from Convert.ToDateTime.
        /// </summary>
        public string Week()
        {
            DateTime date = Convert.ToDateTime(numYear.Value + "-" + numMonth.Value + "-" + numDay.Value);
            string weekdayName = date.DayOfWeek.ToString();
            switch (weekdayName)
            {
                case "Monday":
                    weekdayName = "星期一";
                    break;
                case "Tuesday":
                    weekdayName = "星期二";
                    break;
                case "Wednesday":
                    weekdayName = "星期三";
                    break;
                case "Thursday":
                    weekdayName = "星期四";
                    break;
                case "Friday":
                    weekdayName = "星期五";
                    break;
                case "Saturday":
                    weekdayName = "星期六";
                    break;
                case "Sunday":
                    weekdayName = "星期日";
                    break;
            }
            return weekdayName;
        }
        #endregion
       
        protected override void btnEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // All four entry dialogs are created on each click, but only the one matching the
                // selected tab's name is shown. The grid is rebound only when that dialog returns
                // OK, so a cancelled entry leaves the view as it was.
                FrmWeddingEntry frm = new FrmWeddingEntry();
                FrmChildEntry frm2 = new FrmChildEntry();
                FrmPortraitEntry frm3 = new FrmPortraitEntry();
                FrmOtherEntry frm4 = new FrmOtherEntry();
                if (tab.SelectedTab.Name == "tabPage1")//婚纱版
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        BindHS();
                    }
                }
                if (tab.SelectedTab.Name == "tabPage2")//儿童版
                {
                    if (frm2.ShowDialog() == DialogResult.OK)
                    {
                        BindET();
                    }
                }
                if (tab.SelectedTab.Name == "tabPage3")//写真版
                {
                    if (frm3.ShowDialog() == DialogResult.OK)
                    {
                        BindXz();
                    }
                }
                if (tab.SelectedTab.Name == "tabPage4")//其他服务
                {
                    if (frm4.ShowDialog() == DialogResult.OK)
                    {
                        BindFw();
                    }
                }
            }
            catch (Exception ef)
            {
                // Errors from creating or showing a dialog, or from rebinding, are shown as a
                // message instead of propagating.
                MessageBoxCustom.Show(ef.Message, "提示消息!", MessageBoxButtons.OK);
            } 
        }

        /// <summary>
        /// Rebinds the grid of the newly selected tab, which also sets lblCount to that tab's row
        /// count.
        /// </summary>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm fw = new OBLERIX.ComponentLibrary.WaitForm();
            fw.ShowForm(this);
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")//婚纱版
                {
                    BindHS();
                }
                if (tab.SelectedTab.Name == "tabPage2")//儿童版
                {
                    BindET();
                }
                if (tab.SelectedTab.Name == "tabPage3")//写真版
                {
                    BindXz();
                }
                if (tab.SelectedTab.Name == "tabPage4")//其他服务
                {
                    BindFw();
                }

                fw.CloseForm();
                fw = null;
            }
            catch (Exception ew)
            {
                // The wait form is closed first, then the exception text is shown.
                fw.CloseForm();
                fw = null;
                MessageBoxCustom.Show(ew.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Deletes one record from the selected tab's grid after confirmation. The four branches
        /// repeat the same steps, each with its own grid and its own column names for the id, the
        /// order number and the completion content.
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")//婚纱版
                {
                    // Because each Bind clears the selection, the user must click a row first. The
                    // return also skips the remaining tab checks.
                    if (dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        //删除
                        OBLERIX.BLL.BLL_ErpPieceCommissionRecords Pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
                        // The id is read from the ID cell of the grid's CurrentRow and converted
                        // to int. A DBNull or non-numeric cell throws and ends in the outer catch
                        // before anything is deleted.
                        int recordId = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);
                        //开始删除
                        if (Pie.Delete(recordId) == true)
                        {
                            //记录日志
                            OBLERIX.BLL.BLL_ErpSystemLogs sys = new OBLERIX.BLL.BLL_ErpSystemLogs();
                            // The log entry is built only after Delete reports true. The grid is
                            // rebound only after this, so CurrentRow still holds the deleted row's
                            // order number and completion content when they are read.
                            OBLERIX.Model.Model_ErpSystemLogs model = new OBLERIX.Model.Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除计件提成";
                            model.Slogs_Content =
                            "删除计件提成订单号为：" + this.dgv.CurrentRow.Cells["Pcr_OrderNumber"].Value.ToString() +
                            " 完成内容：" + this.dgv.CurrentRow.Cells["Pcr_CompletionContents"].Value.ToString();
                            model.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            // The type, topic, user and creation fields are filled the same way in
                            // all four branches, and the IP is left empty.
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = DateTime.Now;
                            model.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            sys.Add(model);

                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            // Rebinding drops the deleted row from the grid and updates lblCount.
                            BindHS();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                if (tab.SelectedTab.Name == "tabPage2")//儿童版
                {
                    if (dgv2.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        //删除
                        OBLERIX.BLL.BLL_ErpPieceCommissionRecords Pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
                        // Same steps as the tabPage1 branch, against dgv2, whose id column is ID2.
                        int recordId = Convert.ToInt32(this.dgv2.CurrentRow.Cells["ID2"].Value);
                        //开始删除
                        if (Pie.Delete(recordId) == true)
                        {
                            //记录日志
                            OBLERIX.BLL.BLL_ErpSystemLogs sys = new OBLERIX.BLL.BLL_ErpSystemLogs();
                            OBLERIX.Model.Model_ErpSystemLogs model = new OBLERIX.Model.Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除计件提成";
                            model.Slogs_Content =
                            "删除计件提成订单号为：" + this.dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn2"].Value.ToString() +
                            " 完成内容：" + this.dgv2.CurrentRow.Cells["dataGridViewTextBoxColumn7"].Value.ToString();
                            model.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = DateTime.Now;
                            model.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            sys.Add(model);

                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindET();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                if (tab.SelectedTab.Name == "tabPage3")//写真版
                {
                    if (dgv3.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        //删除
                        OBLERIX.BLL.BLL_ErpPieceCommissionRecords Pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
                        // Same steps against dgv3, whose id column is ID3.
                        int recordId = Convert.ToInt32(this.dgv3.CurrentRow.Cells["ID3"].Value);
                        //开始删除
                        if (Pie.Delete(recordId) == true)
                        {
                            //记录日志
                            OBLERIX.BLL.BLL_ErpSystemLogs sys = new OBLERIX.BLL.BLL_ErpSystemLogs();
                            OBLERIX.Model.Model_ErpSystemLogs model = new OBLERIX.Model.Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除计件提成";
                            model.Slogs_Content =
                            "删除计件提成订单号为：" + this.dgv3.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value.ToString() +
                            " 完成内容：" + this.dgv3.CurrentRow.Cells["dataGridViewTextBoxColumn18"].Value.ToString();
                            model.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = DateTime.Now;
                            model.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            sys.Add(model);

                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindXz();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                if (tab.SelectedTab.Name == "tabPage4")//服务部
                {
                    if (dgv4.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        //删除
                        OBLERIX.BLL.BLL_ErpPieceCommissionRecords Pie = new OBLERIX.BLL.BLL_ErpPieceCommissionRecords();
                        // Same steps against dgv4, whose id column is ID4.
                        int recordId = Convert.ToInt32(this.dgv4.CurrentRow.Cells["ID4"].Value);
                        //开始删除
                        if (Pie.Delete(recordId) == true)
                        {
                            //记录日志
                            OBLERIX.BLL.BLL_ErpSystemLogs sys = new OBLERIX.BLL.BLL_ErpSystemLogs();
                            OBLERIX.Model.Model_ErpSystemLogs model = new OBLERIX.Model.Model_ErpSystemLogs();
                            model.Slogs_Type = "user";
                            model.Slogs_Topic = "删除计件提成";
                            model.Slogs_Content =
                            "删除计件提成订单号为：" + this.dgv4.CurrentRow.Cells["dataGridViewTextBoxColumn25"].Value.ToString() +
                            " 完成内容：" + this.dgv4.CurrentRow.Cells["dataGridViewTextBoxColumn29"].Value.ToString();
                            model.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            model.Slogs_IP = "";
                            model.Slogs_CreateDatetime = DateTime.Now;
                            model.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            sys.Add(model);

                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindFw();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                // A failure at any step ends here with the exception text. If Delete succeeded but
                // logging then threw, the record is gone but the grid is not rebound and the
                // success message is not shown.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            //退出
            this.Close();
        }

        /// <summary>
        /// Rebinds the selected tab's grid when the year changes, but only once Isbl is true.
        /// Changing the year with month 2 and day 29 can produce a date that does not exist and
        /// land in the catch.
        /// </summary>
        protected override void numYear_ValueChanged(object sender, EventArgs e)
        {
            if (Isbl == true)
            {
                OBLERIX.ComponentLibrary.WaitForm fw = new OBLERIX.ComponentLibrary.WaitForm();
                fw.ShowForm(this);
                try
                {
                    if (tab.SelectedTab.Name == "tabPage1")//婚纱版
                    {
                        BindHS();
                    }
                    if (tab.SelectedTab.Name == "tabPage2")//儿童版
                    {
                        BindET();
                    }
                    if (tab.SelectedTab.Name == "tabPage3")//写真版
                    {
                        BindXz();
                    }
                    if (tab.SelectedTab.Name == "tabPage4")//服务部
                    {
                        BindFw();
                    }

                    fw.CloseForm();
                    fw = null;
                }
                catch
                {
                    fw.CloseForm();
                    fw = null;
                    // Every exception here is reported as a bad date, because Convert.ToDateTime
                    // in the Bind methods is the expected source of failure. Query errors get the
                    // same message.
                    MessageBoxCustom.Show("输入时间格式错误！请输入正确的时间范围！", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Same refresh as numYear_ValueChanged, for the day spinner. Setting day 31 while the
        /// month is 4 throws in the Bind method, and the grid keeps showing the previous day's
        /// data.
        /// </summary>
        protected override void numDay_ValueChanged(object sender, EventArgs e)
        {
            if (Isbl == true)
            {
                OBLERIX.ComponentLibrary.WaitForm fw = new OBLERIX.ComponentLibrary.WaitForm();
                fw.ShowForm(this);
                try
                {
                    if (tab.SelectedTab.Name == "tabPage1")//婚纱版
                    {
                        BindHS();
                    }
                    if (tab.SelectedTab.Name == "tabPage2")//儿童版
                    {
                        BindET();
                    }
                    if (tab.SelectedTab.Name == "tabPage3")//写真版
                    {
                        BindXz();
                    }
                    if (tab.SelectedTab.Name == "tabPage4")//服务部
                    {
                        BindFw();
                    }

                    fw.CloseForm();
                    fw = null;
                }
                catch
                {
                    fw.CloseForm();
                    fw = null;
                    MessageBoxCustom.Show("输入时间格式错误！请输入正确的时间范围！", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Same refresh for the month spinner. Moving to a shorter month while the day stays high,
        /// such as month 2 with day 30, fails before the grid's DataSource is replaced, so the old
        /// rows and lblCount remain.
        /// </summary>
        protected override void numMonth_ValueChanged(object sender, EventArgs e)
        {
            if (Isbl == true)
            {
                OBLERIX.ComponentLibrary.WaitForm fw = new OBLERIX.ComponentLibrary.WaitForm();
                fw.ShowForm(this);
                try
                {
                    if (tab.SelectedTab.Name == "tabPage1")//婚纱版
                    {
                        BindHS();
                    }
                    if (tab.SelectedTab.Name == "tabPage2")//儿童版
                    {
                        BindET();
                    }
                    if (tab.SelectedTab.Name == "tabPage3")//写真版
                    {
                        BindXz();
                    }
                    if (tab.SelectedTab.Name == "tabPage4")//服务部
                    {
                        BindFw();
                    }

                    fw.CloseForm();
                    fw = null;
                }
                catch 
                {
                    fw.CloseForm();
                    fw = null;
                    MessageBoxCustom.Show("输入时间格式错误！请输入正确的时间范围！", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
    }
}
