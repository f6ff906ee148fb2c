/*
 * Lets staff add purchased uses to some of a member's services, charge for them and save
 * everything in one transaction. When shown, it loads the member's services (member number in
 * htData["StrNumber"], service numbers in IntRechargeNumber) into the grid with a count of 0 and
 * the unit sale price. Counts can be edited through a text box laid over the double-clicked count
 * cell, or set for all selected rows from the right-click menu, which can also remove rows. On OK,
 * rows with positive counts raise the stored totals, the priced sum goes to a payment dialog, and
 * the returned result drives the payment, balance, text message and points records. All of these
 * are queued as commands and run only after a final confirmation; IsSaveed tells the caller
 * whether that save succeeded.
 */
#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
#endregion
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// The code treats grid column Column1 as the service number, Column3 as the count and Column4
    /// as the unit price, matching the order in which the Shown handler adds cells.
    /// </summary>
    public class ServiceRechargeSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.ServiceRechargeSuperSmallForm
    {
        /// <summary>
        /// 系统类别操作BLL
        /// </summary>
        private OBLERIX.BLL.BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
       
        /// <summary>
        /// 统一配置操作利BLL
        /// </summary>
        private OBLERIX.BLL.BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
         /// <summary>
        /// 会员积分操作BLL
        /// </summary>
        private BLL_ErpMemberCardPoints mcptsbll = new BLL_ErpMemberCardPoints();
        /// <summary>
        /// 会员积分LOG操作BLL
        /// </summary>
        private BLL_ErpMemberCardPointsLOG mcpslogbll = new BLL_ErpMemberCardPointsLOG();

          /// <summary>
        /// 会员卡操作BLL
        /// </summary>
        private BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
         /// <summary>
        /// 短信录添加操作利BLL
        /// </summary>
        private OBLERIX.BLL.BLL_ErpSMSRecord rbll =new  BLL_ErpSMSRecord();

          /// <summary>
        /// 收款记录操作BLL
        /// </summary>
        private BLL_ErpMemberCardPayment mcptbll = new BLL_ErpMemberCardPayment();
          /// <summary>
        /// 会员卡服务内容操作BLL
        /// </summary>
        private BLL_ErpMemberCardServiceContent mcscbll = new BLL_ErpMemberCardServiceContent();
         /// <summary>
        /// 会员金额变动记录操作BLL
        /// </summary>
        private BLL_ErpMemberCardAmountChangeLOG mcclogbll = new BLL_ErpMemberCardAmountChangeLOG();
        /// <summary>
        /// 存取是否提交
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// 需要更改的服务编号
        /// </summary>
        public string IntRechargeNumber = "";
        /// <summary>
        /// 会员数据
        /// </summary>
        public Hashtable htData = new Hashtable();
        /// <summary>
        /// 编辑框的X方向偏移量
        /// </summary>
        int Location_X = 10;
        /// <summary>
        /// 编辑框的Y方向偏移量
        /// </summary>
        int Location_Y = 9;
        //cellvalue原始次数
        private int cellValue = 0;
        
        /// <summary>
        /// The constructor does no setup; the grid is filled in the Shown handler, so callers can
        /// assign htData and IntRechargeNumber after construction as long as they do it before the
        /// form is shown.
        /// </summary>
        public ServiceRechargeSuperSmallForm()
        {
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        protected override void ServiceRechargeSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // IntRechargeNumber is put into the IN list as is, so it must be a ready-made
            // comma-separated list of service numbers.
            DataTable dt = mcscbll.GetServiceContent_Left_ServiceContentSet(" Mcse_Number = '" + htData["StrNumber"].ToString().Trim().Replace("'", "''") + "' and Mcse_MemberServiceNumber in (" + IntRechargeNumber + ")").Tables[0];
            // Each returned service record becomes one grid row, built cell by cell in column
            // order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The row is created without a template, so it needs exactly one cell per grid
                // column, added in the grid's column order.
                DataGridViewRow dgvRow = new DataGridViewRow();
                DataGridViewCell dgvCell = null;
                //序号
                dgvCell = new DataGridViewTextBoxCell();
                // btnOK matches this service number against the reloaded records, so it must stay
                // unchanged in the grid.
                dgvCell.Value = dt.Rows[i]["Mcse_MemberServiceNumber"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);
                //名称
                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = dt.Rows[i]["Mcse_ServiceContent"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);
                //次数
                dgvCell = new DataGridViewTextBoxCell();
                // Counts start at zero; rows left at zero or blank are skipped on save.
                dgvCell.Value = 0;
                dgvRow.Cells.Add(dgvCell);
                //金额
                dgvCell = new DataGridViewTextBoxCell();
                // The fourth column holds the unit sale price, which btnOK multiplies by the
                // count.
                dgvCell.Value =dt.Rows[i]["Msc_SalePrice"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);
                //备注
                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = "";
                dgvRow.Cells.Add(dgvCell);

                // Rows are only appended; this handler does not clear the grid before filling it.
                dgvData.Rows.Add(dgvRow);
            }
        }

        /// <summary>
        /// 限制文本框录入只能为数字
        /// </summary>
        protected override void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A zero is refused only while the box is empty, so a count cannot begin with 0;
            // typing 1 then 0 gives 10, but a 0 typed first is ignored.
            if (Convert.ToString(e.KeyChar) == "0")
            {
                if (txtCount.Text.Trim() == "")
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Unlike the use dialog, a rejected key here leaves the existing text as it was.
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                } 
            }

        }
     
        /// <summary>
        /// 文本框控件失去焦点事件
        /// </summary>
        protected override void txtCount_Leave(object sender, EventArgs e)
        {
            // A null Tag means the overlay was never opened by a double-click, so leaving it
            // writes nothing back.
            if (txtCount.Tag!=null)
            {
                // The double-click handler sets Tag to "A" to mark that the box is editing a count
                // cell; only then is the text copied back.
                if (txtCount.Tag.ToString().Trim() == "A")
                {
                    // The text is stored as a string in the current row. A box left empty leaves a
                    // blank count, which btnOK skips.
                    dgvData.CurrentRow.Cells["Column3"].Value = txtCount.Text.Trim();
                    // The row's Tag is set to "1" to mark the row as edited.
                    dgvData.CurrentRow.Tag = "1";
                }
                // The overlay is hidden whenever it has a Tag, whether or not the text was written
                // back.
                txtCount.Visible = false;
            }
        }

        /// <summary>
        /// dgvDataGridView表格中有原始值才去编辑
        /// </summary>
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on a header report -1 as the row or column index and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Only the count column can be edited through the overlay; the other columns are
                // not opened for editing here.
                if (dgvData.Columns[e.ColumnIndex].Name == "Column3")
                {
                        DataGridViewCell dgvEditCell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The box is placed over the visible part of the cell, shifted by
                        // Location_X and Location_Y; a cell drawn at (100, 40) puts the box at
                        // (110, 49).
                        Rectangle rect = dgvData.GetCellDisplayRectangle(dgvEditCell.ColumnIndex, dgvEditCell.RowIndex, true);
                        txtCount.Location = new Point(rect.Location.X + Location_X, rect.Location.Y + Location_Y);
                        txtCount.Size = rect.Size;
                        txtCount.Visible = true;
                        // The box opens with the current count, so leaving it without typing
                        // writes the same value back.
                        txtCount.Text = dgvEditCell.Value.ToString().Trim();
                        if (dgvEditCell.Value.ToString().Trim() != "")
                        {
                            // A non-blank count is parsed into cellValue as the cell's count
                            // before editing; blank counts give 0.
                            cellValue = Convert.ToInt32(dgvEditCell.Value);
                        }
                        else
                        {
                            cellValue = 0;
                        }
                        txtCount.Tag = "A";
                        txtCount.Focus();
                }else
	            {
		             // A double-click on any other column hides an open overlay without copying
		             // its text into the grid.
		             txtCount.Visible = false;
	            }
                
            }
        }
      
        /// <summary>
        /// 窗体确认按钮消费处理
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database until the user confirms at the end; each step
            // only adds a command to this list.
            List<OBLERIX.Helper.CommandInfo> commandInfo = new List<OBLERIX.Helper.CommandInfo>();
            // Rows are matched by service number in the first column, and break stops at the first
            // match.
            List<Model_ErpMemberCardServiceContent> objList = mcscbll.GetModelList(" Mcse_Number = '" + htData["StrNumber"].ToString().Trim().Replace("'", "''") + "' and Mcse_MemberServiceNumber in (" + IntRechargeNumber + ")");
            // One timestamp is used for every record in this save, and it is also the time part of
            // the payment number.
            DateTime dtTime = DateTime.Now;
            string strLoginName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            //扣费金额
            decimal decConsumption = 0;
            //编号
            string strNumber = "PN" + dtTime.ToString("yyyyMMddHHmmssfff");
            // Every grid row is visited, including rows whose service was not matched; those rows
            // add nothing.
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
               // Blank counts are skipped before parsing, so a cleared cell does not throw.
               if(dgvData.Rows[i].Cells["Column3"].Value.ToString().Trim() == "" )
                {
                    continue;
                }
               // Convert.ToInt32 throws if a count was entered as non-numeric text.
               if (Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value) <= 0)
               {
                   continue;
               }
                for (int j = 0; j < objList.Count; j++)
                {
                    // Service numbers are compared as trimmed strings.
                    if (dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim() == objList[j].Mcse_MemberServiceNumber.ToString().Trim())
                    {
                        // The total and the remaining uses both grow by the same count.
                        objList[j].Mcse_ServiceTotalCount = objList[j].Mcse_ServiceTotalCount + Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        objList[j].Mcse_ServiceCount = objList[j].Mcse_ServiceCount + Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        // Each changed service records the shared time and the logged-in employee.
                        objList[j].Mcse_UpdateDateTime = dtTime;
                        objList[j].Mcse_UpdateName = strLoginName;

                        // One update command is queued per matched row, so two grid rows with the
                        // same service number would queue two updates.
                        commandInfo.Add(mcscbll.GetUpdateCommandInfo(objList[j]));

                        // Amount due is count times unit price; for example, 3 sessions at 80.00
                        // gives 240.00.
                        decConsumption += Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value) * Convert.ToDecimal(dgvData.Rows[i].Cells["Column4"].Value);
                        break;
                    }
                }
            }
           
            //现金消费
            if (decConsumption > 0)
            {
                    // The payment dialog receives the member number under the MemberCardNumber
                    // key.
                    htData["MemberCardNumber"] = htData["StrNumber"].ToString().Trim();
                    // PaymentAmount is the gross sum before any discount applied in the payment
                    // dialog.
                    htData["PaymentAmount"] = decConsumption;

                    // The package class is set to empty because this purchase is not a package.
                    htData["PackageClass"] = "";
                    // The dialog gets the same Hashtable object as this form, not a copy.
                    MemberPaymentSuperSmallForm userForm = new MemberPaymentSuperSmallForm();
                    userForm.htData = htData;
                    userForm.ShowDialog();
                    // Everything below runs only if the payment dialog reports that it saved; its
                    // ReturnStr then holds the paid result.
                    if (userForm.IsSaveed == true)
                    {
                        // ReturnStr is read as amount|method|remark|discount; indexes 0 to 3 must
                        // be present.
                        string[] ReturnStr = userForm.ReturnStr.Split('|');

                        //收款方式等于会员卡账户的时候，更新会员的余额
                        if (ReturnStr[1].Trim() == "BEBACCAFEGECFBJFD")
                        {
                            // The log entry is created before the card is loaded so that the
                            // balance can be recorded before the deduction.
                            Model_ErpMemberCardAmountChangeLOG aclModel = new Model_ErpMemberCardAmountChangeLOG();

                            Model_ErpMemberCard mcModel = mcbll.GetModel("Mc_Number", htData["StrNumber"].ToString().Trim());
                            // With a balance of 500 and 240 paid, the log shows 500 as the
                            // original amount and 260 as the existing amount.
                            aclModel.Mcacl_OriginalAmount = mcModel.Mc_Money;
                            // Nothing checks the balance here, so it can drop below zero.
                            mcModel.Mc_Money = mcModel.Mc_Money - Convert.ToDecimal(ReturnStr[0].Trim());
                            mcModel.Mc_UpdateDateTime = dtTime;
                            mcModel.Mc_UpdateName = strLoginName;
                            // The balance update is queued with the service updates and is applied
                            // only if the whole transaction succeeds.
                            commandInfo.Add(mcbll.GetUpdateCommandInfo(mcModel));

                            aclModel.Mcacl_Number = htData["StrNumber"].ToString().Trim();
                            aclModel.Mcacl_Type = "5";
                            aclModel.Mcacl_ExistingAmount = mcModel.Mc_Money;
                            aclModel.Mcacl_UseAmount = Convert.ToDecimal(ReturnStr[0].Trim());
                            aclModel.Mcacl_GiveAmount = 0;
                            aclModel.Mcacl_PaymentMethod = ReturnStr[1].Trim();
                            aclModel.Mcacl_PaymentBank = "";
                            aclModel.Mcacl_OrderNumber = "";
                            // The remark records the gross amount, the discount and the amount
                            // paid, and it holds the payment number that links it to the payment
                            // record.
                            aclModel.Mcacl_Remark = "购买服务,应付:" + decConsumption + ",会员折扣:" + ReturnStr[3].Trim() + ",支付:" + Convert.ToDecimal(ReturnStr[0].Trim()) + "元;具体详情请查询:(tb_ErpMemberCardPaymentContentDetail|会员收款内容详情)表,收款编号:" + strNumber;
                            aclModel.Mcacl_CreateDatetime = dtTime;
                            aclModel.Mcacl_CreateName = strLoginName;
                            commandInfo.Add(mcclogbll.GetAddCommandInfo(aclModel));

                            //发送短息提示
                            DataTable Mtl = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number = '" + htData["StrNumber"].ToString().Trim().Replace("'", "''") + "'", "", "会员卡号,电话").Tables[0];
                            // The text message is only stored with a not-yet-sent status, and only
                            // when paying from the card balance.
                            Model_ErpSMSRecord sms = new Model_ErpSMSRecord();
                            // Assumes the view returns at least one row for the member; Rows[0]
                            // throws otherwise.
                            sms.Smsr_RecipientNumber = Mtl.Rows[0]["电话"].ToString().Trim();
                            // The message shows the month and day of this save, the amount paid
                            // and the payment number.
                            sms.Smsr_Content = "您会员卡" + Mtl.Rows[0]["会员卡号"].ToString().Trim() + ",日期" + dtTime.ToString("MM-dd") + "购买服务项支付扣款" + ReturnStr[0].Trim() + "元；详情可到本店查询,支付时收款编号：" + strNumber;
                            sms.Smsr_SendCreateDatetime = dtTime;
                            sms.Smsr_Status = "暂未发送";
                            sms.Smsr_SendPeople = strLoginName;
                            sms.Smsr_CreateDatetime = dtTime;
                            commandInfo.Add(rbll.GetAddCommandInfo(sms));
                        }

                        //会员收款记录
                        Model_ErpMemberCardPayment mcpModel = new Model_ErpMemberCardPayment();
                        // The same payment number also appears in the balance log remark and in
                        // the text message.
                        mcpModel.Mcpt_PaymentNumber = strNumber;
                        mcpModel.Mcpt_Number = htData["StrNumber"].ToString().Trim();
                        mcpModel.Mcpt_PaymentType = "服务消费";
                        // The payment records the amount actually paid from ReturnStr, which can
                        // differ from decConsumption after a discount.
                        mcpModel.Mcpt_PaymentAmount = Convert.ToDecimal(ReturnStr[0].Trim());
                        // The payment method is stored as the code returned by the dialog.
                        mcpModel.Mcpt_PaymentMethod = ReturnStr[1].Trim();
                        mcpModel.Mcpt_PaymentBank = "";
                        mcpModel.Mcpt_PackageClass = "";
                        // The third field of ReturnStr becomes the payment remark.
                        mcpModel.Mcpt_PaymentRemark = ReturnStr[2].Trim();
                        mcpModel.Mcpt_FinancialAudit = "";
                        mcpModel.Mcpt_FinancialAuditName = "";
                        mcpModel.Mcpt_FinancialAuditRemark = "";
                        mcpModel.Mcpt_CreateDatetime = dtTime;
                        mcpModel.Mcpt_CreateName = strLoginName;
                        // A payment record is queued for every payment method, not only for card
                        // balance payments.
                        commandInfo.Add(mcptbll.GetAddCommandInfo(mcpModel));

                        //计算积分，考虑一天内积分规则收款会变更，所以积分在此处理
                        Model_ErpSystemConfigure cModel = sgbll.GetModel("Sconfig_Code", "RMBToPoint");
                        // Points are paid divided by 100 times the rate, with the fraction cut off
                        // by string truncation; for example, 250 paid at a rate of 10 gives 25.0,
                        // which becomes 25.
                        string strPointScale = (Convert.ToDecimal(ReturnStr[0].Trim()) / 100 * Convert.ToDecimal(cModel.Sconfig_Value)).ToString().Trim();
                        // Everything after the decimal point is dropped, so points are rounded
                        // down; 199 paid at a rate of 10 gives 19.9, which becomes 19.
                        int earnedPoints = Convert.ToInt32(strPointScale.IndexOf('.') >= 0 ? strPointScale.Substring(0, strPointScale.IndexOf('.')) : strPointScale);

                        Model_ErpMemberCardPoints cpModel = mcptsbll.GetModel("Mcps_Number", htData["StrNumber"].ToString().Trim());
                        Model_ErpMemberCardPointsLOG cplModel = new Model_ErpMemberCardPointsLOG();
                        cplModel.MPlg_Number = htData["StrNumber"].ToString().Trim();
                        cplModel.MPlg_Type = "3";
                        // These defaults describe a member with no points yet; the update branch
                        // replaces them with the member's current balance.
                        cplModel.MPlg_OriginalPoints = 0;
                        cplModel.MPlg_ExistingPoints = earnedPoints;
                        cplModel.MPlg_UsePoints = earnedPoints;
                        cplModel.MPlg_RedeemArticle = "";
                        cplModel.MPlg_RedeemAmount = 0;
                        cplModel.MPlg_OrderNumber = "";
                        cplModel.MPlg_ViceCardNumber = "";
                        cplModel.MPlg_Remark = "";
                        cplModel.MPlg_CreateDatetime = dtTime;
                        cplModel.MPlg_CreateName = strLoginName;

                        // An ID above zero means the member already has a points row, which is
                        // updated; otherwise a new row is added.
                        if (cpModel.ID > 0)
                        {
                            // With 120 points available and 25 earned, the log shows 120 as the
                            // original points and 145 as the existing points.
                            cplModel.MPlg_OriginalPoints = cpModel.Mcps_AvailablePoints;
                            cplModel.MPlg_ExistingPoints = cplModel.MPlg_ExistingPoints + cpModel.Mcps_AvailablePoints;
                            // The log records only the points added by this payment.
                            cplModel.MPlg_UsePoints = earnedPoints;

                            // Total and available points both grow by the points earned, so
                            // earning points never lowers either value.
                            cpModel.Mcps_TotalPoints = cpModel.Mcps_TotalPoints + earnedPoints;
                            cpModel.Mcps_AvailablePoints = cpModel.Mcps_AvailablePoints + earnedPoints;
                            cpModel.Mcps_UpdateDateTime = dtTime;
                            cpModel.Mcps_UpdateName = strLoginName;

                            commandInfo.Add(mcptsbll.GetUpdateCommandInfo(cpModel));
                        }
                        else
                        {
                            // A new points row is created for the member, starting with only the
                            // points earned in this payment.
                            cpModel = new Model_ErpMemberCardPoints();
                            cpModel.Mcps_Number = htData["StrNumber"].ToString().Trim();
                            cpModel.Mcps_TotalPoints = earnedPoints;
                            cpModel.Mcps_AvailablePoints = earnedPoints;
                            cpModel.Mcps_UpdateDateTime = dtTime;
                            cpModel.Mcps_UpdateName = strLoginName;

                            commandInfo.Add(mcptsbll.GetAddCommandInfo(cpModel));
                        }

                        // The points log is queued in both branches, after the points row itself.
                        commandInfo.Add(mcpslogbll.GetAddCommandInfo(cplModel));
                    }
                    else
                    {
                        // If payment is cancelled, nothing is saved and the dialog stays open.
                        return;
                    }
            }

                // If prices are zero, the services are saved with no payment dialog; if no row has
                // a positive count, the list is empty and clicking OK does nothing.
                if (commandInfo.Count > 0)
                {
                    // Answering No discards every queued command, even after the payment dialog
                    // was accepted, and leaves the form open.
                    if (MessageBoxCustom.Show("确定要充值吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // Service counts, payment, balance change, text record and points run as one
                    // transaction.
                    if (OBLERIX.BLL.BaseBllOperate.ExecuteSqlTran(commandInfo) > 0)
                    {
                        // IsSaveed becomes true only when the transaction reports affected rows,
                        // so callers can refresh on that flag.
                        IsSaveed = true;

                        MessageBoxCustom.Show(@"充值成功", "提示消息!", MessageBoxButtons.OK);
                        Close();
                    }
                    else
                    {
                        // After a failure the form stays open with its counts, and pressing OK
                        // again reopens the payment dialog.
                        MessageBoxCustom.Show(@"充值失败", "提示消息!", MessageBoxButtons.OK);
                    }
                }
        }
      
        /// <summary>
        /// 窗体关闭处理
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing leaves IsSaveed false unless a save had already succeeded.
            Close();
        }
        /// <summary>
        /// dgvData表格鼠标点击事件
        /// </summary>
        protected override void dgvData_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu; left clicks keep the grid's normal selection.
            if (e.Button == MouseButtons.Right)
            {
                // The menu is cleared and rebuilt on each right click, so items never pile up.
                contextMenuStrip1.Items.Clear();
                ToolStripMenuItem anotherItem = new ToolStripMenuItem();
                anotherItem.Text = "移除";
                contextMenuStrip1.Items.Add(anotherItem);
             
                ToolStripMenuItem strItem = new ToolStripMenuItem();
                strItem.Text = "次数";
                contextMenuStrip1.Items.Add(strItem);
                // The menu opens at the cursor's screen position.
                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
       
        /// <summary>
        /// 右键菜单项点击事件
        /// </summary>
        protected override void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem itemchk = e.ClickedItem;
            // Items are told apart by their text, which must match the text set in the MouseDown
            // handler.
            if (itemchk.Text == "次数")
            {
                GetTextSuperSmallForm getTextForm = new GetTextSuperSmallForm();
                getTextForm.Text = "请输入服务次数";
                getTextForm.ShowDialog();  
                // If the input dialog is cancelled, no count is changed.
                if (getTextForm.IsOK)
                {
                   string strLastMoney = getTextForm.StrValue;
                   int intLastMoney = 0;
                    try
                    {
                        // This parse only checks the input; the raw string is what gets written
                        // into the cells, so padded or signed input is kept as typed.
                        intLastMoney = Convert.ToInt32(getTextForm.StrValue);
                    }
                    catch 
                    {
                        MessageBoxCustom.Show("服务次数只能输入整数", "提示消息!");
                        return;
                    }
                    // The entered count is applied to every selected row, not just the current
                    // one.
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        dgvData.SelectedRows[i].Cells["Column3"].Value = strLastMoney;
                    }
                }
            }
            else if (itemchk.Text == "移除")
            {
                // Removing rows from the last selected to the first keeps the remaining
                // SelectedRows indexes valid while rows are removed.
                for (int i = dgvData.SelectedRows.Count - 1; i >= 0; i--)
                {
                    // Removed rows are only taken out of the grid; since btnOK reads the grid,
                    // those services are not recharged.
                    dgvData.Rows.RemoveAt(dgvData.SelectedRows[i].Index);
                }

            }
        }
    }
}
