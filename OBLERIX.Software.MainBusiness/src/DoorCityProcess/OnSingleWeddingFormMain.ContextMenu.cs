/*
 * Builds and handles the right-click menus of the main form: one on the "other" title panel with
 * expand, shrink and expand-all items, and one on grid dgvData_T whose items depend on the current
 * cell's column. Both menus share contextMenuStripEx1, which is cleared, refilled and then shown
 * at the cursor. Each item's Tag string is the key that contextMenuStripEx1_ItemClicked matches to
 * pick an action. Layout actions toggle panel visibility and restack panelOrderTitle,
 * panelOrderExpand and panelBottom vertically with 30-pixel gaps. Grid actions ask for a value in
 * a small dialog, check it, and write it into the same column of every selected row.
 */
using System;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.UI;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 主界面
    /// </summary>
	public partial class OnSingleWeddingFormMain: OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        /// <summary>
        /// 那几个主题的标签的鼠标按下的事件中执行
        /// </summary>
        ///<param name="sender"></param>
        /// <param name="e"></param>
        protected override void panelOtherTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the right button builds and shows the menu; other buttons do nothing here.
            if (e.Button == MouseButtons.Right)
            {
                // The menu is shared with the grid's menu, so items left over from the previous
                // popup must be removed before the layout items are added.
                contextMenuStripEx1.Items.Clear();
                ToolStripMenuItem tstTemp = new ToolStripMenuItem();
                tstTemp.Text = @"展开";
                tstTemp.Tag = @"Expand2";
                // The Expand item is visible only while panelOtherExpand is hidden, and the Shrink
                // item below uses the opposite test, so exactly one of the two shows at a time.
                if (panelOtherExpand.Visible)
                {
                    tstTemp.Visible = false;
                }
                else
                {
                    tstTemp.Visible = true;
                }
                contextMenuStripEx1.Items.Add(tstTemp);

                tstTemp = new ToolStripMenuItem();
                tstTemp.Text = @"收缩";
                tstTemp.Tag = @"Shrink2";
                if (panelOtherExpand.Visible)
                {
                    tstTemp.Visible = true;
                }
                else
                {
                    tstTemp.Visible = false;
                }
                contextMenuStripEx1.Items.Add(tstTemp);

                // Expand-all is always visible because it also opens the order panel, which the
                // first two items never touch.
                tstTemp = new ToolStripMenuItem();
                tstTemp.Text = @"全部展开";
                tstTemp.Tag = "AllExpand";
                tstTemp.Visible = true;
                contextMenuStripEx1.Items.Add(tstTemp);
                // Control.MousePosition is in screen coordinates, so the menu opens at the cursor
                // no matter which control raised the event.
                contextMenuStripEx1.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// 那几个主题右键弹起菜单项击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each branch compares the trimmed Tag text; a tag that matches no branch leaves the
            // form unchanged.
            ToolStripItem myTsmObj = e.ClickedItem;

            if (myTsmObj.Tag.ToString().Trim() == "Expand1")
            {
                // Marks btnU1 as pressed and shows the order details, then moves the picture area
                // 30 px below them; e.g. panelOrderExpand at Y=200 with height 150 puts
                // panelBottom at Y=380.
                btnU1.IsDown = true;
                panelOrderExpand.Visible = true;
                panelBottom.Location = new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30);//图片区重置
            }
            else if (myTsmObj.Tag.ToString().Trim() == "Shrink1")
            {
                // With the details hidden, the picture area moves up to 30 px below the order
                // title instead.
                btnU1.IsDown = false;
                panelOrderExpand.Visible = false;
                panelBottom.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);//图片区重置
            }
            else if (myTsmObj.Tag.ToString().Trim() == "Expand2")
            {
                // The order here matters: each Location is computed from the control positioned
                // just before it, so the order title is placed under the newly shown panel first,
                // then the order details directly under the title with no gap.
                btnU2.IsDown = true;
                panelOtherExpand.Visible = true;
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Size.Height + 30);//订单区
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);//订单区
                // panelBottom sits 30 px below whichever order panel is lowest on screen: the
                // details if visible, otherwise the title.
                panelBottom.Location = panelOrderExpand.Visible ? new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30) : new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);//图片区重置
            }
            else if (myTsmObj.Tag.ToString().Trim() == "Shrink2")
            {
                // Mirrors the expand case, but the order title is stacked 30 px below
                // panelOtherTitle because the expanded panel is now hidden.
                btnU2.IsDown = false;
                panelOtherExpand.Visible = false;
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherTitle.Location.X, panelOtherTitle.Location.Y + panelOtherTitle.Size.Height + 30);//订单区
                // panelOrderExpand is moved even when it is hidden; panelBottom is placed from it
                // only when it is visible, and from the order title otherwise.
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);//订单区
                panelBottom.Location = panelOrderExpand.Visible ? new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30) : new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Size.Height + 30);//图片区重置
            }
            else if (myTsmObj.Tag.ToString().Trim() == "AllExpand")
            {
                // Both buttons are marked pressed and both detail panels shown, so panelBottom
                // needs no visibility test. E.g. panelOtherExpand at Y=50, height 100, puts the
                // order title at Y=180; a 40 px title puts the details at 220; 150 px of details
                // puts panelBottom at 400.
                btnU1.IsDown = true;
                btnU2.IsDown = true;
                panelOtherExpand.Visible = true;
                panelOrderTitle.Location = new System.Drawing.Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Height + 30);//订单区
                panelOrderExpand.Visible = true;
                panelOrderExpand.Location = new System.Drawing.Point(panelOrderTitle.Location.X, panelOrderTitle.Location.Y + panelOrderTitle.Height);//订单区
                panelBottom.Location = new System.Drawing.Point(panelOrderExpand.Location.X, panelOrderExpand.Location.Y + panelOrderExpand.Size.Height + 30);//图片区重置
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_PQuantity")
            {
                #region 录入P数
                // A fresh dialog opens on each pass, so an invalid entry is rejected and asked for
                // again; the loop ends only on a valid value or when the dialog is closed without
                // IsOK.
                bool blIsRepeat = true;
                while (blIsRepeat)
                {
                    var textForm = new GetTextSuperSmallForm();
                    textForm.ShowDialog();
                    if (textForm.IsOK)
                    {
                        var sInfo = textForm.StrValue;
                        // The P count must pass IsNumberSign; it is stored as the entered text,
                        // not as a parsed number.
                        if (Command_Validate.IsNumberSign(sInfo))
                        {
                            // Every selected row gets the same value; with no rows selected
                            // nothing is written, yet the loop still ends as if it succeeded.
                            for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                            {
                                dgvData_T.SelectedRows[index].Cells["T_Column7"].Value = sInfo;
                            }
                            blIsRepeat = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("P数输入格式错误，请输入正确的整数P数", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        blIsRepeat = false;
                    }
                }
                #endregion
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_Price")
            {
                #region 价格录入
                // Same re-prompt loop as the P count, but the check is IsNumeric, which the error
                // message describes as accepting decimals as well as integers.
                bool blIsRepeat = true;
                while (blIsRepeat)
                {
                    var textForm = new GetTextSuperSmallForm();
                    textForm.ShowDialog();
                    if (textForm.IsOK)
                    {
                        var sInfo = textForm.StrValue;
                        if (Command_Validate.IsNumeric(sInfo))
                        {
                            for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                            {
                                // The price text goes into T_Column3 of each selected row
                                // unchanged.
                                dgvData_T.SelectedRows[index].Cells["T_Column3"].Value = sInfo;
                            }
                            blIsRepeat = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("价格输入格式错误，请输入正确的小数或整数", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        blIsRepeat = false;
                    }
                }
                #endregion
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_Quantity")
            {
                #region 录入数量
                // Same loop and IsNumberSign check as the P count, writing to T_Column4 instead.
                bool blIsRepeat = true;
                while (blIsRepeat)
                {
                    var textForm = new GetTextSuperSmallForm();
                    textForm.ShowDialog();
                    if (textForm.IsOK)
                    {
                        var sInfo = textForm.StrValue;
                        if (Command_Validate.IsNumberSign(sInfo))
                        {
                            for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                            {
                                dgvData_T.SelectedRows[index].Cells["T_Column4"].Value = sInfo;
                            }
                            blIsRepeat = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("数量输入格式错误，请输入正确的整数数量", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        blIsRepeat = false;
                    }
                }
                #endregion
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_NotExpedited")
            {
                #region 不加急
                // No dialog is needed; the fixed "否" value is written straight into T_Column5 of
                // every selected row.
                for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                {
                    dgvData_T.SelectedRows[index].Cells["T_Column5"].Value = "否";
                }
                #endregion
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_Expedited")
            {
                #region 加急
                // The combo lists the comma-separated choices; because the value must come from
                // that list, there is no validation loop, and cancelling leaves the cells as they
                // were.
                var comboForm = new GetComboBoxSuperSmallForm();
                comboForm.StrDataSources = "否,加急";
                comboForm.ShowDialog();
                if (comboForm.IsOK)
                {
                    var sInfo = comboForm.StrValue;
                    for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                    {
                        dgvData_T.SelectedRows[index].Cells["T_Column5"].Value = sInfo;
                    }
                }
                #endregion
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_ClaerInputDate")
            {
                #region 清空日期
                // Clearing writes an empty string rather than null into T_Column6 of each selected
                // row.
                for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                {
                    dgvData_T.SelectedRows[index].Cells["T_Column6"].Value = "";
                }
                #endregion
            }
            else if (myTsmObj.Tag.ToString().Trim() == "T_InputDate")
            {
                #region 录入日期
                // Same re-prompt loop using the date dialog; the returned string must pass
                // IsDateTime before it is written to T_Column6.
                bool blIsRepeat = true;
                while (blIsRepeat)
                {
                    var dateForm = new GetDateSuperSmallForm();
                    dateForm.ShowDialog();
                    if (dateForm.IsOK)
                    {
                        var sInfo = dateForm.StrValue;
                        if (Command_Validate.IsDateTime(sInfo))
                        {
                            for (int index = 0; index < dgvData_T.SelectedRows.Count; index++)
                            {
                                dgvData_T.SelectedRows[index].Cells["T_Column6"].Value = sInfo;
                            }
                            blIsRepeat = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("日期输入格式错误，请输入正确的日期格式", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        blIsRepeat = false;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// panelOrderTitle双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void panelOrderTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click on the title toggles the order section, by calling the
            // button's click handler with this as sender and null event args.
            if (e.Button == MouseButtons.Left)
            {
                btnU1_Click(this,null);
            }
        }

        /// <summary>
        /// panelOtherTitle双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void panelOtherTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same as the order title: a left double-click runs btnU2_Click, passing null event
            // args.
            if (e.Button == MouseButtons.Left)
            {
                btnU2_Click(this, null);
            }
        }

        /// <summary>
        /// 套系选择表格右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_T_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Clearing happens before the current-cell check, so a right-click with no current
                // cell still empties the shared menu.
                contextMenuStripEx1.Items.Clear();
                // If no cell is current, no menu is shown.

                if (dgvData_T.CurrentCell == null)
                {
                    return;
                }

                // Items are chosen by the column of the current cell, not of the cell under the
                // cursor; each column is looked up by name and compared by index.
                ToolStripMenuItem tstTemp = null;
                if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column7"].Index)
                {
                    #region 录入P数
                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"录入P数";
                    tstTemp.Tag = "T_PQuantity";
                    contextMenuStripEx1.Items.Add(tstTemp);
                    #endregion
                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column3"].Index)
                {
                    #region 价格录入
                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"录入价格";
                    tstTemp.Tag = "T_Price";
                    contextMenuStripEx1.Items.Add(tstTemp);
                    #endregion
                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column4"].Index)
                {
                    #region 录入数量
                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"录入数量";
                    tstTemp.Tag = "T_Quantity";
                    contextMenuStripEx1.Items.Add(tstTemp);
                    #endregion
                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column5"].Index)
                {
                    #region 加急

                    // The expedite column gets two items: one that sets "否" directly and one that
                    // opens a choice dialog.
                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"不加急";
                    tstTemp.Tag = "T_NotExpedited";
                    contextMenuStripEx1.Items.Add(tstTemp);

                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"加急";
                    tstTemp.Tag = "T_Expedited";
                    contextMenuStripEx1.Items.Add(tstTemp);
                    #endregion
                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column6"].Index)
                {
                    #region 日期
                    // The date column offers both clearing and entering a date.
                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"清空日期";
                    tstTemp.Tag = "T_ClaerInputDate";
                    contextMenuStripEx1.Items.Add(tstTemp);

                    tstTemp = new ToolStripMenuItem();
                    tstTemp.Text = @"录入日期";
                    tstTemp.Tag = "T_InputDate";
                    contextMenuStripEx1.Items.Add(tstTemp);
                    #endregion
                }
                // The menu is shown even when the column matched none of the five branches, in
                // which case it has no items.
                contextMenuStripEx1.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
            }
        }

    }
}
