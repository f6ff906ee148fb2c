/*
 * Builds a column-specific right-click menu for the grid dgvData_T and stacks three panels
 * vertically below panelOtherExpand. On a right-click, the shared context menu is cleared and
 * refilled with items for the current cell's column, each holding an action key in its Tag, then
 * opened at the pointer. The rest sets up the form and disposes its components container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Software.UI;
using OBLERIX.Command;
using OBLERIX.Software.UI.DoorCityProcess;


namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
        protected override void dgvData_T_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The same menu is reused on every right-click, so without clearing it first,
                // items from earlier clicks would pile up.
                this.contextMenuStripEx1.Items.Clear();
                // The menu opens at the pointer with this column's actions. A column not matched
                // below shows no menu.
                ToolStripMenuItem item = null;
                // Uses CurrentCell, not the cell under the pointer, so the column must already be
                // selected. With no current cell, as on an empty grid, no menu is shown.
                if (dgvData_T.CurrentCell == null)
                {
                    return;
                }
                // Columns are looked up by name, so each name checked here must exist in the grid,
                // or the lookup yields no column.
                if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column7"].Index)
                {
                    item = new ToolStripMenuItem();
                    // Each item keeps its display text apart from the key string stored in Tag.
                    item.Text = "录入P数";
                    item.Tag = "T_PQuantity";
                    this.contextMenuStripEx1.Items.Add(item);

                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column3"].Index)
                {
                    item = new ToolStripMenuItem();
                    item.Text = "录入价格";
                    item.Tag = "T_Price";
                    this.contextMenuStripEx1.Items.Add(item);

                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column4"].Index)
                {
                    item = new ToolStripMenuItem();
                    item.Text = "录入数量";
                    item.Tag = "T_Quantity";
                    this.contextMenuStripEx1.Items.Add(item);

                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column5"].Index)
                {
                    // The urgency column and the date column each get two opposite items, so the
                    // user picks a state rather than toggling one.
                    item = new ToolStripMenuItem();
                    item.Text = "不加急";
                    item.Tag = "T_NotExpedited";
                    this.contextMenuStripEx1.Items.Add(item);

                    item = new ToolStripMenuItem();
                    item.Text = "加急";
                    item.Tag = "T_Expedited";
                    this.contextMenuStripEx1.Items.Add(item);

                }
                else if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column6"].Index)
                {
                    item = new ToolStripMenuItem();
                    item.Text = "清空日期";
                    item.Tag = "T_ClaerInputDate";
                    this.contextMenuStripEx1.Items.Add(item);

                    item = new ToolStripMenuItem();
                    item.Text = "录入日期";
                    item.Tag = "T_InputDate";
                    this.contextMenuStripEx1.Items.Add(item);

                }
                // MousePosition is in screen coordinates, which is what Show(int, int) takes, so
                // the menu opens at the pointer wherever the form sits.
                this.contextMenuStripEx1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }



        #region 界面初始化
      
        /// <summary>
        /// Each assignment reads the Location and Height set just before it, so the order must
        /// stay. Example: panelOtherExpand at Y 100 with height 200 puts panelOrderTitle at 330. A
        /// title height of 40 then puts panelOrderExpand at 370, and an expand height of 300 puts
        /// panelBottom at 700. All three take panelOtherExpand's X. A later size change needs
        /// another call.
        /// </summary>
        private void StackPanels()
        {
            this.panelOrderTitle.Location = new Point(panelOtherExpand.Location.X, panelOtherExpand.Location.Y + panelOtherExpand.Size.Height+30);
            this.panelOrderExpand.Location = new Point(this.panelOrderTitle.Location.X, this.panelOrderTitle.Location.Y + this.panelOrderTitle.Size.Height);
            this.panelBottom.Location = new Point(this.panelOrderExpand.Location.X, this.panelOrderExpand.Location.Y + this.panelOrderExpand.Size.Height+30);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, which is why it is checked
            // before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "OnSinglePortraitFormMain";
        }
    }
}
