/*
 * Opens a new member card for a customer, or edits an existing card, by reading and writing
 * customer, card, card-option, system-configuration and SMS records through the BLL classes.
 * StrNumber chooses the mode: when it is empty a new card is opened; when it holds a card number,
 * Load fills the fields from the database and locks the identity fields. The customer can be
 * picked in the search dialog, pulled in by typing a known telephone number, or created on save,
 * and CustomerNumber carries the chosen key from those handlers into btnSave_Click. Save checks
 * the inputs, collects every insert and update into one list and runs them as one transaction.
 * When the form closes, IsSaveed tells the owning form whether to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm;
using Json;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    /// <summary>
    /// Inherits the controls and event wiring from the UI-layer form of the same name and overrides
    /// its handlers to add the data logic.
    /// </summary>
    public class AddGoldCardMemberSmallForm : OBLERIX.Software.UI.MembershipManage.SetSmallForm.AddGoldCardMemberSmallForm
    {
        /// <summary>
        /// Mc_Number of the card being edited, set by the caller before the form is shown; an empty
        /// value means a new card is being opened.
        /// </summary>
        public String StrNumber = "";
        /// <summary>
        /// Becomes true only after the save transaction reports affected rows; FormClosing passes
        /// it to the owner so the owner refreshes only after a real save.
        /// </summary>
        public Boolean IsSaveed=false;
        /// <summary>
        /// Customer key the card is linked to; Load, btnFind_Click and the telephone lookup fill
        /// it, and btnSave_Click falls back to a telephone lookup or a new customer when it is
        /// still empty.
        /// </summary>
        private String CustomerNumber = "";
        /// <summary>
        /// Gates the telephone lookup: code that writes txtTelephone itself sets this false first,
        /// so the TextChanged raised by that write skips the lookup once and sets the flag back to
        /// true.
        /// </summary>
        private Boolean isFirstLoad = true;
        BLL_ErpCustomer ctbll = new BLL_ErpCustomer();
        BLL_ErpSMSRecord smsbll = new BLL_ErpSMSRecord();
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        BLL_ErpMemberCardDiscount mcdbll = new BLL_ErpMemberCardDiscount();
        BLL_ErpMemberCardInterfaceManagement mcimbll = new BLL_ErpMemberCardInterfaceManagement();

        public AddGoldCardMemberSmallForm()
        {
        }


        protected override void AddGoldCardMemberSmallForm_Load(object sender, EventArgs e)
        {
            if (StrNumber != "")
            {
                isFirstLoad = false;
                // Edit mode: reads the joined card/customer view row for this card number; when no
                // row is found, the form closes at the else branch below.
                DataTable dt_StartMemberCard = mcbll.GetView_Custom("NewView_MemberCard", "Mc_Number='" + StrNumber + "'", "", "*").Tables[0];
                if (dt_StartMemberCard.Rows.Count > 0)
                {
                    txtCradNO.Text = dt_StartMemberCard.Rows[0]["Mc_CradNumber"].ToString().Trim();
                    txtCradName.Text =dt_StartMemberCard.Rows[0]["Cus_Name"].ToString().Trim();
                    // Cus_Sex false selects rdoCus_Sex2_1 and true selects rdoCus_Sex2_2, which
                    // matches btnSave_Click storing Cus_Sex as rdoCus_Sex2_2.Checked.
                    if (!Convert.ToBoolean(dt_StartMemberCard.Rows[0]["Cus_Sex"]))
                    {
                        rdoCus_Sex2_1.Checked = true;
                    }
                    else
                    {
                        rdoCus_Sex2_2.Checked = true;
                    }
                    txtTelephone.Text = dt_StartMemberCard.Rows[0]["Cus_Telephone"].ToString().Trim();
                    txtQQ.Text = dt_StartMemberCard.Rows[0]["Cus_QQ"].ToString().Trim();
                    txtMicroSignal.Text = dt_StartMemberCard.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                    txtAddress.Text=dt_StartMemberCard.Rows[0]["Cus_Address"].ToString().Trim();
                    txtUnit.Text = dt_StartMemberCard.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                    txtBirthday.Text = OBLERIX.Command.Command_Validate.DateTimeToString(dt_StartMemberCard.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                    // The lunar-birthday flag is stored as the string "1", "0" or "", so only "1"
                    // ticks the box.
                    if (dt_StartMemberCard.Rows[0]["Cus_BirthdayLunar"].ToString().Trim() == "1")
                    {
                        chkBirthdayLunar.Checked = true;
                    }
                    txtRemark.Text = dt_StartMemberCard.Rows[0]["Mc_Remark"].ToString().Trim();
                    // The edit branch of btnSave_Click never writes the card number, name or sex,
                    // so these controls are locked and the customer search is hidden to keep the
                    // screen matching what gets saved.
                    txtCradNO.Enabled = false;
                    txtCradName.Enabled = false;
                    btnFind.Visible = false;
                    rdoCus_Sex2_1.Enabled = false;
                    rdoCus_Sex2_2.Enabled = false;
                    txtCradName.Width = 140;
                    // Kept so that the edit branch of btnSave_Click can load and update this
                    // card's customer record.
                    CustomerNumber=dt_StartMemberCard.Rows[0]["Mc_CustomerNumber"].ToString().Trim();

                    // Takes the newest option record for the card (ID descending).
                    // Mcim_InterfaceName holds JSON for a one-row table with Points, StoredValue,
                    // BackCash and Service columns, as written by btnSave_Click.
                    dt_StartMemberCard = mcimbll.GetList("Mcim_Number = '" + StrNumber + "'", "ID desc").Tables[0];
                    if (dt_StartMemberCard.Rows.Count > 0)
                    {
                        // The variable is reused for the table parsed from that JSON; its first
                        // row drives the four option checkboxes.
                        dt_StartMemberCard = ((IJson<DataTable>)new JsontoDataTable()).toObject(dt_StartMemberCard.Rows[0]["Mcim_InterfaceName"].ToString());
                        chkPoints.Checked = Convert.ToBoolean(dt_StartMemberCard.Rows[0]["Points"]);
                        chkStoredValue.Checked = Convert.ToBoolean(dt_StartMemberCard.Rows[0]["StoredValue"]);
                        chkBackCash.Checked = Convert.ToBoolean(dt_StartMemberCard.Rows[0]["BackCash"]);
                        chkService.Checked = Convert.ToBoolean(dt_StartMemberCard.Rows[0]["Service"]);
                    }
                }
                else
                {
                    // No card matches StrNumber, so the form shows a message and closes without
                    // loading anything.
                    btnCancel.Visible = false;
                    MessageBoxCustom.Show("非法进入", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                }
            }
        }


       

        protected override void AddGoldCardMemberSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner must be null or a GoldManagementSmallForm, because a direct cast on any other
            // owner type throws InvalidCastException.
            GoldManagementSmallForm GMSF = (GoldManagementSmallForm)this.Owner;
            if (GMSF != null)
            {
                GMSF.RefreshParentForm = IsSaveed;
            }
        }

        private enum EnumMemberCard
        {
            /// <summary>
            /// 折扣卡
            /// </summary>
            折扣卡,
            /// <summary>
            /// 活动卡
            /// </summary>
            活动卡
        }

       

        protected override void btnFind_Click(object sender, EventArgs e)
        {
            // Opens the customer search dialog right beside this form. Both windows are centred
            // together: with a working-area width of 1920, this form 400 wide and the dialog 600
            // wide, this form moves to X = 960 - 500 = 460 and the dialog to 460 + 400 + 1 = 861.
            FindGuestSuperSmallForm ctsf = new FindGuestSuperSmallForm();
            ctsf.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - (this.Width + ctsf.Width) / 2, this.Location.Y);
            ctsf.Location = new Point(this.Location.X + this.Width + 1, this.Location.Y);
            ctsf.ShowDialog();
            // Overwritten even when the dialog returns an empty number, which drops any customer
            // chosen earlier while the fields keep their text; save then links by telephone or
            // creates a customer.
            CustomerNumber = ctsf.GuestsCustomerNumber;
            DataTable dt;
            if (CustomerNumber != "")
            {
                // False so the telephone write below does not start the duplicate-telephone
                // prompt; the flag is set back to true at the end.
                isFirstLoad = false;
                // Reads Rows[0] without a count check, so the selected customer number is expected
                // to match a customer row.
                dt = ctbll.GetListCustomer("Cus_Name,Cus_Sex,Cus_Telephone,Cus_Birthday,Cus_BirthdayLunar,Cus_QQ,Cus_MicroSignal,Cus_Address,Cus_WorkUnit", " Cus_CustomerNumber = '" + CustomerNumber + "'").Tables[0];
                txtCradName.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                txtTelephone.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                {
                    rdoCus_Sex2_1.Checked = true;
                }
                else
                {
                    rdoCus_Sex2_2.Checked = true;
                }
                txtBirthday.Text = OBLERIX.Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                chkBirthdayLunar.Checked =OBLERIX.Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);
                txtQQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                txtAddress.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                txtUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                isFirstLoad = true;
            }
        }

        /// <summary>
        /// While the user types, looks for an existing customer with the same unmasked telephone
        /// number and offers to copy that customer's details into the form.
        /// </summary>
        protected override void txtTelephone_TextChanged(object sender, EventArgs e)
        {
            if (isFirstLoad)
            {
                String mobileStr = PublicCodeClasses.MaskedTextBoxExGetText(txtTelephone);
                if (mobileStr != "")
                {
                    // Single quotes are doubled before the number goes into the filter string.
                    DataTable dt = ctbll.GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Sex,Cus_Birthday,Cus_BirthdayLunar,Cus_QQ,Cus_MicroSignal,Cus_Address,Cus_WorkUnit", "Cus_Telephone='" + mobileStr.Replace("'", "''") + "'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (MessageBoxCustom.Show("手机号码：" + mobileStr + "   \r\n已被客户 '" + dt.Rows[0]["Cus_Name"].ToString().Trim() + "' 使用\r\n是否需要提取客户 '" + dt.Rows[0]["Cus_Name"].ToString().Trim() + "' 的资料？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            txtCradName.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            txtTelephone.Text = mobileStr;
                            if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                            {
                                rdoCus_Sex2_1.Checked = true;
                            }
                            else
                            {
                                rdoCus_Sex2_2.Checked = true;
                            }
                            txtBirthday.Text = OBLERIX.Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                            chkBirthdayLunar.Checked = OBLERIX.Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);
                            txtQQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            txtAddress.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            // Setting CustomerNumber links the new card to this existing customer.
                            // If the user answers No, save still finds the same customer by
                            // telephone (the lookup when CustomerNumber is empty) and links to it,
                            // but the typed details are not copied.
                            CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                        }
                    }

                }
            }
            else
            {
                // A write from code is skipped here, and the flag is re-armed so the next user
                // edit runs the lookup.
                isFirstLoad = true;
            }
        }

        protected override void txtBirthday_Leave(object sender, EventArgs e)
        {
            // An invalid date is cleared after the message, so the field only keeps an empty value
            // or a parseable date.
            if (txtBirthday.Text.Trim() != "")
            {
                if (!OBLERIX.Command.Command_Validate.IsDateTime(txtBirthday.Text.Trim()))
                {
                    MessageBoxCustom.Show("生日日期格式不对", "提示消息!", MessageBoxButtons.OK);
                    txtBirthday.Text = "";
                }
            }
        }

        protected override void txtBirthday_Enter(object sender, EventArgs e)
        {
            // Focusing an empty box pre-fills today's date in yyyy-MM-dd, so tabbing through the
            // field leaves today as the birthday unless the user clears it.
            if (txtBirthday.Text.Trim() == "")
            {
                txtBirthday.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Checks run in this order: card number, name, telephone (required and in mobile format),
        /// QQ digits, birthday format. The first failure shows a message and stops. After that,
        /// every write is queued in comList and nothing reaches the database until ExecuteSqlTran
        /// runs.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCradNO.Text.Trim() == "")
            {
                MessageBoxCustom.Show("卡号不能为空", "提示消息!", MessageBoxButtons.OK);
            }
            else if (txtCradName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                String mobileStr = PublicCodeClasses.MaskedTextBoxExGetText(txtTelephone);
                if (mobileStr != "")
                {
                    if (!OBLERIX.Command.Command_Validate.IsMobilePhone(mobileStr))
                    {
                        MessageBoxCustom.Show("电话格式输入错误", "提示消息!", MessageBoxButtons.OK);
                        // A telephone in the wrong format is cleared so the user has to type it
                        // again.
                        txtTelephone.Text = "";
                        return;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请输入电话号码", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (txtQQ.Text.Trim() != "")
                {
                    if (!OBLERIX.Command.Command_Validate.IsNumber(txtQQ.Text.Trim()))
                    {
                        MessageBoxCustom.Show("QQ号只能输入整数", "提示消息!", MessageBoxButtons.OK);
                        txtQQ.Text = "";
                        return;
                    }
                }
                if (txtBirthday.Text.Trim() != "")
                {
                    if (!OBLERIX.Command.Command_Validate.IsDateTime(txtBirthday.Text))
                    {
                        MessageBoxCustom.Show("生日格式输入错误", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }


                // One timestamp and one user ID stamp every record built in this save.
                DateTime dtBaseTime = DateTime.Now;
                String user = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                List<CommandInfo> comList = new List<CommandInfo>();
                DataTable dt = new DataTable();
                if (StrNumber == "")
                {
                    // New-card mode: refuses a card number that already has an active row
                    // (Mc_Status '1').
                    if (mcbll.GetList("Mc_CradNumber = '" + txtCradNO.Text.Trim().Replace("'", "''") + "' and Mc_Status = '1'", "ID desc").Tables[0].Rows.Count > 0)
                    {
                        MessageBoxCustom.Show("此卡号有人在使用，不能重复开卡", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (CustomerNumber == "")
                    {
                        // With no customer picked, the form reuses a customer who has the same
                        // telephone number, and builds a new customer record only when none
                        // exists.
                        dt = ctbll.GetListCustomer("Cus_CustomerNumber", "Cus_Telephone = '" + mobileStr.Replace("'", "''") + "'").Tables[0];
                        if (dt.Rows.Count == 0)
                        {
                            //添加客户资料
                            CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + 1;
                            Model_ErpCustomer ctm = new Model_ErpCustomer();
                            ctm.Cus_CustomerNumber = CustomerNumber;
                            ctm.Cus_Name = txtCradName.Text.Trim();
                            ctm.Cus_Sex = rdoCus_Sex2_2.Checked;
                            ctm.Cus_Type = "意向客户";
                            ctm.Cus_Telephone = mobileStr ;
                            ctm.Cus_QQ = txtQQ.Text.Trim();
                            ctm.Cus_MicroSignal = txtMicroSignal.Text.Trim();
                            if (txtBirthday.Text.Trim() != "")
                            {
                                ctm.Cus_Birthday = Convert.ToDateTime(txtBirthday.Text);
                                // The lunar flag is stored only when a birthday is given; it is ""
                                // when there is none.
                                ctm.Cus_BirthdayLunar = chkBirthdayLunar.Checked ? "1" : "0";
                            }
                            else
                            {
                                ctm.Cus_BirthdayLunar = "";
                            }
                            ctm.Cus_Address = txtAddress.Text.Trim();
                            ctm.Cus_WorkUnit = txtUnit.Text.Trim();
                            ctm.Cus_CustomerSource = "会员开户";
                            ctm.Cus_Status = "正常";
                            ctm.Cus_CreateName = user;
                            ctm.Cus_CreateDateTime = dtBaseTime;
                            // Only queued; the customer row is inserted in the same transaction as
                            // the card.
                            comList.Add(ctbll.GetAddCommandInfo(ctm));
                        }
                        else
                        {
                            CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                        }
                    }

                    // Refuses to open a second active card for a customer. A customer created just
                    // above has no rows yet because its insert is still queued, so this check
                    // passes for new customers.
                    dt = mcbll.GetMemberCrad_TopOne("Mc_CradNumber,Mc_CreateDatetime", "Mc_CustomerNumber = '" + CustomerNumber + "' and Mc_Status ='1' ", " ID asc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        MessageBoxCustom.Show("此卡号已有客户在使用，请换张卡！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }          
                    // The configuration value holds the last issued card number, such as
                    // "M0000000041". The leading letter is removed, the rest is parsed as Int64
                    // and increased by one, then left-padded to 10 digits: "0000000041" becomes
                    // 42, then "0000000042", then "M0000000042". An empty value starts at
                    // "0000000001".
                    Model_ErpSystemConfigure msc = sgbll.GetModel("Sconfig_Code", "OpenMemberNumberLog");
                    String strNumber = "";
                    if (msc.Sconfig_Value.Trim() == "")
                    {
                        strNumber = "0000000001";
                    }
                    else
                    {
                        strNumber = msc.Sconfig_Value.Trim();
                        // The value after the first character must parse as Int64, or Convert
                        // throws FormatException before anything is saved.
                        strNumber = strNumber.Substring(1, strNumber.Length - 1);
                        strNumber = (Convert.ToInt64(strNumber) + 1).ToString().Trim();
                        while (strNumber.Length < 10)
                        {
                            strNumber = "0" + strNumber;
                        }
                    }
                    Model_ErpMemberCard mcm = new Model_ErpMemberCard();
                    mcm.Mc_Number = "M" + strNumber;//编码 规则M+10个0
                    mcm.Mc_CradNumber = txtCradNO.Text.Trim();
                    mcm.Mc_CustomerNumber = CustomerNumber;//客户编码
                    mcm.Mc_CardType = "普通卡";//卡类型
                    mcm.Mc_TraderPassword = "";//交易密码
                    mcm.Mc_UsedNumber = "";// 所用次数
                    mcm.Mc_Status = "1";//状态   
                    mcm.Mc_Remark = txtRemark.Text.Trim();
                    mcm.Mc_CreateDatetime = dtBaseTime;
                    mcm.Mc_CreateName = user; 
                    comList.Add(mcbll.GetAddCommandInfo(mcm));
                    // The new number is written back into the same configuration row in the same
                    // transaction, so the next card continues from it.
                    msc.Sconfig_Value = mcm.Mc_Number;
                    comList.Add(sgbll.GetUpdateCommandInfo(msc));



                    // The four option checkboxes become a one-row table that is stored as JSON.
                    // The column names must stay the same as the ones Load reads back. The
                    // "True"/"False" strings are converted by the bool columns when they are
                    // assigned.
                    DataTable dt_MemberCard = new DataTable();
                    dt_MemberCard.Columns.Add("Points", typeof(bool));
                    dt_MemberCard.Columns.Add("StoredValue", typeof(bool));
                    dt_MemberCard.Columns.Add("BackCash", typeof(bool));
                    dt_MemberCard.Columns.Add("Service", typeof(bool));
                    DataRow dr_MemberCard = dt_MemberCard.NewRow();
                    dr_MemberCard["Points"] = chkPoints.Checked.ToString();
                    dr_MemberCard["StoredValue"] = chkStoredValue.Checked.ToString();
                    dr_MemberCard["BackCash"] = chkBackCash.Checked.ToString();
                    dr_MemberCard["Service"] = chkService.Checked.ToString();
                    dt_MemberCard.Rows.Add(dr_MemberCard);
                    Model_ErpMemberCardInterfaceManagement mcim = new Model_ErpMemberCardInterfaceManagement();
                    mcim.Mcim_Number = mcm.Mc_Number;
                    mcim.Mcim_InterfaceName = ((IJson<DataTable>)new JsontoDataTable()).toJson<DataTable>(dt_MemberCard);
                    mcim.Mcim_UpdateDatetime = dtBaseTime;
                    mcim.Mcim_UpdateName = user;
                    comList.Add(mcimbll.GetAddCommandInfo(mcim));
                    //添加推送表
                    DateTime dtReceiveTime = DateTime.Now;
                    // The SMS text is taken from the Sconfig_Remark of the configuration row whose
                    // code is the enum name. Rows[0] is read without a check, so that row is
                    // expected to exist.
                    dt = sgbll.GetSystemConfigureCustom("Sconfig_Remark", "Sconfig_Code ='" + EnumPublic.ProcessSendSMS.短信_开卡成功.ToString() + "'").Tables[0];
                    // Queues an outgoing SMS record to the card's telephone with a not-yet-sent
                    // status; nothing here sends it.
                    Model_ErpSMSRecord smsm = new Model_ErpSMSRecord();
                    smsm.Smsr_RecipientNumber = mobileStr;
                    smsm.Smsr_Content = dt.Rows[0]["Sconfig_Remark"].ToString().Trim();
                    smsm.Smsr_SendCreateDatetime = dtReceiveTime;
                    smsm.Smsr_Status = "暂未发送";
                    smsm.Smsr_SendPeople = SuccessfulLogin.LoginUserModel.User_Name;
                    smsm.Smsr_CreateDatetime = dtReceiveTime;
                    comList.Add(smsbll.GetAddCommandInfo(smsm));

                }
                else
                {
                    // Edit mode: the only card field updated is the remark.
                    Model_ErpMemberCard mcm = mcbll.GetModel("Mc_Number", StrNumber);
                    mcm.Mc_Remark = txtRemark.Text.Trim();
                    comList.Add(mcbll.GetUpdateCommandInfo(mcm));

                    DataTable dt_MemberCard = new DataTable();
                    dt_MemberCard.Columns.Add("Points", typeof(bool));
                    dt_MemberCard.Columns.Add("StoredValue", typeof(bool));
                    dt_MemberCard.Columns.Add("BackCash", typeof(bool));
                    dt_MemberCard.Columns.Add("Service", typeof(bool));
                    DataRow dr_MemberCard = dt_MemberCard.NewRow();
                    dr_MemberCard["Points"] = chkPoints.Checked.ToString();
                    dr_MemberCard["StoredValue"] = chkStoredValue.Checked.ToString();
                    dr_MemberCard["BackCash"] = chkBackCash.Checked.ToString();
                    dr_MemberCard["Service"] = chkService.Checked.ToString();
                    dt_MemberCard.Rows.Add(dr_MemberCard);
                    Model_ErpMemberCardInterfaceManagement mcim = mcimbll.GetModel("Mcim_Number", StrNumber);
                    // An ID of 0 or less is treated as no option record for the card, so one is
                    // inserted; otherwise the existing record is overwritten with the new JSON.
                    if (mcim.ID <= 0)
                    {
                        mcim = new Model_ErpMemberCardInterfaceManagement();
                        mcim.Mcim_Number = StrNumber;
                        mcim.Mcim_InterfaceName = ((IJson<DataTable>)new JsontoDataTable()).toJson<DataTable>(dt_MemberCard);
                        mcim.Mcim_UpdateDatetime = dtBaseTime;
                        mcim.Mcim_UpdateName = user;
                        comList.Add(mcimbll.GetAddCommandInfo(mcim));
                    }
                    else
                    {
                        mcim.Mcim_Number = StrNumber;
                        mcim.Mcim_InterfaceName = ((IJson<DataTable>)new JsontoDataTable()).toJson<DataTable>(dt_MemberCard);
                        mcim.Mcim_UpdateDatetime = dtBaseTime;
                        mcim.Mcim_UpdateName = user;
                        comList.Add(mcimbll.GetUpdateCommandInfo(mcim));
                    }

                    // Updates the linked customer's contact and birthday fields but not the name
                    // or sex, which stay locked on screen in this mode.
                    Model_ErpCustomer ctm = ctbll.GetModel("Cus_CustomerNumber", CustomerNumber);
                    ctm.Cus_Telephone = mobileStr;
                    ctm.Cus_QQ = txtQQ.Text.Trim();
                    ctm.Cus_MicroSignal = txtMicroSignal.Text.Trim();
                    if (txtBirthday.Text.Trim() != "")
                    {
                        ctm.Cus_Birthday = Convert.ToDateTime(txtBirthday.Text);
                        ctm.Cus_BirthdayLunar = chkBirthdayLunar.Checked ? "1" : "0";
                    }
                    else
                    {
                        // Clearing the birthday box clears only the lunar flag; the stored
                        // Cus_Birthday keeps its old value.
                        ctm.Cus_BirthdayLunar = "";
                    }
                    ctm.Cus_Address = txtAddress.Text.Trim();
                    ctm.Cus_WorkUnit = txtUnit.Text.Trim();
                    ctm.Cus_UpdateDateTime = dtBaseTime;
                    ctm.Cus_UpdateName = user;
                    comList.Add(ctbll.GetUpdateCommandInfo(ctm));

                }


                if (comList.Count > 0)
                {
                    // All queued commands run in one transaction, and only a positive row count
                    // counts as success. On success the form closes, and FormClosing hands
                    // IsSaveed to the owner.
                    if (BaseBllOperate.ExecuteSqlTran(comList) > 0)
                    {
                        IsSaveed = true;
                        CustomerNumber = "";
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                        this.Close();
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing still runs FormClosing, which reports IsSaveed (false unless a save
            // succeeded) to the owner.
            this.Close();
        }
    }
}
