/*
 * Handles the customer-info events, the style-preset checkboxes and the collapsible panel layout
 * of a store single-portrait form by overriding handlers declared on its base form. Name and phone
 * edits query ctbll: partial input only shows a "similar customers" count in txtTips, while an
 * exact 11-character phone match fills every customer field from the newest matching record.
 * Several KeyPress handlers drop unwanted characters before they reach their text boxes. The
 * expand/collapse buttons, title double-clicks and the shared context menu move panelOrderTitle,
 * panelOrderExpand and panelBottom in one vertical stack, and the menu handler also bulk-edits
 * cells of the selected dgvData_T rows.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.Software.UI.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 门市单人照窗口
    /// </summary>
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
        #region "客户基本信息"

        /// <summary>
        /// 客户姓名改变后
        /// </summary>
        protected override void txtCus_Name_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // The tip is hidden and emptied first, so a count left over from an earlier keystroke
            // never stays on screen when the new text finds nothing or is blank.
            txtTips.Visible = false;
            btnTips.Visible = false;
            txtTips.Text = "";
            if (txtCus_Name.Text.Trim() != "")
            {
                // Counts customers whose name contains the trimmed text, leaving out rows of type
                // '儿童'. Single quotes are doubled so a name such as O'Neil stays inside the SQL
                // literal. Only the row count is used; for example, typing "王" with 3 matching
                // rows shows "找到类似客户：3".
                DataTable dt = ctbll.GetListCustomer("Cus_Name", " Cus_Name like '%" + txtCus_Name.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtTips.Visible = true;
                    btnTips.Visible = true;
                    txtTips.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    // IsClick is set true here and false by the partial-phone search below, so it
                    // records which search produced the count now shown in the tip.
                    IsClick = true; //按名字搜索
                }
            }
        }

        /// <summary>
        /// 客户手机改变后
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            txtTips.Visible = false;
            btnTips.Visible = false;
            txtTips.Text = "";

            // The masked-box helper gives the text actually typed; an empty result skips every
            // lookup and goes straight to the clearing check below.
            string Telephone = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
            if (Telephone != "")
            {
                // Only a full 11-character number is looked up exactly; any other length is
                // treated as a prefix. For example, "1380013" (7 characters) takes the else branch
                // and only updates the tip.
                if (Telephone.Length == 11)
                {
                    // Sorting by "ID desc" makes row 0 the most recently added customer with this
                    // number when several share it.
                    DataTable dt = ctbll.GetList("Cus_Telephone = '" + Telephone.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // The customer number goes into the name box's Tag rather than into any
                        // visible field.
                        txtCus_Name.Tag = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();//客户编号
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                        txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                        this.txtCus_Birthday.DateValue = dt.Rows[0]["Cus_Birthday"].ToString().Trim();
                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                        txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                        cmbCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                        // The flag records that the fields now hold a looked-up customer, and the
                        // return skips the clearing block at the end of the method.
                        Telephone_Key = true;
                        return;
                    }
                }
                else
                {
                    // Prefix search with LIKE 'digits%'; only the number of matching rows is used,
                    // to fill the tip text.
                    int Count = ctbll.GetList("Cus_Telephone Like '" + Telephone.Replace("'", "''") + "%'", "ID desc").Tables[0].Rows.Count;
                    if (Count > 0)
                    {
                        txtTips.Visible = true;
                        btnTips.Visible = true;
                        txtTips.Text = "找到类似客户：" + Count + " (根据电话查找)";
                        IsClick = false; //按电话搜索
                    }
                    // A partial number marks the fields as no longer auto-filled, so the clearing
                    // block below is skipped on this pass.
                    Telephone_Key = false;
                }
            }
            // Reached with the flag still true only when an earlier keystroke filled the fields
            // and the number is now empty or is 11 characters with no match. Every auto-filled
            // field is then blanked, the phone box included.
            if (Telephone_Key == true)
            {
                txtCus_Name.Tag = "";
                txtCus_Name.Text = "";
                txtCus_Telephone.Text = "";
                this.txtCus_Birthday.DateValue = "";
                txtCus_QQ.Text = "";
                txtMicroSignal.Text = "";
                cmbCus_Region.Text = "";
                txtCus_FixedPhone.Text = "";
                txtCus_WorkUnit.Text = "";
                txtCus_Address.Text = "";
            }
        }

        /// <summary>
        /// 单击QQ图标
        /// </summary>
        protected override void btnQQCall_Click(object sender, EventArgs e)
        {
            // An empty QQ number only shows a message; nothing is opened.
            if (txtCus_QQ.Text.Trim() != "")
            {
                // Assigning Url makes the new WebBrowser navigate to the QQ contact link, with the
                // trimmed number passed as the uin query value.
                WebBrowser brow = new WebBrowser();
                brow.Url = new Uri("http://wpa.qq.com/msgrd?v=3&uin=" + txtCus_QQ.Text.Trim() + "&site=qq&menu=yes");
            }
            else
            {
                MessageBoxCustom.Show("未输入要联系的QQ", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 单击电话图标拨打电话
        /// </summary>
        protected override void btnDial_Click(object sender, EventArgs e)
        {
            try
            {
                // The number must pass the mobile-phone check before any dialing; the same helper
                // is called again below, so the dialed text is the text that was validated.
                if (!Command_Validate.IsMobilePhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone)))
                {
                    MessageBoxCustom.Show("请输入呼叫号码！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // cwbll.ProgramStarts reports whether the external dialing program named in the
                // message is running; if it is not, the user is told and no call is attempted.
                if (!cwbll.ProgramStarts())
                {
                    MessageBoxCustom.Show("来电精灵未启动，请启动", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                cwbll.GetCPhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone));
            }
            catch (Exception ex)
            {
                // Any exception from the validation or the dial call is shown as a message box
                // instead of leaving the click handler.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region "客户微薄选购清单"

        /// <summary>
        /// 单击删除按钮
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs at least one row and a selected row; either check failing falls
            // through to the "please select" message at the end.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    DialogResult dr = MessageBoxCustom.Show("你确定要删除此客户的资料？", "温馨提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        // The row removed is the one holding the current cell, found by its index.
                        dgvData.Rows.RemoveAt(dgvData.CurrentRow.Index);
                        // When the last row goes, the list, its red label and the delete button
                        // are hidden, panelEx1 moves to y=190, and panelOtherExpand shrinks to end
                        // 10 px below panelEx1. For example, a panelEx1 height of 100 gives 190 +
                        // 100 + 10 = 300. StackPanels is called afterwards.
                        if (dgvData.Rows.Count <= 0)
                        {
                            lblcolorRed7.Visible = false;
                            dgvData.Visible = false;
                            btnDelete.Visible = false;
                            panelEx1.Location = new Point(4, 190);
                            panelOtherExpand.Size = new Size(panelOtherExpand.Width, panelEx1.Location.Y + panelEx1.Size.Height + 10);
                            StackPanels();
                        }
                    }

                    // Returning after both Yes and No keeps the "please select" message for the
                    // case where no row is selected.
                    return;
                }
            }
            MessageBoxCustom.Show("请选择要删除的数据", "提示消息!", MessageBoxButtons.OK);
        }

        /// <summary>
        /// QQ输入类型，只可输入数字和退格键
        /// </summary>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled = true throws the key away. Control characters such as backspace still pass.
            // char.IsNumber accepts any Unicode number character, not only 0 to 9.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 生日输入类型，只可输入数字和退格键,“-”
        /// </summary>
        protected override void txtCus_Birthday_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A hyphen returns early, so it is accepted before the digit check runs.
            if (Convert.ToString(e.KeyChar) == "-")
                return;
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 电话输入类型，只可输入数字和退格键,“-”
        /// </summary>
        protected override void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the birthday box: digits, control keys and a hyphen are kept,
            // everything else is dropped.
            if (Convert.ToString(e.KeyChar) == "-")
                return;
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 顾客姓名输入类型，只可输入数字和退格键和英文字母
        /// </summary>
        protected override void txtCus_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsLetterOrDigit also accepts Chinese characters, since they count as letters,
            // while spaces and punctuation are dropped.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 单位输入类型，只可输入数字和退格键和英文字母,“-”
        /// </summary>
        protected override void txtCus_WorkUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A hyphen is accepted first; otherwise letters, digits and control keys pass and all
            // other characters are dropped.
            if (Convert.ToString(e.KeyChar) == "-")
                return;
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 详细地址输入类型，只可输入数字和退格键和英文字母,“-”
        /// </summary>
        protected override void txtCus_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the work-unit box: hyphen, letters, digits and control keys only.
            if (Convert.ToString(e.KeyChar) == "-")
                return;
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 输入卡号功能
        /// </summary>
        protected override void btnInputCardNo_Click(object sender, EventArgs e)
        {
            // The card-number dialog is modal, so the lines below run only after it closes.
            EnterMembershipCardNumberSmallForm Er = new EnterMembershipCardNumberSmallForm(); // 输入会员卡号
            Er.ShowDialog();
            // The fields are filled only when the dialog's dictionary has entries; the four keys
            // read below must then all be present, or the indexer throws KeyNotFoundException.
            if (Er.DictDataArray.Count > 0)
            {
                Dictionary<string, string> mcdic = Er.DictDataArray;
                txtCardName.Text = mcdic["CardName"].Trim();
                txtCardType.Text = mcdic["CardType"].Trim();
                txtOrd_Mc_Number.Text = mcdic["CardNumber"].Trim();
                // The Tag keeps the "Number" entry, which is separate from the card number shown
                // in the box.
                txtOrd_Mc_Number.Tag = mcdic["Number"].Trim();
            }
        }

        /// <summary>
        /// Changes to the card-number text do nothing in this form.
        /// </summary>
        protected override void txtOrd_Mc_Number_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region "式格预设功能"
        protected override void btnStyleSet_Click(object sender, EventArgs e)
        {
            // StyleSetAdd runs after the modal preset dialog closes, so the checkbox grid is
            // rebuilt from whatever styles the dialog left in storage.
            StyleSetSmallForm stsf = new StyleSetSmallForm();
            stsf.ShowDialog();
            StyleSetAdd();
        }

        //添加样式
        private void StyleSetAdd()
        {
            // Clearing first stops each rebuild from adding a second copy of every checkbox.
            panelEx5.Controls.Clear();
            DataTable dtst = stbll.GetAllList(" ID ASC").Tables[0];
            if (dtst.Rows.Count > 0)
            {
                // Checkboxes take tab indexes 11, 12, 13 and so on in row order, and the first
                // grid row sits at y=2.
                int TabIndex = 11;
                int Location_Y = 2;
                for (int t = 0; t < dtst.Rows.Count; t++)
                {
                    CheckBoxEx chk = new CheckBoxEx();
                    // The index tables put row t in column t mod 3: x=2, 150 or 295, with y moving
                    // down 25 after each right-column box. For example, t=4 lands at (150, 27). A
                    // row with t of 33 or more matches none of the tables and keeps the checkbox's
                    // default location.
                    int[] leftIndexes = new int[] { 0, 3, 6, 9, 12, 15, 18, 21, 24, 27, 30 };
                    int[] middleIndexes = new int[] { 1, 4, 7, 10, 13, 16, 19, 22, 25, 28, 31 };
                    int[] rightIndexes = new int[] { 2, 5, 8, 11, 14, 17, 20, 23, 26, 29, 32 };
                    if (Array.IndexOf(leftIndexes, t) != -1)
                    {
                        chk.Location = new Point(2, Location_Y);
                    }
                    else if (Array.IndexOf(middleIndexes, t) != -1)
                    {
                        chk.Location = new Point(150, Location_Y);
                    }
                    else if (Array.IndexOf(rightIndexes, t) != -1)
                    {
                        chk.Location = new Point(295, Location_Y);
                        Location_Y += 25;
                    }
                    // The checkbox name carries the style's row ID, for example "chk_7", and its
                    // text is the style name.
                    chk.Name = "chk_" + dtst.Rows[t]["ID"];
                    chk.Text = dtst.Rows[t]["Style_Name"].ToString();
                    chk.TabIndex = TabIndex;
                    TabIndex++;
                    chk.Size = new Size(75, 21);
                    panelEx5.Controls.Add(chk);
                }
            }
        }

        #endregion

        #region "订单/其他信息展开和收缩"

        /// <summary>
        /// 订单信息(点击事件)
        /// </summary>
        protected override void btnU1_Click(object sender, EventArgs e)
        {
            // IsDown holds the expanded state: expanding shows the order panel and puts
            // panelBottom 30 px below it, while collapsing hides it and puts panelBottom 30 px
            // below the order title.
            if (btnU1.IsDown == false)
            {
                btnU1.IsDown = true;
                panelOrderExpand.Visible = true;
                panelBottom.Location = new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30);
            }
            else
            {
                btnU1.IsDown = false;
                panelOrderExpand.Visible = false;
                panelBottom.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);
            }
        }

        /// <summary>
        /// 其他信息(点击事件)
        /// </summary>
        protected override void btnU2_Click(object sender, EventArgs e)
        {
            // The panels stack downward: other-info panel, then order title 30 px below it, then
            // order details directly under the title, then panelBottom 30 px below the lowest
            // visible order panel. For example, with panelOtherExpand at Y=100 and height 200, the
            // order title goes to 330, and with a 40 px title the details go to 370.
            if (btnU2.IsDown == false)
            {
                btnU2.IsDown = true;
                panelOtherExpand.Visible = true;
                panelOrderTitle.Location = new Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Size.Height + 30);
                panelOrderExpand.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);
                panelBottom.Location = panelOrderExpand.Visible ? new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30) : new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);
            }
            else
            {
                btnU2.IsDown = false;
                panelOtherExpand.Visible = false;
                // When collapsed, the order title hangs 30 px below panelOtherTitle instead, and
                // everything beneath it is moved up by the same rules.
                panelOrderTitle.Location = new Point(panelOtherTitle.Location.X, panelOtherTitle.Location.Y + panelOtherTitle.Size.Height + 30);
                panelOrderExpand.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height);
                panelBottom.Location = panelOrderExpand.Visible ? new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30) : new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);
            }
        }

        /// <summary>
        /// 订单信息(右键事件)
        /// </summary>
        protected override void panelOrderTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The shared menu is rebuilt on every right-click, because the other-info title
                // fills it with different tags. Only one of 展开 and 收缩 is visible, chosen by
                // whether the order details are shown, and 全部展开 is always visible.
                contextMenuStripEx1.Items.Clear();
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "展开";
                item.Tag = "Expand1";
                if (panelOrderExpand.Visible)
                {
                    item.Visible = false;
                }
                else
                {
                    item.Visible = true;
                }

                contextMenuStripEx1.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Text = "收缩";
                item.Tag = "Shrink1";
                if (panelOrderExpand.Visible)
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }

                contextMenuStripEx1.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Text = "全部展开";
                item.Tag = "AllExpand";
                item.Visible = true;
                contextMenuStripEx1.Items.Add(item);
                // The menu opens at the cursor's screen position.
                contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// 其他信息(右键事件)
        /// </summary>
        protected override void panelOtherTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Mirrors the order-title menu, but uses the tags Expand2 and Shrink2 and reads
                // the other-info panel's visibility.
                contextMenuStripEx1.Items.Clear();
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "展开";
                item.Tag = "Expand2";
                if (panelOtherExpand.Visible)
                {
                    item.Visible = false;
                }
                else
                {
                    item.Visible = true;
                }

                contextMenuStripEx1.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Text = "收缩";
                item.Tag = "Shrink2";
                if (panelOtherExpand.Visible)
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }

                contextMenuStripEx1.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Text = "全部展开";
                item.Tag = "AllExpand";
                item.Visible = true;
                contextMenuStripEx1.Items.Add(item);
                contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// 右键菜单事件
        /// </summary>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each branch is picked by the clicked item's trimmed Tag text; a tag matching no
            // branch does nothing. The layout branches repeat the position rules of btnU1_Click
            // and btnU2_Click, and the T_ branches edit cells of every selected dgvData_T row.
            ToolStripItem item = e.ClickedItem;

            if (item.Tag.ToString().Trim() == "Expand1")
            {
                btnU1.IsDown = true;
                panelOrderExpand.Visible = true;
                panelBottom.Location = new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30);
            }
            else if (item.Tag.ToString().Trim() == "Shrink1")
            {
                btnU1.IsDown = false;
                panelOrderExpand.Visible = false;
                panelBottom.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);
            }
            else if (item.Tag.ToString().Trim() == "Expand2")
            {
                btnU2.IsDown = true;
                panelOtherExpand.Visible = true;
                panelOrderTitle.Location = new Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Size.Height + 30);
                panelOrderExpand.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);
                panelBottom.Location = panelOrderExpand.Visible ? new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30) : new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);
            }
            else if (item.Tag.ToString().Trim() == "Shrink2")
            {
                btnU2.IsDown = false;
                panelOtherExpand.Visible = false;
                panelOrderTitle.Location = new Point(panelOtherTitle.Location.X, panelOtherTitle.Location.Y + panelOtherTitle.Size.Height + 30);
                panelOrderExpand.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height);
                panelBottom.Location = panelOrderExpand.Visible ? new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30) : new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);
            }
            else if (item.Tag.ToString().Trim() == "AllExpand")
            {
                // The steps run in this order because each position is computed from the panel
                // placed just before it: other panel, order title, order details, then
                // panelBottom.
                btnU1.IsDown = true;
                btnU2.IsDown = true;

                panelOtherExpand.Visible = true;
                panelOrderTitle.Location = new Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Height + 30);
                panelOrderExpand.Visible = true;
                panelOrderExpand.Location = new Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);
                panelBottom.Location = new Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30);
            }
            else if (item.Tag.ToString().Trim() == "T_PQuantity")
            {
                // The input dialog reopens until it returns an integer accepted by IsNumberSign or
                // the user cancels (IsOK false). The text is written unchanged into T_Column7 of
                // each selected row.
                bool Key = true;
                while (Key)
                {
                    GetTextSuperSmallForm frm = new GetTextSuperSmallForm();
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        String StrValue = frm.StrValue;
                        if (Command_Validate.IsNumberSign(StrValue))
                        {
                            for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                            {
                                dgvData_T.SelectedRows[i].Cells["T_Column7"].Value = StrValue;
                            }
                            Key = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("P数输入格式错误，请输入正确的整数P数", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        Key = false;
                    }
                }
            }
            else if (item.Tag.ToString().Trim() == "T_Price")
            {
                // Same retry loop for the price; IsNumeric accepts the decimal or integer text
                // named in the error message, and the result goes into T_Column3.
                bool Key = true;
                while (Key)
                {
                    GetTextSuperSmallForm frm = new GetTextSuperSmallForm();
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        String StrValue = frm.StrValue;
                        if (Command_Validate.IsNumeric(StrValue))
                        {
                            for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                            {
                                dgvData_T.SelectedRows[i].Cells["T_Column3"].Value = StrValue;
                            }
                            Key = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("价格输入格式错误，请输入正确的小数或整数", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        Key = false;
                    }
                }
            }
            else if (item.Tag.ToString().Trim() == "T_Quantity")
            {
                // Same retry loop for the quantity, checked with IsNumberSign and written into
                // T_Column4.
                bool Key = true;
                while (Key)
                {
                    GetTextSuperSmallForm frm = new GetTextSuperSmallForm();
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        String StrValue = frm.StrValue;
                        if (Command_Validate.IsNumberSign(StrValue))
                        {
                            for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                            {
                                dgvData_T.SelectedRows[i].Cells["T_Column4"].Value = StrValue;
                            }
                            Key = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("数量输入格式错误，请输入正确的整数数量", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        Key = false;
                    }
                }
            }
            else if (item.Tag.ToString().Trim() == "T_NotExpedited")
            {
                // Sets "否" straight away, with no dialog.
                for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                {
                    dgvData_T.SelectedRows[i].Cells["T_Column5"].Value = "否";
                }
            }
            else if (item.Tag.ToString().Trim() == "T_Expedited")
            {
                // The combo dialog is given its choices as one comma-separated string; after OK,
                // the chosen text goes into T_Column5.
                GetComboBoxSuperSmallForm frm = new GetComboBoxSuperSmallForm();
                frm.StrDataSources = "否,加急";
                frm.ShowDialog();


                if (frm.IsOK)
                {
                    String StrValue = frm.StrValue;
                    for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                    {
                        dgvData_T.SelectedRows[i].Cells["T_Column5"].Value = StrValue;
                    }
                }
            }
            else if (item.Tag.ToString().Trim() == "T_ClaerInputDate")
            {
                // Empties the date cell (T_Column6) of each selected row.
                for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                {
                    dgvData_T.SelectedRows[i].Cells["T_Column6"].Value = "";
                }
            }
            else if (item.Tag.ToString().Trim() == "T_InputDate")
            {
                // Same retry loop with a date dialog; the text must pass IsDateTime before it is
                // written into T_Column6.
                bool Key = true;
                while (Key)
                {
                    GetDateSuperSmallForm frm = new GetDateSuperSmallForm();
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        String StrValue = frm.StrValue;
                        if (Command_Validate.IsDateTime(StrValue))
                        {
                            for (int i = 0; i < dgvData_T.SelectedRows.Count; i++)
                            {
                                dgvData_T.SelectedRows[i].Cells["T_Column6"].Value = StrValue;
                            }
                            Key = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("日期输入格式错误，请输入正确的日期格式", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        Key = false;
                    }
                }
            }
        }

        /// <summary>
        /// 订单信息
        /// </summary>
        protected override void panelOrderTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click toggles the panel by calling btnU1_Click directly, passing null
            // event args that the handler never reads.
            if (e.Button == MouseButtons.Left)
            {
                btnU1_Click(this, null);
            }
        }

        /// <summary>
        /// 其他信息
        /// </summary>
        protected override void panelOtherTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click toggles the other-info panel through btnU2_Click, which also
            // moves the order panels and panelBottom.
            if (e.Button == MouseButtons.Left)
            {
                btnU2_Click(this, null);
            }
        }
        #endregion
    }
}
