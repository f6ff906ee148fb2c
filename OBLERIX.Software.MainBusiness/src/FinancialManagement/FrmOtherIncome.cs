/*
 * Lists one day's other-income or expenditure records in a grid and lets the user add, edit,
 * delete and print them. The year, month and day spinners pick the day. bind turns them into a
 * date string and queries either the income view through the business layer or the expenditure
 * view directly, depending on the expenditure radio button, then rebuilds the grid rows. The
 * spinner, radio, entry, edit and delete handlers all end by calling bind, and isLoaded stops them
 * from rebinding before the Shown handler has set the date once. Button enablement follows the
 * current user's rights for the other-income area.
 */
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.Software.MainBusiness.FinancialManagement.OtherIncome;
using OBLERIX.Software.MainBusiness.FinancialManagement.CashExpenditures;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Helper;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.FinancialManagement
{
    public class FrmOtherIncome : OBLERIX.Software.UI.FinancialManagement.FrmOtherIncome
    {
        /// <summary>
        /// Read by the radio handler and all three spinner handlers; it is only ever set to true,
        /// so once the first load finishes it stays true for the life of the form.
        /// </summary>
        private bool isLoaded = false;

        public FrmOtherIncome()
        {
           
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmOtherIncome_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both the normal path and the catch path. Any exception
            // during loading or the rights checks is swallowed there without a message.
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);
            try
            {
                // The spinners are filled while isLoaded is still false, so their ValueChanged
                // handlers skip bind. Without this, each spinner would rebind on its own, and a
                // half-set date such as the new month with an old day could be invalid. isLoaded is
                // set only after the first bind, and from then on every spinner change reloads.
                if (!this.isLoaded)
                {
                    // Each part comes from DateTime.Now formatted as text and converted to
                    // decimal, so a month of "03" becomes 3.
                    this.numYear.Value = Convert.ToDecimal(DateTime.Now.ToString("yyyy"));//年
                    this.numMonth.Value = Convert.ToDecimal(DateTime.Now.ToString("MM"));//月
                    this.numDay.Value = Convert.ToDecimal(DateTime.Now.ToString("dd"));//日
                    bind();
                    this.isLoaded = true;
                }

                //录入
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OtherIncomeCompetence, OBLERIX.CustomAttributes.OperatingAuthority.Entry))
                {
                    // The rights checks sit outside the isLoaded block, so every Shown event reads
                    // them again, not only the first one.
                    this.btnEntry.Enabled = true;
                }
                else
                {
                    this.btnEntry.Enabled = false;
                }
                //删除
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OtherIncomeCompetence, OBLERIX.CustomAttributes.OperatingAuthority.Delete))
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }
                //固定格式打印
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OtherIncomeCompetence, OBLERIX.CustomAttributes.OperatingAuthority.formatPrint))
                {
                    this.btnPrint.Enabled = true;
                }
                else
                {
                    this.btnPrint.Enabled = false;
                }
                wf.CloseForm();
                wf = null;
            }
            catch
            {
                wf.CloseForm();
                wf = null;
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            // Convert.ToDateTime throws when the three spinners form a day that does not exist,
            // e.g. 2024, 2, 30. This happens before Rows.Clear, so the grid keeps the previous
            // day's rows, and the value-changed handlers show the error.
            string dtime = Convert.ToDateTime(numYear.Value + "-" + numMonth.Value + "-" + numDay.Value).ToString("yyyy-MM-dd");
            // Clearing happens after the date is parsed but before the query, so if the query
            // itself fails the grid is left empty.
            this.dgv.Rows.Clear();
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            DataTable dt = new DataTable();
            StringBuilder strbld = new StringBuilder();
            // The filter covers the whole chosen day. For example, dtime "2024-03-05" selects
            // Oiae_IEDatetime from '2024-03-05' up to '2024-03-05 23:59:59.000'. It is built on
            // every call but used only in the income branch.
            strbld.Append("Oiae_Type='收入' and  Oiae_IEDatetime>='" + dtime + "' and Oiae_IEDatetime<='" + dtime + " 23:59:59.000'");//根据时间查询
            // The expenditure branch passes the type, the day start and the day end as SQL
            // parameters and sorts by ID descending. The type value is the enum member's name.
            if (radExpenditure.Checked)
            {
                // 选“支出”时列出当天的支出（费用支出录入的记录）
                dt = SQLHelper.Query("select * from View_ErpOtherIncomeAndExpenses where Oiae_Type = @Type and Oiae_IEDatetime >= @Day and Oiae_IEDatetime <= @DayEnd order by ID desc",
                    new SqlParameter("@Type", EnumPublic.OtherIncomeExpenditure.支出.ToString()), new SqlParameter("@Day", dtime), new SqlParameter("@DayEnd", dtime + " 23:59:59.000")).Tables[0];
            }
            else
            {
                dt = bll.View_ErpOtherIncomeAndExpenses(strbld.ToString()).Tables[0];
            }

            // With no matching records the grid stays empty and the count label shows 0.
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(this.dgv.Columns.ToString()))
                {
                    // Each record becomes a row of eight text cells added by position: ID, project
                    // name, amount, date-time, payer, handler, payment method and remark. This
                    // order must match the grid's columns, because later code reads cells by the
                    // column names ID, Oiae_ProjectName and Oiae_Money.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Oiae_ProjectName"].ToString().Trim();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Oiae_Money"].ToString().Trim();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // The date is parsed again and shown in the default format of the current
                        // culture. A DBNull value here makes Convert.ToDateTime throw.
                        cell.Value = Convert.ToDateTime(dt.Rows[i]["Oiae_IEDatetime"]).ToString();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Oiae_ThePayer"].ToString().Trim();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Oiae_PersonHandlingName"].ToString().Trim();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Oiae_PaymentMethodName"].ToString().Trim();
                        dgvr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Oiae_Remark"].ToString().Trim();
                        dgvr.Cells.Add(cell);


                        // Rows are added only when the grid has columns; with zero columns every
                        // record is dropped.
                        if (this.dgv.Columns.Count != 0)
                        {
                            this.dgv.Rows.Add(dgvr);
                        }
                    }
                }
            }
            // The count is read from the grid after the rebuild, not from the DataTable.
            lblCount.Text = this.dgv.Rows.Count.ToString();
            // No row is left selected after a rebuild, so the user must click a row before delete
            // or print will act.
            this.dgv.ClearSelection();
        }


        /// <summary>
        /// 录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // In expenditure mode this opens the cash-expenditure entry form, and otherwise
                // the other-income entry form. The list is reloaded only when the dialog returns
                // OK.
                Form frmoi = radExpenditure.Checked ? (Form)new FrmCashExpendituresEntry() : new FrmOtherIncomeEntry();
                if (frmoi.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 收入/支出切换
        /// </summary>
        protected override void radExpenditure_CheckedChanged(object sender, EventArgs e)
        {
            // Before the first load, changes to the radio button do not query.
            if (this.isLoaded)
            {
                bind();
            }
        }

        /// <summary>
        /// 双击支出：修改
        /// </summary>
        protected override void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only expenditure rows can be edited here. A header click gives RowIndex -1, which is
            // ignored.
            if (radExpenditure.Checked && e.RowIndex >= 0)
            {
                FrmCashExpendituresUpdate frm = new FrmCashExpendituresUpdate();
                // The update form receives the record ID taken from the row's ID cell. The grid
                // reloads only if the form returns OK.
                frm.ID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["ID"].Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection check uses SelectedRows, but the record that is deleted is the one
                // in CurrentRow, and only that one.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    OBLERIX.BLL.BLL_ErpOtherIncomeAndExpenses bll = new OBLERIX.BLL.BLL_ErpOtherIncomeAndExpenses();
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);//取当前行的ID号
                    // The log entry is written only when Delete reports success. It reads the name
                    // and amount from the current row, so it has to be built before bind, which
                    // clears the rows.
                    if (bll.Delete(id))
                    {
                        //写入删除日志
                        BLL_ErpSystemLogs logBll = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs logModel = new Model_ErpSystemLogs();
                        logModel.Slogs_Type = "user";
                        logModel.Slogs_Topic = "删除其它收入";
                        logModel.Slogs_Content = "删除其它收入项目名称：" + this.dgv.CurrentRow.Cells["Oiae_ProjectName"].Value.ToString() + " 金额为：" + this.dgv.CurrentRow.Cells["Oiae_Money"].Value.ToString();
                        // Both the user name and the creator are set to the logged-in user's
                        // employee ID, and the IP is left empty.
                        logModel.Slogs_UserName = LoginUserModel.User_EmployeeID;
                        logModel.Slogs_IP = "";
                        logModel.Slogs_CreateDatetime = DateTime.Now;
                        logModel.Slogs_CreateName = LoginUserModel.User_EmployeeID;
                        logBll.Add(logModel);
                        //提示删除成功
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        bind();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 年值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void numYear_ValueChanged(object sender, EventArgs e)
        {
            if (this.isLoaded)
            {
                // The three spinner handlers are the same: after the first load each change
                // rebinds and any failure appears in a message box. For example, moving the month
                // from 1 to 2 while the day is 31 gives 2024-2-31, which fails to parse, so the
                // grid keeps the January 31 rows until the day is set to 28.
                WaitForm wf = new WaitForm();
                wf.ShowForm(this);
                try
                {
                    bind();
                    wf.CloseForm();
                    wf = null;
                }
                catch (Exception ex)
                {
                    wf.CloseForm();
                    wf = null;
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 天值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void numDay_ValueChanged(object sender, EventArgs e)
        {
            // Same path as the year handler: the wait form, then bind, then on an invalid date or
            // query error the message is shown and the grid is left as it was before the change.
            if (this.isLoaded)
            {
                WaitForm wf = new WaitForm();
                wf.ShowForm(this);
                try
                {
                    bind();
                    wf.CloseForm();
                    wf = null;
                }
                catch (Exception ex)
                {
                    wf.CloseForm();
                    wf = null;
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 月值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void numMonth_ValueChanged(object sender, EventArgs e)
        {
            // The month change is the one most likely to produce a day that does not exist,
            // because the day spinner keeps its value.
            if (this.isLoaded)
            {
                WaitForm wf = new WaitForm();
                wf.ShowForm(this);
                try
                {
                    bind();
                    wf.CloseForm();
                    wf = null;
                }
                catch (Exception ex)
                {
                    wf.CloseForm();
                    wf = null;
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要打印的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The whole grid control is passed under the key "dgvData" with the OtherIncome
                // print type. Which rows or cells are printed is decided by the report code, not
                // by this form.
                Hashtable ht = new Hashtable();
                ht["dgvData"] = this.dgv;
                ReportFixedFormat rff = new ReportFixedFormat();
                rff.PrintFixedFormat(EnumPublic.PrintTypeEnum.OtherIncome, ht);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
