/*
 * Edits or creates a service-package order together with its customer, its order-taker links and
 * its list of service items, then writes all of them with one ExecuteSqlTran call. The load
 * handler fills the form from OrdNumber when the caller supplies one; otherwise the form starts
 * empty, and saving inserts a new customer and a new order. While the user types, the phone box
 * looks customers up and sets CustomerNumber, which decides whether a save updates or inserts the
 * customer. Both save handlers build customer, order, log, person and service commands in the same
 * order: btnIntSave marks the customer 意向客户 and takes no payment, while btnSave requires a service
 * row, offers a payment dialog and asks for confirmation first. Grid deletions are only queued in
 * listDeleteID and reach the database with the next successful save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Software.UI.CameraControlBook.SmallForm;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// Overrides the handlers of the designer form it derives from; the controls used here, such as
    /// txtOrdNumber, dgvData and cmbCus_Region, are declared in that base class and not in this
    /// one.
    /// </summary>
    public class OpenServiceOrderSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.OpenServiceOrderSmallForm
    {
        /// <summary>
        /// Business-layer objects, one for each table the form reads or writes; the save handlers
        /// use them to build CommandInfo objects, and nothing is written until those commands are
        /// executed together.
        /// </summary>
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        BLL_ErpCustomer ctbll = new BLL_ErpCustomer();
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        BLL_ErpWeddingService wsbll = new BLL_ErpWeddingService();
        BLL_ErpOrdersPerson opbll = new BLL_ErpOrdersPerson();
        BLL_ErpSystemLogs slbll = new BLL_ErpSystemLogs();
        BLL_ErpPayment enbll = new BLL_ErpPayment();
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// Order number to edit, set by the caller before the form loads; empty means a new order.
        /// The save handlers replace it with a generated number when they create an order, and
        /// clear it again if that number is already taken or the user declines the confirmation.
        /// </summary>
        public string OrdNumber = "";//订单编号
        /// <summary>
        /// Copy of OrdNumber handed back to the caller, set only after a successful save.
        /// </summary>
        public string ReturnOrdNumber = "";//订单编号
        /// <summary>
        /// Set only after a successful save; the closing handler skips its confirmation prompt when
        /// it is true.
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// Customer that a save will update; empty means a new customer is inserted. The load
        /// handler, the 11-digit phone lookup and the customer picker set it, and every phone edit
        /// clears it first.
        /// </summary>
        private string CustomerNumber = "";//客户编号
        /// <summary>
        /// IDs of stored service rows removed from the grid; each save adds one delete command per
        /// entry. Rows that were never saved are not recorded here.
        /// </summary>
        System.Collections.ArrayList listDeleteID = new System.Collections.ArrayList();//存储删除项的记录id
        /// <summary>
        /// True after a phone edit filled the form from a matching customer; a later edit that
        /// empties the number, or finds no customer for an 11-character number, then clears every
        /// customer field.
        /// </summary>
        private bool Telephone_Key = false;//电话查找按键
        public OpenServiceOrderSmallForm()
        {
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        protected override void AddingGuestsSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Region choices are the children of one category. The inner query finds the category
            // with the fixed code and takes the ID of its first row (highest ID), and the outer
            // query lists the rows whose parent is that ID. The inner lookup must return a row, or
            // Rows[0] throws before the form shows.
            DataTable dt = scbll.GetList(" Sc_ClassParentID = '" + scbll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0].Rows[0]["ID"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
            // A blank first entry lets the region stay unset; saving stores the trimmed combo
            // text, so a blank choice is saved as an empty string.
            cmbCus_Region.Items.Add("");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmbCus_Region.Items.Add(dt.Rows[i]["Sc_ClassName"].ToString().Trim());
                }
            }
            // A non-empty OrdNumber opens the form in edit mode. The order, its customer and its
            // service rows are read in that order because each query needs a key taken from the
            // result before it.
            if (OrdNumber != "")
            {
                // The projection gives columns Chinese aliases and derives several through SQL
                // functions. The code below reads the order number, price, order-taker name, user
                // ID and user type by those aliases, plus Ord_CustomerListID, which holds the
                // customer number.
                dt = orbll.GetListOrders("Ord_Class, Ord_CustomerListID, Ord_Number AS 订单号, dbo.fn_GetCustomer(Ord_CustomerListID, 1, 3) AS 男宾电话, dbo.fn_GetUserName(Ord_Number) AS 接单人, dbo.fn_GetCustomerDayForMarriage(Ord_MainContact, 1) AS 婚期, Ord_SeriesPrice AS 套系价格, dbo.fn_GetUserID(Ord_Number) AS UserID, dbo.fn_GetUserType(Ord_Number) AS UserType", "Ord_Number ='" + OrdNumber.Replace("'", "''") + "'", "ID ASC").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtOrdNumber.Text = dt.Rows[0]["订单号"].ToString().Trim();
                    txtOrdAmount.Text = dt.Rows[0]["套系价格"].ToString().Trim();
                    txtOrdPerson.Text = dt.Rows[0]["接单人"].ToString().Trim();
                    // The Tag holds the order-taker's user ID and user type joined by '|', next to
                    // the display name in Text.
                    txtOrdPerson.Tag = dt.Rows[0]["UserID"].ToString().Trim() + "|" + dt.Rows[0]["UserType"].ToString().Trim();
                    // dt is reused: the customer number is read from the order row while building
                    // the filter, and only then is the order table replaced by the customer table.
                    dt = ctbll.GetList("Cus_CustomerNumber='" + dt.Rows[0]["Ord_CustomerListID"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                        txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                        // Dates are shown as yyyy-MM-dd strings, and each lunar checkbox is set
                        // from its stored flag through Command_Validate.DateLunar.
                        txtCus_Birthday.DateValue = Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                        chkCus_Lunar.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);
                        // Cus_Sex true selects rdoCus_Sex1_2 and false selects rdoCus_Sex1_1; both
                        // save handlers map the radio buttons back the same way.
                        if (Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                        {
                            rdoCus_Sex1_2.Checked = true;
                        }
                        else
                        {
                            rdoCus_Sex1_1.Checked = true;
                        }
                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                        txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                        txtCus_Marriage.Text = Command_Validate.DateTimeToString(dt.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd");
                        chkCus_Marriage.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                        cmbCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                        // Recording the customer number makes both save handlers update this
                        // customer instead of inserting a new one.
                        CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();

                        // Service rows are linked to the order through Ws_Number and come back
                        // newest first because of ID desc.
                        dt = wsbll.GetList("Ws_Number = '" + OrdNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Cells are added in grid column order C1 to C7: record ID, product
                            // number, product name, sold price, quantity, status text and cost
                            // price. The save and delete handlers read them back by those column
                            // names, and a non-empty C1 marks a row that is already stored.
                            DataGridViewRow dgvr = new DataGridViewRow();
                            DataGridViewCell dgvc = null;
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i]["ID"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i]["Ws_ProdNumber"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i]["Ws_ProdName"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i]["Ws_ProdSoldPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i]["Ws_ProdQuantity"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            // Stored status codes become display text: 0 gives 未开始, 1 gives OK,
                            // and any other value gives 进行中. Only rows showing 未开始 are later
                            // updated or deletable, so this text also works as the edit lock for
                            // each row.
                            dgvc.Value = dt.Rows[i]["Ws_Status"].ToString().Trim() == "0" ? "未开始" : dt.Rows[i]["Ws_Status"].ToString().Trim() == "1" ? "OK" : "进行中";
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt.Rows[i]["Ws_ProdCostPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvData.Rows.Add(dgvr);
                        }

                    }
                    // In edit mode, saving needs the 修改 right on StoresOPenSingle; without it only
                    // btnSave is disabled, and the fields stay editable.
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OBLERIX.CustomAttributes.OperatingAuthority.修改))
                    {
                        btnSave.Enabled = false;
                    }
                }
                else
                {
                    // An order number with no matching order closes the form; because IsSave is
                    // still false, the closing handler still asks the user to confirm.
                    MessageBoxCustom.Show("非法进入", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                }
            }
            else
            {
                // In create mode the 新增 right is checked instead, with the same effect on btnSave.
                if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OBLERIX.CustomAttributes.OperatingAuthority.新增))
                {
                    btnSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 初始保存
        /// </summary>
        protected override void btnIntSave_Click(object sender, EventArgs e)
        {
            // Saves without a payment and without requiring service rows. Validation runs first,
            // and each failure returns before any command is built: an order-taker is chosen, a
            // mobile number is present and valid, and an order amount is entered.
            if (txtOrdPerson.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请选择接单人员", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The helper returns the mobile number typed into the masked box; an empty result
            // means nothing was entered.
            string cus_Telephone = Software.MainBusiness.DoorCityProcess.PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
            if (cus_Telephone == "")
            {
                MessageBoxCustom.Show("请填写手机号码", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else if (cus_Telephone != "")
            {
                if (!Command_Validate.IsMobilePhone(cus_Telephone))
                {
                    MessageBoxCustom.Show("男宾手机号码格式填写错误", "提示消息!", MessageBoxButtons.OK);
                    // An invalid number is cleared so the user has to type it again.
                    txtCus_Telephone.Text = "";
                    return;
                }
            }
            if (txtOrdAmount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("订单金额不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            //订单
            DateTime UpdateTime = System.DateTime.Now;
            // One timestamp and one employee ID are stamped on every row this save writes, so the
            // customer, order, log, person and service rows share the same time and author.
            string UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // Commands are collected here in order and executed together by ExecuteSqlTran at the
            // end of the handler.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            //客户基本资料 
            Model_ErpCustomer ctmodel = new Model_ErpCustomer();
            // A known customer number means update; the stored model is loaded first so that
            // fields the form does not show keep their values.
            if (CustomerNumber != "")
            {
                //修改
                ctmodel = ctbll.GetModel("Cus_CustomerNumber", CustomerNumber);
                // Saving here marks the customer 意向客户; btnSave marks it 订单客户 instead.
                ctmodel.Cus_Type = "意向客户";
                string newServiceType = "";
                string serviceType = ctmodel.Cus_ServiceType.Trim();
                // Cus_ServiceType is a comma list. With a comma, 'Other' is appended only when no
                // trimmed element equals it: 'A,B' becomes 'A,B,Other' and 'A,Other' stays.
                // Without a comma, an empty value becomes 'Other' and any other value gets
                // ',Other' appended.
                if (serviceType.IndexOf(',') != -1)
                {
                    bool otherMissing = true;
                    string[] serviceTypes = serviceType.Split(',');
                    for (int i = 0; i < serviceTypes.Length; i++)
                    {
                        if (serviceTypes[i].Trim() == "Other")
                        {
                            otherMissing = false;
                        }
                    }
                    if (otherMissing)
                    {
                        newServiceType = serviceType + ",Other";
                    }
                    else
                    {
                        newServiceType = serviceType;
                    }
                }
                else
                {
                    if (serviceType == "")
                    {
                        newServiceType = "Other";
                    }
                    else
                    {
                        newServiceType = serviceType + ",Other";
                    }
                }
                ctmodel.Cus_ServiceType = newServiceType;
                if (rdoCus_Sex1_2.Checked)
                {
                    ctmodel.Cus_Sex = true;
                }
                else
                {
                    ctmodel.Cus_Sex = false;
                }
                // The birthday and its lunar flag are written only when the box has text; an empty
                // box sets the flag to an empty string and leaves the stored birthday as loaded.
                if (txtCus_Birthday.Text.Trim() != "")
                {
                    ctmodel.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                    if (chkCus_Lunar.Checked)
                    {
                        ctmodel.Cus_BirthdayLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_BirthdayLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_BirthdayLunar = "";
                }
                // The wedding date follows the same rule as the birthday: flag '1' when the lunar
                // box is ticked, '0' otherwise, and an empty flag when no date is entered.
                if (txtCus_Marriage.Text.Trim() != "")
                {
                    ctmodel.Cus_DayForMarriage = Convert.ToDateTime(txtCus_Marriage.Text);
                    if (chkCus_Marriage.Checked)
                    {
                        ctmodel.Cus_DayForMarriageLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_DayForMarriageLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_DayForMarriageLunar = "";
                }
                ctmodel.Cus_QQ = txtCus_QQ.Text.Trim();
                ctmodel.Cus_MicroSignal = txtMicroSignal.Text.Trim();
                ctmodel.Cus_Telephone = cus_Telephone;
                ctmodel.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
                ctmodel.Cus_Region = cmbCus_Region.Text.Trim();
                ctmodel.Cus_Address = txtCus_Address.Text.Trim();
                ctmodel.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                // The zodiac is derived from the birthday text by the calendar helper, and this
                // call is made even when that text is empty.
                ctmodel.Cus_Zodiac = Command.Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday.Text);//生肖
                ctmodel.Cus_UpdateDateTime = UpdateTime;
                ctmodel.Cus_UpdateName = UpdateName;
                // Queued as an update of the customer row that was loaded above.
                cmdList.Add(ctbll.GetUpdateCommandInfo(ctmodel, "ID", "=", "ID", null));
            }
            else
            {
                //新增
                CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + 1;
                ctmodel.Cus_CustomerNumber = CustomerNumber;
                ctmodel.Cus_CustomizeNumber = "";
                ctmodel.Cus_Type = "意向客户";
                // A new customer starts with service type 'Other', type 意向客户, source 来电精灵 and
                // status 正常; the optional fields the form does not show are set to empty strings.
                ctmodel.Cus_ServiceType = "Other";
                ctmodel.Cus_Grade = "";
                ctmodel.Cus_Name = txtCus_Name.Text.Trim();
                if (rdoCus_Sex1_2.Checked)
                {
                    ctmodel.Cus_Sex = true;
                }
                else
                {
                    ctmodel.Cus_Sex = false;
                }
                if (txtCus_Birthday.Text.Trim() != "")
                {
                    ctmodel.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                    if (chkCus_Lunar.Checked)
                    {
                        ctmodel.Cus_BirthdayLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_BirthdayLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_BirthdayLunar = "";
                }
                if (txtCus_Marriage.Text.Trim() != "")
                {
                    ctmodel.Cus_DayForMarriage = Convert.ToDateTime(txtCus_Marriage.Text);
                    if (chkCus_Marriage.Checked)
                    {
                        ctmodel.Cus_DayForMarriageLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_DayForMarriageLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_DayForMarriageLunar = "";
                }
                ctmodel.Cus_Relations = "";
                ctmodel.Cus_QQ = txtCus_QQ.Text.Trim();
                ctmodel.Cus_MicroSignal = txtMicroSignal.Text.Trim();
                ctmodel.Cus_Telephone = cus_Telephone;
                ctmodel.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
                ctmodel.Cus_Region = cmbCus_Region.Text.Trim();
                ctmodel.Cus_Address = txtCus_Address.Text.Trim();
                ctmodel.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                ctmodel.Cus_BabyWeight = "";
                ctmodel.Cus_BornHospital = "";
                ctmodel.Cus_Zodiac = Command.Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday.Text);//生肖
                ctmodel.Cus_CustomerSource = "来电精灵";
                ctmodel.Cus_Status = "正常";
                ctmodel.Cus_LossReason = "";
                ctmodel.Cus_DegreeOfIntent = "";
                ctmodel.Cus_TrackName = "";
                ctmodel.Cus_Remark = "";
                ctmodel.Cus_CreateDateTime = UpdateTime;
                ctmodel.Cus_CreateName = UpdateName;
                cmdList.Add(ctbll.GetAddCommandInfo(ctmodel, "ID"));
            }

            Model_ErpOrder model = new Model_ErpOrder();
            // An existing order is updated in place: its class becomes 1, and its shop, customer
            // and price are refreshed from the form; its type, name and other fields keep their
            // stored values.
            if (OrdNumber != "")
            {
                //修改
                model = orbll.GetModel("Ord_Number", OrdNumber);
                model.Ord_SinceOrderNumber = "";
                model.Ord_Mc_Number = "";
                // The order is assigned to the logged-in user's company on every save, both when
                // editing and when creating.
                model.Ord_DividedShop = Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID();
                model.Ord_Class = "1";
                model.Ord_CustomerListID = CustomerNumber;
                model.Ord_MainContact = CustomerNumber;
                model.Ord_SeriesPrice = Convert.ToDecimal(txtOrdAmount.Text);
                model.Ord_UpdateDateTime = UpdateTime;
                model.Ord_UpdateName = UpdateName;
                cmdList.Add(orbll.GetUpdateCommandInfo(model, "ID", "=", "ID", null));

                //操作日志操作日期时间 操作类型 操作名称 操作内容 操作员 操作员IP
                Model_ErpSystemLogs managemodel = new Model_ErpSystemLogs();
                // Every save adds one system log row; its content repeats the timestamp, order
                // number, order-taker and price from the form.
                managemodel.Slogs_Type = "user";
                managemodel.Slogs_Topic = "服务套系意向单修改";
                managemodel.Slogs_Content = UpdateTime + "修改1个意向订单；订单号为:" + OrdNumber + "；接单人员为:" + txtOrdPerson.Text.Trim() + "；套系名称为:服务套系；套系价格为:" + txtOrdAmount.Text.Trim();
                managemodel.Slogs_UserName = UpdateName;
                managemodel.Slogs_IP = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.User_IP;
                managemodel.Slogs_CreateDatetime = UpdateTime;
                managemodel.Slogs_CreateName = UpdateName;
                cmdList.Add(slbll.GetAddCommandInfo(managemodel, "ID"));
            }
            else
            {
                //新增
                OrdNumber = new BLL_ErpOrder().GenerateNewMainOrderNo(OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.服务客户));
                // If the number is already used, the helper records it, resets the numbers and
                // shows the failure; this click then ends, and the customer command already in
                // cmdList is discarded with the list.
                if (IsTakenOrderNumber(ctmodel, UpdateName)) return;
                model.Ord_Number = OrdNumber;
                model.Ord_SinceOrderNumber = "";
                model.Ord_Mc_Number = "";
                model.Ord_DividedShop = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID();
                // An order from this path gets type 3, class 0, an empty photography category and
                // a zero service fee; btnSave creates class 1 with 服务套系 as category and the paid
                // amount as fee.
                model.Ord_Type = "3";
                model.Ord_Class = "0";
                model.Ord_CustomerListID = CustomerNumber;//客户流水
                model.Ord_MainContact = CustomerNumber;//联系人
                model.Ord_CustomerSource = "来电精灵";//客户来源
                model.Ord_PhotographyCategory = "";
                model.Ord_SeriesName = "服务套系";//订单名称
                model.Ord_SeriesPrice = Convert.ToDecimal(txtOrdAmount.Text);//套系单价
                model.Ord_Discount = 0;//套系打折
                model.Ord_AfterDiscount = 0;//打折后金额
                model.Ord_Authorize = 0;//系价钱优惠
                model.Ord_AfterAuthorize = 0;//优惠后金额
                model.Ord_Price = 0;//服务费用
                model.Ord_IntoRegister = 0;
                model.Ord_IntoBottom = 0;
                model.Ord_LovedStyle = "";//喜爱风格
                model.Ord_RealPickQuantity = 0;
                model.Ord_PlusPickNumber = 0;
                model.Ord_PhotoCategoryTheme = "";
                model.Ord_PhotoPath = "";
                model.Ord_PhotoBackupPath = "";
                model.Ord_SelectionFilm = "";
                model.Ord_SelectionDesign = "";
                model.Ord_Remark = "";
                model.Ord_CreateDateTime = UpdateTime;
                model.Ord_CreateName = UpdateName;
                cmdList.Add(orbll.GetAddCommandInfo(model, "ID"));

                //操作日志操作日期时间 操作类型 操作名称 操作内容 操作员 操作员IP
                Model_ErpSystemLogs managemodel = new Model_ErpSystemLogs();
                managemodel.Slogs_Type = "user";
                managemodel.Slogs_Topic = "服务套系意向开单";
                managemodel.Slogs_Content = UpdateTime + "新增1个意向订单；订单号为:" + OrdNumber + "；接单人员为:" + txtOrdPerson.Text.Trim() + "；套系名称为:服务套系；套系价格为:" + txtOrdAmount.Text.Trim();
                managemodel.Slogs_UserName = UpdateName;
                managemodel.Slogs_IP = Software.MainBusiness.CommonLogical.SuccessfulLogin.User_IP;
                managemodel.Slogs_CreateDatetime = UpdateTime;
                managemodel.Slogs_CreateName = UpdateName;
                cmdList.Add(slbll.GetAddCommandInfo(managemodel, "ID"));
            }
            #region 订单人员关系
            // The order-taker box yields two parallel comma lists, the persons when called with
            // true and their types when called with false. Index i of one belongs to index i of
            // the other, so every removal below is made on both arrays at once.
            string[] strOrd = new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdPerson, true).Split(',');
            string[] strOrdTag = new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdPerson, false).Split(',');
            //取出现在文本框保存的人员
            DataTable dtOrd = new BLL_ErpOrdersPerson().GetList("OrdPe_OrderNumber='" + OrdNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dtOrd.Rows.Count > 0)
            {
                // codeNum collects the list indices that matched a stored row, so those entries
                // are not inserted a second time.
                ArrayList codeNum = new ArrayList();
                for (int i = 0; i < dtOrd.Rows.Count; i++)
                {
                    bool IsHave = false;
                    for (int j = 0; j < strOrd.Length; j++)
                    {
                        if (dtOrd.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim() == strOrd[j].Trim())
                        {
                            // For the same person with a different type, the stored link receives
                            // the new type instead of being deleted and inserted again.
                            if (dtOrd.Rows[i]["OrdPe_Type"].ToString().Trim() != strOrdTag[j].Trim())
                            {
                                //修改
                                Model_ErpOrdersPerson otmodel = opbll.GetModel(Convert.ToInt32(dtOrd.Rows[i]["ID"]));
                                otmodel.OrdPe_Type = strOrdTag[j].Trim();
                                otmodel.OrdPe_UpdateDateTime = UpdateTime;
                                otmodel.OrdPe_UpdateName = UpdateName;
                                cmdList.Add(opbll.GetUpdateCommandInfo(otmodel, "ID", "=", "ID", null));
                            }
                            codeNum.Add(j);
                            IsHave = true;
                            break;
                        }
                    }
                    if (!IsHave)
                    {
                        cmdList.Add(opbll.GetDeleteCommandInfo("ID", "=", dtOrd.Rows[i]["ID"].ToString().Trim()));
                    }
                }
                // Indices are removed from the highest down, so each removal leaves the lower
                // indices valid. Example: lists A,B,C with stored rows for A and C give codeNum
                // 0,2; removing 2 and then 0 leaves B, which is inserted next.
                codeNum.Sort();
                for (int i = codeNum.Count - 1; i >= 0; i--)
                {
                    int index = Convert.ToInt32(codeNum[i]);
                    List<string> listStr = strOrd.ToList();
                    listStr.RemoveAt(index);
                    strOrd = listStr.ToArray();
                    List<string> listStrTag = strOrdTag.ToList();
                    listStrTag.RemoveAt(index);
                    strOrdTag = listStrTag.ToArray();
                }
            }
            // The remaining entries become new links for this order; a new order has no stored
            // rows, so every entry is inserted.
            for (int i = 0; i < strOrd.Length; i++)
            {
                Model_ErpOrdersPerson otmodel = new Model_ErpOrdersPerson();
                otmodel.OrdPe_OrderNumber = OrdNumber;
                otmodel.OrdPe_OrdersPerson = strOrd[i].Trim();
                otmodel.OrdPe_Type = strOrdTag[i].Trim();
                otmodel.OrdPe_CreateName = UpdateName;
                otmodel.OrdPe_CreateDateTime = UpdateTime;
                cmdList.Add(opbll.GetAddCommandInfo(otmodel, "ID"));
            }
            #endregion
            // Deletes for grid rows removed earlier are queued before the grid itself is walked.
            for (int i = 0; i < listDeleteID.Count; i++)
            {
                cmdList.Add(wsbll.GetDeleteCommandInfo("ID", "=", listDeleteID[i].ToString().Trim()));
            }
            //执行添加
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                // A non-empty C1 is a stored record and is updated only while its status text is
                // 未开始, so started or finished services keep their values. An empty C1 is a row
                // added from the toolbox and becomes a new record with status 0 and type 2.
                Model_ErpWeddingService wdmodel = new Model_ErpWeddingService();
                //修改
                if (dgvData.Rows[i].Cells["C1"].Value.ToString().Trim() != "")
                {
                    if (dgvData.Rows[i].Cells["C6"].Value.ToString().Trim() == "未开始")
                    {
                        wdmodel = wsbll.GetModel(Convert.ToInt32(dgvData.Rows[i].Cells["C1"].Value));
                        wdmodel.Ws_ProdNumber = dgvData.Rows[i].Cells["C2"].Value.ToString().Trim();
                        wdmodel.Ws_ProdName = dgvData.Rows[i].Cells["C3"].Value.ToString().Trim();
                        // Cell values are held as text; the Convert calls throw if a price or
                        // quantity cell holds text that is not a number.
                        wdmodel.Ws_ProdCostPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C7"].Value);
                        wdmodel.Ws_ProdSoldPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C4"].Value);
                        wdmodel.Ws_ProdQuantity = Convert.ToInt32(dgvData.Rows[i].Cells["C5"].Value);
                        wdmodel.Ws_UpdateDateTime = UpdateTime;
                        wdmodel.Ws_UpdateName = UpdateName;
                        cmdList.Add(wsbll.GetUpdateCommandInfo(wdmodel, "ID", "=", "ID", null));
                    }
                }
                //新增
                else
                {
                    wdmodel.Ws_Number = OrdNumber;
                    wdmodel.Ws_Type = "2";
                    wdmodel.Ws_ProdNumber = dgvData.Rows[i].Cells["C2"].Value.ToString().Trim();
                    wdmodel.Ws_ProdName = dgvData.Rows[i].Cells["C3"].Value.ToString().Trim();
                    wdmodel.Ws_ProdCostPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C7"].Value);
                    wdmodel.Ws_ProdSoldPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C4"].Value);
                    wdmodel.Ws_ProdQuantity = Convert.ToInt32(dgvData.Rows[i].Cells["C5"].Value);
                    wdmodel.Ws_WeddingDateLunar = "";
                    wdmodel.Ws_Serviceman1 = "";
                    wdmodel.Ws_Serviceman2 = "";
                    wdmodel.Ws_Status = "0";
                    wdmodel.Ws_Remark = "";
                    wdmodel.Ws_WeddingDispatcher = "";
                    wdmodel.Ws_UpdateDateTime = UpdateTime;
                    wdmodel.Ws_UpdateName = UpdateName;
                    cmdList.Add(wsbll.GetAddCommandInfo(wdmodel, "ID"));
                }
            }
            // A result above zero counts as success. Only then does a new order (model.ID not
            // above zero, since it was never loaded) advance the order number record, after which
            // the form returns the number and closes without the closing prompt.
            if (BLL_ErpOrder.ExecuteSqlTran(cmdList) > 0)
            {
                // 新订单提交后才推进订单编号计数
                if (model.ID <= 0) BLL_ErpOrder.UpdateOrderNumberRecord(OrdNumber, UpdateName, SDateTime.Now);
                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                ReturnOrdNumber = OrdNumber;
                IsSave = true;
                this.Close();
            }
            else
            {
                // On failure the form stays open with every value it holds, including any number
                // generated during this click.
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Full save: the same checks as btnIntSave plus at least one service row, then a
            // payment dialog for orders that have no payment yet, and finally a confirmation
            // before any command is executed.
            if (txtOrdPerson.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请选择接单人员", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            string cus_Telephone = Software.MainBusiness.DoorCityProcess.PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
            if (cus_Telephone == "")
            {
                MessageBoxCustom.Show("请填写手机号码", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else if (cus_Telephone != "")
            {
                if (!Command_Validate.IsMobilePhone(cus_Telephone))
                {
                    MessageBoxCustom.Show("男宾手机号码格式填写错误", "提示消息!", MessageBoxButtons.OK);
                    txtCus_Telephone.Text = "";
                    return;
                }
            }
            if (txtOrdAmount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("订单金额不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // A service order needs at least one grid row; rows removed with the delete button no
            // longer count.
            if (dgvData.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("服务至少有一项", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            //订单
            DateTime UpdateTime = System.DateTime.Now;
            string UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
            List<CommandInfo> cmdList = new List<CommandInfo>();
            //客户基本资料 
            Model_ErpCustomer ctmodel = new Model_ErpCustomer();
            if (CustomerNumber != "")
            {
                //修改
                ctmodel = ctbll.GetModel("Cus_CustomerNumber", CustomerNumber);
                // Saving here marks the customer 订单客户.
                ctmodel.Cus_Type ="订单客户";
                string newServiceType = "";
                string serviceType = ctmodel.Cus_ServiceType.Trim();
                // Here a single value of 'Other' is kept unchanged. Examples: '' becomes 'Other',
                // 'A' becomes 'A,Other', 'Other' stays, 'A,B' becomes 'A,B,Other', and 'A,Other'
                // stays.
                if (serviceType.IndexOf(',') != -1)
                {
                    bool otherMissing = true;
                    string[] serviceTypes = serviceType.Split(',');
                    for (int i = 0; i < serviceTypes.Length; i++)
                    {
                        if (serviceTypes[i].Trim() == "Other")
                        {
                            otherMissing = false;
                        }
                    }
                    if (otherMissing)
                    {
                        newServiceType = serviceType + ",Other";
                    }
                    else
                    {
                        newServiceType = serviceType;
                    }
                }
                else
                {
                    if (serviceType == "")
                    {
                        newServiceType = "Other";
                    }
                    else if (serviceType != "Other")
                    {
                        newServiceType = serviceType + ",Other";
                    }
                    else
                    {
                        newServiceType = serviceType;
                    }
                }
                ctmodel.Cus_ServiceType = newServiceType;
                if (rdoCus_Sex1_2.Checked)
                {
                    ctmodel.Cus_Sex = true;
                }
                else
                {
                    ctmodel.Cus_Sex = false;
                }
                if (txtCus_Birthday.Text.Trim() != "")
                {
                    ctmodel.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                    if (chkCus_Lunar.Checked)
                    {
                        ctmodel.Cus_BirthdayLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_BirthdayLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_BirthdayLunar = "";
                }
                if (txtCus_Marriage.Text.Trim() != "")
                {
                    ctmodel.Cus_DayForMarriage = Convert.ToDateTime(txtCus_Marriage.Text);
                    if (chkCus_Marriage.Checked)
                    {
                        ctmodel.Cus_DayForMarriageLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_DayForMarriageLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_DayForMarriageLunar = "";
                }
                ctmodel.Cus_QQ = txtCus_QQ.Text.Trim();
                ctmodel.Cus_MicroSignal = txtMicroSignal.Text.Trim();
                ctmodel.Cus_Telephone = cus_Telephone;
                ctmodel.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
                ctmodel.Cus_Region = cmbCus_Region.Text.Trim();
                ctmodel.Cus_Address = txtCus_Address.Text.Trim();
                ctmodel.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                ctmodel.Cus_Zodiac = Command.Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday.Text);//生肖
                ctmodel.Cus_UpdateDateTime = UpdateTime;
                ctmodel.Cus_UpdateName = UpdateName;
                cmdList.Add(ctbll.GetUpdateCommandInfo(ctmodel, "ID", "=", "ID", null));
            }
            else
            {
                //新增
                CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + 1;
                ctmodel.Cus_CustomerNumber = CustomerNumber;
                ctmodel.Cus_CustomizeNumber = "";
                ctmodel.Cus_Type = "订单客户";
                ctmodel.Cus_ServiceType = "Other";
                ctmodel.Cus_Grade = "";
                ctmodel.Cus_Name = txtCus_Name.Text.Trim();
                if (rdoCus_Sex1_2.Checked)
                {
                    ctmodel.Cus_Sex = true;
                }
                else
                {
                    ctmodel.Cus_Sex = false;
                }
                if (txtCus_Birthday.Text.Trim() != "")
                {
                    ctmodel.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                    if (chkCus_Lunar.Checked)
                    {
                        ctmodel.Cus_BirthdayLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_BirthdayLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_BirthdayLunar = "";
                }
                if (txtCus_Marriage.Text.Trim() != "")
                {
                    ctmodel.Cus_DayForMarriage = Convert.ToDateTime(txtCus_Marriage.Text);
                    if (chkCus_Marriage.Checked)
                    {
                        ctmodel.Cus_DayForMarriageLunar = "1";
                    }
                    else
                    {
                        ctmodel.Cus_DayForMarriageLunar = "0";
                    }
                }
                else
                {
                    ctmodel.Cus_DayForMarriageLunar = "";
                }
                ctmodel.Cus_Relations = "";
                ctmodel.Cus_QQ = txtCus_QQ.Text.Trim();
                ctmodel.Cus_MicroSignal = txtMicroSignal.Text.Trim();
                ctmodel.Cus_Telephone = cus_Telephone;
                ctmodel.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
                ctmodel.Cus_Region = cmbCus_Region.Text.Trim();
                ctmodel.Cus_Address = txtCus_Address.Text.Trim();
                ctmodel.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                ctmodel.Cus_BabyWeight = "";
                ctmodel.Cus_BornHospital = "";
                ctmodel.Cus_Zodiac = Command.Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday.Text);//生肖
                ctmodel.Cus_CustomerSource = "来电精灵";
                ctmodel.Cus_Status = "正常";
                ctmodel.Cus_LossReason = "";
                ctmodel.Cus_DegreeOfIntent = "";
                ctmodel.Cus_TrackName = "";
                ctmodel.Cus_Remark = "";
                ctmodel.Cus_CreateDateTime = UpdateTime;
                ctmodel.Cus_CreateName = UpdateName;
                cmdList.Add(ctbll.GetAddCommandInfo(ctmodel, "ID"));
            }

            Model_ErpOrder model = new Model_ErpOrder();
            if (OrdNumber != "")
            {
                // For an existing order, the payment dialog opens only while the order has no
                // payment records, so a payment is taken once and later saves skip the dialog.
                if (enbll.GetRecordCount("Pay_OrdNumber = '" + OrdNumber.Replace("'", "''") + "'") <= 0)
                {
                    // The dialog receives the order number, the package amount and, when typed,
                    // the customer name through htData. With StrReturnType 'clist' it returns its
                    // own commands in clist, and these are appended to this save's list.
                    DoorCityProcess.SuperSmallForm.OpenSinglePaymentSuperSmallForm collectionfor = new DoorCityProcess.SuperSmallForm.OpenSinglePaymentSuperSmallForm();
                    Hashtable ht = new Hashtable();
                    ht["OrdNumber"] = OrdNumber;
                    ht["PackagesAmount"] = txtOrdAmount.Text.Trim();
                    if (txtCus_Name.Text.Trim() != "")
                    {
                        ht["Name1"] = txtCus_Name.Text.Trim();
                    }
                    collectionfor.htData = ht;
                    collectionfor.StrType = "Service";
                    collectionfor.StrReturnType = "clist";
                    // ShowDialog blocks until the payment dialog closes; when IsSaveed is false,
                    // the order is saved without a payment.
                    collectionfor.ShowDialog();
                    if (collectionfor.IsSaveed)
                    {
                        // ReturnStr is split on '|' into amount, method and remark; an empty
                        // string means no payment was entered, and nothing is added.
                        string payment = collectionfor.ReturnStr;
                        decimal priceAccount = 0;
                        if (payment != "")
                        {
                            string[] paymentParts = payment.Split('|');
                            #region 支付类型
                            string pay_category = "";
                            // Paying at least the order amount is 全款, and anything less is 预约收款.
                            // Example: for an order of 2000, paying 2000 gives 全款 and paying 500
                            // gives 预约收款.
                            if (Convert.ToDecimal(paymentParts[0].Trim()) >= Convert.ToDecimal(txtOrdAmount.Text.Trim()))
                            {
                                pay_category = EnumPublic.PaymentCategoryEnum.全款.ToString();
                            }
                            else
                            {
                                pay_category = EnumPublic.PaymentCategoryEnum.预约收款.ToString();
                            }
                            #endregion

                            #region 保存支付信息
                            Model_ErpPayment enmodel = new Model_ErpPayment();
                            enmodel.Pay_OrdNumber = OrdNumber;
                            priceAccount = Convert.ToDecimal(paymentParts[0].Trim());
                            enmodel.Pay_AmountOf = priceAccount;
                            // The payment records the order-takers from the same helper call that
                            // the person links use.
                            enmodel.Pay_OpenSingle = new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdPerson, true);
                            enmodel.Pay_ThePayee = UpdateName;
                            enmodel.Pay_PaymentMethod = paymentParts[1].Trim();
                            enmodel.Pay_Remark = paymentParts[2].Trim();
                            enmodel.Pay_Category = pay_category;
                            enmodel.Pay_CreateDatetime = UpdateTime;
                            enmodel.Pay_CreateName = UpdateName;
                            cmdList.Add(enbll.GetAddCommandInfo(enmodel, "ID"));
                            List<CommandInfo> cmdLists = collectionfor.clist;
                            for (int i = 0; i < cmdLists.Count; i++)
                            {
                                cmdList.Add(cmdLists[i]);
                            }
                            #endregion
                        }
                    }
                }
                // The order is loaded after the dialog and given type 3 and class 1, which also
                // turns an order saved through btnIntSave with class 0 into class 1.
                model = orbll.GetModel("Ord_Number", OrdNumber);
                model.Ord_SinceOrderNumber = "";
                model.Ord_Mc_Number = "";
                model.Ord_DividedShop = Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID();
                model.Ord_Type = "3";
                model.Ord_Class = "1";
                model.Ord_CustomerListID = CustomerNumber;
                model.Ord_MainContact = CustomerNumber;
                model.Ord_SeriesPrice = Convert.ToDecimal(txtOrdAmount.Text);
                model.Ord_UpdateDateTime = UpdateTime;
                model.Ord_UpdateName = UpdateName;
                cmdList.Add(orbll.GetUpdateCommandInfo(model, "ID", "=", "ID", null));

                //操作日志操作日期时间 操作类型 操作名称 操作内容 操作员 操作员IP
                Model_ErpSystemLogs managemodel = new Model_ErpSystemLogs();
                managemodel.Slogs_Type = "user";
                managemodel.Slogs_Topic = "服务套系修改";
                managemodel.Slogs_Content = UpdateTime + "修改1个服务订单；订单号为:" + OrdNumber + "；接单人员为:" + txtOrdPerson.Text.Trim() + "；套系名称为:服务套系；套系价格为:" + txtOrdAmount.Text.Trim();
                managemodel.Slogs_UserName = UpdateName;
                managemodel.Slogs_IP = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.User_IP;
                managemodel.Slogs_CreateDatetime = UpdateTime;
                managemodel.Slogs_CreateName = UpdateName;
                cmdList.Add(slbll.GetAddCommandInfo(managemodel, "ID"));
            }
            else
            {
                //新增
                OrdNumber = new BLL_ErpOrder().GenerateNewMainOrderNo(OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.服务客户));
                // Same taken-number check as in btnIntSave; it runs before the payment dialog, so
                // a taken number never reaches that dialog.
                if (IsTakenOrderNumber(ctmodel, UpdateName)) return;
                DoorCityProcess.SuperSmallForm.OpenSinglePaymentSuperSmallForm collectionfor = new DoorCityProcess.SuperSmallForm.OpenSinglePaymentSuperSmallForm();
                Hashtable ht = new Hashtable();
                ht["OrdNumber"] = OrdNumber;
                ht["PackagesAmount"] = txtOrdAmount.Text.Trim();
                if (txtCus_Name.Text.Trim() != "")
                {
                    ht["Name1"] = txtCus_Name.Text.Trim();
                }
                collectionfor.htData = ht;
                collectionfor.StrType = "Service";
                collectionfor.StrReturnType = "clist";
                collectionfor.ShowDialog();
                // priceAccount stays 0 unless a payment is entered, and it becomes the new order's
                // Ord_Price.
                decimal priceAccount = 0;
                //是否添加付款
                if (collectionfor.IsSaveed)
                {
                    string payment = collectionfor.ReturnStr;
                    if (payment != "")
                    {
                        string[] paymentParts = payment.Split('|');
                        #region 支付类型
                        string pay_category = "";
                        if (Convert.ToDecimal(paymentParts[0].Trim()) >= Convert.ToDecimal(txtOrdAmount.Text.Trim()))
                        {
                            pay_category = EnumPublic.PaymentCategoryEnum.全款.ToString();
                        }
                        else
                        {
                            pay_category = EnumPublic.PaymentCategoryEnum.预约收款.ToString();
                        }

                        #endregion

                        #region 保存支付信息
                        Model_ErpPayment enmodel = new Model_ErpPayment();
                        enmodel.Pay_OrdNumber = OrdNumber;
                        priceAccount = Convert.ToDecimal(paymentParts[0].Trim());
                        enmodel.Pay_AmountOf = priceAccount;
                        enmodel.Pay_OpenSingle = new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdPerson, true);
                        enmodel.Pay_ThePayee = UpdateName;
                        enmodel.Pay_PaymentMethod = paymentParts[1].Trim();
                        enmodel.Pay_Remark = paymentParts[2].Trim();
                        enmodel.Pay_Category = pay_category;
                        enmodel.Pay_CreateDatetime = UpdateTime;
                        enmodel.Pay_CreateName = UpdateName;
                        cmdList.Add(enbll.GetAddCommandInfo(enmodel, "ID"));
                        List<CommandInfo> cmdLists = collectionfor.clist;
                        for (int i = 0; i < cmdLists.Count; i++)
                        {
                            cmdList.Add(cmdLists[i]);
                        }
                        #endregion
                    }

                }

                // The order is built only after the dialog, so Ord_Price can carry the amount
                // paid.
                model.Ord_Number = OrdNumber;
                model.Ord_SinceOrderNumber = "";
                model.Ord_Mc_Number = "";
                model.Ord_DividedShop = Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID();
                model.Ord_Type = "3";
                model.Ord_Class = "1";
                model.Ord_CustomerListID = CustomerNumber;//客户流水
                model.Ord_MainContact = CustomerNumber;//联系人
                model.Ord_CustomerSource = "来电精灵";//客户来源
                model.Ord_PhotographyCategory = "服务套系";
                model.Ord_SeriesName = "服务套系";//订单名称
                model.Ord_SeriesPrice = Convert.ToDecimal(txtOrdAmount.Text);//套系单价
                model.Ord_Discount = 0;//套系打折
                model.Ord_AfterDiscount = 0;//打折后金额
                model.Ord_Authorize = 0;//系价钱优惠
                model.Ord_AfterAuthorize = 0;//优惠后金额
                model.Ord_Price = priceAccount;//服务费用
                model.Ord_IntoRegister = 0;
                model.Ord_IntoBottom = 0;
                model.Ord_LovedStyle = "";//喜爱风格
                model.Ord_RealPickQuantity = 0;
                model.Ord_PlusPickNumber = 0;
                model.Ord_PhotoCategoryTheme = "";
                model.Ord_PhotoPath = "";
                model.Ord_PhotoBackupPath = "";
                model.Ord_SelectionFilm = "";
                model.Ord_SelectionDesign = "";
                model.Ord_Remark = "";
                model.Ord_CreateDateTime = UpdateTime;
                model.Ord_CreateName = UpdateName;
                cmdList.Add(orbll.GetAddCommandInfo(model, "ID"));

                //操作日志操作日期时间 操作类型 操作名称 操作内容 操作员 操作员IP
                Model_ErpSystemLogs managemodel = new Model_ErpSystemLogs();
                managemodel.Slogs_Type = "user";
                managemodel.Slogs_Topic = "服务套系开单";
                managemodel.Slogs_Content = UpdateTime + "新增1个服务订单；订单号为:" + OrdNumber + "；接单人员为:" + txtOrdPerson.Text.Trim() + "；套系名称为:服务套系；套系价格为:" + txtOrdAmount.Text.Trim();
                managemodel.Slogs_UserName = UpdateName;
                managemodel.Slogs_IP = Software.MainBusiness.CommonLogical.SuccessfulLogin.User_IP;
                managemodel.Slogs_CreateDatetime = UpdateTime;
                managemodel.Slogs_CreateName = UpdateName;
                cmdList.Add(slbll.GetAddCommandInfo(managemodel, "ID"));
                //订单编号
                Model_ErpSystemConfigure andmodel = sgbll.GetModel("Sconfig_Code", "OpenOrderNumberLog");
                andmodel.Sconfig_Value = OrdNumber;
                andmodel.Sconfig_CreateDatetime = UpdateTime;
                andmodel.Sconfig_CreateName = UpdateName;
                cmdList.Add(sgbll.GetUpdateCommandInfo(andmodel, "ID", "=", "ID", null));

            }
            #region 订单人员关系
            // Person links here are only added or deleted: a stored row whose person is still
            // listed stays unchanged even if its type differs, and its entry leaves both lists.
            string[] strOrd = new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdPerson, true).Split(',');
            string[] strOrdTag = new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdPerson, false).Split(',');
            //取出现在文本框保存的人员
            DataTable dtOrd = new BLL_ErpOrdersPerson().GetList("OrdPe_OrderNumber='" + OrdNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
            if (dtOrd.Rows.Count > 0)
            {
                ArrayList codeNum = new ArrayList();
                for (int i = 0; i < dtOrd.Rows.Count; i++)
                {
                    bool IsHave = false;
                    for (int j = 0; j < strOrd.Length; j++)
                    {
                        if (dtOrd.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim() == strOrd[j].Trim())
                        {
                            // The inner loop breaks right after the removal, and the next stored
                            // row searches the shortened lists from the start, so the indices stay
                            // consistent. Example: lists A,B with a stored row for B lose index 1,
                            // which leaves A to insert.
                            List<string> listStr = strOrd.ToList();
                            listStr.RemoveAt(j);
                            strOrd = listStr.ToArray();
                            List<string> listStrTag = strOrdTag.ToList();
                            listStrTag.RemoveAt(j);
                            strOrdTag = listStrTag.ToArray();
                            IsHave = true;
                            break;
                        }
                    }
                    if (!IsHave)
                    {
                        cmdList.Add(opbll.GetDeleteCommandInfo("ID", "=", dtOrd.Rows[i]["ID"].ToString().Trim()));
                    }
                }
            }
            for (int i = 0; i < strOrd.Length; i++)
            {
                Model_ErpOrdersPerson otmodel = new Model_ErpOrdersPerson();
                otmodel.OrdPe_OrderNumber = OrdNumber;
                otmodel.OrdPe_OrdersPerson = strOrd[i].Trim();
                otmodel.OrdPe_Type = strOrdTag[i].Trim();
                otmodel.OrdPe_CreateName = UpdateName;
                otmodel.OrdPe_CreateDateTime = UpdateTime;
                cmdList.Add(opbll.GetAddCommandInfo(otmodel, "ID"));
            }
            #endregion
            for (int i = 0; i < listDeleteID.Count; i++)
            {
                cmdList.Add(wsbll.GetDeleteCommandInfo("ID", "=", listDeleteID[i].ToString().Trim()));
            }
            //执行添加
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                // Same grid rules as in btnIntSave: stored rows change only while they show 未开始,
                // and new rows are inserted with status 0.
                Model_ErpWeddingService wdmodel = new Model_ErpWeddingService();
                //修改
                if (dgvData.Rows[i].Cells["C1"].Value.ToString().Trim() != "")
                {
                    if (dgvData.Rows[i].Cells["C6"].Value.ToString().Trim() == "未开始")
                    {
                        wdmodel = wsbll.GetModel(Convert.ToInt32(dgvData.Rows[i].Cells["C1"].Value));
                        wdmodel.Ws_ProdNumber = dgvData.Rows[i].Cells["C2"].Value.ToString().Trim();
                        wdmodel.Ws_ProdName = dgvData.Rows[i].Cells["C3"].Value.ToString().Trim();
                        wdmodel.Ws_ProdCostPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C7"].Value);
                        wdmodel.Ws_ProdSoldPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C4"].Value);
                        wdmodel.Ws_ProdQuantity = Convert.ToInt32(dgvData.Rows[i].Cells["C5"].Value);
                        wdmodel.Ws_UpdateDateTime = UpdateTime;
                        wdmodel.Ws_UpdateName = UpdateName;
                        cmdList.Add(wsbll.GetUpdateCommandInfo(wdmodel, "ID", "=", "ID", null));
                    }

                }
                //新增
                else
                {
                    wdmodel.Ws_Number = OrdNumber;
                    wdmodel.Ws_Type = "2";
                    wdmodel.Ws_ProdNumber = dgvData.Rows[i].Cells["C2"].Value.ToString().Trim();
                    wdmodel.Ws_ProdName = dgvData.Rows[i].Cells["C3"].Value.ToString().Trim();
                    wdmodel.Ws_ProdCostPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C7"].Value);
                    wdmodel.Ws_ProdSoldPrice = Convert.ToDecimal(dgvData.Rows[i].Cells["C4"].Value);
                    wdmodel.Ws_ProdQuantity = Convert.ToInt32(dgvData.Rows[i].Cells["C5"].Value);
                    wdmodel.Ws_WeddingDateLunar = "";
                    wdmodel.Ws_Serviceman1 = "";
                    wdmodel.Ws_Serviceman2 = "";
                    wdmodel.Ws_Status = "0";
                    wdmodel.Ws_Remark = "";
                    wdmodel.Ws_WeddingDispatcher = "";
                    wdmodel.Ws_UpdateDateTime = UpdateTime;
                    wdmodel.Ws_UpdateName = UpdateName;
                    cmdList.Add(wsbll.GetAddCommandInfo(wdmodel, "ID"));
                }
            }
            // The confirmation is asked only after every command has been built. Answering No
            // discards cmdList, so nothing from this click reaches the database, including any
            // payment entered in the dialog; a new order and a new customer give their generated
            // numbers back, so the next save adds them again.
            if (MessageBoxCustom.Show("确定要保存吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                if (model.ID <= 0) OrdNumber = "";
                if (ctmodel.ID <= 0) CustomerNumber = "";
                return;
            }
            // A result above zero counts as success; only a new order advances the order number
            // record, and it does so after the commit.
            if (BLL_ErpOrder.ExecuteSqlTran(cmdList) > 0)
            {
                // 新订单提交后才推进订单编号计数
                if (model.ID <= 0) BLL_ErpOrder.UpdateOrderNumberRecord(OrdNumber, UpdateName, SDateTime.Now);
                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                ReturnOrdNumber = OrdNumber;
                IsSave = true;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 新开订单的编号已被占用时（同开单保存的规则）推进编号计数、不保存；订单与新客人留待下次保存时重新新增
        /// </summary>
        private bool IsTakenOrderNumber(Model_ErpCustomer ctmodel, string UpdateName)
        {
            // Returns false when no order has the generated number, so the caller continues.
            // Otherwise it records the taken number with UpdateOrderNumberRecord, clears the
            // numbers generated in this click, shows the failure and returns true to stop the
            // caller.
            if (!orbll.Exists("Ord_Number", OrdNumber))
            {
                return false;
            }
            BLL_ErpOrder.UpdateOrderNumberRecord(OrdNumber, UpdateName, SDateTime.Now);
            OrdNumber = "";
            // Only a customer built during this click, whose ID is not above zero, loses its
            // number; a loaded customer keeps it, so the next save still updates that customer.
            if (ctmodel.ID <= 0)
            {
                CustomerNumber = "";
            }
            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            return true;
        }

        /// <summary>
        /// 从服务管家中获取服务
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // The toolbox dialog opens for 婚庆服务; its list box is read afterwards, one product
            // number per item, but only when listArray is non-empty.
            DoorCityProcess.SetSmallForm.ToolboxSamllForm toolbox = new DoorCityProcess.SetSmallForm.ToolboxSamllForm();
            toolbox.LoadType = "婚庆服务";
            toolbox.ShowDialog();
            if (toolbox.listArray.Count > 0)
            {
                ListBox lbox = toolbox.listbox;
                for (int i = 0; i < lbox.Items.Count; i++)
                {
                    // Each item is looked up by product number, and items without a matching
                    // product row are skipped.
                    OBLERIX.BLL.BaseBLL.BaseBLL_ErpProduct prodbll = new OBLERIX.BLL.BaseBLL.BaseBLL_ErpProduct();
                    DataTable dt = prodbll.GetList(" Prod_Number = '" + lbox.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // New rows leave C1 empty so a save inserts them, start at quantity 1 with
                        // status 未开始, and copy the product's sales and cost prices; adding the
                        // same product twice gives two rows.
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell dgvc = null;
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = "";
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = "1";
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = "未开始";
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvData.Rows.Add(dgvr);
                    }
                }


            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts on the first selected row only. A stored row, with C1 set, can be removed only
            // while it shows 未开始 and after confirmation, and its ID is queued for the next save; a
            // row never saved is removed at once.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    if (dgvData.SelectedRows[0].Cells["C1"].Value.ToString().Trim() != "")
                    {
                        if (dgvData.SelectedRows[0].Cells["C6"].Value.ToString().Trim() == "未开始")
                        {
                            if (MessageBoxCustom.Show("删除后则不能恢复，你确定要继续删除吗？？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                listDeleteID.Add(dgvData.SelectedRows[0].Cells["C1"].Value.ToString().Trim());
                                // The row leaves the grid now, but the stored record remains until
                                // a save succeeds, so closing without saving keeps it.
                                dgvData.Rows.RemoveAt(dgvData.SelectedRows[0].Index);
                            }
                        }
                        else
                        {
                            MessageBoxCustom.Show("此服务已结束，不能删除", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        dgvData.Rows.RemoveAt(dgvData.SelectedRows[0].Index);
                    }
                }
            }
        }
        /// <summary>
        /// qq聊天
        /// </summary>
        protected override void btnQQCall1_Click(object sender, EventArgs e)
        {
            // Opens the QQ chat page for the number typed, with the number URL-escaped into the
            // query string; an empty box does nothing.
            if (txtCus_QQ.Text.Trim() != "")
            {
                System.Diagnostics.Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + Uri.EscapeDataString(txtCus_QQ.Text.Trim()) + "&site=qq&menu=yes");
            }
        }

        /// <summary>
        /// 快速拨号
        /// </summary>
        protected override void btnDial1_Click(object sender, EventArgs e)
        {
            // Any exception from the call helper is caught and shown as a message, so it does not
            // escape the click handler.
            try
            {
                BLL_ErpCallWizard BLL_ErpCallWizard = new BLL_ErpCallWizard();

                // Dialing needs a valid mobile number and a running 来电精灵 program; the number is
                // read again from the masked box for the call itself.
                if (!Command_Validate.IsMobilePhone(Software.MainBusiness.DoorCityProcess.PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone)))
                {
                    MessageBoxCustom.Show("请输入呼叫号码！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (!BLL_ErpCallWizard.ProgramStarts())
                {
                    MessageBoxCustom.Show("来电精灵未启动，请启动", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                BLL_ErpCallWizard.GetCPhone(Software.MainBusiness.DoorCityProcess.PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone));

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 选择人员
        /// </summary>
        protected override void btnOrdersPersonnelSelection_Click(object sender, EventArgs e)
        {
            // The helper edits txtOrdPerson; the save handlers later read the persons and their
            // types from that box and refuse to save while its text is empty.
            new Software.MainBusiness.DoorCityProcess.PublicCodeClasses().txtOrdersPerson(txtOrdPerson);
        }


        /// <summary>
        /// 关闭窗体跳出提示
        /// </summary>		
        protected override void OpenServiceOrderSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close before a successful save asks for confirmation, including the close from
            // the load handler and the window's close button; answering No cancels the close.
            if (!IsSave)
            {
                if (MessageBoxCustom.Show("你确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 客户信息
        /// </summary>
        protected override void btnTips_Click(object sender, EventArgs e)
        {
            // Lists customers whose mobile number starts with the typed digits; single quotes are
            // doubled before the text goes into the filter.
            DoorCityProcess.SuperSmallForm.OrderHistoryCustomerSuperSmallForm historyguest = new DoorCityProcess.SuperSmallForm.OrderHistoryCustomerSuperSmallForm();
            historyguest.StrWhere = "Cus_Telephone like '" + Software.MainBusiness.DoorCityProcess.PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone).Replace("'", "''") + "%'";
            historyguest.ShowDialog();
            // CustomerNumber takes the dialog's result even when that result is empty; an empty
            // result means the next save inserts a new customer.
            CustomerNumber = historyguest.ReturnNumber;
            if (CustomerNumber != "")
            {
                DataTable dtn = ctbll.GetList(" Cus_CustomerNumber='" + CustomerNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
                // The returned number is expected to exist, since Rows[0] is read without a count
                // check; the phone box keeps its text.
                txtCus_Name.Text = dtn.Rows[0]["Cus_Name"].ToString().Trim();
                txtCus_FixedPhone.Text = dtn.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                txtCus_Birthday.DateValue = dtn.Rows[0]["Cus_Birthday"].ToString().Trim();
                // The lunar boxes follow the chosen customer's flags, so no tick is left from an
                // earlier customer.
                if (dtn.Rows[0]["Cus_BirthdayLunar"].ToString().Trim() == "1")
                {
                    chkCus_Lunar.Checked = true;
                }
                else
                {
                    chkCus_Lunar.Checked = false;
                }
                if (Convert.ToBoolean(dtn.Rows[0]["Cus_Sex"]))
                {
                    rdoCus_Sex1_2.Checked = true;
                }
                else
                {
                    rdoCus_Sex1_1.Checked = true;
                }
                txtCus_QQ.Text = dtn.Rows[0]["Cus_QQ"].ToString().Trim();
                txtMicroSignal.Text = dtn.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                txtCus_Marriage.DateValue = dtn.Rows[0]["Cus_DayForMarriage"].ToString().Trim();
                if (dtn.Rows[0]["Cus_DayForMarriageLunar"].ToString().Trim() == "1")
                {
                    chkCus_Marriage.Checked = true;
                }
                else
                {
                    chkCus_Marriage.Checked = false;
                }
                txtCus_Address.Text = dtn.Rows[0]["Cus_Address"].ToString().Trim();
                cmbCus_Region.Text = dtn.Rows[0]["Cus_Region"].ToString().Trim();
                txtCus_WorkUnit.Text = dtn.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                // The match hint and its button are hidden once a customer has been chosen.
                txtTips.Text = "";
                txtTips.Visible = false;
                btnTips.Visible = false;
            }
        }

        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            // Every edit hides the hint and forgets the selected customer, so a changed number
            // never saves onto the previous customer unless a lookup finds that customer again.
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
            string cusTelephone = Software.MainBusiness.DoorCityProcess.PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
            CustomerNumber = "";
            if (cusTelephone != "")
            {
                // Exactly 11 characters triggers an exact lookup, and the newest matching customer
                // fills the form and sets CustomerNumber. Any other length only counts the
                // customers whose number starts with the text and shows that count in the hint.
                if (cusTelephone.Trim().Length == 11)
                {
                    DataTable dtn = ctbll.GetList("Cus_Telephone = '" + cusTelephone.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dtn.Rows.Count > 0)
                    {
                        txtCus_Name.Text = dtn.Rows[0]["Cus_Name"].ToString().Trim();
                        txtCus_Telephone.Text = dtn.Rows[0]["Cus_Telephone"].ToString().Trim();
                        txtCus_FixedPhone.Text = dtn.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                        txtCus_Birthday.DateValue = dtn.Rows[0]["Cus_Birthday"].ToString().Trim();
                        if (dtn.Rows[0]["Cus_BirthdayLunar"].ToString().Trim() == "1")
                        {
                            chkCus_Lunar.Checked = true;
                        }
                        else
                        {
                            chkCus_Lunar.Checked = false;
                        }
                        if (Convert.ToBoolean(dtn.Rows[0]["Cus_Sex"]))
                        {
                            rdoCus_Sex1_2.Checked = true;
                        }
                        else
                        {
                            rdoCus_Sex1_1.Checked = true;
                        }
                        txtCus_QQ.Text = dtn.Rows[0]["Cus_QQ"].ToString().Trim();
                        txtMicroSignal.Text = dtn.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                        txtCus_Marriage.DateValue = dtn.Rows[0]["Cus_DayForMarriage"].ToString().Trim();
                        if (dtn.Rows[0]["Cus_DayForMarriageLunar"].ToString().Trim() == "1")
                        {
                            chkCus_Marriage.Checked = true;
                        }
                        else
                        {
                            chkCus_Marriage.Checked = false;
                        }
                        txtCus_Address.Text = dtn.Rows[0]["Cus_Address"].ToString().Trim();
                        cmbCus_Region.Text = dtn.Rows[0]["Cus_Region"].ToString().Trim();
                        txtCus_WorkUnit.Text = dtn.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                        CustomerNumber = dtn.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                        // Marks that the fields came from a lookup, then returns so the clearing
                        // block below is skipped.
                        Telephone_Key = true;
                        return;
                    }
                }
                else
                {
                    DataTable dt = ctbll.GetListCustomer("Cus_Telephone", "Cus_Telephone like '" + cusTelephone.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtTips.Visible = true;
                        btnTips.Visible = true;
                        // Example: three digits that begin eight stored numbers give a hint
                        // showing 8, together with the button that opens the customer list.
                        txtTips.Text = "找到类似客户：" + dt.Rows.Count + " (根据电话查找)";
                    }
                    // Resetting the flag here stops partial input from wiping the fields.
                    Telephone_Key = false;
                }
            }
            // Reached with the flag set when, after an earlier match, the number is emptied or an
            // 11-character number matches no one. All customer fields, the phone box included, are
            // then reset, and the flag itself stays set.
            if (Telephone_Key)
            {
                txtCus_Name.Text = "";
                txtCus_Telephone.Text = "";
                txtCus_FixedPhone.Text = "";
                txtCus_Birthday.DateValue = "";
                chkCus_Lunar.Checked = false;
                rdoCus_Sex1_1.Checked = true;
                txtCus_QQ.Text = "";
                txtMicroSignal.Text = "";
                txtCus_Marriage.DateValue = "";
                chkCus_Marriage.Checked = false;
                txtCus_Address.Text = "";
                cmbCus_Region.Text = "";
                txtCus_WorkUnit.Text = "";
                CustomerNumber = "";
            }
        }

        /// <summary>
        /// Allows digits, control keys such as backspace, and one decimal point; a second point is
        /// refused by checking the current text. char.IsNumber also accepts other Unicode numeric
        /// characters.
        /// </summary>
        protected override void txtOrdAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            //小数
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (txtOrdAmount.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// 男方姓名
        /// </summary>
        protected override void txtCus_Name1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits and control keys pass; char.IsLetterOrDigit also accepts Chinese
            // characters, while spaces and punctuation are blocked.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// QQ
        /// </summary>
        protected override void txtCus_QQ1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // QQ numbers accept only digits and control keys.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Letters, digits, control keys and a single '-' pass; a second '-' is refused once the
        /// text already contains one.
        /// </summary>
        protected override void txtCus_Address1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
                if (txtCus_Address.Text.Trim().IndexOf('-') != -1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same rule as the address box: letters, digits, control keys and at most one '-'.
        /// </summary>
        protected override void txtCus_WorkUnit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
                if (txtCus_WorkUnit.Text.Trim().IndexOf('-') != -1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Digits, control keys and one '-' are accepted; a second '-' is refused once the text
        /// already contains one, and letters are blocked.
        /// </summary>
        protected override void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
                if (txtCus_FixedPhone.Text.Trim().IndexOf('-') != -1)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }
    }
}
