/*
 * Shows order records in up to four grid tabs, one per order type, lets the user filter them by
 * keyword or region, and opens an SMS compose dialog holding the mobile numbers of the selected
 * rows. The constructor chooses which tabs to show from the business types in the logged-in user's
 * list. It then fills each visible grid through one of four binding methods that share one keyword
 * box. Query, tab switch and region query all reach the grid of the selected tab by comparing the
 * tab page's Name, so tab names and grid pairings must stay in step. Sending builds a
 * comma-separated number list and passes it to one of two dialog forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.Software.UI.SMSManagement;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Data;
using OBLERIX.BLL;
using System.Drawing;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement
{
    /// <summary>
    /// 短信发送
    /// </summary>
    public class FrmSmsSend : OBLERIX.Software.UI.SMSManagement.FrmSmsSend
    {
        /// <summary>
        /// Set for each form instance before the constructor body runs, so the tab layout reflects
        /// the business types at the moment the form is created; later events do not check it
        /// again.
        /// </summary>
        List<BusinessType> Versions = CommonLogical.SuccessfulLogin.GetBusinessTypeList();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSmsSend()
            : base()
        {
            // The wait form stays up during the first data load and is closed on both the success
            // path and the exception path.
            OBLERIX.ComponentLibrary.WaitForm wai = new OBLERIX.ComponentLibrary.WaitForm();
            wai.ShowForm(this);
            try
            {
                // Setting Parent to null removes the page from the tab control. Pages are then
                // re-attached only for matching business types, so they appear in the order their
                // types occur in the list, with tabPage4 added after them.
                this.tabPage1.Parent = null;
                this.tabPage2.Parent = null;
                this.tabPage3.Parent = null;
                this.tabPage4.Parent = null;
                // The list is walked once, in order; an empty list leaves tabPage4 as the only
                // page of the four.
                for (int i = 0; i < Versions.Count; i++)
                {
                    BusinessType versions = Versions[i];
                    // Enum values are matched by their ToString names. The three checks are
                    // independent, so a list holding two of these types shows both pages and binds
                    // both grids.
                    if (versions.ToString() == BusinessType.婚纱版.ToString())
                    {
                        this.tabPage1.Parent = this.tab;
                        BindHs();
                    }
                    if (versions.ToString() == BusinessType.儿童版.ToString())
                    {
                        this.tabPage2.Parent = this.tab;
                        BindEt();
                    }
                    if (versions.ToString() == BusinessType.写真版.ToString())
                    {
                        this.tabPage3.Parent = this.tab;
                        BindXz();
                    }

                }
                // This page is attached and loaded whatever the business type list contains.
                this.tabPage4.Parent = this.tab;
                BindFw();
                // tabPage5 is detached here and is not re-attached anywhere in this class.
                this.tabPage5.Parent = null;
                wai.CloseForm();
                wai = null;
            }
            catch
            {
                // Any exception during loading ends setup early: tabs not yet attached stay
                // hidden, their grids stay empty, and the exception is not reported.
                wai.CloseForm(); wai = null;
            }
        }

        #region 窗体Shown事件
        /// <summary>
        /// 窗体Shown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmSmsSend_Shown(object sender, EventArgs e)
        {
            try
            {
                // The send button's enabled state follows the current user's SMS-send right and is
                // checked each time the form is shown. If the check throws, the button keeps
                // whatever state it had.
                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.SmsSendCompetence, OBLERIX.CustomAttributes.OperatingAuthority.SMS_EDIT_SMSSEND))
                {
                    //权限正确返回
                    this.btnSmsSend.Enabled = true;
                }
                else
                {
                    //权限错误返回
                    this.btnSmsSend.Enabled = false;
                }
            }
            catch
            { }

        }
        #endregion

        /// <summary>
        /// 绑定婚纱
        /// </summary>
        public void BindHs()
        {
            // Loads rows with Ord_Type '0' into dgv. With an empty keyword box the filter is just
            // the type. Otherwise a row must also match the keyword in at least one of six
            // function expressions over Ord_CustomerListID.
            BLL_ErpSMSRecord br = new BLL_ErpSMSRecord();
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(this.txtKeyWords.Text))
            {
                // Doubling single quotes keeps the keyword inside the SQL string literal; for
                // example, O'Neil becomes O''Neil.
                string keyWords = this.txtKeyWords.Text.Replace("'", "''");
                System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
                // The six LIKE tests are joined with OR inside parentheses, so the Ord_Type
                // condition still applies to every match. The '%' on both sides makes each test a
                // contains match.
                strWhere.Append(" Ord_Type='0'  and (");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 1,1)) like '%" + keyWords + "%' or ");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 2,1)) like '%" + keyWords + "%' ");
                strWhere.Append(" )");
                dt = br.View_Sms_tb_ErpCustomer(strWhere.ToString()).Tables[0];
            }
            else
            {
                // Without a keyword the filter is only the type condition, so every row of that
                // type is loaded.
                dt = br.View_Sms_tb_ErpCustomer("  Ord_Type='0' ").Tables[0];
            }
            // With AutoGenerateColumns off, only the columns defined on the grid are shown; a
            // column added to the query result needs a matching grid column before it appears.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = dt;
        }
        /// <summary>
        /// 绑定儿童
        /// </summary>
        public void BindEt()
        {
            // Same query shape as BindHs with Ord_Type '1'. It reads the same keyword box and
            // fills dgv2.
            BLL_ErpSMSRecord br = new BLL_ErpSMSRecord();
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(this.txtKeyWords.Text))
            {
                string keyWords = this.txtKeyWords.Text.Replace("'", "''");
                System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
                strWhere.Append(" Ord_Type='1'  and (");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 1,1)) like '%" + keyWords + "%' or ");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 2,1)) like '%" + keyWords + "%' ");
                strWhere.Append(" )");
                dt = br.View_Sms_tb_ErpCustomer(strWhere.ToString()).Tables[0];
            }
            else
            {
                dt = br.View_Sms_tb_ErpCustomer(" Ord_Type='1' ").Tables[0];
            }
            this.dgv2.AutoGenerateColumns = false;
            this.dgv2.DataSource = dt;
        }
        /// <summary>
        /// 绑定写真
        /// </summary>
        public void BindXz()
        {
            // Same query shape with Ord_Type '2', filling dgv3.
            BLL_ErpSMSRecord br = new BLL_ErpSMSRecord();
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(this.txtKeyWords.Text))
            {
                string keyWords = this.txtKeyWords.Text.Replace("'", "''");
                System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
                strWhere.Append(" Ord_Type='2'  and (");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 1,1)) like '%" + keyWords + "%' or ");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 2,1)) like '%" + keyWords + "%' ");
                strWhere.Append(" )");
                dt = br.View_Sms_tb_ErpCustomer(strWhere.ToString()).Tables[0];
            }
            else
            {
                dt = br.View_Sms_tb_ErpCustomer("  Ord_Type='2' ").Tables[0];
            }
            this.dgv3.AutoGenerateColumns = false;
            this.dgv3.DataSource = dt;
        }
        /// <summary>
        /// 绑定服务
        /// </summary>
        public void BindFw()
        {
            // Same query shape with Ord_Type '3', filling dgv4. The constructor calls it for every
            // user.
            BLL_ErpSMSRecord br = new BLL_ErpSMSRecord();
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(this.txtKeyWords.Text))
            {
                string keyWords = this.txtKeyWords.Text.Replace("'", "''");
                System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
                strWhere.Append(" Ord_Type='3'  and (");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,1) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 1,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.fn_GetCustomer(Ord_CustomerListID, 2,3) like '%" + keyWords + "%' or");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 1,1)) like '%" + keyWords + "%' or ");
                strWhere.Append(" dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 2,1)) like '%" + keyWords + "%' ");
                strWhere.Append(" )");
                dt = br.View_Sms_tb_ErpCustomer(strWhere.ToString()).Tables[0];
            }
            else
            {
                dt = br.View_Sms_tb_ErpCustomer("  Ord_Type='3' ").Tables[0];
            }

            this.dgv4.AutoGenerateColumns = false;
            this.dgv4.DataSource = dt;
        }

        #region 查询按钮事件
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSelcet_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wai = new OBLERIX.ComponentLibrary.WaitForm();
            wai.ShowForm(this);
            try
            {
                // Only the grid on the selected tab is refreshed. Other tabs keep the data from
                // their last binding until they are selected or queried again.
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
                if (this.tab.SelectedTab.Name == "tabPage4")
                {
                    this.BindFw();
                }
                wai.CloseForm();
                wai = null;
            }
            catch
            {
                wai.CloseForm();
                wai = null;
            }
        }
        #endregion

        #region 地区查询按钮事件
        /// <summary>
        /// 地区查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegionQuery_Click(object sender, EventArgs e)
        {
            // As in the query handler, the wait form closes on both paths. It is already showing
            // while the region dialog is open.
            OBLERIX.ComponentLibrary.WaitForm wai = new OBLERIX.ComponentLibrary.WaitForm();
            wai.ShowForm(this);
            try
            {
                // The region dialog is modal, so the code after it runs only once the user closes
                // it; its Region property is read afterwards.
                SMSManagement.SmsSend.FrmRegionQuery frm = new SMSManagement.SmsSend.FrmRegionQuery();
                frm.ShowDialog();
                // A null or empty region leaves every grid unchanged.
                if (!string.IsNullOrEmpty(frm.Region))
                {
                    string region = frm.Region.Replace("'", "''");
                    BLL_ErpSMSRecord br = new BLL_ErpSMSRecord();
                    DataTable dt = new DataTable();
                    // The region filter replaces the grid contents and ignores the keyword box.
                    // The next query click or tab switch rebinds with the keyword filter and drops
                    // the region result.
                    if (this.tab.SelectedTab.Name == "tabPage1")
                    {
                        // Unlike the keyword search, only two function expressions are tested
                        // here, again joined by OR under the fixed Ord_Type.
                        dt = br.View_Sms_tb_ErpCustomer(" Ord_Type='0' and (dbo.fn_GetCustomer(Ord_CustomerListID, 1,4) like '%" + region + "%' or dbo.fn_GetCustomer(Ord_CustomerListID, 2,4) like '%" + region + "%' )").Tables[0];
                        this.dgv.AutoGenerateColumns = false;
                        this.dgv.DataSource = dt;
                    }
                    if (this.tab.SelectedTab.Name == "tabPage2")
                    {
                        dt = br.View_Sms_tb_ErpCustomer("Ord_Type='1' and (dbo.fn_GetCustomer(Ord_CustomerListID, 1,4) like '%" + region + "%' or dbo.fn_GetCustomer(Ord_CustomerListID, 2,4) like '%" + region + "%' )").Tables[0];
                        this.dgv2.AutoGenerateColumns = false;
                        this.dgv2.DataSource = dt;
                    }
                    if (this.tab.SelectedTab.Name == "tabPage3")
                    {
                        dt = br.View_Sms_tb_ErpCustomer("Ord_Type='2' and (dbo.fn_GetCustomer(Ord_CustomerListID, 1,4) like '%" + region + "%' or dbo.fn_GetCustomer(Ord_CustomerListID, 2,4) like '%" + region + "%' )").Tables[0];
                        this.dgv3.AutoGenerateColumns = false;
                        this.dgv3.DataSource = dt;
                    }
                    if (this.tab.SelectedTab.Name == "tabPage4")
                    {
                        dt = br.View_Sms_tb_ErpCustomer(" Ord_Type='3' and (dbo.fn_GetCustomer(Ord_CustomerListID, 1,4) like '%" + region + "%' or dbo.fn_GetCustomer(Ord_CustomerListID, 2,4) like '%" + region + "%' )").Tables[0];
                        this.dgv4.AutoGenerateColumns = false;
                        this.dgv4.DataSource = dt;
                    }
                }
                wai.CloseForm();
                wai = null;
            }
            catch
            {
                wai.CloseForm();
                wai = null;
            }
        }
        #endregion


        #region 短信发送
        /// <summary>
        /// 短信发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSmsSend_Click(object sender, EventArgs e)
        {
            try
            {
                string phone = "";
                string secondPhones = "";
                string telephone1 = "";
                string telephone2 = "";
                string childPhone = "";
                string portraitPhone = "";
                string servicePhone = "";
                // Both dialogs are created up front, but only one is shown: frm for tabPage1 and
                // tabPage3, frmBaby for tabPage2 and tabPage4.
                OBLERIX.Software.MainBusiness.SMSManagement.SmsSend.FrmSendSms frm = new SmsSend.FrmSendSms();
                OBLERIX.Software.MainBusiness.SMSManagement.SmsSend.FrmSendSmsBaby frmBaby = new SmsSend.FrmSendSmsBaby();
                if (this.tab.SelectedTab.Name == "tabPage1")
                {
                    // With no rows selected, the warning is shown and the method returns before
                    // any dialog opens.
                    if (this.dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
                    {
                        // A DBNull cell becomes an empty string and is skipped below. A cell whose
                        // Value is null throws here, and the catch at the end shows the message
                        // instead of opening the dialog.
                        telephone1 = this.dgv.SelectedRows[i].Cells["Ord_CustomerTelephone1"].Value.ToString();
                        telephone2 = this.dgv.SelectedRows[i].Cells["Ord_CustomerTelephone2"].Value.ToString();
                        if (!string.IsNullOrEmpty(telephone1))
                        {
                            // Only the length is checked, and it must be exactly 11 characters.
                            // One number of the wrong length stops the whole send, so no dialog
                            // opens even if the other selected rows are valid.
                            if (telephone1.Length != 11)
                            {
                                MessageBoxCustom.Show(telephone1 + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            // Numbers accumulate as "n1,n2,…," with a trailing comma. Telephone1
                            // numbers go to phone and Telephone2 numbers to secondPhones, so all first
                            // numbers come before all second numbers. For example, rows (A1,A2)
                            // and (B1,B2) give "A1,B1,A2,B2,". Duplicates are not removed.
                            phone = phone + telephone1 + ",";
                        }
                        if (!string.IsNullOrEmpty(telephone2))
                        {
                            if (telephone2.Length != 11)
                            {
                                MessageBoxCustom.Show(telephone2 + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            secondPhones = secondPhones + telephone2 + ",";
                        }
                    }
                    // The combined string keeps its trailing comma. If every selected row has both
                    // numbers empty, the dialog receives an empty string.
                    frm.Phone = phone + secondPhones;
                    frm.ShowDialog();
                }

                if (this.tab.SelectedTab.Name == "tabPage2")
                {
                    if (this.dgv2.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < this.dgv2.SelectedRows.Count; i++)
                    {
                        // This tab reads a single number column per row, so each selected row adds
                        // at most one number. For example, rows P1, empty and P3 give "P1,P3,".
                        childPhone = this.dgv2.SelectedRows[i].Cells["Ord_CustomerTelephone12"].Value.ToString();
                        if (!string.IsNullOrEmpty(childPhone))
                        {
                            if (childPhone.Length != 11)
                            {
                                MessageBoxCustom.Show(childPhone + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            phone = phone + childPhone + ",";
                        }
                    }
                    // tabPage2 passes its list to frmBaby, not frm.
                    frmBaby.Phone = phone;
                    frmBaby.ShowDialog();
                }
                if (this.tab.SelectedTab.Name == "tabPage3")
                {
                    if (this.dgv3.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < this.dgv3.SelectedRows.Count; i++)
                    {
                        // Same single-column collection as the previous tab, but read from dgv3;
                        // the result goes to frm.
                        portraitPhone = this.dgv3.SelectedRows[i].Cells["Ord_CustomerTelephone13"].Value.ToString();
                        if (!string.IsNullOrEmpty(portraitPhone))
                        {
                            if (portraitPhone.Length != 11)
                            {
                                MessageBoxCustom.Show(portraitPhone + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            phone = phone + portraitPhone + ",";
                        }
                    }
                    frm.Phone = phone;
                    frm.ShowDialog();
                }
                if (this.tab.SelectedTab.Name == "tabPage4")
                {
                    if (this.dgv4.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < this.dgv4.SelectedRows.Count; i++)
                    {
                        // Same collection, read from dgv4; the result goes to frmBaby, as for
                        // tabPage2.
                        servicePhone = this.dgv4.SelectedRows[i].Cells["Ord_CustomerTelephone14"].Value.ToString();
                        if (!string.IsNullOrEmpty(servicePhone))
                        {
                            if (servicePhone.Length != 11)
                            {
                                MessageBoxCustom.Show(servicePhone + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            phone = phone + servicePhone + ",";
                        }
                    }
                    frmBaby.Phone = phone;
                    frmBaby.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                // An exception raised while collecting numbers or while a dialog is open is
                // reported by its message text.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 关闭按钮事件
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closes this form directly, with no confirmation and no change to the grids.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Rebinds the newly selected tab each time the selection changes, using the current
        /// keyword box. Switching tabs therefore refreshes that tab's data and discards any region
        /// filter on it.
        /// </summary>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wai = new OBLERIX.ComponentLibrary.WaitForm();
            wai.ShowForm(this);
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
                if (this.tab.SelectedTab.Name == "tabPage4")
                {
                    this.BindFw();
                }
                wai.CloseForm();
                wai = null;
            }
            catch
            {
                wai.CloseForm();
                wai = null;
            }
        }
    }
}
