/*
 * Handles the right-click menu of the grid dgvData_T, the menu's clicks and left double-clicks on
 * two panel titles. A right-click rebuilds contextMenuStripEx1 with items chosen by the current
 * cell's column, and each item carries a Tag string. contextMenuStripEx1_ItemClicked later matches
 * that Tag to either restack the collapsible panels or write one value into every selected row.
 * Panel layout is shared state: each panel's Location is computed from the panel above it, so the
 * steps in each branch must run top to bottom. Double-clicking a title reuses the btnU1 or btnU2
 * click handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Drawing;

using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.Software.UI.InitialSet;
using OBLERIX.Software.UI.Customers;
using OBLERIX.Software.UI.FinancialManagement;
using OBLERIX.Software.UI.MembershipManage;
using OBLERIX.Software.UI.StatisticalInquiry;
using OBLERIX.Software.UI.ReportPrint;
using OBLERIX.Software.UI.StudioDataSet;
using OBLERIX.Software.UI.Dresses;

using OBLERIX.Software.MainBusiness;

using OBLERIX.Model;
using OBLERIX.BLL;

using OBLERIX.Helper;

using OBLERIX.Command;
using OBLERIX.ImageFunction;

using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain
    {
        /// <summary>
        /// Dispatches on the clicked item's trimmed Tag, so each Tag set in dgvData_T_MouseDown
        /// must match one of these literals exactly, spelling included. A Tag that matches no
        /// branch does nothing.
        /// </summary>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The branches below stack panels vertically as the upper panel's Y plus its height
            // plus a gap. For example, panelOrderExpand at Y=100 with height 200 puts panelBottom
            // at Y=320.
            ToolStripItem tsi = e.ClickedItem;
            if (tsi.Tag.ToString().Trim() == "Expand1")
            {
                //功能：张开
                base.btnU1.IsDown = true;
                // Only visibility changes here, so panelOrderExpand keeps whatever Location it
                // already has, and panelBottom is placed 20 pixels under it.
                this.panelOrderExpand.Visible = true;
                this.panelBottom.Location = new Point(this.panelOrderExpand.Location.X, this.panelOrderExpand.Location.Y + this.panelOrderExpand.Size.Height + 20);
            }
            else if (tsi.Tag.ToString().Trim() == "Shrink1")
            {
                //功能：收缩
                base.btnU1.IsDown = false;
                this.panelOrderExpand.Visible = false;
                // With panelOrderExpand hidden, panelBottom moves up to 20 pixels under
                // panelOrderTitle, closing the gap.
                this.panelBottom.Location = new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Size.Height + 20);
            }
            else if (tsi.Tag.ToString().Trim() == "Expand2")
            {
                //功能：张开
                base.btnU2.IsDown = true;
                this.panelOtherExpand.Visible = true;
                // Opening the upper section pushes the whole order block down, so panelOrderTitle
                // is recomputed first and the panels below follow from it.
                this.panelOrderTitle.Location = new Point(this.panelOtherExpand.Location.X, this.panelOtherExpand.Location.Y + this.panelOtherExpand.Size.Height + 20);
                // panelOrderExpand sits flush under its title, with no gap added.
                this.panelOrderExpand.Location = new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Height);
                // panelOrderExpand is positioned here even when it is hidden; the bottom panel is
                // placed from it only when it is visible, and from the order title otherwise.
                this.panelBottom.Location = this.panelOrderExpand.Visible ? new Point(this.panelOrderExpand.Location.X, this.panelOrderExpand.Location.Y + this.panelOrderExpand.Size.Height + 20) : new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Size.Height + 20);
            }
            else if (tsi.Tag.ToString().Trim() == "Shrink2")
            {
                //功能：收缩
                base.btnU2.IsDown = false;
                this.panelOtherExpand.Visible = false;
                // With the upper section closed, panelOrderTitle moves up to 20 pixels below
                // panelOtherTitle. The same flush-then-bottom sequence as Expand2 follows.
                this.panelOrderTitle.Location = new Point(this.panelOtherTitle.Location.X, this.panelOtherTitle.Location.Y + this.panelOtherTitle.Size.Height + 20);
                this.panelOrderExpand.Location = new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Size.Height);
                this.panelBottom.Location = this.panelOrderExpand.Visible ? new Point(this.panelOrderExpand.Location.X, this.panelOrderExpand.Location.Y + this.panelOrderExpand.Size.Height + 20) : new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Size.Height + 20);
            }
            else if (tsi.Tag.ToString().Trim() == "AllExpand")
            {
                //功能：张开
                base.btnU1.IsDown = true;
                base.btnU2.IsDown = true;
                this.panelOtherExpand.Visible = true;
                // This branch uses a 10-pixel gap under panelOtherExpand, where Expand2 uses 20.
                // After AllExpand the order block therefore sits 10 pixels higher than after
                // Expand2.
                this.panelOrderTitle.Location = new Point(this.panelOtherExpand.Location.X, this.panelOtherExpand.Location.Y + this.panelOtherExpand.Height + 10);
                this.panelOrderExpand.Visible = true;
                this.panelOrderExpand.Location = new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Height);
                // Both sections are now visible, so panelBottom is always placed from
                // panelOrderExpand, without the visibility check the other branches need.
                this.panelBottom.Location = new Point(this.panelOrderExpand.Location.X, this.panelOrderExpand.Location.Y + this.panelOrderExpand.Size.Height + 20);
            }
            else if (tsi.Tag.ToString().Trim() == "T_PQuantity")
            {
                #region 录入P数
                // Keeps reopening the input dialog until the text passes validation or the user
                // cancels. A fresh GetTextSuperSmallForm is built on each pass, so earlier input
                // is not carried over.
                bool isEnd = true;
                while (isEnd)
                {
                    GetTextSuperSmallForm frm = new GetTextSuperSmallForm();//编辑
                    frm.ShowDialog();
                    // A dialog that ends without IsOK leaves every cell unchanged and ends the
                    // loop.
                    if (frm.IsOK)
                    {
                        string strValue = frm.StrValue;
                        if (Command_Validate.IsNumberSign(strValue) == true)
                        {
                            // The same text is written to T_Column7 of every selected row, not
                            // only the current cell. It is stored as the raw string, not converted
                            // to a number. With no rows selected, valid input still ends the loop
                            // and writes nothing.
                            for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                            {
                                this.dgvData_T.SelectedRows[i].Cells["T_Column7"].Value = strValue;
                            }
                            isEnd = false;
                        }
                        else
                        {
                            // After the message the loop runs again and shows a new empty dialog.
                            MessageBoxCustom.Show("P数输入格式错误，请输入正确的整数P数", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    else
                    {
                        isEnd = false;
                    }
                }
                #endregion
            }
            else if (tsi.Tag.ToString().Trim() == "T_Price")
            {
                #region 录入价格
                // Same retry-until-valid-or-cancel loop as the P count, but the text is checked
                // with IsNumeric rather than IsNumberSign before going into T_Column3.
                bool isEnd = true;
                while (isEnd)
                {
                    GetTextSuperSmallForm frm = new GetTextSuperSmallForm();//编辑
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        string strValue = frm.StrValue;
                        if (Command_Validate.IsNumeric(strValue) == true)
                        {
                            for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                            {
                                // The value is stored as the entered string in each selected row.
                                this.dgvData_T.SelectedRows[i].Cells["T_Column3"].Value = strValue;
                            }
                            isEnd = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("价格输入格式错误，请输入正确的小数或整数", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    else
                    {
                        isEnd = false;
                    }
                }
                #endregion
            }
            else if (tsi.Tag.ToString().Trim() == "T_Quantity")
            {
                #region 录入数量
                // Same loop as the P count, with IsNumberSign as the check, writing into T_Column4
                // of the selected rows.
                bool isEnd = true;
                while (isEnd)
                {
                    GetTextSuperSmallForm frm = new GetTextSuperSmallForm();//编辑
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        string strValue = frm.StrValue;
                        if (Command_Validate.IsNumberSign(strValue) == true)
                        {
                            for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                            {
                                this.dgvData_T.SelectedRows[i].Cells["T_Column4"].Value = strValue;
                            }
                            isEnd = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("数量输入格式错误，请输入正确的整数数量", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    else
                    {
                        isEnd = false;
                    }
                }
                #endregion
            }
            else if (tsi.Tag.ToString().Trim() == "T_NotExpedited")
            {
                #region 不加急
                // Writes the fixed string "否" into T_Column5 of every selected row, with no
                // dialog.
                for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                {
                    this.dgvData_T.SelectedRows[i].Cells["T_Column5"].Value = "否";
                }
                #endregion
            }
            else if (tsi.Tag.ToString().Trim() == "T_Expedited")
            {
                #region 加急
                // Offers a choice instead of free text. The two options are passed as one
                // comma-joined string, and whichever one is picked is written to T_Column5.
                GetComboBoxSuperSmallForm frm1 = new GetComboBoxSuperSmallForm();
                frm1.StrDataSources = "否,加急";
                // There is no retry loop here. A cancelled choice leaves the cells as they were.
                frm1.ShowDialog();
                if (frm1.IsOK)
                {
                    string strValue = frm1.StrValue;
                    for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                    {
                        this.dgvData_T.SelectedRows[i].Cells["T_Column5"].Value = strValue;
                    }
                }
                #endregion
            }
            else if (tsi.Tag.ToString().Trim() == "T_ClaerInputDate")
            {
                #region 清空日期
                for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                {
                    // Clearing sets an empty string rather than null, so code reading T_Column6
                    // sees "" for a cleared date.
                    this.dgvData_T.SelectedRows[i].Cells["T_Column6"].Value = "";
                }
                #endregion
            }
            else if (tsi.Tag.ToString().Trim() == "T_InputDate")
            {
                #region 录入日期
                // Same retry loop, but it uses the date dialog and IsDateTime. The accepted text
                // goes into T_Column6 of all selected rows unchanged.
                bool isEnd = true;
                while (isEnd)
                {
                    GetDateSuperSmallForm frm = new GetDateSuperSmallForm();//编辑
                    frm.ShowDialog();
                    if (frm.IsOK)
                    {
                        string strValue = frm.StrValue;
                        if (Command_Validate.IsDateTime(strValue) == true)
                        {
                            for (int i = 0; i < this.dgvData_T.SelectedRows.Count; i++)
                            {
                                this.dgvData_T.SelectedRows[i].Cells["T_Column6"].Value = strValue;
                            }
                            isEnd = false;
                        }
                        else
                        {
                            MessageBoxCustom.Show("日期输入格式错误，请输入正确的日期格式", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    else
                    {
                        isEnd = false;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Only a left double-click toggles. It calls btnU1_Click with the form as sender and null
        /// event args, so the title behaves like a click on btnU1.
        /// </summary>
        protected override void panelOrderTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                btnU1_Click(this, null);
            }
        }

        /// <summary>
        /// Same as the order title, but it routes to btnU2_Click for the other section.
        /// </summary>
        protected override void panelOtherTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                btnU2_Click(this, null);
            }
        }

        /// <summary>
        /// Builds the menu fresh on each right-click, offering only the actions that fit the
        /// current cell's column.
        /// </summary>
        protected override void dgvData_T_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Clearing first keeps items from an earlier right-click, possibly on another
                // column, from piling up or showing wrong actions.
                this.contextMenuStripEx1.Items.Clear();
                // With no current cell no menu is shown.
                ToolStripMenuItem tmi = null;

                #region 功能菜单
                if (this.dgvData_T.CurrentCell == null)
                {
                    return;
                }
                // The menu follows the grid's CurrentCell, not the cell under the pointer. Edits
                // then apply to all selected rows, as in contextMenuStripEx1_ItemClicked.
                if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column7"].Index)
                {
                    tmi = new ToolStripMenuItem();
                    tmi.Text = "录入P数";
                    tmi.Tag = "T_PQuantity";
                    this.contextMenuStripEx1.Items.Add(tmi);
                }
                else if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column3"].Index)
                {
                    tmi = new ToolStripMenuItem();
                    tmi.Text = "录入价格";
                    tmi.Tag = "T_Price";
                    this.contextMenuStripEx1.Items.Add(tmi);
                }
                else if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column4"].Index)
                {
                    tmi = new ToolStripMenuItem();
                    tmi.Text = "录入数量";
                    tmi.Tag = "T_Quantity";
                    this.contextMenuStripEx1.Items.Add(tmi);
                }
                else if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column5"].Index)
                {
                    // The expedited column gets two items: a direct reset to "否" and a chooser.
                    tmi = new ToolStripMenuItem();
                    tmi.Text = "不加急";
                    tmi.Tag = "T_NotExpedited";
                    this.contextMenuStripEx1.Items.Add(tmi);

                    tmi = new ToolStripMenuItem();
                    tmi.Text = "加急";
                    tmi.Tag = "T_Expedited";
                    this.contextMenuStripEx1.Items.Add(tmi);
                }
                else if (this.dgvData_T.CurrentCell.ColumnIndex ==this.dgvData_T.Columns["T_Column6"].Index)
                {
                    tmi = new ToolStripMenuItem();
                    tmi.Text = "清空日期";
                    tmi.Tag = "T_ClaerInputDate";
                    this.contextMenuStripEx1.Items.Add(tmi);

                    tmi = new ToolStripMenuItem();
                    tmi.Text = "录入日期";
                    tmi.Tag = "T_InputDate";
                    this.contextMenuStripEx1.Items.Add(tmi); 
                } 
                #endregion
                // MousePosition is in screen coordinates, so the menu opens at the pointer. A
                // column with no actions still reaches this call with no items added.
                this.contextMenuStripEx1.Show(MousePosition.X, MousePosition.Y);
            }
        }
    }
}
