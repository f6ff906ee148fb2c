/*
 * Handles the children's side of a customer order form. It keeps a grid of related contacts that
 * are added and edited through a modal dialog, with field values passed both ways in Hashtables.
 * It looks up existing children by name, counting matches while the user types and filling the
 * child fields from a record chosen in a history dialog. It also restricts what can be typed into
 * the name and birthday boxes, derives the zodiac from the birthday, and fills card fields from a
 * card-number dialog. The style area is rebuilt as a grid of check boxes from the style table, and
 * the collapsible sections restack below one another when they open or close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain 
    {
        #region ChildrenInformationList

        //双击基本信息（修改）
        protected override void dgvData_DoubleClick(object sender, EventArgs e)
        {
            // Editing needs at least one row and a current row; the row's cells are copied into a
            // Hashtable under dialog keys that drop the "Cus" prefix of the column names.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    Hashtable htData = new Hashtable();
                    // Each value goes through ToString and Trim, so the dialog receives text, not
                    // the grid's original cell objects.
                    htData["Name"] = dgvData.CurrentRow.Cells["CusName"].Value.ToString().Trim();
                    htData["Telephone"] = dgvData.CurrentRow.Cells["CusTelephone"].Value.ToString().Trim();
                    htData["QQ"] = dgvData.CurrentRow.Cells["CusQQ"].Value.ToString().Trim();
                    htData["MicroSignal"] = dgvData.CurrentRow.Cells["CusMicroSignal"].Value.ToString().Trim();
                    htData["Sex"] = dgvData.CurrentRow.Cells["CusSex"].Value.ToString().Trim();
                    htData["Region"] = dgvData.CurrentRow.Cells["CusRegion"].Value.ToString().Trim();
                    htData["Address"] = dgvData.CurrentRow.Cells["CusAddress"].Value.ToString().Trim();
                    htData["WorkUnit"] = dgvData.CurrentRow.Cells["CusWorkUnit"].Value.ToString().Trim();
                    htData["Birthday"] = dgvData.CurrentRow.Cells["CusBirthday"].Value.ToString().Trim();
                    htData["BirthdayLunar"] = dgvData.CurrentRow.Cells["CusBirthdayLunar"].Value.ToString().Trim();
                    htData["FixedPhone"] = dgvData.CurrentRow.Cells["CusFixedPhone"].Value.ToString().Trim();
                    htData["Relations"] = dgvData.CurrentRow.Cells["CusRelations"].Value.ToString().Trim();
                    htData["CustomerNumber"] = dgvData.CurrentRow.Cells["CusCustomerNumber"].Value.ToString().Trim();
                   
                    // The dialog gets the current values through htData_Come, and ShowDialog
                    // blocks until it closes, so htData_Out is only read after the user has
                    // finished.
                    AddingCustomersSuperSmallForm AddingCustomersSuperSmallForm = new AddingCustomersSuperSmallForm();
                    AddingCustomersSuperSmallForm.htData_Come = htData;
                    AddingCustomersSuperSmallForm.ShowDialog();
                    htData = new Hashtable();
                    // The dialog's output replaces the local table; the grid is changed only when
                    // the output holds entries.
                    htData = AddingCustomersSuperSmallForm.htData_Out;

                    //修改数据
                    if (htData.Count > 0)
                    {
                        // The row is written back by column name, key for key, with the same 13
                        // fields that were read out, so the row keeps its position and other
                        // columns are untouched.
                        dgvData.CurrentRow.Cells["CusName"].Value = htData["Name"];
                        dgvData.CurrentRow.Cells["CusTelephone"].Value = htData["Telephone"];
                        dgvData.CurrentRow.Cells["CusQQ"].Value = htData["QQ"];
                        dgvData.CurrentRow.Cells["CusMicroSignal"].Value = htData["MicroSignal"];
                        dgvData.CurrentRow.Cells["CusSex"].Value = htData["Sex"];
                        dgvData.CurrentRow.Cells["CusRegion"].Value = htData["Region"];
                        dgvData.CurrentRow.Cells["CusAddress"].Value = htData["Address"];
                        dgvData.CurrentRow.Cells["CusWorkUnit"].Value = htData["WorkUnit"];
                        dgvData.CurrentRow.Cells["CusBirthday"].Value = htData["Birthday"];
                        dgvData.CurrentRow.Cells["CusBirthdayLunar"].Value = htData["BirthdayLunar"];
                        dgvData.CurrentRow.Cells["CusFixedPhone"].Value = htData["FixedPhone"];
                        dgvData.CurrentRow.Cells["CusRelations"].Value = htData["Relations"];
                        dgvData.CurrentRow.Cells["CusCustomerNumber"].Value = htData["CustomerNumber"];                                        
                    }
                }
            }           
        }

        //增加基本信息
        protected override void btnAdding_Click(object sender, EventArgs e) 
        {
            // Shown with no htData_Come, the same dialog starts empty and acts as an add form; an
            // empty htData_Out means no row is added.
            AddingCustomersSuperSmallForm AddingCustomersSuperSmallForm = new AddingCustomersSuperSmallForm();
            AddingCustomersSuperSmallForm.ShowDialog();

            Hashtable htData = new Hashtable();
            htData = AddingCustomersSuperSmallForm.htData_Out;
            if(htData.Count>0)
            {   
                // Cells of a bare DataGridViewRow map to the grid's columns by position, so the 13
                // cells below must be added in the grid's column order, from CusName through
                // CusCustomerNumber. The double-click handler reads them back by those column
                // names.
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null; 

                //宝贝姓名
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Name"];
                row.Cells.Add(cell);
                //宝贝电话
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Telephone"];
                row.Cells.Add(cell);
                //宝贝QQ
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["QQ"];
                row.Cells.Add(cell);

                //宝贝微信
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["MicroSignal"];
                row.Cells.Add(cell);

                //性别
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Sex"];
                row.Cells.Add(cell);

                //省（市区）
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Region"];
                row.Cells.Add(cell);

                //住址
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Address"];
                row.Cells.Add(cell);

                //单位
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["WorkUnit"];
                row.Cells.Add(cell);

                //公历
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Birthday"];
                row.Cells.Add(cell);

                //农历
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["BirthdayLunar"];
                row.Cells.Add(cell);

                //其他电话
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["FixedPhone"];
                row.Cells.Add(cell);

                //称呼
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["Relations"];
                row.Cells.Add(cell);

                //客户编号
                cell = new DataGridViewTextBoxCell();
                cell.Value = htData["CustomerNumber"];
                row.Cells.Add(cell);

                // The row is appended after all existing rows and does not become the current row.
                dgvData.Rows.Add(row);
            }

        }
        //提示
        protected override void btnTips_Click(object sender, EventArgs e)
        {
            // A blank name does nothing, and the tip label and button stay as they are.
            if (txtCus_Name2.Text.Trim() != "")
            {
                OrderHistoryCustomerSuperSmallForm OrderHistoryCustomerSuperSmallForm = new OrderHistoryCustomerSuperSmallForm();
                // This local instance serves the lookup below and hides the class-level ctbll used
                // by the text-changed handler.
                BLL_ErpCustomer ctbll = new BLL_ErpCustomer();
                // The filter matches any child record whose name contains the typed text, with
                // single quotes doubled for the SQL literal; for example, O'Li becomes O''Li
                // inside '%...%'.
                OrderHistoryCustomerSuperSmallForm.StrWhere = "Cus_Name Like '%" + txtCus_Name2.Text.Trim().Replace("'", "''") + "%' and Cus_Type = '儿童'";
                OrderHistoryCustomerSuperSmallForm.ShowDialog();

                // The history dialog hands back the chosen customer number; an empty string means
                // nothing was picked, so the fields are left unchanged.
                string strNumber = OrderHistoryCustomerSuperSmallForm.ReturnNumber;
                if (strNumber != "")
                {
                    DataTable dt = new DataTable();
                    // Sorting by ID descending puts the newest record with that number first, and
                    // only row 0 is used.
                    dt = ctbll.GetList(" Cus_CustomerNumber='" + strNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // The type is checked again, so a number that belongs to a non-child
                        // record fills nothing.
                        if (dt.Rows[0]["Cus_Type"].ToString().Trim() == "儿童")
                        {
                            // The customer number is kept in the name box's Tag while Text shows
                            // the name, so later code can tell which record was chosen.
                            txtCus_Name2.Tag = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                            txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            // A false Cus_Sex (男) ticks the first radio button, a true one (女)
                            // the second.
                            if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                            {
                                rdoCus_Sex2_1.Checked = true;
                            }
                            else
                            {
                                rdoCus_Sex2_2.Checked = true;
                            }
                            // The birthday is stored as yyyy-MM-dd text, and the lunar check box
                            // and zodiac come from their own columns, not from the birthday.
                            txtCus_Birthday2.DateValue = Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                            chkCus_Lunar2.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);
                            cmbZodiac.Text = dt.Rows[0]["Cus_Zodiac"].ToString().Trim();

                        }
                    }

                }

                // The tip is cleared and hidden whether or not a record was chosen, so the same
                // count is not offered again.
                txtTips.Text = "";
                txtTips.Visible = false;
                btnTips.Visible = false;
            }
        }
        //宝贝姓名提示文字框文字变换时【原来(条码枪)提示信息由 姓名提示文字框内容变换事件 自动查找客户 整理后的】
        protected override void txtCus_Name2_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // The tip is reset first, so a stale count never stays visible after the text changes
            // or becomes blank.
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
            if (txtCus_Name2.Text.Trim() != "")
            {
                // Each keystroke runs a full query and uses only the row count, with the same
                // contains-match and child-type filter as the history dialog. If nothing matches,
                // the tip stays hidden.
                int intRow = ctbll.GetList("Cus_Name like '%" + txtCus_Name2.Text.Trim().Replace("'", "''") + "%' and Cus_Type ='儿童'", "ID desc").Tables[0].Rows.Count;
                if (intRow > 0)
                {
                    txtTips.Visible = true;
                    btnTips.Visible = true;
                    // For example, three matching child records show the prefix followed by 3 and
                    // the unit character.
                    txtTips.Text = "根据姓名查找出：" + intRow + "个";
                }
                
            }
        }
        //删除基本信息
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs at least one selected row, but the row removed is the current row.
            // The early return means the warning appears only when nothing was removed.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    dgvData.Rows.RemoveAt(dgvData.CurrentRow.Index);
                    return;
                }
            }
            MessageBoxCustom.Show("请选择要删除的数据", "提示消息!", MessageBoxButtons.OK, null);
        }
        #endregion

        #region 儿童信息项目

        #region 事件

        //宝贝出生日期输入框离开事件
        protected override void txtCus_Birthday2_Leave(object sender, EventArgs e)
        {
            // Runs only when the box is left with non-blank text; a blank box keeps the zodiac as
            // it was.
            if (txtCus_Birthday2.Text.Trim() != "")
            {
                // An invalid date clears the box and shows a message, and the zodiac is then
                // recomputed from whatever text remains.
                if (!Command_Validate.IsDateTime(txtCus_Birthday2.Text.Trim()))
                {
                    txtCus_Birthday2.Text = "";
                    MessageBoxCustom.Show("宝贝生日格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                }

                cmbZodiac.Text = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
            }
        }
        // 只允许输入数字和处理控制字符和减号
        protected override void txtCus_Birthday2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A hyphen returns early with Handled still false, so it is accepted as a date
            // separator.
            if (Convert.ToString(e.KeyChar) == "-")
            {
                return;
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        //只允许输入数字、英文、姓名
        protected override void txtCus_Name2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IsLetterOrDigit already covers digits and letters of any script, including Chinese
            // characters, so only control keys add to it. Spaces, punctuation and symbols are
            // swallowed.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        //输入会员卡号
        protected override void btnInputCardNo_Click(object sender, EventArgs e)
        {
            EnterMembershipCardNumberSmallForm EnterMembershipCardNumberSmallForm = new EnterMembershipCardNumberSmallForm();
            EnterMembershipCardNumberSmallForm.ShowDialog();
            // An empty DictDataArray after the dialog closes leaves all card fields unchanged.
            if (EnterMembershipCardNumberSmallForm.DictDataArray.Count>0)
            {
                // All four keys must be present once the dictionary has entries; a missing key
                // throws on lookup.
                Dictionary<string, string> DictDataArray = EnterMembershipCardNumberSmallForm.DictDataArray;
                txtCardName.Text = DictDataArray["CardName"].Trim();//卡名称
                txtCardType.Text = DictDataArray["CardType"].Trim();//卡类型
                txtOrd_Mc_Number.Text = DictDataArray["CardNumber"].Trim();//卡号
                // As with the name box, the Text shows the card number and the Tag keeps the
                // owning customer's number.
                txtOrd_Mc_Number.Tag = DictDataArray["Number"].Trim();//客户编号
            }
        }
        //选择客户卡提示文字改变事件在此不需要使用
        protected override void txtOrd_Mc_Number_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion

        #region 拍摄简单信息

        #region 风格

        //风格设置
        protected override void btnStyleSet_Click(object sender, EventArgs e)
        {
            // Once the settings dialog closes, the check boxes are rebuilt from the style table,
            // so styles added, renamed or removed in the dialog show up immediately.
            StyleSetSmallForm StyleSetSmallForm = new StyleSetSmallForm();
            StyleSetSmallForm.ShowDialog();

            StyleSetAdd();
        }

        //风格添加
        private void StyleSetAdd()
        {
            // Clearing first keeps repeated calls from stacking duplicate boxes; any ticks made
            // before a rebuild are lost with the old boxes.
            panelEx5.Controls.Clear();
            DataTable dt = new DataTable();

            dt = stbll.GetAllList(" ID ASC").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // TabIndex starts at 11 and rises by one per style in ID order, so tabbing runs
                // left to right and then row by row.
                int taborderno = 11;
                // tabspacing is the current row's top edge. It starts at 2 and grows by 25 only
                // after a right-column box, so style i sits at y = 2 + 25 * (i / 3); for example,
                // i = 7 is at y = 52.
                int tabspacing = 2;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    CheckBoxEx cbCheckBox = new CheckBoxEx();
                    // Each of the three arrays holds every third index from 0 to 32, so only the
                    // first 33 styles get a column; from index 33 on no branch matches and the box
                    // keeps its default location on top of others. Row i goes to column i mod 3,
                    // e.g. i = 7 is in middleIndexes and lands at x = 150.
                    int[] leftIndexes = new int[] { 0, 3, 6, 9, 12, 15, 18, 21, 24, 27, 30 };
                    int[] middleIndexes = new int[] { 1, 4, 7, 10, 13, 16, 19, 22, 25, 28, 31 };
                    int[] rightIndexes = new int[] { 2, 5, 8, 11, 14, 17, 20, 23, 26, 29, 32 };

                    if (Array.IndexOf(leftIndexes, i) != -1)
                    {
                        //0
                        cbCheckBox.Location = new System.Drawing.Point(2, tabspacing);
                    }
                    else if (Array.IndexOf(middleIndexes, i) != -1)
                    {
                        //1
                        cbCheckBox.Location = new System.Drawing.Point(150, tabspacing);
                    }
                    else if (Array.IndexOf(rightIndexes, i) != -1)
                    {
                        //2
                        cbCheckBox.Location = new System.Drawing.Point(295, tabspacing);
                        tabspacing = tabspacing + 25;
                    }

                    // The name carries the style's ID, so a box can be traced back to its row by
                    // stripping the chk_ prefix.
                    cbCheckBox.Name = "chk_" + dt.Rows[i]["ID"].ToString();
                    cbCheckBox.Text = dt.Rows[i]["Style_Name"].ToString();
                    cbCheckBox.TabIndex = taborderno;
                    taborderno++;
                    // Every box gets a fixed 75 by 21 size, so long style names may be cut off.
                    cbCheckBox.Size = new System.Drawing.Size(75, 21);  
                    panelEx5.Controls.Add(cbCheckBox);
                }
            }

        }
        #endregion

        #region 拍摄简单信息

        /// <summary>
        /// IsDown records whether the order section is open, and each click flips it.
        /// </summary>
        protected override void btnU1_Click(object sender, EventArgs e)
        {
            if (!btnU1.IsDown)//展开/收缩按钮原来是凸起的                      
            {
                btnU1.IsDown = true;
                //显示容器
                this.panelOrderExpand.Visible = true;
                // When the section opens, the bottom panel goes 20 pixels below the expanded
                // panel; for example, an expanded panel at Y 100 with height 200 puts panelBottom
                // at Y 320.
                panelBottom.Location = new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 20);
            }
            else//展开/收缩按钮原来是按下的
            {
                //展开/收缩按钮恢复成凸起
                this.btnU1.IsDown = false;
                //展开/收缩按钮面板
                this.panelOrderExpand.Visible = false;
                // When it closes, the bottom panel moves up to 20 pixels below the order title
                // instead.
                panelBottom.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 20);
            }
        }

        /// <summary>
        /// The other section sits above the order section, so toggling it has to move the order
        /// title, the order panel and the bottom panel in turn.
        /// </summary>
        protected override void btnU2_Click(object sender, EventArgs e)
        {
            if (!btnU2.IsDown)//展开/收缩按钮原来是凸起的                      
            {
                btnU2.IsDown = true;
                //显示容器
                this.panelOtherExpand.Visible = true;
                // The order title is placed first because the next two lines read its new
                // location. It goes 20 pixels below the expanded other panel.
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Size.Height + 20);
                // The order panel follows its title with no gap, whether or not it is visible, so
                // it is in place when later shown.
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);
                // The bottom panel goes under whichever order control is lowest, depending on
                // whether the order section is open.
                panelBottom.Location = panelOrderExpand.Visible ? new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 20) : new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 20);
            }
            else//展开/收缩按钮原来是按下的
            {
                //展开/收缩按钮恢复成凸起
                this.btnU2.IsDown = false;
                //展开/收缩按钮面板
                this.panelOtherExpand.Visible = false;
                // When the other section closes, the order title moves up to 20 pixels below the
                // other section's title, and the two lines below restack from there.
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherTitle.Location.X, panelOtherTitle.Location.Y + panelOtherTitle.Size.Height + 20);
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height);
                panelBottom.Location = panelOrderExpand.Visible ? new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 20) : new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 20);
            }
        }

        /// <summary>
        /// Only right clicks open the menu; left clicks on the title do nothing here.
        /// </summary>
        protected override void panelOrderTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripEx1.Items.Clear();
                // The items are rebuilt on each right click so their visibility matches the
                // panel's current state.
                //------------------------------------------------
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "展开";
                // The Tag identifies the action, and the 1 suffix ties this Expand and Shrink pair
                // to the order section.
                item.Tag = "Expand1";
                // Exactly one of the Expand and Shrink items is visible at a time, chosen from
                // whether the order panel is showing.
                if (panelOrderExpand.Visible)
                {
                    item.Visible = false;
                }
                else
                {
                    item.Visible = true;
                }
                contextMenuStripEx1.Items.Add(item);
                ///--------------------------------------------------------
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
                ///--------------------------------------------------------
                item = new ToolStripMenuItem();
                item.Text = "全部展开";
                // AllExpand is always visible and uses the same Tag in both title menus.
                item.Tag = "AllExpand";
                item.Visible = true;
                contextMenuStripEx1.Items.Add(item);

                // The menu opens at the cursor's screen position, read from Control.MousePosition
                // rather than from the event's coordinates, which are relative to the panel.
                this.contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Mirrors the order-title menu for the other section, with Tags ending in 2 and visibility
        /// taken from panelOtherExpand.
        /// </summary>
        protected override void panelOtherTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // This handler shares contextMenuStripEx1 with the order title, so clearing it
                // first drops the other section's items.
                contextMenuStripEx1.Items.Clear();
                //------------------------------------------------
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
                ///--------------------------------------------------------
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
                ///--------------------------------------------------------
                item = new ToolStripMenuItem();
                item.Text = "全部展开";
                item.Tag = "AllExpand";
                item.Visible = true;
                contextMenuStripEx1.Items.Add(item);

                // As in the order-title menu, the position comes from the screen cursor, so the
                // menu opens where the user clicked.
                this.contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        
        #endregion        
        #endregion
    }
}
