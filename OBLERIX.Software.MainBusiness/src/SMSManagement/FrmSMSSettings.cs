/*
 * Loads the SMS account, the reminder switches and the reminder texts into the form, and writes
 * them back when a save button is clicked. The constructor attaches one tab per business type
 * found in the login's list and fills it through BindHs, BindEt or BindXz. The Shown handler then
 * fills the controls that all tabs share and enables or disables the three save buttons by the
 * user's rights. Each save validates the shared account fields, writes the account row, writes one
 * configuration row per reminder code and reloads its own tab. Switching tabs reloads the selected
 * tab, and btncs runs the send routines at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.SMSManagement.SMSSettings;

namespace OBLERIX.Software.MainBusiness.SMSManagement
{
    /// <summary>
    /// Settings window for the SMS account and, per line of business (wedding, children, portrait),
    /// the reminder switches and texts. The wedding tab uses unsuffixed configuration codes, the
    /// children tab codes ending in 2 and the portrait tab codes ending in 3. The account, the debt
    /// reminder (HangSMS) and the spending reminder (SMSCashSpending) are shared by all three tabs.
    /// </summary>
    public class FrmSMSSettings : OBLERIX.Software.UI.SMSManagement.FrmSMSSettings
    {
        #region 属性

        /// <summary>
        /// Filled when the form is created, before the constructor body runs. Its contents decide
        /// which tabs are shown, so the list must be ready before the loop that reads it.
        /// </summary>
        private List<BusinessType> Versions = SuccessfulLogin.GetBusinessTypeList();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>         
        public FrmSMSSettings()
        {
            // The wait form opens before the tab loop because each matching business type sets off
            // a full series of database reads from inside the constructor. The window is being
            // built at this point and is not yet on screen.
            var waitForm = new WaitForm();
            // ShowForm is given this window. CloseForm is called on both paths below, so the wait
            // form does not stay open when setup fails.
            waitForm.ShowForm(this);
            try
            {
                // Every business tab is detached first and reattached only for business types in
                // the login's list. A tab whose type is absent is never shown and its settings are
                // never loaded.
                tabPage1.Parent = null;
                // Detaching the pages comes before the loop, so only pages that the loop
                // reattaches remain in the tab control. The loop also adds them in the order of
                // the list, not in designer order.
                tabPage2.Parent = null;
                tabPage3.Parent = null;
                // With an empty list the loop does not run. No business page is attached, BindHs,
                // BindEt and BindXz are not called, and the tab control keeps only those designer
                // pages that are not detached here.
                for (var i = 0; i < Versions.Count; i++)
                {
                    // A business type that appears twice in the list attaches its page again and
                    // loads its settings a second time. The second load only re-checks boxes and
                    // rewrites the same texts, so the visible result matches a single load.
                    var business = Versions[i];
                    // Matching is done by enum name. Each matching type attaches its tab and loads
                    // its settings at once, so tabs are added in the order the list gives them.
                    if (business.ToString() == BusinessType.婚纱版.ToString())
                    {
                        // Attaching and loading go together. A page attached here is filled at
                        // once. A page left detached cannot be selected, so the tab switch handler
                        // never loads it either.
                        tabPage1.Parent = tab;
                        // BindHs catches its own exceptions and shows them in a message box, so a
                        // failed settings read does not reach the catch below. That message
                        // appears while the wait form is still open, before the window is shown.
                        BindHs();
                    }
                    if (business.ToString() == BusinessType.儿童版.ToString())
                    {
                        // The children page is attached only when the login's list contains that
                        // business type.
                        tabPage2.Parent = tab;
                        // BindEt reads the codes ending in 2 and also the shared HangSMS row, so
                        // the single chkHangSMS control can be set again here after BindHs has
                        // already set it.
                        BindEt();
                    }
                    if (business.ToString() == BusinessType.写真版.ToString())
                    {
                        // The portrait page is attached only when the login's list contains that
                        // business type, in the same way as the two pages above.
                        tabPage3.Parent = tab;
                        // BindXz reads the codes ending in 3 and again the shared HangSMS row.
                        // Like the other two bind methods, it reports its own failures in a
                        // message box.
                        BindXz();
                    }
                }
                //暂时先屏蔽小摄影
                tabPage4.Parent = null;
                // The wait form is closed on both the normal and the failing path. The catch
                // swallows the error so the window still opens, possibly with some tabs unloaded.
                waitForm.CloseForm();
                waitForm = null;
            }
            catch
            {
                // Any exception from tab setup ends up here with no message shown.
                waitForm.CloseForm();
                waitForm = null;
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        protected override void FrmSMSSettings_Shown(object sender, EventArgs e)
        {
            // Loads what all tabs share: the SMS account and the spending reminder. These are read
            // once per show, not on tab switch.
            var dt = new DataTable();
            // The account table is read here and again in every save handler. All of them order by
            // ID descending and use row 0, so the form shows the same record that a save will
            // update.
            var bllSmsAccount = new BLL_ErpSmsAccountInfo();
            // Only the newest row by ID is used. With no row, the account fields stay as the
            // designer left them.
            dt = bllSmsAccount.GetAllList("ID desc").Tables[0];
            // With several account rows, only the one with the highest ID is shown. Any older rows
            // are neither displayed nor changed by this form.
            if (dt.Rows.Count > 0)
            {
                // A DBNull column becomes an empty string through ToString. An empty balance box
                // is what later makes the decimal conversion in the save handlers fail.
                txtSmsa_AccountNumber.Text = dt.Rows[0]["Smsa_AccountNumber"].ToString();
                txtSmsa_Password.Text = dt.Rows[0]["Smsa_Password"].ToString();
                // The balance is shown in the current culture's text form. The save handlers parse
                // it back with Convert.ToDecimal in the same culture, so an unedited value
                // converts back cleanly.
                txtSmsa_MoneyBalances.Text = dt.Rows[0]["Smsa_MoneyBalances"].ToString();
                // The send type is stored as the text "0" or "1". Any other value leaves both
                // radio buttons unchecked, and every save then stops until one is chosen.
                if (dt.Rows[0]["Smsa_SendTypes"].ToString() == "0")
                {
                    // If the two radio buttons are in one group, checking one of them clears the
                    // other. If they are not, a stored "0" followed by a stored "1" cannot both
                    // match, because the value is a single string.
                    radSmsa_SendTypes0.Checked = true;
                }
                if (dt.Rows[0]["Smsa_SendTypes"].ToString() == "1")
                {
                    radSmsa_SendTypes1.Checked = true;
                }
            }
            //消费信息短信提醒
            var bllSystemConfigureSmsSpending = new BLL_ErpSystemConfigure();
            // The filter is a fixed literal. With several rows for SMSCashSpending, the highest ID
            // is used, the same rule that the bind methods apply to every other code.
            dt = bllSystemConfigureSmsSpending.GetList("Sconfig_Code='SMSCashSpending'", "ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Check boxes are only ever set to checked here, never cleared. A row that is
                // disabled or missing leaves the box in whatever state it already had.
                if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                {
                    chkSMSCashSpending.Checked = true;
                }
                // The remark fills the text box even when the reminder is disabled. A turned-off
                // reminder therefore keeps its text on screen and writes it back unchanged on the
                // next save.
                txtSMSCashSpending.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
            }
            //根据角色权限显示
            try
            {
                // If the rights lookup throws, the empty catch leaves the three save buttons in
                // their designer state.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SMSSettingsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.Update))
                {
                    // Rights are read once each time the window is shown, and the three buttons
                    // are set together. A user with update rights can save on any attached tab,
                    // and a user without them can save on none.
                    btnSave.Enabled = true;
                    btnSave2.Enabled = true;
                    btnSave3.Enabled = true;
                }
                else
                {
                    // Only the three save buttons change here. The close buttons and the send
                    // button btncs keep their designer state whatever the rights check returns.
                    btnSave.Enabled = false;
                    btnSave2.Enabled = false;
                    btnSave3.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// 初始化婚纱版
        /// </summary>
        public void BindHs()
        {
            try
            {
                // Each block below reads one configuration code, ordered by ID descending, and
                // uses only row 0. A code with no row leaves its controls untouched, so they keep
                // their designer values or whatever an earlier load put there.
                var dt = new DataTable();
                //1、客户生日当天
                var bllSystemConfigure = new BLL_ErpSystemConfigure();
                // The birthday row carries a number in Sconfig_Value besides the flag and the
                // text. For example, a stored 7 sets numCustomersBirthday to 7, and the save
                // writes it back as '7'.
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomersBirthday'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        // Convert.ToBoolean accepts a boolean column value or the text True or
                        // False, which is what the save handlers store. A DBNull flag throws and,
                        // through the catch below, ends the loading of this tab at this code.
                        chkCustomersBirthday.Checked = true;
                    }
                    // If the stored value is not a number, or lies outside the control's Minimum
                    // and Maximum, this line throws. The catch below then shows the message, and
                    // every setting after this one on the tab stays unloaded.
                    numCustomersBirthday.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    // The text box is overwritten whether the reminder is enabled or not, so the
                    // stored wording is always what appears after a load that reaches this line.
                    txtCustomersBirthday.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //2、结婚纪念日当天
                dt = bllSystemConfigure.GetList("Sconfig_Code='WeddingAnniversary'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkWeddingAnniversary.Checked = true;
                    }
                    // The anniversary number follows the same rule as the birthday number. It must
                    // be a whole number within the control's range, or the codes after this one
                    // are not loaded.
                    numWeddingAnniversary.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtWeddingAnniversary.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //3、婚礼当天
                dt = bllSystemConfigure.GetList("Sconfig_Code='BlessingWeddingDay'", "ID desc").Tables[0];
                // The wedding-day row has no number. Only the flag and the text are read, which
                // matches the save handler, because it writes no Sconfig_Value for
                // BlessingWeddingDay.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkBlessingWeddingDay.Checked = true;
                    }
                    // If the flag was false, this block sets the text but leaves the check box as
                    // it already was.
                    txtBlessingWeddingDay.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //4、客户交件
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerOrderFulfillment'", "ID desc").Tables[0];
                // The codes CustomerOrderFulfillment, CustomerPiecesTogether, CustomerPictures,
                // CustomerSelectionOfFilms, CustomersLikeToSee and CustomerPickup all use this
                // pattern: a flag plus a text, with no number.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerOrderFulfillment.Checked = true;
                    }
                    txtCustomerOrderFulfillment.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //5、顾客拼版时（选图前）
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPiecesTogether'", "ID desc").Tables[0];
                // A missing row for this code does not stop the method. Only an exception does, so
                // absent codes are skipped without notice.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPiecesTogether.Checked = true;
                    }
                    txtCustomerPiecesTogether.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //6、客户欠款
                dt = bllSystemConfigure.GetList("Sconfig_Code='HangSMS'", "ID desc").Tables[0];
                // Only the flag is read for the debt reminder. No text box on this form belongs to
                // it, and the same row sets chkHangSMS no matter which tab's bind method runs.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkHangSMS.Checked = true;
                    }
                }
                //7拍照时（选图前）
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPictures'", "ID desc").Tables[0];
                // The row for photo taking is read after the debt reminder. Because of this order,
                // a failure in any earlier block leaves this code and all later ones unloaded.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPictures.Checked = true;
                    }
                    txtCustomerPictures.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //8选片时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerSelectionOfFilms'", "ID desc").Tables[0];
                // The rows for film selection, the fitting without an order and the pickup are
                // loaded in the same way. Each one needs its flag to be convertible to a boolean.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerSelectionOfFilms.Checked = true;
                    }
                    txtCustomerSelectionOfFilms.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //9、客户试装没订单时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomersLikeToSee'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomersLikeToSee.Checked = true;
                    }
                    txtCustomersLikeToSee.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //10、客户取件时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPickup'", "ID desc").Tables[0];
                // With no CustomerPickup row, chkCustomerPickup and txtCustomerPickup keep their
                // earlier contents. Saving then writes those contents under this code.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPickup.Checked = true;
                    }
                    txtCustomerPickup.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //11、每晚自动发财务信息到老板手机
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSAutoFinance'", "ID desc").Tables[0];
                // The nightly finance reminder has a number in Sconfig_Value as well. It goes
                // straight into numSMSAutoFinance, with no conversion beyond Convert.ToInt32.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSAutoFinance.Checked = true;
                    }
                    // A stored value such as "20" becomes 20. A value like "20.5" or an empty
                    // string fails Convert.ToInt32, and the shop name and the three reminders
                    // after it are then not loaded.
                    numSMSAutoFinance.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtSMSAutoFinance.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                // A null company ID is treated as an empty string, and single quotes are doubled
                // so the ID stays inside the quoted literal of the filter.
                string ComId = SuccessfulLogin.GetCompanyInfoID();
                //12、店名
                var bllCompanyInfo = new BLL_ErpCompanyInfo();
                // The shop name defaults to the company record. A non-empty value saved under the
                // configuration code ShopName takes its place.
                dt = bllCompanyInfo.GetList("Company_DividedShop='" + (ComId ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
                // The company filter matches Company_DividedShop against the login's company ID.
                // With several matches, the name from the row with the highest ID is used.
                if (dt.Rows.Count > 0)
                {
                    // If no company row matches, the box keeps whatever it already held. A saved
                    // ShopName below can still replace it.
                    txtShopName.Text = dt.Rows[0]["Company_Name"].ToString();
                }
                dt = bllSystemConfigure.GetList("Sconfig_Code='ShopName'", "ID desc").Tables[0];
                // An empty saved remark counts as absent. The save handler always writes the
                // ShopName row, so clearing the box and saving brings back the company name on the
                // next load: the company name fills the box, then the empty override is skipped.
                if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["Sconfig_Remark"].ToString()))
                {
                    txtShopName.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                // The membership card, referral and redeem reminders follow. Each has a flag and a
                // text and no number, and each is written back by the save handler under the same
                // code.
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSMembershipCard'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSMembershipCard.Checked = true;
                    }
                    txtSMSMembershipCard.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                // The same single-row lookup as the other codes. The highest ID wins when a code
                // has more than one row.
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSReferrals'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSReferrals.Checked = true;
                    }
                    txtSMSReferrals.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                // This is the last code read for the wedding tab. Reaching the end of the try
                // means every code above loaded without throwing.
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSRedeem'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSRedeem.Checked = true;
                    }
                    txtSMSRedeem.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }

            }
            catch (Exception ex)
            {
                // The first failing read stops the rest of the tab's loading. The controls that
                // were already filled keep their values.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 初始化儿童版
        /// </summary>
        public void BindEt()
        {
            try
            {
                // BindEt follows BindHs step by step with the codes and controls ending in 2. The
                // HangSMS row, the company lookup and the way failures are reported are the same
                // as in BindHs.
                var dt = new DataTable();
                //1、客户生日当天
                var bllSystemConfigure = new BLL_ErpSystemConfigure();
                // CustomersBirthday2 supplies the number for numCustomersBirthday2. A non-numeric
                // value or one outside the control's range stops the rest of this tab's loading,
                // as it does in BindHs.
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomersBirthday2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomersBirthday2.Checked = true;
                    }
                    // The conversion happens before the text box is set, so when it throws,
                    // txtCustomersBirthday2 keeps its old text as well.
                    numCustomersBirthday2.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtCustomersBirthday2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //2、结婚纪念日当天
                dt = bllSystemConfigure.GetList("Sconfig_Code='WeddingAnniversary2'", "ID desc").Tables[0];
                // The children tab keeps its own anniversary code, WeddingAnniversary2, separate
                // from the wedding tab's row.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkWeddingAnniversary2.Checked = true;
                    }
                    numWeddingAnniversary2.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtWeddingAnniversary2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //3、婚礼当天
                dt = bllSystemConfigure.GetList("Sconfig_Code='BlessingWeddingDay2'", "ID desc").Tables[0];
                // BlessingWeddingDay2 has a flag and a text only, just as its unsuffixed
                // counterpart does.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkBlessingWeddingDay2.Checked = true;
                    }
                    txtBlessingWeddingDay2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //4、客户交件
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerOrderFulfillment2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerOrderFulfillment2.Checked = true;
                    }
                    txtCustomerOrderFulfillment2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //5、顾客拼版时（选图前）
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPiecesTogether2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPiecesTogether2.Checked = true;
                    }
                    txtCustomerPiecesTogether2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //6、客户欠款
                dt = bllSystemConfigure.GetList("Sconfig_Code='HangSMS'", "ID desc").Tables[0];
                // This block reads the unsuffixed HangSMS row, not a code ending in 2, so the
                // children tab shares the debt reminder flag with the other tabs.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkHangSMS.Checked = true;
                    }
                }
                //7拍照时（选图前）
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPictures2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPictures2.Checked = true;
                    }
                    txtCustomerPictures2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //8选片时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerSelectionOfFilms2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerSelectionOfFilms2.Checked = true;
                    }
                    txtCustomerSelectionOfFilms2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //9、客户试装没订单时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomersLikeToSee2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomersLikeToSee2.Checked = true;
                    }
                    txtCustomersLikeToSee2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //10、客户取件时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPickup2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPickup2.Checked = true;
                    }
                    txtCustomerPickup2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //11、每晚自动发财务信息到老板手机
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSAutoFinance2'", "ID desc").Tables[0];
                // SMSAutoFinance2 holds its own number and text for the children tab. Its number
                // is loaded into numSMSAutoFinance2 under the same range rule as the wedding tab.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSAutoFinance2.Checked = true;
                    }
                    numSMSAutoFinance2.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtSMSAutoFinance2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }

                string ComId = SuccessfulLogin.GetCompanyInfoID();
                //12、店名
                var bllCompanyInfo = new BLL_ErpCompanyInfo();
                // The default shop name for this tab comes from the same company lookup as the
                // wedding tab. Only the override code ShopName2 differs, so each tab can show a
                // different shop name.
                dt = bllCompanyInfo.GetList("Company_DividedShop='" + (ComId ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtShopName2.Text = dt.Rows[0]["Company_Name"].ToString();
                }
                // The override is read after the default, so a non-empty ShopName2 always replaces
                // the company name once both reads succeed.
                dt = bllSystemConfigure.GetList("Sconfig_Code='ShopName2'", "ID desc").Tables[0];
                // An empty ShopName2 leaves the company name in place, the same rule that BindHs
                // applies to ShopName.
                if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["Sconfig_Remark"].ToString()))
                {
                    txtShopName2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                // The membership card, referral and redeem codes ending in 2 close out the
                // children tab, each as a flag plus a text.
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSMembershipCard2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSMembershipCard2.Checked = true;
                    }
                    txtSMSMembershipCard2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSReferrals2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSReferrals2.Checked = true;
                    }
                    txtSMSReferrals2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSRedeem2'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSRedeem2.Checked = true;
                    }
                    txtSMSRedeem2.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }

            }
            catch (Exception ex)
            {
                // Only the message is shown. No control is reset, so the tab shows a mix of
                // freshly loaded and older values up to the code that failed.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 初始化摄影版
        /// </summary>
        public void BindXz()
        {
            try
            {
                // BindXz repeats the same sequence with codes and controls ending in 3, including
                // the shared HangSMS row and the company-name default.
                var dt = new DataTable();
                //1、客户生日当天
                var bllSystemConfigure = new BLL_ErpSystemConfigure();
                // CustomersBirthday3 gives the portrait tab its own birthday flag, number and
                // text.
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomersBirthday3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomersBirthday3.Checked = true;
                    }
                    // The same numeric rule applies as on the other tabs. A bad value here leaves
                    // every portrait code after the birthday row unloaded.
                    numCustomersBirthday3.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtCustomersBirthday3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //2、结婚纪念日当天
                dt = bllSystemConfigure.GetList("Sconfig_Code='WeddingAnniversary3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkWeddingAnniversary3.Checked = true;
                    }
                    numWeddingAnniversary3.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtWeddingAnniversary3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //3、婚礼当天
                dt = bllSystemConfigure.GetList("Sconfig_Code='BlessingWeddingDay3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkBlessingWeddingDay3.Checked = true;
                    }
                    txtBlessingWeddingDay3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //4、客户交件
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerOrderFulfillment3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerOrderFulfillment3.Checked = true;
                    }
                    txtCustomerOrderFulfillment3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //5、顾客拼版时（选图前）
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPiecesTogether3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPiecesTogether3.Checked = true;
                    }
                    txtCustomerPiecesTogether3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //6、客户欠款
                dt = bllSystemConfigure.GetList("Sconfig_Code='HangSMS'", "ID desc").Tables[0];
                // The portrait tab reads the shared HangSMS flag once more, so any of the three
                // bind methods can set chkHangSMS.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkHangSMS.Checked = true;
                    }
                }
                //7拍照时（选图前）
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPictures3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPictures3.Checked = true;
                    }
                    txtCustomerPictures3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //8选片时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerSelectionOfFilms3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerSelectionOfFilms3.Checked = true;
                    }
                    txtCustomerSelectionOfFilms3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //9、客户试装没订单时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomersLikeToSee3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomersLikeToSee3.Checked = true;
                    }
                    txtCustomersLikeToSee3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //10、客户取件时
                dt = bllSystemConfigure.GetList("Sconfig_Code='CustomerPickup3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerPickup3.Checked = true;
                    }
                    txtCustomerPickup3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }
                //11、每晚自动发财务信息到老板手机
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSAutoFinance3'", "ID desc").Tables[0];
                // SMSAutoFinance3 is loaded into numSMSAutoFinance3 and txtSMSAutoFinance3. The
                // number must fit that control's range.
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSAutoFinance3.Checked = true;
                    }
                    numSMSAutoFinance3.Value = Convert.ToInt32(dt.Rows[0]["Sconfig_Value"]);
                    txtSMSAutoFinance3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }

                string ComId = SuccessfulLogin.GetCompanyInfoID();
                //12、店名
                var bllCompanyInfo = new BLL_ErpCompanyInfo();
                // The company filter is the same as on the other tabs, with the ID quoted the same
                // way.
                dt = bllCompanyInfo.GetList("Company_DividedShop='" + (ComId ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtShopName3.Text = dt.Rows[0]["Company_Name"].ToString();
                }
                // A non-empty ShopName3 overrides the company name for the portrait tab only.
                dt = bllSystemConfigure.GetList("Sconfig_Code='ShopName3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["Sconfig_Remark"].ToString()))
                {
                    txtShopName3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                // The last three portrait codes follow the flag-plus-text pattern and are written
                // back by btnSave3_Click.
                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSMembershipCard3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSMembershipCard3.Checked = true;
                    }
                    txtSMSMembershipCard3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSReferrals3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSReferrals3.Checked = true;
                    }
                    txtSMSReferrals3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }


                dt = bllSystemConfigure.GetList("Sconfig_Code='SMSRedeem3'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkSMSRedeem3.Checked = true;
                    }
                    txtSMSRedeem3.Text = dt.Rows[0]["Sconfig_Remark"].ToString();
                }

            }
            catch (Exception ex)
            {
                // The portrait tab reports its load failures in the same way as the other two
                // tabs.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 【婚纱版】保存按钮点击
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>  
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The table is replaced below by the account query. The wedding save then writes
                // the account first and the configuration codes after it.
                var dt = new DataTable();
                //发送授权 账号　密码
                var bllSmsAccount = new BLL_ErpSmsAccountInfo();
                // A fresh model is used only on the insert path. On the update path it is replaced
                // by the model that GetModel returns.
                var modelSmsAccount = new Model_ErpSmsAccountInfo();

                //消费信息短信提醒
                var bllSystemConfigureSmsSpending = new BLL_ErpSystemConfigure();
                var modelSystemConfigureSmsSpending = new Model_ErpSystemConfigure();

                // The checks read the shared account controls. Saving any tab is blocked until the
                // account number, the password and a send type are filled in, even when only
                // reminder texts changed.
                if (string.IsNullOrEmpty(txtSmsa_AccountNumber.Text))
                {
                    MessageBoxCustom.Show("用户不能为空！", "提示消息!");
                    return;
                }

                // A password made only of spaces passes this check, because only null or empty
                // text is rejected.
                if (string.IsNullOrEmpty(txtSmsa_Password.Text))
                {
                    MessageBoxCustom.Show("密码不能为空！", "提示消息!");
                    return;
                }

                // Passing this check means at least one send type is chosen. If both radio buttons
                // were checked, the second test below runs last and the stored type is "1".
                if (!radSmsa_SendTypes0.Checked && !radSmsa_SendTypes1.Checked)
                {
                    MessageBoxCustom.Show("请选择你的发送类型！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numCustomersBirthday.Value.ToString()))
                {
                    MessageBoxCustom.Show("客人生日前（X）天天数不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numWeddingAnniversary.Value.ToString()))
                {
                    MessageBoxCustom.Show("结婚纪念日前（X）天天数不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numSMSAutoFinance.Value.ToString()))
                {
                    MessageBoxCustom.Show("每晚自动发财务信息到老板手机时间点不能为空！", "提示消息!");
                    return;
                }

                // The SMS account has a single logical row. The newest row is updated if one
                // exists, otherwise a new row is added.
                dt = bllSmsAccount.GetAllList("ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Account errors are shown but not rethrown. The reminder settings below are
                    // still saved, and the success message still appears.
                    try
                    {
                        // The existing row is reloaded by the ID of row 0. Fields the form doesn't
                        // set below come through unchanged from the stored record.
                        modelSmsAccount = bllSmsAccount.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        modelSmsAccount.Smsa_AccountNumber = txtSmsa_AccountNumber.Text;
                        // The account name is blanked on every save, both on update and on insert.
                        modelSmsAccount.Smsa_AccountName = "";
                        modelSmsAccount.Smsa_Password = txtSmsa_Password.Text;
                        // An empty or non-numeric balance throws here, so the account is not saved
                        // while the reminder settings still are.
                        modelSmsAccount.Smsa_MoneyBalances = Convert.ToDecimal(txtSmsa_MoneyBalances.Text);
                        // The two tests set the send type from the radio buttons. The validation
                        // above has already ensured that at least one of them matches.
                        if (radSmsa_SendTypes0.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "0";
                        }
                        if (radSmsa_SendTypes1.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "1";
                        }
                        // The model written back is the one GetModel loaded for the top row's ID,
                        // now carrying the form's values.
                        bllSmsAccount.Update(modelSmsAccount, "ID", "=", "ID");
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!");
                    }
                }
                else
                {
                    try
                    {
                        // The insert path starts from a new model, so any field not set here keeps
                        // the model's default value.
                        modelSmsAccount.Smsa_AccountNumber = txtSmsa_AccountNumber.Text;
                        modelSmsAccount.Smsa_AccountName = "";
                        modelSmsAccount.Smsa_Password = txtSmsa_Password.Text;
                        // The balance is converted before Add is called. A bad balance therefore
                        // prevents the insert entirely and the table stays empty.
                        modelSmsAccount.Smsa_MoneyBalances = Convert.ToDecimal(txtSmsa_MoneyBalances.Text);
                        if (radSmsa_SendTypes0.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "0";
                        }
                        if (radSmsa_SendTypes1.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "1";
                        }
                        // The creation time is set only when the row is first added. Updates keep
                        // the original value.
                        modelSmsAccount.Smsa_CrealeDatetime = DateTime.Now;
                        // After a successful insert, the next save finds this row through
                        // GetAllList and takes the update path.
                        bllSmsAccount.Add(modelSmsAccount);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!");
                    }
                }

                //1、客户生日当天
                var bllSystemConfigure = new BLL_ErpSystemConfigure();

                // Each reminder maps to one configuration row and is rewritten as a raw SET clause
                // keyed by its code. A bool renders as True or False. Example with the box
                // checked, 7 days and the text it's:
                // Sconfig_IsEnabled='True',Sconfig_Value='7',Sconfig_Remark='it''s'.
                var bll1IsEnabled = false;
                // The if/else only copies the check state. bll1IsEnabled ends up equal to
                // chkCustomersBirthday.Checked, which becomes 'True' or 'False' in the SET text.
                if (chkCustomersBirthday.Checked)
                {
                    bll1IsEnabled = true;
                }
                else
                {
                    bll1IsEnabled = false;
                }
                // Decimal ToString uses the current culture. A whole number such as 7 becomes "7",
                // which the bind method can read back with Convert.ToInt32.
                var bll1Value = numCustomersBirthday.Value.ToString();
                // Doubling single quotes keeps the text inside its quoted SQL literal. Every
                // remark must go through this before being concatenated.
                var bll1Remark = txtCustomersBirthday.Text.Replace("'", "''");
                // The writes run one after another. If one of them throws, the outer catch shows
                // the error, the calls before it have already run, the later ones have not, and
                // neither the success message nor the reload follows.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll1IsEnabled + "',Sconfig_Value='" + bll1Value + "',Sconfig_Remark='" + bll1Remark + "'",
                                    "CustomersBirthday");

                //2、结婚纪念日当天
                var bll2IsEnabled = false;
                if (chkWeddingAnniversary.Checked)
                {
                    bll2IsEnabled = true;
                }
                else
                {
                    bll2IsEnabled = false;
                }
                var bll2Value = numWeddingAnniversary.Value.ToString();
                var bll2Remark = txtWeddingAnniversary.Text.Replace("'", "''");
                // The anniversary row gets the flag, the number and the text together, in the same
                // SET format as the birthday row.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll2IsEnabled + "',Sconfig_Value='" + bll2Value + "',Sconfig_Remark='" + bll2Remark + "'",
                                    "WeddingAnniversary");

                //3、婚礼当天
                var bll3IsEnabled = false;
                if (chkBlessingWeddingDay.Checked)
                {
                    bll3IsEnabled = true;
                }
                else
                {
                    bll3IsEnabled = false;
                }
                var bll3Remark = txtBlessingWeddingDay.Text.Replace("'", "''");
                // No Sconfig_Value is written for the wedding-day code, so any number stored there
                // is left as it was.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll3IsEnabled + "',Sconfig_Remark='" + bll3Remark + "'",
                                    "BlessingWeddingDay");

                //4、客户交件
                var bll4IsEnabled = false;
                if (chkCustomerOrderFulfillment.Checked)
                {
                    bll4IsEnabled = true;
                }
                else
                {
                    bll4IsEnabled = false;
                }
                var bll4Remark = txtCustomerOrderFulfillment.Text.Replace("'", "''");
                // From here to CustomerPickup, each write sets only the flag and the escaped
                // remark for its code.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll4IsEnabled + "',Sconfig_Remark='" + bll4Remark + "'",
                                    "CustomerOrderFulfillment");

                //5、顾客拼版时（选图前）
                var bll5IsEnabled = false;
                if (chkCustomerPiecesTogether.Checked)
                {
                    bll5IsEnabled = true;
                }
                else
                {
                    bll5IsEnabled = false;
                }
                var bll5Remark = txtCustomerPiecesTogether.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll5IsEnabled + "',Sconfig_Remark='" + bll5Remark + "'",
                                    "CustomerPiecesTogether");

                //6、客户欠款
                var bll6IsEnabled = false;
                // chkHangSMS is a single control, so the state written here is whatever any tab's
                // load or the user last left in it.
                if (chkHangSMS.Checked)
                {
                    bll6IsEnabled = true;
                }
                else
                {
                    bll6IsEnabled = false;
                }
                // Only the on/off switch is stored here. The debt reminder's details are set in
                // FrmHangSMS, which opens when the box is checked.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll6IsEnabled + "'",
                                    "HangSMS");

                //7拍照时（选图前）
                var bll7IsEnabled = false;
                // The photo reminder is written from the wedding tab's own controls under the
                // unsuffixed code CustomerPictures.
                if (chkCustomerPictures.Checked)
                {
                    bll7IsEnabled = true;
                }
                else
                {
                    bll7IsEnabled = false;
                }
                var bll7Remark = txtCustomerPictures.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll7IsEnabled + "',Sconfig_Remark='" + bll7Remark + "'",
                                    "CustomerPictures");

                //8选片时
                var bll8IsEnabled = false;
                if (chkCustomerSelectionOfFilms.Checked)
                {
                    bll8IsEnabled = true;
                }
                else
                {
                    bll8IsEnabled = false;
                }
                var bll8Remark = txtCustomerSelectionOfFilms.Text.Replace("'", "''");
                // An empty text box writes an empty remark. The reminder then keeps its flag but
                // carries no text.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll8IsEnabled + "',Sconfig_Remark='" + bll8Remark + "'",
                                    "CustomerSelectionOfFilms");

                //9、客户试装没订单时
                var bll9IsEnabled = false;
                if (chkCustomersLikeToSee.Checked)
                {
                    bll9IsEnabled = true;
                }
                else
                {
                    bll9IsEnabled = false;
                }
                var bll9Remark = txtCustomersLikeToSee.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll9IsEnabled + "',Sconfig_Remark='" + bll9Remark + "'",
                                    "CustomersLikeToSee");

                //10、客户取件时
                var bll10IsEnabled = false;
                if (chkCustomerPickup.Checked)
                {
                    bll10IsEnabled = true;
                }
                else
                {
                    bll10IsEnabled = false;
                }
                var bll10Remark = txtCustomerPickup.Text.Replace("'", "''");
                // The pickup reminder is the last of the flag-plus-text codes before the nightly
                // finance row.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll10IsEnabled + "',Sconfig_Remark='" + bll10Remark + "'",
                                    "CustomerPickup");

                //11、每晚自动发财务信息到老板手机
                var bll11IsEnabled = false;
                if (chkSMSAutoFinance.Checked)
                {
                    bll11IsEnabled = true;
                }
                else
                {
                    bll11IsEnabled = false;
                }
                // The nightly finance number is written as text, rendered the same way as the
                // birthday number.
                var bll11Value = numSMSAutoFinance.Value.ToString();
                var bll11Remark = txtSMSAutoFinance.Text.Replace("'", "''");
                // The three-column SET text replaces the flag, the number and the remark of
                // SMSAutoFinance in one call.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll11IsEnabled + "',Sconfig_Value='" + bll11Value + "',Sconfig_Remark='" + bll11Remark + "'",
                                    "SMSAutoFinance");

                //12、店名
                var bll12Remark = txtShopName.Text.Replace("'", "''");
                // Written to the configuration code ShopName, which BindHs reads back.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_Remark='" + bll12Remark + "'",
                                    "ShopName");

                // bll13Remark starts empty but is always overwritten below, so the escaped text of
                // the box is what gets stored.
                var bll13IsEnabled = false;
                var bll13Remark = "";
                if (chkSMSMembershipCard.Checked)
                {
                    bll13IsEnabled = true;
                }
                else
                {
                    bll13IsEnabled = false;
                }
                // The remark is taken whether the box is checked or not, so a disabled reminder
                // still has its text saved.
                bll13Remark = txtSMSMembershipCard.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll13IsEnabled + "',Sconfig_Remark='" + bll13Remark + "'",
                                    "SMSMembershipCard");

                var bll14IsEnabled = false;
                var bll14Remark = "";
                if (chkSMSReferrals.Checked)
                {
                    bll14IsEnabled = true;
                }
                else
                {
                    bll14IsEnabled = false;
                }
                bll14Remark = txtSMSReferrals.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll14IsEnabled + "',Sconfig_Remark='" + bll14Remark + "'",
                                    "SMSReferrals");

                var bll15IsEnabled = false;
                var bll15Remark = "";
                // The redeem reminder follows the same steps as the membership card and referral
                // reminders.
                if (chkSMSRedeem.Checked)
                {
                    bll15IsEnabled = true;
                }
                else
                {
                    bll15IsEnabled = false;
                }
                bll15Remark = txtSMSRedeem.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll15IsEnabled + "',Sconfig_Remark='" + bll15Remark + "'",
                                    "SMSRedeem");

                var bll16IsEnabled = false;
                var bll16Remark = "";
                // chkSMSCashSpending and txtSMSCashSpending are the same controls that the Shown
                // handler filled.
                if (chkSMSCashSpending.Checked)
                {
                    bll16IsEnabled = true;
                }
                else
                {
                    bll16IsEnabled = false;
                }
                // The spending remark is escaped in the same way as every other remark before it
                // goes into the SET text.
                bll16Remark = txtSMSCashSpending.Text.Replace("'", "''");
                // The spending reminder is shared. Every tab's save writes this row from the same
                // controls, which are loaded only when the form is shown.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll16IsEnabled + "',Sconfig_Remark='" + bll16Remark + "'",
                                    "SMSCashSpending");

                // Shown whenever the configuration writes finish, even if the account part above
                // reported an error.
                MessageBoxCustom.Show("保存成功！", "提示消息!");

                // Reloads this tab from the database. Because loading only ever checks boxes, a
                // box unchecked and saved still shows as the user left it.
                BindHs();
            }
            catch (Exception ex)
            {
                // This catch is reached when a configuration write or the reload fails. It shows
                // the exception text, and this form undoes nothing that was already written.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 【儿童版】保存按钮点击
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>  
        protected override void btnSave2_Click(object sender, EventArgs e)
        {
            try
            {
                // btnSave2_Click follows btnSave_Click step by step. The codes and controls end in
                // 2, except for the shared account, HangSMS and SMSCashSpending.
                var dt = new DataTable();
                //发送授权 账号　密码
                var bllSmsAccount = new BLL_ErpSmsAccountInfo();
                var modelSmsAccount = new Model_ErpSmsAccountInfo();

                //消费信息短信提醒
                var bllSystemConfigureSmsSpending = new BLL_ErpSystemConfigure();
                var modelSystemConfigureSmsSpending = new Model_ErpSystemConfigure();

                // The account checks are identical to the wedding save and read the same shared
                // text boxes and radio buttons.
                if (string.IsNullOrEmpty(txtSmsa_AccountNumber.Text))
                {
                    MessageBoxCustom.Show("用户不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(txtSmsa_Password.Text))
                {
                    MessageBoxCustom.Show("密码不能为空！", "提示消息!");
                    return;
                }

                // A send type must be chosen on the shared controls before any children setting
                // can be saved.
                if (!radSmsa_SendTypes0.Checked && !radSmsa_SendTypes1.Checked)
                {
                    MessageBoxCustom.Show("请选择你的发送类型！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numCustomersBirthday2.Value.ToString()))
                {
                    MessageBoxCustom.Show("客人生日前（X）天天数不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numWeddingAnniversary2.Value.ToString()))
                {
                    MessageBoxCustom.Show("结婚纪念日前（X）天天数不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numSMSAutoFinance2.Value.ToString()))
                {
                    MessageBoxCustom.Show("每晚自动发财务信息到老板手机时间点不能为空！", "提示消息!");
                    return;
                }

                // This tab's save rewrites the account row too. The account fields on screen
                // overwrite whatever is stored, even when only children settings changed.
                dt = bllSmsAccount.GetAllList("ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        // The update loads the highest-ID account row, as in the wedding save.
                        modelSmsAccount = bllSmsAccount.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        modelSmsAccount.Smsa_AccountNumber = txtSmsa_AccountNumber.Text;
                        modelSmsAccount.Smsa_AccountName = "";
                        modelSmsAccount.Smsa_Password = txtSmsa_Password.Text;
                        modelSmsAccount.Smsa_MoneyBalances = Convert.ToDecimal(txtSmsa_MoneyBalances.Text);
                        if (radSmsa_SendTypes0.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "0";
                        }
                        if (radSmsa_SendTypes1.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "1";
                        }
                        // A failure here is only shown in a message box. The children codes below
                        // are still written.
                        bllSmsAccount.Update(modelSmsAccount, "ID", "=", "ID");
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!");
                    }
                }
                else
                {
                    try
                    {
                        modelSmsAccount.Smsa_AccountNumber = txtSmsa_AccountNumber.Text;
                        modelSmsAccount.Smsa_AccountName = "";
                        modelSmsAccount.Smsa_Password = txtSmsa_Password.Text;
                        modelSmsAccount.Smsa_MoneyBalances = Convert.ToDecimal(txtSmsa_MoneyBalances.Text);
                        if (radSmsa_SendTypes0.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "0";
                        }
                        if (radSmsa_SendTypes1.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "1";
                        }
                        modelSmsAccount.Smsa_CrealeDatetime = DateTime.Now;
                        // An insert happens only when the account table is empty at the moment of
                        // saving.
                        bllSmsAccount.Add(modelSmsAccount);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!");
                    }
                }

                //1、客户生日当天
                var bllSystemConfigure = new BLL_ErpSystemConfigure();

                // This flag mirrors chkCustomersBirthday2 and ends up as 'True' or 'False' in the
                // SET text.
                var bll1IsEnabled = false;
                if (chkCustomersBirthday2.Checked)
                {
                    bll1IsEnabled = true;
                }
                else
                {
                    bll1IsEnabled = false;
                }
                // The number from numCustomersBirthday2 is written as text, so BindEt can read it
                // back as a whole number.
                var bll1Value = numCustomersBirthday2.Value.ToString();
                var bll1Remark = txtCustomersBirthday2.Text.Replace("'", "''");
                // The children tab uses the same SET clause format as the wedding tab, but its
                // codes end in 2.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll1IsEnabled + "',Sconfig_Value='" + bll1Value + "',Sconfig_Remark='" + bll1Remark + "'",
                                    "CustomersBirthday2");

                //2、结婚纪念日当天
                var bll2IsEnabled = false;
                if (chkWeddingAnniversary2.Checked)
                {
                    bll2IsEnabled = true;
                }
                else
                {
                    bll2IsEnabled = false;
                }
                var bll2Value = numWeddingAnniversary2.Value.ToString();
                var bll2Remark = txtWeddingAnniversary2.Text.Replace("'", "''");
                // WeddingAnniversary2 receives its flag, number and remark in one SET text.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll2IsEnabled + "',Sconfig_Value='" + bll2Value + "',Sconfig_Remark='" + bll2Remark + "'",
                                    "WeddingAnniversary2");

                //3、婚礼当天
                var bll3IsEnabled = false;
                if (chkBlessingWeddingDay2.Checked)
                {
                    bll3IsEnabled = true;
                }
                else
                {
                    bll3IsEnabled = false;
                }
                var bll3Remark = txtBlessingWeddingDay2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll3IsEnabled + "',Sconfig_Remark='" + bll3Remark + "'",
                                    "BlessingWeddingDay2");

                //4、客户交件
                var bll4IsEnabled = false;
                if (chkCustomerOrderFulfillment2.Checked)
                {
                    bll4IsEnabled = true;
                }
                else
                {
                    bll4IsEnabled = false;
                }
                var bll4Remark = txtCustomerOrderFulfillment2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll4IsEnabled + "',Sconfig_Remark='" + bll4Remark + "'",
                                    "CustomerOrderFulfillment2");

                //5、顾客拼版时（选图前）
                var bll5IsEnabled = false;
                if (chkCustomerPiecesTogether2.Checked)
                {
                    bll5IsEnabled = true;
                }
                else
                {
                    bll5IsEnabled = false;
                }
                var bll5Remark = txtCustomerPiecesTogether2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll5IsEnabled + "',Sconfig_Remark='" + bll5Remark + "'",
                                    "CustomerPiecesTogether2");

                //6、客户欠款
                var bll6IsEnabled = false;
                // The children save writes the HangSMS flag from the single shared check box as
                // well.
                if (chkHangSMS.Checked)
                {
                    bll6IsEnabled = true;
                }
                else
                {
                    bll6IsEnabled = false;
                }
                // This is the same shared HangSMS row that the other two tabs write.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll6IsEnabled + "'",
                                    "HangSMS");

                //7拍照时（选图前）
                var bll7IsEnabled = false;
                if (chkCustomerPictures2.Checked)
                {
                    bll7IsEnabled = true;
                }
                else
                {
                    bll7IsEnabled = false;
                }
                // The children codes from CustomerPictures2 to CustomerPickup2 each store only a
                // flag and a remark.
                var bll7Remark = txtCustomerPictures2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll7IsEnabled + "',Sconfig_Remark='" + bll7Remark + "'",
                                    "CustomerPictures2");

                //8选片时
                var bll8IsEnabled = false;
                if (chkCustomerSelectionOfFilms2.Checked)
                {
                    bll8IsEnabled = true;
                }
                else
                {
                    bll8IsEnabled = false;
                }
                var bll8Remark = txtCustomerSelectionOfFilms2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll8IsEnabled + "',Sconfig_Remark='" + bll8Remark + "'",
                                    "CustomerSelectionOfFilms2");

                //9、客户试装没订单时
                var bll9IsEnabled = false;
                if (chkCustomersLikeToSee2.Checked)
                {
                    bll9IsEnabled = true;
                }
                else
                {
                    bll9IsEnabled = false;
                }
                var bll9Remark = txtCustomersLikeToSee2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll9IsEnabled + "',Sconfig_Remark='" + bll9Remark + "'",
                                    "CustomersLikeToSee2");

                //10、客户取件时
                var bll10IsEnabled = false;
                if (chkCustomerPickup2.Checked)
                {
                    bll10IsEnabled = true;
                }
                else
                {
                    bll10IsEnabled = false;
                }
                var bll10Remark = txtCustomerPickup2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll10IsEnabled + "',Sconfig_Remark='" + bll10Remark + "'",
                                    "CustomerPickup2");

                //11、每晚自动发财务信息到老板手机
                var bll11IsEnabled = false;
                if (chkSMSAutoFinance2.Checked)
                {
                    bll11IsEnabled = true;
                }
                else
                {
                    bll11IsEnabled = false;
                }
                // The nightly finance number for the children tab goes into SMSAutoFinance2's
                // value column.
                var bll11Value = numSMSAutoFinance2.Value.ToString();
                var bll11Remark = txtSMSAutoFinance2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll11IsEnabled + "',Sconfig_Value='" + bll11Value + "',Sconfig_Remark='" + bll11Remark + "'",
                                    "SMSAutoFinance2");

                //12、店名
                var bll12Remark = txtShopName2.Text.Replace("'", "''");
                // Written to ShopName2, which BindEt reads back.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_Remark='" + bll12Remark + "'",
                                    "ShopName2");

                // The last children codes, SMSMembershipCard2, SMSReferrals2 and SMSRedeem2, use
                // their own controls.
                var bll13IsEnabled = false;
                var bll13Remark = "";
                if (chkSMSMembershipCard2.Checked)
                {
                    bll13IsEnabled = true;
                }
                else
                {
                    bll13IsEnabled = false;
                }
                bll13Remark = txtSMSMembershipCard2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll13IsEnabled + "',Sconfig_Remark='" + bll13Remark + "'",
                                    "SMSMembershipCard2");

                var bll14IsEnabled = false;
                var bll14Remark = "";
                if (chkSMSReferrals2.Checked)
                {
                    bll14IsEnabled = true;
                }
                else
                {
                    bll14IsEnabled = false;
                }
                bll14Remark = txtSMSReferrals2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll14IsEnabled + "',Sconfig_Remark='" + bll14Remark + "'",
                                    "SMSReferrals2");

                var bll15IsEnabled = false;
                var bll15Remark = "";
                if (chkSMSRedeem2.Checked)
                {
                    bll15IsEnabled = true;
                }
                else
                {
                    bll15IsEnabled = false;
                }

                // The remark is taken regardless of the check box, as on the wedding tab.
                bll15Remark = txtSMSRedeem2.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll15IsEnabled + "',Sconfig_Remark='" + bll15Remark + "'",
                                    "SMSRedeem2");

                var bll16IsEnabled = false;
                var bll16Remark = "";
                // The spending reminder is read from the shared controls, the same ones the other
                // two saves use.
                if (chkSMSCashSpending.Checked)
                {
                    bll16IsEnabled = true;
                }
                else
                {
                    bll16IsEnabled = false;
                }

                bll16Remark = txtSMSCashSpending.Text.Replace("'", "''");
                // The children tab's save also overwrites the shared spending reminder.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll16IsEnabled + "',Sconfig_Remark='" + bll16Remark + "'",
                                    "SMSCashSpending");

                // This message is shown only after every write above, including the shared
                // SMSCashSpending row, has returned.
                MessageBoxCustom.Show("保存成功！", "提示消息!");

                // BindEt reloads only the children tab. The wedding and portrait tabs keep showing
                // their older state until they are selected.
                BindEt();
            }
            catch (Exception ex)
            {
                // Errors from the children writes or the reload are reported in the same way as on
                // the wedding tab.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 【摄影版】保存按钮点击
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>  
        protected override void btnSave3_Click(object sender, EventArgs e)
        {
            try
            {
                // btnSave3_Click follows the same flow for the portrait tab, with codes ending in
                // 3 and the same shared rows.
                var dt = new DataTable();
                //发送授权 账号　密码
                var bllSmsAccount = new BLL_ErpSmsAccountInfo();
                var modelSmsAccount = new Model_ErpSmsAccountInfo();

                //消费信息短信提醒
                var bllSystemConfigureSmsSpending = new BLL_ErpSystemConfigure();
                var modelSystemConfigureSmsSpending = new Model_ErpSystemConfigure();

                // The account checks here are again the shared ones, so the portrait settings
                // cannot be saved with an empty account number.
                if (string.IsNullOrEmpty(txtSmsa_AccountNumber.Text))
                {
                    MessageBoxCustom.Show("用户不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(txtSmsa_Password.Text))
                {
                    MessageBoxCustom.Show("密码不能为空！", "提示消息!");
                    return;
                }

                if (!radSmsa_SendTypes0.Checked && !radSmsa_SendTypes1.Checked)
                {
                    MessageBoxCustom.Show("请选择你的发送类型！", "提示消息!");
                    return;
                }
                if (string.IsNullOrEmpty(numCustomersBirthday3.Value.ToString()))
                {
                    MessageBoxCustom.Show("客人生日前（X）天天数不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numWeddingAnniversary3.Value.ToString()))
                {
                    MessageBoxCustom.Show("结婚纪念日前（X）天天数不能为空！", "提示消息!");
                    return;
                }

                if (string.IsNullOrEmpty(numSMSAutoFinance3.Value.ToString()))
                {
                    MessageBoxCustom.Show("每晚自动发财务信息到老板手机时间点不能为空！", "提示消息!");
                    return;
                }

                // The portrait save also writes the highest-ID account row, or inserts one when
                // the table is empty.
                dt = bllSmsAccount.GetAllList("ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        modelSmsAccount = bllSmsAccount.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                        modelSmsAccount.Smsa_AccountNumber = txtSmsa_AccountNumber.Text;
                        modelSmsAccount.Smsa_AccountName = "";
                        modelSmsAccount.Smsa_Password = txtSmsa_Password.Text;
                        modelSmsAccount.Smsa_MoneyBalances = Convert.ToDecimal(txtSmsa_MoneyBalances.Text);
                        if (radSmsa_SendTypes0.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "0";
                        }
                        if (radSmsa_SendTypes1.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "1";
                        }
                        // The account update's errors stay inside this inner catch, so the
                        // portrait codes below are still written.
                        bllSmsAccount.Update(modelSmsAccount, "ID", "=", "ID");
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!");
                    }
                }
                else
                {
                    try
                    {
                        modelSmsAccount.Smsa_AccountNumber = txtSmsa_AccountNumber.Text;
                        modelSmsAccount.Smsa_AccountName = "";
                        modelSmsAccount.Smsa_Password = txtSmsa_Password.Text;
                        modelSmsAccount.Smsa_MoneyBalances = Convert.ToDecimal(txtSmsa_MoneyBalances.Text);
                        if (radSmsa_SendTypes0.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "0";
                        }
                        if (radSmsa_SendTypes1.Checked)
                        {
                            modelSmsAccount.Smsa_SendTypes = "1";
                        }
                        modelSmsAccount.Smsa_CrealeDatetime = DateTime.Now;
                        // The creation time is set on insert only, as in the other two saves.
                        bllSmsAccount.Add(modelSmsAccount);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!");
                    }
                }

                //1、客户生日当天
                var bllSystemConfigure = new BLL_ErpSystemConfigure();

                // The portrait flags, numbers and remarks are written from the controls ending in
                // 3, in the same order as the other tabs.
                var bll1IsEnabled = false;
                if (chkCustomersBirthday3.Checked)
                {
                    bll1IsEnabled = true;
                }
                else
                {
                    bll1IsEnabled = false;
                }
                var bll1Value = numCustomersBirthday3.Value.ToString();
                var bll1Remark = txtCustomersBirthday3.Text.Replace("'", "''");
                // The portrait tab uses codes ending in 3.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll1IsEnabled + "',Sconfig_Value='" + bll1Value + "',Sconfig_Remark='" + bll1Remark + "'",
                                    "CustomersBirthday3");

                //2、结婚纪念日当天
                var bll2IsEnabled = false;
                if (chkWeddingAnniversary3.Checked)
                {
                    bll2IsEnabled = true;
                }
                else
                {
                    bll2IsEnabled = false;
                }
                var bll2Value = numWeddingAnniversary3.Value.ToString();
                var bll2Remark = txtWeddingAnniversary3.Text.Replace("'", "''");
                // WeddingAnniversary3 stores the portrait tab's anniversary number together with
                // its flag and text.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll2IsEnabled + "',Sconfig_Value='" + bll2Value + "',Sconfig_Remark='" + bll2Remark + "'",
                                    "WeddingAnniversary3");

                //3、婚礼当天
                var bll3IsEnabled = false;
                if (chkBlessingWeddingDay3.Checked)
                {
                    bll3IsEnabled = true;
                }
                else
                {
                    bll3IsEnabled = false;
                }
                var bll3Remark = txtBlessingWeddingDay3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll3IsEnabled + "',Sconfig_Remark='" + bll3Remark + "'",
                                    "BlessingWeddingDay3");

                //4、客户交件
                var bll4IsEnabled = false;
                if (chkCustomerOrderFulfillment3.Checked)
                {
                    bll4IsEnabled = true;
                }
                else
                {
                    bll4IsEnabled = false;
                }
                var bll4Remark = txtCustomerOrderFulfillment3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll4IsEnabled + "',Sconfig_Remark='" + bll4Remark + "'",
                                    "CustomerOrderFulfillment3");

                //5、顾客拼版时（选图前）
                var bll5IsEnabled = false;
                if (chkCustomerPiecesTogether3.Checked)
                {
                    bll5IsEnabled = true;
                }
                else
                {
                    bll5IsEnabled = false;
                }
                var bll5Remark = txtCustomerPiecesTogether3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll5IsEnabled + "',Sconfig_Remark='" + bll5Remark + "'",
                                    "CustomerPiecesTogether3");

                //6、客户欠款
                var bll6IsEnabled = false;
                // The shared HangSMS flag is written from the same check box as on the other tabs.
                if (chkHangSMS.Checked)
                {
                    bll6IsEnabled = true;
                }
                else
                {
                    bll6IsEnabled = false;
                }
                // This is the same shared HangSMS row that the other two tabs write.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll6IsEnabled + "'",
                                    "HangSMS");

                //7拍照时（选图前）
                var bll7IsEnabled = false;
                if (chkCustomerPictures3.Checked)
                {
                    bll7IsEnabled = true;
                }
                else
                {
                    bll7IsEnabled = false;
                }
                var bll7Remark = txtCustomerPictures3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll7IsEnabled + "',Sconfig_Remark='" + bll7Remark + "'",
                                    "CustomerPictures3");

                //8选片时
                var bll8IsEnabled = false;
                if (chkCustomerSelectionOfFilms3.Checked)
                {
                    bll8IsEnabled = true;
                }
                else
                {
                    bll8IsEnabled = false;
                }
                var bll8Remark = txtCustomerSelectionOfFilms3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll8IsEnabled + "',Sconfig_Remark='" + bll8Remark + "'",
                                    "CustomerSelectionOfFilms3");

                //9、客户试装没订单时
                var bll9IsEnabled = false;
                if (chkCustomersLikeToSee3.Checked)
                {
                    bll9IsEnabled = true;
                }
                else
                {
                    bll9IsEnabled = false;
                }
                var bll9Remark = txtCustomersLikeToSee3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll9IsEnabled + "',Sconfig_Remark='" + bll9Remark + "'",
                                    "CustomersLikeToSee3");

                //10、客户取件时
                var bll10IsEnabled = false;
                if (chkCustomerPickup3.Checked)
                {
                    bll10IsEnabled = true;
                }
                else
                {
                    bll10IsEnabled = false;
                }
                var bll10Remark = txtCustomerPickup3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll10IsEnabled + "',Sconfig_Remark='" + bll10Remark + "'",
                                    "CustomerPickup3");

                //11、每晚自动发财务信息到老板手机
                var bll11IsEnabled = false;
                if (chkSMSAutoFinance3.Checked)
                {
                    bll11IsEnabled = true;
                }
                else
                {
                    bll11IsEnabled = false;
                }
                // The nightly finance number for the portrait tab goes into SMSAutoFinance3.
                var bll11Value = numSMSAutoFinance3.Value.ToString();
                var bll11Remark = txtSMSAutoFinance3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll11IsEnabled + "',Sconfig_Value='" + bll11Value + "',Sconfig_Remark='" + bll11Remark + "'",
                                    "SMSAutoFinance3");

                //12、店名
                var bll12Remark = txtShopName3.Text.Replace("'", "''");
                // Written to ShopName3, which BindXz reads back.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_Remark='" + bll12Remark + "'",
                                    "ShopName3");

                // The membership card, referral and redeem rows for the portrait tab end in 3.
                var bll13IsEnabled = false;
                var bll13Remark = "";
                if (chkSMSMembershipCard3.Checked)
                {
                    bll13IsEnabled = true;
                }
                else
                {
                    bll13IsEnabled = false;
                }
                bll13Remark = txtSMSMembershipCard3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll13IsEnabled + "',Sconfig_Remark='" + bll13Remark + "'",
                                    "SMSMembershipCard3");

                var bll14IsEnabled = false;
                var bll14Remark = "";
                if (chkSMSReferrals3.Checked)
                {
                    bll14IsEnabled = true;
                }
                else
                {
                    bll14IsEnabled = false;
                }
                bll14Remark = txtSMSReferrals3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll14IsEnabled + "',Sconfig_Remark='" + bll14Remark + "'",
                                    "SMSReferrals3");

                var bll15IsEnabled = false;
                var bll15Remark = "";
                if (chkSMSRedeem3.Checked)
                {
                    bll15IsEnabled = true;
                }
                else
                {
                    bll15IsEnabled = false;
                }

                bll15Remark = txtSMSRedeem3.Text.Replace("'", "''");
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll15IsEnabled + "',Sconfig_Remark='" + bll15Remark + "'",
                                    "SMSRedeem3");

                var bll16IsEnabled = false;
                var bll16Remark = "";
                // The shared spending reminder is written once more from the shared controls.
                if (chkSMSCashSpending.Checked)
                {
                    bll16IsEnabled = true;
                }
                else
                {
                    bll16IsEnabled = false;
                }

                bll16Remark = txtSMSCashSpending.Text.Replace("'", "''");
                // The portrait tab's save also overwrites the shared spending reminder.
                bllSystemConfigure.UpdateErpSystemConfigure("Sconfig_IsEnabled='" + bll16IsEnabled + "',Sconfig_Remark='" + bll16Remark + "'",
                                    "SMSCashSpending");

                // This message appears only when every portrait write has returned without
                // throwing.
                MessageBoxCustom.Show("保存成功！", "提示消息!");

                // Only the portrait tab is reloaded. The other attached tabs are refreshed when
                // they are next selected.
                BindXz();
            }
            catch (Exception ex)
            {
                // The exception text is shown as it is, and writes that already ran stay in place.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 设置欠款提醒
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>   
        protected override void chkHangSMS_Click(object sender, EventArgs e)
        {
            // Click fires after the check state has changed, so the debt dialog opens only when
            // the box is being turned on.
            if (chkHangSMS.Checked)
            {
                // FrmHangSMS opens modally and blocks this window until it closes.
                var dc_hangSMS = new FrmHangSMS();
                // The dialog's result is ignored. Closing it in any way still leaves the box
                // checked, and the next save stores the debt reminder as enabled.
                dc_hangSMS.ShowDialog();
            }
        }

        /// <summary>
        /// 【婚纱版】关闭按钮点击
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>           
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Close ends the whole window. Unsaved edits on every tab are discarded without a
            // prompt, and nothing here writes to the database.
            Close();
        }

        /// <summary>
        /// 【儿童版】关闭按钮点击
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>           
        protected override void btnClose2_Click(object sender, EventArgs e)
        {
            // This close button closes the whole window, not only the children tab.
            Close();
        }

        /// <summary>
        /// 【摄影版】关闭按钮点击
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param>           
        protected override void btnClose3_Click(object sender, EventArgs e)
        {
            // The portrait close button also closes the whole window.
            Close();
        }

        /// <summary>
        /// 切换事件
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param> 
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait form covers the reload of the selected tab, which runs all of its
            // configuration reads again.
            var waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                // Switching tabs reloads the selected tab from the database. Unsaved edits on it
                // are replaced by stored values, except check boxes, which loading never clears.
                // Tabs are matched by control Name, so renaming a page in the designer breaks
                // this.
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    // BindHs also runs once from the constructor. Every later selection of the
                    // wedding page repeats all of its reads.
                    BindHs();
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    // Selecting the children page reruns BindEt, which also sets chkHangSMS again
                    // from the shared row.
                    BindEt();
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    // Selecting the portrait page reruns BindXz under the same rules.
                    BindXz();
                }
                // The wait form is closed on both paths, and a load error here is swallowed
                // without a message.
                waitForm.CloseForm();
                // On the normal path the wait form closes after the bind method returns. The bind
                // methods catch their own errors, so they reach this line.
                waitForm = null;
            }
            catch
            {
                // If SelectedTab is null, reading Name throws and control ends up here. The wait
                // form still closes.
                waitForm.CloseForm();
                waitForm = null;
            }
        }

        /// <summary>
        /// 发送定时提醒
        /// </summary>
        /// <param name="sender"></param>         
        /// <param name="e"></param> 
        protected override void btncs_Click(object sender, EventArgs e)
        {
            // Runs the wedding sending routine and then the children one immediately, using
            // whatever settings are already saved, not the unsaved contents of the form.
            var smsrecord = new BLL_ErpSMSRecord();
            // The two calls run on the UI thread one after the other, with no wait form, so the
            // window does not respond until both have returned.
            smsrecord.AutomaticallySentWedding();
            // Only these two routines run. If the first one throws, the second is not reached and
            // the exception leaves the handler.
            smsrecord.AutomaticallySentChild();
        }

        #endregion
    }
}
