/*
 * Shows and manages one member card, chosen by StrNumber, which must be set before the form loads
 * because every query and child window is keyed on it. On load it disables each operation button
 * the current user lacks rights for, fills the read-only fields from a view row, shows or hides
 * the feature panels from a JSON settings record, and caches the card model in tblmodel. Most
 * buttons close the side window held in thisfrm and open a new one beside or over this form,
 * passing the member number and the displayed card details. Operations on money, points or the
 * card itself first ask for the card's transaction password when one is stored. Card cancellation
 * writes the status change and a log row in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

    namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
    {
        /// <summary>
        /// The base form supplies the controls (text boxes, buttons, flow panels) and declares the
        /// Load and Click handlers this class overrides, so the designer wiring stays in the base.
        /// </summary>
        public class GoldManagementSmallForm : OBLERIX.Software.UI.MembershipManage.SetSmallForm.GoldCardManagementSmallForm
        {
            #region 属性
            //会员会员编号
            public string StrNumber;

            /// <summary>
            /// Public so the opener can read it after this form closes; it is set to true after a
            /// successful card cancellation and in the points sub-card path.
            /// </summary>
            public bool IsSaveed = false;

            /// <summary>
            /// Backing flag for RefreshParentForm; setting the property to true reruns the whole
            /// load routine.
            /// </summary>
            private bool _refreshparentform;//是否刷新父窗口

            /// <summary>
            /// Read once when the form instance is created, so it keeps the working-area width from
            /// that moment.
            /// </summary>
            int IntWidth = Screen.PrimaryScreen.WorkingArea.Width; //*新增屏幕宽度*

            /// <summary>
            /// The side window most recently opened by a button. Each handler that assigns it
            /// closes the previous one first, so at most one side window tracked here is open at a
            /// time.
            /// </summary>
            Form thisfrm = null;//记录前一次打开的窗口 使用弹出窗口
            #endregion



            #region BLL 实例化对象
            /// <summary>
            /// Member-card BLL: the view query and model fetch on load, the password updates, and
            /// the update command for cancellation.
            /// </summary>
            OBLERIX.BLL.BLL_ErpMemberCard mcbll = new OBLERIX.BLL.BLL_ErpMemberCard();
            /// <summary>
            /// Operation-log BLL, used only to build the insert command for the cancellation log
            /// row.
            /// </summary>
            OBLERIX.BLL.BLL_ErpMemberCardOperateLOG mcplog = new OBLERIX.BLL.BLL_ErpMemberCardOperateLOG();
            /// <summary>
            /// Cash-status BLL, read by the withdrawal handler to decide whether this member's
            /// balance is locked.
            /// </summary>
            OBLERIX.BLL.BLL_ErpMemberCardAmountCashStatus mcarsbll = new OBLERIX.BLL.BLL_ErpMemberCardAmountCashStatus();
            /// <summary>
            /// Interface BLL whose newest record for the member holds JSON that switches the
            /// feature panels on and off.
            /// </summary>
            OBLERIX.BLL.BLL_ErpMemberCardInterfaceManagement mcimbll = new OBLERIX.BLL.BLL_ErpMemberCardInterfaceManagement();

            #endregion
            #region 实体模型
            /// <summary>
            /// Null until the load routine finishes. Every password check and the set-password and
            /// cancellation handlers read or write it, so those handlers depend on load having run.
            /// </summary>
            OBLERIX.Model.Model_ErpMemberCard tblmodel = null;
            #endregion
            #region 自定义函数 读取数据
            /// <summary>
            /// Runs on Load and again when RefreshParentForm is set to true or the points sub-card
            /// path reloads. Each run reapplies the rights checks, refills the fields, resets the
            /// panels and position, and fetches tblmodel again.
            /// </summary>
            protected override void GoldManagementSmallForm_Load(object sender, EventArgs e)
            {
                #region 用户权限
                // Each check disables one button when the current user's member-management rights
                // lack the matching operation. This routine only ever disables buttons and never
                // enables them, so a reload cannot bring a button back.
                if (
                           !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                                   OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnRecharge))
                {
                    btnRecharge.Enabled = false;
                }
                if (
                    !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                            OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnCash))
                {
                    btnCash.Enabled = false;
                }
                if (
                   !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                           OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnRedeemPoint))
                {
                    btnRedeemPoint.Enabled = false;
                }
                if (
                 !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                         OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnBtnTurnPoints))
                {
                    btnTurnPoints.Enabled = false;
                }
                if (
                    !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                            OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnLogout))
                {
                    btnLogout.Enabled = false;
                }
                if (
                   !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                           OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnModifyData))
                {
                    btnModifyData.Enabled = false;
                }
                if (
                  !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                          OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnChangingCard))
                {
                    btnChangingCard.Enabled = false;
                }
                if (
                 !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                         OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnSendPoint))
                {
                    btnSendPoint.Enabled = false;
                }

                if (
                    !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                            OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnPassword))
                {
                    btnPassword.Enabled = false;
                }
                // One right, the open-card operation, governs all three sub-card buttons together.
                if (
                    !OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.MemberManage,
                                                            OBLERIX.CustomAttributes.OperatingAuthority.SysActionBtnOpenCard))
                {
                    btnOpenBackCashCard.Enabled = false;
                    btnOpenCashCard.Enabled = false;
                    btnOpenPointsCard.Enabled = false;
                }
                #endregion
                // Single quotes in the member number are doubled before being placed in the
                // filter, so O'Neil becomes 'O''Neil'. A null number becomes an empty string. The
                // member must exist in the view, because row 0 is read without a count check.
                DataTable tblpanel = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'", "", "*").Tables[0];
                // Each value is shown as trimmed text. A DBNull cell becomes an empty string
                // through ToString.
                txtHolder.Text = tblpanel.Rows[0]["姓名"].ToString().Trim();//持卡人
                txtCardNo.Text = tblpanel.Rows[0]["会员卡号"].ToString().Trim();
                txtTelephone.Text = tblpanel.Rows[0]["电话"].ToString().Trim();
                txtCradType.Text = tblpanel.Rows[0]["类型"].ToString().Trim();//卡类别
                // This points text is passed as-is to the redeem, send-points and change-card
                // windows as the available points.
                txtAvailablePoints.Text = tblpanel.Rows[0]["积分"].ToString().Trim();
                // This balance text is passed to the withdrawal and cash sub-card windows as the
                // available amount.
                txtCashAccount.Text = tblpanel.Rows[0]["金额"].ToString().Trim();
                txtUseDiscount.Text = tblpanel.Rows[0]["折扣"].ToString().Trim();
                txtPackagesAmount.Text = tblpanel.Rows[0]["套系金额"].ToString().Trim();

                // The same quote doubling applies here. Sorting by ID descending makes row 0 the
                // newest interface record for the member.
                string interfaceWhere = "Mcim_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'";
                tblpanel = mcimbll.GetList(interfaceWhere, "ID desc").Tables[0];
                // When the member has no interface record, the four panels keep their current
                // visibility: the designer defaults on first load, or the previous state on a
                // reload.
                if (tblpanel.Rows.Count > 0)
                {
                    Json.IJson<DataTable> json = new Json.JsontoDataTable();

                    // The Mcim_InterfaceName column holds JSON that is parsed into a DataTable.
                    // Its first row must contain Points, StoredValue, BackCash and Service values
                    // that Convert.ToBoolean accepts, such as true or "True".
                    tblpanel = json.toObject(tblpanel.Rows[0]["Mcim_InterfaceName"].ToString());

                    flpanel3.Visible = Convert.ToBoolean(tblpanel.Rows[0]["Points"]);
                    flpanel4.Visible = Convert.ToBoolean(tblpanel.Rows[0]["StoredValue"]);
                    flpanel5.Visible = Convert.ToBoolean(tblpanel.Rows[0]["BackCash"]);
                    flpanel6.Visible = Convert.ToBoolean(tblpanel.Rows[0]["Service"]);
                }
                // The position is fixed in code, so every reload moves the form back to (200,110).
                // Side windows are placed relative to this location.
                this.Location = new System.Drawing.Point(200, 110);

                // Fetched last. The password gates compare against this model's Mc_TraderPassword,
                // which holds the MD5 text written by the password handlers below.
                tblmodel = mcbll.GetModel("Mc_Number", StrNumber);
            }
            #endregion

            #region 属性
            /// <summary>
            /// 是否刷新父窗口
            /// </summary>
            public bool RefreshParentForm
            {
                get { return _refreshparentform; }
                // Assigning true reloads immediately with null event args. Assigning false only
                // stores the flag. The flag stays true after the reload, so assigning true again
                // reloads again.
                set
                {
                    _refreshparentform = value;
                    if (_refreshparentform)
                    {
                        //重新读取数据
                        GoldManagementSmallForm_Load(this, null);
                    }
                }
            }
            #endregion

            #region 自定义函数 按钮事件
            /// <summary>
            /// 充值
            /// </summary>
            protected override void btnRecharge_Click(object sender, EventArgs e)
            {
                // Closes the previous side window so that only one is tracked at a time.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // The recharge window gets the member number plus the card number, holder and
                // type, copied from the displayed text.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CardNumber = txtCardNo.Text.Trim();
                litt.CardName = txtHolder.Text.Trim();
                litt.CardType = txtCradType.Text.Trim();
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                // Docks the child one pixel to the right of this form at the same top. For
                // example, this form at (200,110) with width 400 places the child at (601,110).
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                // Non-modal, with this form as owner, so the child stays above it while both
                // remain usable.
                litt.Show(this);
            }

            /// <summary>
            /// 提现
            /// </summary>
            protected override void btnCash_Click(object sender, EventArgs e)
            {
                OBLERIX.Model.Model_ErpMemberCardAmountCashStatus m_mcb;
                // The lock check is skipped when the logged-in account, lowercased, equals
                // "admin". For anyone else, only a found status record (ID above zero) whose
                // Mcacr_AmountStatus is 0 blocks withdrawal. No record lets the flow continue.
                if (OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Account.ToLower() != "admin")
                {
                    m_mcb = mcarsbll.GetModel("Mcacr_Number", StrNumber);
                    if (m_mcb.ID > 0)
                    {
                        if (m_mcb.Mcacr_AmountStatus == 0)
                        {
                            MessageBoxCustom.Show("你的金额已被锁定，不能提现", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
                // Password gate: it runs only when a non-blank stored hash exists. The modal
                // prompt's entry is hashed with the same md5 helper used when the password was
                // saved, then compared as text. An empty entry ends the handler silently, and a
                // mismatch shows an error and ends it.
                if (tblmodel.Mc_TraderPassword.Trim() != "")
                {
                    OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm frm =
                                        new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm();
                    frm.Text = "请输入密码";
                    frm.ShowDialog();
                    if (frm.Pwd != "")
                    {
                        if (tblmodel.Mc_TraderPassword.Trim() !=
                                        OBLERIX.Command.Command_MD5.md5(frm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // The withdrawal window gets the displayed balance as its available amount, so the
                // amount shown there is only as fresh as the last load.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardCashSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardCashSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CradNumber = txtCardNo.Text.Trim();
                litt.CradName = txtHolder.Text.Trim();
                //搞窗口
                litt.AdvisableCash = txtCashAccount.Text.Trim();
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 更换卡号
            /// </summary>
            protected override void btnChangingCard_Click(object sender, EventArgs e)
            {
                // Same password gate as for withdrawal, applied before a card-number change.
                if (tblmodel.Mc_TraderPassword.Trim() != "")
                {
                    OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm frm =
                                        new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm();
                    frm.Text = "请输入密码";
                    frm.ShowDialog();
                    if (frm.Pwd != "")
                    {
                        if (tblmodel.Mc_TraderPassword.Trim() !=
                                        OBLERIX.Command.Command_MD5.md5(frm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // The replace-card window receives the displayed points, so those points travel
                // with the card details.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ReplaceCardNumberSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ReplaceCardNumberSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CradNumber = txtCardNo.Text.Trim();
                litt.CradName = txtHolder.Text.Trim();
                //搞窗口
                litt.AvailablePoints = txtAvailablePoints.Text.Trim();
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 修改
            /// </summary>
            protected override void btnModifyData_Click(object sender, EventArgs e)
            {
                // Same password gate as for withdrawal, applied before member data can be edited.
                if (tblmodel.Mc_TraderPassword.Trim() != "")
                {
                    OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm frm =
                                        new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm();
                    frm.Text = "请输入密码";
                    frm.ShowDialog();
                    if (frm.Pwd != "")
                    {
                        if (tblmodel.Mc_TraderPassword.Trim() !=
                                        OBLERIX.Command.Command_MD5.md5(frm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // Reuses the add-member form. The title and the member number passed in are what
                // distinguish this edit use.
                AddGoldCardMemberSmallForm litt = new AddGoldCardMemberSmallForm();
                thisfrm = litt;
                litt.Text = "会员资料修改";
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 设置密码
            /// </summary>
            protected override void btnPassword_Click(object sender, EventArgs e)
            {
                // Modal prompt. Nothing is written unless it reports IsSaveed.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordRetrieveSetSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordRetrieveSetSuperSmallForm();
                litt.Text = "设置密码";
                litt.ShowDialog();
                if (litt.IsSaveed)
                {
                    // Stores the MD5 of the new password on the model cached at load, stamped with
                    // the current time and the employee ID, then saves it with the ID comparison
                    // the BLL Update takes.
                    tblmodel.Mc_TraderPassword = OBLERIX.Command.Command_MD5.md5(litt.StrPassword);
                    tblmodel.Mc_UpdateDateTime = System.DateTime.Now;
                    tblmodel.Mc_UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    // A false result from Update shows the failure message. The cached model keeps
                    // the new hash either way.
                    if (!mcbll.Update(tblmodel, "ID", "=", "ID"))
                    {
                        MessageBoxCustom.Show("密码设置失败", "提示消息!", MessageBoxButtons.OK);
                    }
                    else MessageBoxCustom.Show("密码设置成功", "提示消息!", MessageBoxButtons.OK);
                }
            }

            /// <summary>
            /// 找回密码 
            /// </summary>
            protected override void btnRetrievePassword_Click(object sender, EventArgs e)
            {
                // Same modal prompt as set-password, titled for recovery.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordRetrieveSetSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordRetrieveSetSuperSmallForm();
                litt.Text = "找回密码";
                litt.ShowDialog();
                if (litt.IsSaveed)
                {
                    // Refetches the model before writing, which also replaces tblmodel, so later
                    // password gates on this form use the fresh record.
                    tblmodel = mcbll.GetModel("Mc_Number", StrNumber);
                    tblmodel.Mc_TraderPassword = OBLERIX.Command.Command_MD5.md5(litt.StrPassword);
                    tblmodel.Mc_UpdateDateTime = System.DateTime.Now;
                    tblmodel.Mc_UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    if (!mcbll.Update(tblmodel, "ID", "=", "ID"))
                    {
                        MessageBoxCustom.Show("密码设置失败", "提示消息!", MessageBoxButtons.OK);
                    }
                    else MessageBoxCustom.Show("密码设置成功", "提示消息!", MessageBoxButtons.OK);
                }
            }

            /// <summary>
            /// 赠送积分
            /// </summary>
            protected override void btnSendPoint_Click(object sender, EventArgs e)
            {
                // Granting points uses the same window class as redeeming. Only the title set
                // below tells the two uses apart.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.RedeemPointsSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.RedeemPointsSuperSmallForm();
                thisfrm = litt;
                litt.Text = "赠送积分";
                litt.StrNumber = StrNumber;
                litt.CradNumber = txtCardNo.Text.Trim();
                litt.CradName = txtHolder.Text.Trim();
                //搞窗口
                litt.AdvisablePoints = txtAvailablePoints.Text.Trim();
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 转赠积分
            /// </summary>
            protected override void btnTurnPoints_Click(object sender, EventArgs e)
            {
                // The transfer window gets only the number, card number and holder, with no points
                // balance.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ReferralPointsSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ReferralPointsSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CradNumber = txtCardNo.Text.Trim();
                litt.CradName = txtHolder.Text.Trim();
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 兑换积分
            /// </summary>
            protected override void btnRedeemPoint_Click(object sender, EventArgs e)
            {
                // Same password gate as for withdrawal, applied before points are redeemed.
                if (tblmodel.Mc_TraderPassword.Trim() != "")
                {
                    OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm frm =
                                        new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm();
                    frm.Text = "请输入密码";
                    frm.ShowDialog();
                    if (frm.Pwd != "")
                    {
                        if (tblmodel.Mc_TraderPassword.Trim() !=
                                        OBLERIX.Command.Command_MD5.md5(frm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // Same window class as granting points, titled for redemption.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.RedeemPointsSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.RedeemPointsSuperSmallForm();
                thisfrm = litt;
                litt.Text = "兑换积分";
                litt.StrNumber = StrNumber;
                litt.CradNumber = txtCardNo.Text.Trim();
                litt.CradName = txtHolder.Text.Trim();
                //搞窗口
                litt.AdvisablePoints = txtAvailablePoints.Text.Trim();
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 注销会员卡
            /// </summary>
            protected override void btnLogout_Click(object sender, EventArgs e)
            {
                // Same password gate as for withdrawal; cancellation additionally needs an
                // explicit Yes below.
                if (tblmodel.Mc_TraderPassword.Trim() != "")
                {
                    OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm frm =
                                        new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm();
                    frm.Text = "请输入密码";
                    frm.ShowDialog();
                    if (frm.Pwd != "")
                    {
                        if (tblmodel.Mc_TraderPassword.Trim() !=
                                        OBLERIX.Command.Command_MD5.md5(frm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // Only a Yes answer proceeds; any other answer leaves the card untouched.
                if (MessageBoxCustom.Show("你要注销此卡，此卡一但注销则不能恢复，请慎重 \r\n 你确定要注销此卡",
                                          "温馨提示", MessageBoxButtons.YesNo) ==  DialogResult.Yes)
                {
                    // One timestamp and one employee ID are shared by the card update and the log
                    // row, so both records carry identical values.
                    DateTime time = DateTime.Now;
                    string login = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    List<OBLERIX.Helper.CommandInfo> mylist = new List<OBLERIX.Helper.CommandInfo>();
                    // Sets the card status to "0" on the cached model. This change stays on the
                    // model even if the transaction then fails.
                    tblmodel.Mc_Status = "0";
                    tblmodel.Mc_UpdateDateTime = time;
                    tblmodel.Mc_UpdateName = login;
                    // The update command and the log insert (type "0", empty remark) are collected
                    // first and run together, so both are written or neither.
                    mylist.Add(mcbll.GetUpdateCommandInfo(tblmodel, "ID", "=", "ID", null));
                    OBLERIX.Model.Model_ErpMemberCardOperateLOG m_pol = new OBLERIX.Model.Model_ErpMemberCardOperateLOG();
                    m_pol.mcol_Number = StrNumber;
                    m_pol.mcol_Type = "0";
                    m_pol.mcol_Remark = "";
                    m_pol.mcol_CreateDatetime = time;
                    m_pol.mcol_CreateName = login;
                    mylist.Add(mcplog.GetAddCommandInfo(m_pol, "ID"));
                    if (mylist.Count > 0)
                    {
                        // A positive count from the transaction counts as success. The handler
                        // then sets IsSaveed for the opener and closes this form.
                        if (OBLERIX.BLL.BaseBllOperate.ExecuteSqlTran(mylist) > 0)
                        {
                            MessageBoxCustom.Show("注销成功", "提示消息!", MessageBoxButtons.OK);
                            IsSaveed = true;
                            Close();
                        }
                        else
                        {
                            MessageBoxCustom.Show("注销失败", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
            }

            /// <summary>
            /// 积分记录
            /// </summary>
            protected override void btnRedeemLog_Click(object sender, EventArgs e)
            {
                // Record windows open at this form's own location, covering it, and have no owner.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.PointsRecordSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.PointsRecordSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                // Same location as this form, so the record list appears directly on top of it.
                litt.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                litt.Show();
            }

            /// <summary>
            /// 卡使用记录
            /// </summary>
            protected override void btnUseLog_Click(object sender, EventArgs e)
            {
                // Same pattern as the points record: close the previous side window, then open the
                // card-use list over this form.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.MemberCardUseRecordsSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.MemberCardUseRecordsSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                litt.Show();
            }

            /// <summary>
            /// 返现信息
            /// </summary>
            protected override void btnCashbackInfo_Click(object sender, EventArgs e)
            {
                // Same pattern: the cashback list opens over this form.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.CashbackInfoSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.CashbackInfoSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                litt.Show();
            }

            /// <summary>
            /// 发放积分副卡
            /// </summary>
            protected override void btnOpenPointsCard_Click(object sender, EventArgs e)
            {
                // No password gate here, unlike the cash sub-card.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // The points sub-card window gets the number, card number and holder, plus a
                // title.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenViceCardSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenViceCardSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CardNumber = txtCardNo.Text.Trim();
                litt.CardName = txtHolder.Text.Trim();
                litt.Text = "发放积分副卡";
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show();
                // When the window reports IsSaveed, this form marks itself saved and reloads,
                // refreshing fields, panels and tblmodel.
                if (litt.IsSaveed)
                {
                    IsSaveed = true;
                    GoldManagementSmallForm_Load(this, null);
                }
            }

            /// <summary>
            /// 发放现金副卡
            /// </summary>
            protected override void btnOpenCashCard_Click(object sender, EventArgs e)
            {
                // Same password gate as for withdrawal, applied before a cash sub-card is issued.
                if (tblmodel.Mc_TraderPassword.Trim() != "")
                {
                    OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm frm =
                                        new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm();
                    frm.Text = "请输入密码";
                    frm.ShowDialog();
                    if (frm.Pwd != "")
                    {
                        if (tblmodel.Mc_TraderPassword.Trim() !=
                                        OBLERIX.Command.Command_MD5.md5(frm.Pwd))
                        {
                            MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenGoldCardViceCardSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenGoldCardViceCardSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CardNumber = txtCardNo.Text.Trim();
                litt.CardName = txtHolder.Text.Trim();
                // The displayed balance is passed as the amount available to the sub-card.
                litt.CardAmount = txtCashAccount.Text.Trim();
                litt.Text = "发放现金副卡";
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 发放返现副卡
            /// </summary>
            protected override void btnOpenBackCashCard_Click(object sender, EventArgs e)
            {
                // Closes the previous side window before opening the cashback sub-card window.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                // The cashback sub-card window gets the number, card number and holder, but no
                // amount.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenBackCashViceCardSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenBackCashViceCardSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CardNumber = txtCardNo.Text.Trim();
                litt.CardName = txtHolder.Text.Trim();
                litt.Text = "发放现金副卡";
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show();
            }

            /// <summary>
            /// 会员服务管理
            /// </summary>
            protected override void btnService_Click(object sender, EventArgs e)
            {
                // Opens the service-management form as an owned child beside this one, passing
                // only the member number.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                ServiceCardManagementSmallForm litt = new ServiceCardManagementSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show(this);
            }

            /// <summary>
            /// 服务使用记录
            /// </summary>
            protected override void btnServiceUseRecord_Click(object sender, EventArgs e)
            {
                // Same pattern: the service-use list opens over this form with no owner.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ServiceUseRecordSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ServiceUseRecordSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                litt.Show();
            }
            /// <summary>
            /// 充值记录
            /// </summary>
            protected override void btnRechargeLog_Click(object sender, EventArgs e)
            {
                // Same pattern: the recharge history opens over this form with no owner.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.MemberRechargeRecordSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.MemberRechargeRecordSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X, this.Location.Y);
                litt.Show();
            }

            /// <summary>
            /// 返现卡提现
            /// </summary>
            protected override void btnBackCashTakeCash_Click(object sender, EventArgs e)
            {
                // Opens the cashback withdrawal window beside this form, without an owner, passing
                // the number, card number and holder.
                if (thisfrm != null)
                {
                    thisfrm.Close();
                }
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.BackCashCardCashSuperSmallForm litt = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.BackCashCardCashSuperSmallForm();
                thisfrm = litt;
                litt.StrNumber = StrNumber;
                litt.CradNumber = txtCardNo.Text.Trim();
                litt.CradName = txtHolder.Text.Trim();
                //搞窗口
                litt.Height = this.Height;
                litt.StartPosition = FormStartPosition.Manual;
                litt.Location = new System.Drawing.Point(this.Location.X + this.Width + 1, this.Location.Y);
                litt.Show();
            }
            #endregion
        }
    }
