/*
 * Looks up one active member card, by telephone or by card number, and lists its service items
 * with their remaining usage counts in a grid that has one checkbox per row. A successful lookup
 * stores the card's Mc_Number in StrNumber, and the deduct, recharge and service toolbox actions
 * all work from that value. Deducting sends several checked items to a separate dialog. For a
 * single checked item it asks for a count, then builds the count decrement, a usage log row and an
 * optional SMS record, and runs them together in one transaction. Recharge and toolbox open
 * dialogs and rebuild the grid when those dialogs report a save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.UI.Customers;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage
{
    /// <summary>
    /// 会员服务消费小窗体
    /// </summary>
    public class ServiceConsumeHomeSmallForm : UI.MembershipManage.ServiceConsumeHomeSmallForm
    {
        /// <summary>
        /// Business-layer objects for the member card view, SMS records, system configuration, card
        /// service contents and the service usage log.
        /// </summary>
        BLL_ErpMemberCard mcbll = new OBLERIX.BLL.BLL_ErpMemberCard();
        BLL_ErpSMSRecord rbll = new OBLERIX.BLL.BLL_ErpSMSRecord();
        BLL_ErpSystemConfigure sgbll = new OBLERIX.BLL.BLL_ErpSystemConfigure();
        BLL_ErpMemberCardServiceContent mcscbll = new BLL_ErpMemberCardServiceContent();
        BLL_ErpMemberCardServiceContentUseLog mcsculog = new BLL_ErpMemberCardServiceContentUseLog();

        /// <summary>
        /// Mc_Number of the currently loaded card; an empty string means no card is loaded. It is
        /// reset on each lookup, so a lookup that finds nothing leaves no earlier card behind.
        /// </summary>
        string StrNumber = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public ServiceConsumeHomeSmallForm()
        {
        }

        protected override void ServiceConsumeHomeSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected override void txtTelephone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The telephone is read through the shared masked-text helper rather than from
                // Text directly.
                string strTelephone = PublicCodeClasses.MaskedTextBoxExGetText(txtTelephone);
                txtHolder.Text = "";
                txtMemberCardNumber.Text = "";
                StrNumber = "";
                // The holder, card number, member key and grid are cleared before the query, so a
                // phone with no active card leaves them empty.
                dgvData.Rows.Clear();
                if (strTelephone != "")
                {
                    // Single quotes in the phone are doubled so the value stays inside the SQL
                    // string literal; only cards with Mc_Status '1' match, and if several match,
                    // only the first row is used.
                    DataTable dtMemberCard = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", " 电话 = '" + strTelephone.Replace("'", "''") + "' "+"and Mc_Status = '1'", "", "Mc_Number,会员卡号,姓名,电话,金额").Tables[0];
                    if (dtMemberCard.Rows.Count > 0)
                    {
                        txtMemberCardNumber.Text = dtMemberCard.Rows[0]["会员卡号"].ToString().Trim();
                        txtHolder.Text = dtMemberCard.Rows[0]["姓名"].ToString().Trim();
                        // The phone box is rewritten with the stored value, replacing what was
                        // typed.
                        txtTelephone.Text = dtMemberCard.Rows[0]["电话"].ToString().Trim();
                        txtAmount.Text = dtMemberCard.Rows[0]["金额"].ToString().Trim();
                        StrNumber = dtMemberCard.Rows[0]["Mc_Number"].ToString().Trim();
                        // Service items are fetched by the card's Mc_Number (Mcse_Number), not by
                        // the visible card number.
                        DataTable dtMcsc = mcscbll.GetServiceContent_Left_ServiceContentSet("Mcse_Number = '" + dtMemberCard.Rows[0]["Mc_Number"].ToString().Trim() + "'").Tables[0];

                        // Each service item becomes one grid row, built cell by cell in column
                        // order; the other handlers read the cells by name: Column6 for the check,
                        // and Column1 to Column4 for ID, service number, name and count.
                        for (int i = 0; i < dtMcsc.Rows.Count; i++)
                        {
                            DataGridViewRow row = new DataGridViewRow();

                            DataGridViewCell cell = null;

                            cell = new DataGridViewCheckBoxCell();
                            // Rows always start unchecked; clicking a row toggles the check.
                            cell.Value = false;
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["ID"].ToString().Trim();
                            row.Cells.Add(cell);//ID

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["Mcse_MemberServiceNumber"].ToString().Trim();
                            row.Cells.Add(cell);//服务编号

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["Mcse_ServiceContent"].ToString().Trim();
                            row.Cells.Add(cell);//服务项目

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["Mcse_ServiceCount"].ToString().Trim();
                            row.Cells.Add(cell);//可以使用次数

                            cell = new DataGridViewTextBoxCell();
                            // Trailing cell is left empty.
                            cell.Value = "";
                            row.Cells.Add(cell);

                            dgvData.Rows.Add(row);
                        }


                    }

                }

            }
        }

        protected override void txtMemberCardNumber_KeyDown(object sender, KeyEventArgs e)
        {

            // Card-number lookup mirrors the telephone lookup; an empty card box does nothing and
            // leaves any loaded card in place.
            if (e.KeyCode == Keys.Enter)
            {

                if (txtMemberCardNumber.Text.Trim() != "")
                {
                    // Same query as the telephone lookup, matched on the card number column, with
                    // quotes doubled and only status '1' cards included.
                    DataTable dtMemberCard = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", " 会员卡号 = '" + txtMemberCardNumber.Text.Trim().Replace("'", "''") + "' and Mc_Status = '1'", "", "Mc_Number,会员卡号,姓名,电话,金额").Tables[0];
                    txtHolder.Text = "";
                    txtTelephone.Text = "";
                    StrNumber = "";
                    // Here the fields are cleared after the query but before its result is
                    // checked, so a miss still empties them.
                    dgvData.Rows.Clear();
                    if (dtMemberCard.Rows.Count > 0)
                    {
                        txtMemberCardNumber.Text = dtMemberCard.Rows[0]["会员卡号"].ToString().Trim();
                        txtHolder.Text = dtMemberCard.Rows[0]["姓名"].ToString().Trim();
                        // The telephone box is filled from the card, which the SMS step later
                        // reads as the recipient.
                        txtTelephone.Text = dtMemberCard.Rows[0]["电话"].ToString().Trim();
                        txtAmount.Text = dtMemberCard.Rows[0]["金额"].ToString().Trim();
                        StrNumber = dtMemberCard.Rows[0]["Mc_Number"].ToString().Trim();

                        // Same service-item query and row layout as the telephone lookup.
                        DataTable dtMcsc = mcscbll.GetServiceContent_Left_ServiceContentSet("Mcse_Number = '" + dtMemberCard.Rows[0]["Mc_Number"].ToString().Trim() + "'").Tables[0];
                        for (int i = 0; i < dtMcsc.Rows.Count; i++)
                        {
                            DataGridViewRow row = new DataGridViewRow();

                            DataGridViewCell cell = null;
                            cell = new DataGridViewCheckBoxCell();
                            cell.Value = false;
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["ID"].ToString().Trim();
                            row.Cells.Add(cell);//ID

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["Mcse_MemberServiceNumber"].ToString().Trim();
                            row.Cells.Add(cell);//服务编号

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["Mcse_ServiceContent"].ToString().Trim();
                            row.Cells.Add(cell);//服务项目

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dtMcsc.Rows[i]["Mcse_ServiceCount"].ToString().Trim();
                            row.Cells.Add(cell);//可以使用次数

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = "";
                            row.Cells.Add(cell);

                            dgvData.Rows.Add(row);
                        }
                    }
                }
            }
        }

        protected override void dgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click with no current row is ignored.
            if (dgvData.CurrentRow == null)
            {
                return;
            }
            // A click on any cell of a row flips that row's check; Convert.ToBoolean turns an
            // unset value into false, so the first click checks the row.
            if (Convert.ToBoolean(dgvData.CurrentRow.Cells["Column6"].Value) == true)
            {
                dgvData.CurrentRow.Cells["Column6"].Value = false;
            }
            else
            {
                dgvData.CurrentRow.Cells["Column6"].Value = true;
            }
        }

        protected override void btnKoufei_Click(object sender, EventArgs e)
        {
         
            // With an empty grid the button does nothing and shows no message.
            if (dgvData.Rows.Count > 0)
            {
                ArrayList array = new ArrayList();
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // Rows with a blank or non-positive count are force-unchecked before
                    // collection, so they can never be deducted even if the user checked them.
                    if (dgvData.Rows[i].Cells["Column4"].Value.ToString().Trim() == "")
                    {
                        dgvData.Rows[i].Cells["Column6"].Value = false;
                    }
                    else if (!(Convert.ToInt32(dgvData.Rows[i].Cells["Column4"].Value) > 0)) //总可使用次数
                    {
                        dgvData.Rows[i].Cells["Column6"].Value = false;
                    }
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["Column6"].Value) == true)
                    {
                        // Each usable checked row is copied into a Hashtable with the member key,
                        // card number, grid IDs, name, count and phone, which is the shape the
                        // multi-item dialog receives.
                        Hashtable ht = new Hashtable();
                        ht["MemberNumber"] = StrNumber;
                        ht["MemberCardNumber"] = txtMemberCardNumber.Text.Trim();
                        ht["ServiceID"] = dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim();
                        ht["ServiceNumber"] = dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim();
                        ht["ServiceName"] = dgvData.Rows[i].Cells["Column3"].Value.ToString().Trim();
                        ht["ServiceCount"] = dgvData.Rows[i].Cells["Column4"].Value.ToString().Trim();
                        ht["strTelephone"] = PublicCodeClasses.MaskedTextBoxExGetText(txtTelephone);
                        array.Add(ht);
                    }
                }
                // Reached when no checked row has a positive count.
                if (array.Count <= 0)
                {
                    MessageBoxCustom.Show("没有可使用次数", "提示消息!",MessageBoxButtons.OK);
                    return;
                }
                // The card is read again by Mc_Number to get its stored trade password.
                DataTable dtMemberCard = mcbll.GetList(" Mc_Number = '" + StrNumber + "'", "ID desc").Tables[0];
                // A password is asked for only when one is stored. The stored value is compared
                // with the MD5 of the typed text; a wrong entry stops with a message.
                if (dtMemberCard.Rows[0]["Mc_TraderPassword"].ToString().Trim() != "")
                {
                    EnterPasswordSuperSmallForm EnterPasswordSuperSmallForm = new EnterPasswordSuperSmallForm();
                    EnterPasswordSuperSmallForm.Text = "请输入密码";
                    EnterPasswordSuperSmallForm.ShowDialog();
                    if (EnterPasswordSuperSmallForm.Pwd != "")
                    {

                        if (dtMemberCard.Rows[0]["Mc_TraderPassword"].ToString().Trim() != Command_MD5.md5(EnterPasswordSuperSmallForm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!",MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        // An empty password entry, including closing the dialog, cancels silently.
                        return;
                    }
                }
                // Two or more items go to the multi-item dialog, which does its own saving; the
                // grid is rebuilt from the database only if that dialog reports a save.
                if (array.Count > 1)
                {
                    ServiceKoufeiSuperSmallForm ServiceKoufeiSuperSmallForm = new ServiceKoufeiSuperSmallForm();
                    ServiceKoufeiSuperSmallForm.Servicelist = array;
                    ServiceKoufeiSuperSmallForm.ShowDialog();
                    if (ServiceKoufeiSuperSmallForm.IsSaveed)
                    {
                        GetData();
                    }
                }
                else
                {
                    // Single-item path: the count is deducted here in this handler.
                    Hashtable ht = (Hashtable)array[0];
                    DateTime now = System.DateTime.Now;
                    string strEmployeeNmber = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    GetTextSuperSmallForm GetTextSuperSmallForm = new GetTextSuperSmallForm();
                    // The prompt shows the item's available count taken from the grid.
                    GetTextSuperSmallForm.Text = "请输入本次消费次数(消费项：" + ht["ServiceCount"].ToString().Trim() + ")";
                    GetTextSuperSmallForm.ShowDialog();
                    if (GetTextSuperSmallForm.IsOK)
                    {
                        int Number = 0;
                        try
                        {
                            // Non-integer input lands in the catch and aborts with a message.
                            Number = Convert.ToInt32(GetTextSuperSmallForm.StrValue);
                        }
                        catch
                        {
                            MessageBoxCustom.Show("消费次数只能输入整数", "提示消息!",MessageBoxButtons.OK);
                            return;
                        }
                        // Worked check with 5 available: an input of 3 passes, while 0 or a
                        // negative number stops here and 6 stops at the next test.
                        if (Number <= 0)
                        {
                            MessageBoxCustom.Show("本次消费次数必须大于0", "提示消息!",MessageBoxButtons.OK);
                            return;
                        }
                        if (Convert.ToInt32(ht["ServiceCount"]) < Number)
                        {
                            MessageBoxCustom.Show("本次消费次数大于可消费次数，请重新输入", "提示消息!",MessageBoxButtons.OK);
                            return;
                        }
                        List<CommandInfo> cmdArray = new List<CommandInfo>();
                        // The service row is read fresh by service number, and Number is
                        // subtracted from the stored count, not the grid value; for example, 5
                        // stored minus 3 gives 2.
                        Model_ErpMemberCardServiceContent mcscContent = mcscbll.GetModel("Mcse_MemberServiceNumber", ht["ServiceNumber"].ToString().Trim());
                        mcscContent.Mcse_ServiceCount = mcscContent.Mcse_ServiceCount - Number;
                        mcscContent.Mcse_UpdateDateTime = now;
                        mcscContent.Mcse_UpdateName = strEmployeeNmber;
                        // The update is matched on the row ID and is only queued; nothing is
                        // written until the transaction runs.
                        cmdArray.Add(mcscbll.GetUpdateCommandInfo(mcscContent, "ID", "=", "ID", null));//可使用次数扣除

                        // The usage log row records the member key, service number and name, the
                        // count used, the time and the employee ID.
                        Model_ErpMemberCardServiceContentUseLog Log = new Model_ErpMemberCardServiceContentUseLog();
                        Log.Mcsl_Number = StrNumber;
                        Log.Mcsl_MemberServiceNumber = ht["ServiceNumber"].ToString().Trim();
                        Log.Mcsl_ServiceContent = ht["ServiceName"].ToString().Trim();
                        Log.Mcsl_ServiceUesNumber = Number;
                        Log.Mcsl_UpdateDateTime = now;
                        Log.Mcsl_UpdateName = strEmployeeNmber;
                        cmdArray.Add(mcsculog.GetAddCommandInfo(Log, "ID"));//消费记录

                        // An SMS record is added only when the SMSCashSpending configuration row
                        // exists and is enabled; a missing row means no SMS.
                        DataTable dtConfigure = sgbll.GetSystemConfigureCustom("Sconfig_IsEnabled", "Sconfig_Code = 'SMSCashSpending'").Tables[0];
                        if (dtConfigure.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(dtConfigure.Rows[0]["Sconfig_IsEnabled"]))//是否启用现金短信
                            {
                                //发送短信
                                Model_ErpSMSRecord Model_ErpSMSRecord = new Model_ErpSMSRecord();
                                Model_ErpSMSRecord.Smsr_RecipientNumber = PublicCodeClasses.MaskedTextBoxExGetText(txtTelephone);
                                // The message uses the remaining count computed above, the card
                                // number, and the time as month-day hour:minute.
                                Model_ErpSMSRecord.Smsr_Content = "您会员卡" + txtMemberCardNumber.Text.Trim() + "于日期" + now.ToString("MM-dd HH:mm") + "消费：使用" + ht["ServiceName"].ToString().Trim() + Number + "次，剩余可使用次数" + mcscContent.Mcse_ServiceCount + "次。";
                                Model_ErpSMSRecord.Smsr_SendCreateDatetime = now;
                                // The record is only inserted with this status string; nothing in
                                // this handler sends it.
                                Model_ErpSMSRecord.Smsr_Status = "暂未发送";
                                Model_ErpSMSRecord.Smsr_SendPeople = strEmployeeNmber;
                                Model_ErpSMSRecord.Smsr_CreateDatetime = now;
                                cmdArray.Add(rbll.GetAddCommandInfo(Model_ErpSMSRecord, "ID"));
                            }
                        }

                        if (cmdArray.Count > 0)
                        {
                            // Confirmation comes after the commands are built but before any
                            // write, so answering No leaves the database untouched.
                            if (MessageBoxCustom.Show("确定要消费吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                            // The update, log and optional SMS run in one transaction, and a
                            // result above 0 is treated as success.
                            if (BaseBllOperate.ExecuteSqlTran(cmdArray) > 0)
                            {
                                MessageBoxCustom.Show("本次消费" + Number + "次数，扣除成功！", "提示消息!",MessageBoxButtons.OK);

                                // Instead of reloading, the matching grid row (by ID) gets the
                                // grid's old count minus Number; its check box is left as it was.
                                foreach (DataGridViewRow r in dgvData.Rows)
                                {
                                    if (r.Cells["Column1"].Value.ToString().Trim() == ht["ServiceID"].ToString())
                                    {
                                        r.Cells["Column4"].Value = Convert.ToInt32(ht["ServiceCount"]) - Number;
                                    }
                                }
                            }
                            else
                            {
                                MessageBoxCustom.Show("消费扣除次数失败", "提示消息!",MessageBoxButtons.OK);
                            }
                        }
                    }


                }

            }

        }

        /// <summary>
        /// Rebuilds the grid from the database for StrNumber using the same row layout as the
        /// lookups, with every check cleared; called after a dialog reports a save.
        /// </summary>
        private void GetData()
        {
            DataTable dtMcsc = mcscbll.GetServiceContent_Left_ServiceContentSet("Mcse_Number = '" + StrNumber + "'").Tables[0];
            // The grid is cleared only after the query returns, so an exception in the query
            // leaves the old rows visible.
            dgvData.Rows.Clear();
            for (int i = 0; i < dtMcsc.Rows.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();

                DataGridViewCell cell = null;

                cell = new DataGridViewCheckBoxCell();
                cell.Value = false;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = dtMcsc.Rows[i]["ID"].ToString().Trim();
                row.Cells.Add(cell);//ID
                cell = new DataGridViewTextBoxCell();
                cell.Value = dtMcsc.Rows[i]["Mcse_MemberServiceNumber"].ToString().Trim();
                row.Cells.Add(cell);//服务编号
                cell = new DataGridViewTextBoxCell();
                cell.Value = dtMcsc.Rows[i]["Mcse_ServiceContent"].ToString().Trim();
                row.Cells.Add(cell);//服务内容
                cell = new DataGridViewTextBoxCell();
                cell.Value = dtMcsc.Rows[i]["Mcse_ServiceCount"].ToString().Trim();
                row.Cells.Add(cell);//服务数量
                cell = new DataGridViewTextBoxCell();
                cell.Value = "";
                row.Cells.Add(cell);
                dgvData.Rows.Add(row);
            }
        }

        protected override void btnRecharge_Click(object sender, EventArgs e)
        {
            // An empty StrNumber means no card is loaded, so the user is asked to enter a card
            // number first.
            if (StrNumber != "")
            {
                string StrIntRechargeNumber = "";
                // The checked rows' service numbers are joined as quoted, comma-separated values,
                // for example 'A1','B2', for use as a SQL list.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["Column6"].Value) == true)
                    {
                        if (StrIntRechargeNumber == "")
                        {
                            StrIntRechargeNumber = StrIntRechargeNumber + "'" + dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim() + "'";
                        }
                        else 
                        {
                            StrIntRechargeNumber = StrIntRechargeNumber + ",'" + dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim() + "'";
                        }
                    }
                }
                // With no checked rows the button does nothing and shows no message.
                if (StrIntRechargeNumber.Trim() != "")
                {
                    // Card number, holder, amount and member key are handed to the recharge dialog
                    // through this Hashtable.
                    Hashtable htData = new Hashtable();
                    htData["MemberCardNumber"] = txtMemberCardNumber.Text.Trim();
                    htData["MemberCardHolder"] = txtHolder.Text.Trim();
                    htData["MemberCardAmount"] = txtAmount.Text.Trim();
                    htData["StrNumber"] = StrNumber;

                    ServiceRechargeSuperSmallForm ServiceRechargeSuperSmallForm = new ServiceRechargeSuperSmallForm();
                    ServiceRechargeSuperSmallForm.IntRechargeNumber = StrIntRechargeNumber.Trim();

                    ServiceRechargeSuperSmallForm.htData = htData;
                    ServiceRechargeSuperSmallForm.ShowDialog();
                    // The grid is reloaded only when the dialog reports a save.
                    if (ServiceRechargeSuperSmallForm.IsSaveed)
                    {
                        GetData();
                    }
                }
                
            }
            else
            {
                MessageBoxCustom.Show("请您先输入会员卡号", "提示消息!",MessageBoxButtons.OK);
            }
        }

        protected override void btnServiceToolbox_Click(object sender, EventArgs e)
        {
            if (StrNumber != "")
            {
                // The service box dialog receives the member key and edits the card's service
                // items itself.
                DataSetServiceBoxSetSmallForm DataSetServiceBoxSetSmallForm = new DataSetServiceBoxSetSmallForm();
                DataSetServiceBoxSetSmallForm.StrNumber = StrNumber;
                DataSetServiceBoxSetSmallForm.ShowDialog();
                if (DataSetServiceBoxSetSmallForm.IsSaveed)
                {
                    // After a save, the grid is rebuilt inline with the same query and row layout
                    // as GetData, and every check is cleared.
                    DataTable dtMcsc = mcscbll.GetServiceContent_Left_ServiceContentSet("Mcse_Number = '" + StrNumber + "'").Tables[0];
                    dgvData.Rows.Clear();
                    for (int i = 0; i < dtMcsc.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();

                        DataGridViewCell cell = null;
                        cell = new DataGridViewCheckBoxCell();
                        cell.Value = false;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtMcsc.Rows[i]["ID"].ToString().Trim();
                        row.Cells.Add(cell);//ID
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtMcsc.Rows[i]["Mcse_MemberServiceNumber"].ToString().Trim();
                        row.Cells.Add(cell);//服务编号
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtMcsc.Rows[i]["Mcse_ServiceContent"].ToString().Trim();
                        row.Cells.Add(cell);//服务项目
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtMcsc.Rows[i]["Mcse_ServiceCount"].ToString().Trim();
                        row.Cells.Add(cell);//可以使用次数
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        row.Cells.Add(cell);
                        dgvData.Rows.Add(row);
                    }
                }
            }
            else
            {
                MessageBoxCustom.Show("请您先输入会员卡号", "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
