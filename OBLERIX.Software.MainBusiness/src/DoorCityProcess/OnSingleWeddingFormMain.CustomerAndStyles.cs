/*
 * Fills and checks the customer and order sections of a single wedding order form, and stacks its
 * collapsible panels. Phone or name input on the male (1) or female (2) side queries the customer
 * table through ctbll. A matching 11-character phone pulls the record with the highest ID into
 * that side's fields, while partial input only counts similar customers into txtTips, with TipsId
 * marking which search found them. The linked customer number is kept in the Tag of the name
 * boxes. Telephone1_Key and Telephone2_Key flag auto-filled fields so a later change can empty
 * them. The fixed phone and wedding date boxes are shared by both sides.
 */
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        #region 实体事件
     
        #region 客户资料

        /// <summary>
        /// 男宾电话条件查找，并为信息绑定
        /// </summary>
        protected override void txtCus_Telephone1_TextChanged(object sender, EventArgs e)
        {
            // Any earlier tip is hidden first, so a tip stays visible only when the search for
            // this change finds something.
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;

            // Unlinks the male customer; only an exact phone match below puts a customer number
            // back into Tag.
            txtCus_Name1.Tag = "";
            // MaskedTextBoxExGetText yields the typed number; an empty result skips both searches
            // and goes straight to the reset at the end.
            string tel = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone1);
            if (tel != "")
            {
                // Only a full 11-character number is looked up exactly; shorter or longer input
                // falls to the prefix count below.
                if (tel.Trim().Length == 11)
                {
                    // Single quotes are doubled so the number stays inside the SQL string literal,
                    // e.g. 138'0 becomes 138''0. Sorting by ID descending puts the highest-ID
                    // record with this phone in Rows[0], and only that row is used.
                    DataTable dt = ctbll.GetList("Cus_Telephone = '" + tel.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // A false Cus_Sex marks a male record, which belongs on this side; a true
                        // one is offered to the female side instead.
                        if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                        {
                            // The customer number is kept in Tag, so the order links to the
                            // existing customer instead of creating a new one. It is set after
                            // the name, whose handler clears it.
                            txtCus_Name1.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            txtCus_Name1.Tag = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                            txtCus_QQ1.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal1.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            cmbCus_Region1.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                            txtCus_Birthday1.DateValue = dt.Rows[0]["Cus_Birthday"].ToString().Trim();
                            // The birthday's lunar box is derived by Command_Validate.DateLunar
                            // from the birthday value itself, while the wedding date's lunar box
                            // reads its own Cus_DayForMarriageLunar column.
                            chkCus_Lunar1.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_Birthday"]);
                            txtCus_WorkUnit1.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            txtCus_Address1.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                            txtCus_DayForMarriage.DateValue = dt.Rows[0]["Cus_DayForMarriage"].ToString().Trim();
                            chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);
                            Telephone1_Key = true;
                        }
                        else
                        {
                            bool key = false;
                            // On No the female fields stay untouched, but the male phone box is
                            // still emptied below.
                            if (MessageBoxCustom.Show("选择此客户性别为女宾，是否填写到女宾资料里去？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                key = true;
                            }
                            if (key)
                            {
                                // Copies the found record into the female side, including its
                                // phone; the shared fixed phone and wedding date are overwritten
                                // as well.
                                txtCus_Name2.Tag = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                                txtCus_Telephone2.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                                txtCus_QQ2.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                                txtMicroSignal2.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                                cmbCus_Region2.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                                txtCus_Birthday2.DateValue = dt.Rows[0]["Cus_Birthday"].ToString().Trim();
                                chkCus_Lunar2.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_Birthday"]);
                                txtCus_WorkUnit2.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                                txtCus_Address2.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                                txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                                txtCus_DayForMarriage.DateValue = dt.Rows[0]["Cus_DayForMarriage"].ToString().Trim();
                                chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);
                            }
                            // The number belongs to a female record, so it is removed from the
                            // male phone box whichever answer was given.
                            txtCus_Telephone1.Text = "";
                        }
                        // Returning here skips the reset below, so the fields just filled keep
                        // their values.
                        return;
                    }

                }
                else
                {
                    // Counts customers whose phone starts with the typed digits; for input 138 the
                    // condition is Cus_Telephone Like '138%'. An 11-character number with no exact
                    // match reaches neither this count nor a tip.
                    int count = ctbll.GetListCustomer("Cus_Telephone", "Cus_Telephone Like '" + tel.Replace("'", "''") + "%'").Tables[0].Rows.Count;
                    if (count > 0)
                    {
                        txtTips.Visible = true;
                        btnTips.Visible = true;
                        // "1" marks that the tip came from the male phone prefix search; the other
                        // searches use "2", "A" and "B".
                        TipsId = "1";
                        txtTips.Text = "找到类似客户：" + count + " (根据电话查找)";
                    }
                }
            }

            // Reached whenever no exact match returned above. If the fields were filled by an
            // earlier match they are emptied, so a previous customer's details are not kept with a
            // new number; fields typed by hand, with the flag false, are left alone.
            if (Telephone1_Key)
            {
                txtCus_Name1.Text = "";
                txtCus_QQ1.Text = "";
                txtMicroSignal1.Text = "";
                cmbCus_Region1.Text = "";
                txtCus_Birthday1.DateValue = "";
                chkCus_Lunar1.Checked = false;
                txtCus_WorkUnit1.Text = "";
                txtCus_Address1.Text = "";
                txtCus_FixedPhone.Text = "";
                txtCus_DayForMarriage.DateValue = "";
                chkCus_DayForMarriage.Checked = false;
                Telephone1_Key = false;
            }
        }

        /// <summary>
        /// 女宾电话条件查找，并为信息绑定
        /// </summary>
        protected override void txtCus_Telephone2_TextChanged(object sender, EventArgs e)
        {
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;

            // Mirrors the male handler: clears the female link, then reads the female phone.
            txtCus_Name2.Tag = "";
            string tel = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone2);
            if (tel != "")
            {
                if (tel.Trim().Length == 11)
                {
                    DataTable dt = ctbll.GetList("Cus_Telephone = '" + tel.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Here a true Cus_Sex is required to fill the female side, the reverse of
                        // the male handler's test.
                        if (Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                        {
                            txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            // Tag is set after Text, so the name handler's clearing of Tag does
                            // not undo the link.
                            txtCus_Name2.Tag = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                            txtCus_QQ2.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal2.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            cmbCus_Region2.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                            txtCus_Birthday2.DateValue = dt.Rows[0]["Cus_Birthday"].ToString().Trim();
                            chkCus_Lunar2.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_Birthday"]);
                            txtCus_WorkUnit2.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            txtCus_Address2.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                            txtCus_DayForMarriage.DateValue = dt.Rows[0]["Cus_DayForMarriage"].ToString().Trim();
                            chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);
                            Telephone2_Key = true;
                        }
                        else
                        {
                            // On No the male fields stay untouched, but the female phone box is
                            // still emptied below.
                            bool key = false;
                            if (MessageBoxCustom.Show("选择此客户性别为男宾，是否填写到男宾资料里去？", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                key = true;
                            }
                            if (key)
                            {
                                // Moves the record to the male side, including its phone into
                                // txtCus_Telephone1, and overwrites the shared fixed phone and
                                // wedding date.
                                txtCus_Name1.Tag = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                txtCus_Name1.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                                txtCus_Telephone1.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                                txtCus_QQ1.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                                txtMicroSignal1.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                                cmbCus_Region1.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                                txtCus_Birthday1.DateValue = dt.Rows[0]["Cus_Birthday"].ToString().Trim();
                                chkCus_Lunar1.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_Birthday"]);
                                txtCus_WorkUnit1.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                                txtCus_Address1.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                                txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                                txtCus_DayForMarriage.DateValue = dt.Rows[0]["Cus_DayForMarriage"].ToString().Trim();
                                chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);
                            }
                            // The number belongs to a male record, so it is taken out of the
                            // female phone box in either case.
                            txtCus_Telephone2.Text = "";
                        }
                        return;
                    }
                }
                else
                {
                    // Prefix count for the female phone, built the same way as the male one;
                    // TipsId "2" marks this source.
                    int count = ctbll.GetListCustomer("Cus_Telephone", "Cus_Telephone Like '" + tel.Replace("'", "''") + "%'").Tables[0].Rows.Count;
                    if (count > 0)
                    {
                        txtTips.Visible = true;
                        btnTips.Visible = true;
                        TipsId = "2";
                        txtTips.Text = "找到类似客户：" + count + " (根据电话查找)";
                    }
                }
            }

            // Empties female fields filled by an earlier match once the phone no longer finds one,
            // then lowers the flag.
            if (Telephone2_Key)
            {
                txtCus_Name2.Text = "";
                txtCus_QQ2.Text = "";
                txtMicroSignal2.Text = "";
                cmbCus_Region2.Text = "";
                txtCus_Birthday2.DateValue = "";
                chkCus_Lunar2.Checked = false;
                txtCus_WorkUnit2.Text = "";
                txtCus_Address2.Text = "";
                txtCus_FixedPhone.Text = "";
                txtCus_DayForMarriage.DateValue = "";
                chkCus_DayForMarriage.Checked = false;
                Telephone2_Key = false;
            }
        }

        /// <summary>
        /// 姓名查找(男宾)
        /// </summary>
        protected override void txtCus_Name1_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the name unlinks the customer number, which is why the phone handlers
            // set Tag only after the name.
            txtCus_Name1.Tag = "";
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
            if (txtCus_Name1.Text.Trim() != "")
            {
                // Matches names containing the text anywhere, with % on both sides, and leaves out
                // rows whose Cus_Type is 儿童; quotes are doubled as in the phone search. Only the
                // row count is used, shown with TipsId "A".
                DataTable dt = ctbll.GetListCustomer("Cus_Name", "Cus_Name like '%" + txtCus_Name1.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtTips.Visible = true;
                    btnTips.Visible = true;
                    TipsId = "A";
                    txtTips.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
            }
        }

        /// <summary>
        /// 姓名查找(女宾)
        /// </summary>
        protected override void txtCus_Name2_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            txtCus_Name2.Tag = "";
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
            if (txtCus_Name2.Text.Trim() != "")
            {
                // Unlike the male name search, the pattern has % only at the end, so it matches
                // names that start with the typed text; TipsId "B" marks this source.
                DataTable dt = ctbll.GetListCustomer("Cus_Name", "Cus_Name like '" + txtCus_Name2.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtTips.Visible = true;
                    btnTips.Visible = true;
                    TipsId = "B";
                    txtTips.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
            }
        }

        /// <summary>
        /// Checks the fixed phone when focus leaves the box; an empty box passes without a check.
        /// </summary>
        protected override void txtCus_FixedPhone_Leave(object sender, EventArgs e)
        {
            if (txtCus_FixedPhone.Text.Trim() != "")
            {
                // A value that Command_Validate.IsFixedPhone rejects is wiped after the message,
                // so the form never keeps it.
                if (!Command_Validate.IsFixedPhone(txtCus_FixedPhone.Text.Trim()))
                {
                    MessageBoxCustom.Show(" 固定电话只能输入电话格式！ ",
                                    "提示消息!");
                    txtCus_FixedPhone.Text = "";
                }
            }
        }

        #endregion

        #region 订单资料

        /// <summary>
        /// 款式设置
        /// </summary>
        protected override void btnStyleSet_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the style dialog closes; the check boxes are then rebuilt
            // from the table whatever the dialog returned, so edits made there show up.
            StyleSetSmallForm ssfrm = new StyleSetSmallForm();
            ssfrm.ShowDialog();
            StyleSetAdd();
        }

        //款式设置
        private void StyleSetAdd()
        {
            // Clearing drops the old boxes and with them any styles already ticked.
            panelEx5.Controls.Clear();

            // Rows in ascending ID order give a fixed placement, so the lowest-ID style is the
            // first box, top left.
            DataTable dt = stbll.GetAllList(" ID ASC").Tables[0];

            // Tab order of the boxes starts at 11 and follows the row order; ploc is the y of the
            // current row.
            int tabindex = 11;
            int ploc = 2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The three arrays sort i by i mod 3 into x = 2, 150 or 295 for i from 0 to 32.
                int[] leftIndexes = { 0, 3, 6, 9, 12, 15, 18, 21, 24, 27, 30 };
                int[] middleIndexes = { 1, 4, 7, 10, 13, 16, 19, 22, 25, 28, 31 };
                int[] rightIndexes = { 2, 5, 8, 11, 14, 17, 20, 23, 26, 29, 32 };
                CheckBoxEx chk = new CheckBoxEx();
                if (Array.IndexOf(leftIndexes, i) != -1)
                {
                    chk.Location = new Point(2, ploc);
                }
                else if (Array.IndexOf(middleIndexes, i) != -1)
                {
                    chk.Location = new Point(150, ploc);
                }
                else if (Array.IndexOf(rightIndexes, i) != -1)
                {
                    // Only the third column moves down 25 pixels. For example, i = 4 is in middleIndexes, so
                    // it sits at x = 150 on the second row, y = 27.
                    chk.Location = new Point(295, ploc);
                    ploc += 25;
                }
                // Naming each box chk_ plus the style ID ties a ticked box back to its style row.
                chk.Name = "chk_" + dt.Rows[i]["ID"].ToString();
                chk.Text = dt.Rows[i]["Style_Name"].ToString();
                chk.TabIndex = tabindex;
                tabindex += 1;
                // Each box is 75 by 21 pixels, which leaves 4 pixels between rows set 25 apart.
                chk.Size = new System.Drawing.Size(75, 21);

                panelEx5.Controls.Add(chk);
            }
        }

        /// <summary>
        /// QQ呼叫(男)
        /// </summary>
        protected override void btnQQCall1_Click(object sender, EventArgs e)
        {
            // QQ boxes accept only digits and control keys, so a non-empty value is a plain
            // number.
            if (txtCus_QQ1.Text.Trim() != "")
            {
                WebBrowser qqBrowser = new WebBrowser();
                // Assigning Url starts navigation to the QQ chat link built from the number, e.g.
                // uin=12345.
                qqBrowser.Url = new Uri("http://wpa.qq.com/msgrd?v=3&uin=" + txtCus_QQ1.Text.Trim() + "&site=qq&menu=yes");
            }
            else
            {
                MessageBoxCustom.Show("未输入要联系的QQ帐号", "提示消息!");
            }
        }

        /// <summary>
        /// QQ呼叫(女)
        /// </summary>
        protected override void btnQQCall2_Click(object sender, EventArgs e)
        {
            // Same as the male QQ button, using the female QQ box.
            if (txtCus_QQ2.Text.Trim() != "")
            {
                WebBrowser qqBrowser = new WebBrowser();
                qqBrowser.Url = new Uri("http://wpa.qq.com/msgrd?v=3&uin=" + txtCus_QQ2.Text.Trim() + "&site=qq&menu=yes");
            }
            else
            {
                MessageBoxCustom.Show("未输入要联系的QQ帐号", "提示消息!");
            }
        }

        /// <summary>
        /// 一键拨号(男)
        /// </summary>
        protected override void btnDial1_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs on the unmasked text, so an invalid or incomplete number stops
                // here before the calling program is checked.
                if (!Command_Validate.IsMobilePhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone1)))
                {
                    MessageBoxCustom.Show("请输入呼叫号码！", "提示消息!");
                    return;
                }
                // cwbll.ProgramStarts reports whether the calling program is running; dialing is
                // requested only when it is.
                if (!cwbll.ProgramStarts())
                {
                    MessageBoxCustom.Show("来电精灵未启动，请启动", "提示消息!");
                    return;
                }
                cwbll.GetCPhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone1));
            }
            catch (Exception ex)
            {
                // Any exception from validation or the calling program is shown as its message and
                // goes no further.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 一键拨号(女)
        /// </summary>
        protected override void btnDial2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same checks as the male dial button, applied to the female phone.
                if (!Command_Validate.IsMobilePhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone2)))
                {
                    MessageBoxCustom.Show("请输入呼叫号码！", "提示消息!");
                    return;
                }
                if (!cwbll.ProgramStarts())
                {
                    MessageBoxCustom.Show("来电精灵未启动，请启动", "提示消息!");
                    return;
                }
                cwbll.GetCPhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone2));
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 输入卡号
        /// </summary>
        protected override void btnInputCardNo_Click(object sender, EventArgs e)
        {
            // The card dialog is modal; its DictDataArray is read only after it closes.
            EnterMembershipCardNumberSmallForm emcnsfrm = new EnterMembershipCardNumberSmallForm();
            emcnsfrm.ShowDialog();
            // An empty dictionary leaves the card fields unchanged. A non-empty one must hold all
            // five keys read below, or the indexer throws KeyNotFoundException.
            if (emcnsfrm.DictDataArray.Count > 0)
            {
                Dictionary<string, string> dict = emcnsfrm.DictDataArray;
                txtCardName.Text = dict["CardName"].Trim();
                txtCardType.Text = dict["CardType"].Trim();
                txtOrd_Mc_Number.Text = dict["CardNumber"].Trim();
                // The visible boxes show card name, type and number, while Number and MainVice are
                // kept only in the Tags.
                txtOrd_Mc_Number.Tag = dict["Number"].Trim();
                txtCardType.Tag = dict["MainVice"].Trim();
            }
        }
        #endregion

        #region 客户建档

        protected override void txtCus_QQ1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key; digits pass, and control keys such as Backspace pass
            // so editing still works.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_QQ2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Dates take digits, control keys and '-', as in 1990-05-01; the empty branch is what lets
        /// '-' through.
        /// </summary>
        protected override void txtCus_Birthday1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Birthday2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_DayForMarriage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule for the fixed phone, so a number like 010-12345678 can be typed.
        /// </summary>
        protected override void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Name1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, including Chinese characters, digits and control keys pass; spaces and
            // punctuation are dropped. IsNumber also admits numeric characters that are not
            // decimal digits.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Name2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Work unit and address boxes follow the name rule but also admit '-'.
        /// </summary>
        protected override void txtCus_WorkUnit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_WorkUnit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Address1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Address2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// 收缩1
        /// </summary>
        protected override void btnU1_Click(object sender, EventArgs e)
        {
            // IsDown records whether the order details are open; each click flips it and the panel
            // visibility together.
            if (btnU1.IsDown == false)
            {
                btnU1.IsDown = true;
                panelOrderExpand.Visible = true;
                // panelBottom goes 30 pixels below the expanded order panel; e.g. a panel at Y =
                // 200 with height 300 puts it at Y = 530.
                panelBottom.Location = new System.Drawing.Point(panelOrderExpand.Location.X, (panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30));
            }
            else
            {
                btnU1.IsDown = false;
                panelOrderExpand.Visible = false;
                // Collapsed, it sits 30 pixels under the order title instead.
                panelBottom.Location = new System.Drawing.Point(panelOrderTitle.Location.X, (panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30));
            }
        }

        /// <summary>
        /// 收缩2
        /// </summary>
        protected override void btnU2_Click(object sender, EventArgs e)
        {
            // Opening or closing the other-info panel shifts everything below it, so the order
            // title, order details and bottom panel are restacked in that order, each from the
            // position just set.
            if (btnU2.IsDown == false)
            {
                btnU2.IsDown = true;
                panelOtherExpand.Visible = true;
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherExpand.Location.X, (panelOtherExpand.Location.Y + panelOtherExpand.Size.Height + 30));
                // The order details sit directly under the title with no gap.
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, (panelOrderTitle.Location.Y + panelOrderTitle.Height));
                // The bottom panel follows whichever order panel is showing, using the same
                // 30-pixel rule as btnU1, so the state left by btnU1 is kept.
                panelBottom.Location = panelOrderExpand.Visible ? new System.Drawing.Point(panelOrderExpand.Location.X, (panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30)) : new System.Drawing.Point(panelOrderTitle.Location.X, (panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30));
            }
            else
            {
                btnU2.IsDown = false;
                panelOtherExpand.Visible = false;
                // Collapsed, the order title moves up to 30 pixels under the other-info title.
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherTitle.Location.X, (panelOtherTitle.Location.Y + panelOtherTitle.Size.Height + 30));
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, (panelOrderTitle.Location.Y + panelOrderTitle.Size.Height));
                panelBottom.Location = panelOrderExpand.Visible ? new System.Drawing.Point(panelOrderExpand.Location.X, (panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30)) : new System.Drawing.Point(panelOrderTitle.Location.X, (panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30));
            }
        }

        /// <summary>
        /// A right click rebuilds the menu from scratch each time, so its items match the current
        /// panel state.
        /// </summary>
        protected override void panelOrderTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.contextMenuStripEx1.Items.Clear();

                ToolStripMenuItem tMenutemp = new ToolStripMenuItem();
                tMenutemp.Text = "展开";
                tMenutemp.Tag = "Expand1";
                // Only one of 展开 and 收缩 is visible: expand while the details are hidden, shrink
                // while they show. The Tag strings identify each item.
                if (this.panelOrderExpand.Visible)
                {
                    tMenutemp.Visible = false;
                }
                else
                {
                    tMenutemp.Visible = true;
                }
                this.contextMenuStripEx1.Items.Add(tMenutemp);

                tMenutemp = new ToolStripMenuItem();
                tMenutemp.Text = "收缩";
                tMenutemp.Tag = "Shrink1";
                if (this.panelOrderExpand.Visible)
                {
                    tMenutemp.Visible = true;
                }
                else
                {
                    tMenutemp.Visible = false;
                }
                this.contextMenuStripEx1.Items.Add(tMenutemp);

                // The all-expand item is shown in every state.
                tMenutemp = new ToolStripMenuItem();
                tMenutemp.Text = "全部展开";
                tMenutemp.Tag = "AllExpand";
                tMenutemp.Visible = true;
                this.contextMenuStripEx1.Items.Add(tMenutemp);
                // The menu opens at the screen position of the cursor.
                this.contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        #endregion
    }
}
