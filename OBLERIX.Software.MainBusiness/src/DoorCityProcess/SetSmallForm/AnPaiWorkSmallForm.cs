/*
 * Lets a user assign an early-repair, design and refinement person and a deadline to each of a set
 * of order records, then saves those assignments. When the form is shown, PublicFunctionRows fills
 * dgvAnPaiWork from a view filtered by StrVID and the company. CreateTreeViewBing then builds the
 * department-to-staff tree behind cmbtreevdgv, and NoDoTask lists each user's outstanding counts.
 * Double-clicking a person or deadline cell lays the tree combo or the date picker over that cell,
 * and their change handlers write the choice back into the current row, keeping the staff employee
 * ID in the cell Tag. btnSave_Click reads every row back into Model_ErpOrderDigital update
 * commands and runs them together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    public class AnPaiWorkSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.AnPaiWorkSmallForm
    {
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        /// <summary>
        /// odbll reloads each row's record by VID and builds its update command in btnSave_Click.
        /// </summary>
        BLL_ErpOrderDigital odbll = new BLL_ErpOrderDigital();
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        BLL_ErpUser usbll = new BLL_ErpUser();
        /// <summary>
        /// Passed as-is to the arrangement view query, and mapped to a fixed name by
        /// GetDataGridViewSoleName, which checks for "2", "0", "1" and "-1".
        /// </summary>
        public string IsVis = "";
        /// <summary>
        /// Inserted verbatim between the parentheses of an IN clause on VID, so it must hold a
        /// non-empty comma-separated list of record IDs before the form is shown.
        /// </summary>
        public string StrVID = "";
        //是否刷新
        public bool IsSave = false;
        /// <summary>
        /// Caches the whole user table. It is filled on the first CreateTreeViewDepartmentUser call
        /// and then filtered per department instead of querying again.
        /// </summary>
        DataTable ustbl = new DataTable();
        /// <summary>
        /// Column of the cell last double-clicked; the tree combo's TextChanged handler writes back
        /// only to this column of the current row.
        /// </summary>
        int ComboBoxColumnIndex = 0;
        /// <summary>
        /// Signature of the grid-building block that PublicFunctionRows hands to Invoke.
        /// </summary>
        private delegate void UpdateControl();
        //抽象方法时间事件Load
        protected override void AnPaiWorkSmallForm_Shown(object sender, EventArgs e)
        {
            // Fills the arrangement grid first, then the staff tree used to edit its person cells,
            // then the per-user workload list.
            PublicFunctionRows();
            CreateTreeViewBing();
            NoDoTask();
        }


        //未完成任务加载
        private void NoDoTask()
        {
            // Cleared first because this runs again after every successful save, and rows would
            // otherwise repeat.
            this.dgvNotCompletedWork.Rows.Clear();
            // Adds one grid row per returned row, filtered by the logged-in company ID. Cells are
            // added by position, so the grid's columns must be the user name followed by the three
            // count columns in this order.
            DataTable tbl = new BLL_ErpOrder().QueryAdata("User_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'").Tables[0];
            for (int ii = 0; ii < tbl.Rows.Count; ii++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = tbl.Rows[ii]["User_Name"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = tbl.Rows[ii]["Ord_EarlyRepairCout"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = tbl.Rows[ii]["Ord_RefinementCount"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = tbl.Rows[ii]["Ord_DesignerCount"].ToString().Trim();
                row.Cells.Add(cell);
                this.dgvNotCompletedWork.Rows.Add(row);
            }
        }

        //TreeViewEx 加载事件
        private void CreateTreeViewBing()
        {
            //清空节点数据
            this.cmbtreevdgv.TreeView.Nodes.Clear();
            BLL_ErpDepartment departmentBll = new BLL_ErpDepartment();
            // Departments come back ordered by ID descending, and each becomes a root node whose
            // children are that department's users.
            DataTable dtDepartment = departmentBll.GetAllList("ID desc").Tables[0];

            if (dtDepartment.Rows.Count > 0)
            {
                TreeNode tn = null;
                //加载根节点
                for (int j = 0; j < dtDepartment.Rows.Count; j++)
                {
                    // Before the first department, a root whose text is only spaces is added, so
                    // the tree starts with an entry that shows as blank.
                    if (j == 0)
                    {
                        tn = new TreeNode("              ");
                        this.cmbtreevdgv.TreeView.Nodes.Add(tn);
                    }
                    tn = new TreeNode(dtDepartment.Rows[j]["Dt_Name"].ToString());
                    // Children are attached before the node goes into the tree; the department's
                    // ID is the key matched against User_Department.
                    CreateTreeViewDepartmentUser(tn.Nodes, dtDepartment.Rows[j]["ID"].ToString());
                    this.cmbtreevdgv.TreeView.Nodes.Add(tn);
                }
            }
        }

        //加载部门成员的子项
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department ID yields no children.
            if (ClassCode != "")
            {
                // The user table is fetched only while the cache has no rows. If the table really
                // is empty, every department triggers a fresh query.
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = usbll.GetAllList("ID desc").Tables[0];
                }
                // Filters the cached table; for example, ClassCode "3" keeps the rows whose
                // User_Department is 3.
                DataRow[] dr = ustbl.Select("User_Department='" + ClassCode + "'");
                if (dr.Length > 0)
                {
                    TreeNode tn = null;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // Text is the name shown in the combo, Tag is the employee ID that ends up
                        // in the grid cell Tag and is saved, and Name is the user row ID.
                        tn = new TreeNode();
                        tn.Text = dr[i]["User_Name"].ToString();
                        tn.Tag = dr[i]["User_EmployeeID"].ToString();
                        tn.Name = dr[i]["ID"].ToString();
                        nodes.Add(tn);
                    }
                }
            }
        }

        //隐藏下拉框
        private void StrHide()
        {
            // Both overlays sit at fixed pixel positions over one cell. Any resize, scroll, column
            // resize, click or focus loss therefore hides them rather than leaving them over the
            // wrong cell.
            this.cmbtreevdgv.Visible = false;
            this.dtpDateEx.Visible = false;
        }

        //窗体Hide
        protected override void AnPaiWorkSmallForm_Resize(object sender, EventArgs e)
        {
            StrHide();
        }

        //表格双击事件
        protected override void dgvAnPaiWork_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            StrHide();
            // Clicks on the header row or the row headers report index -1 and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Remembered so the tree combo later knows which column it is editing.
                ComboBoxColumnIndex = this.dgvAnPaiWork.CurrentCell.ColumnIndex;
                //动态绑定下拉框
                //初修师
                if (e.ColumnIndex == 4 || e.ColumnIndex == 6 || e.ColumnIndex == 8)
                {
                    DataGridViewCell cell = this.dgvAnPaiWork.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = this.dgvAnPaiWork.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                    this.cmbtreevdgv.Location = r.Location; 
                    // The combo takes the cell's grid-relative rectangle shifted 5 pixels right
                    // and 29 down, and the size of the cell. It starts with the cell's shown name
                    // and its stored employee ID.
                    this.cmbtreevdgv.Location = new Point(r.Location.X + 5, r.Location.Y + 29);
                    this.cmbtreevdgv.Size = r.Size;
                    this.cmbtreevdgv.Visible = true;
                    this.cmbtreevdgv.Text = cell.Value.ToString();
                    this.cmbtreevdgv.Tag = cell.Tag;
                }
                if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9)
                {
                    DataGridViewCell cell = this.dgvAnPaiWork.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = this.dgvAnPaiWork.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                    // Placed the same way as the combo but 28 pixels down; the picker is seeded
                    // with the cell's current date text.
                    this.dtpDateEx.Location = new Point(r.Location.X + 5, r.Location.Y + 28); ;
                    this.dtpDateEx.Size = r.Size;
                    this.dtpDateEx.Visible = true;
                    this.dtpDateEx.DateValue = cell.Value.ToString().Trim();
                }
            }
        }

        //表格滚动事件相关于表头改变
        protected override void dgvAnPaiWork_Scroll(object sender, ScrollEventArgs e)
        {
            StrHide();
        }

        //表格列宽改变事件
        protected override void dgvAnPaiWork_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            StrHide();
        }

        //表格点击事件
        protected override void dgvAnPaiWork_Click(object sender, EventArgs e)
        {
            StrHide();
        }


        //选择初修师事件
        protected override void cmbtreevdgv_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            // Writes back only when the last double-click was on a person column, so a combo
            // change after a date edit leaves the row untouched.
            if (ComboBoxColumnIndex == 4 || ComboBoxColumnIndex == 6 || ComboBoxColumnIndex == 8)
            {
                this.dgvAnPaiWork.CurrentRow.Cells[ComboBoxColumnIndex].Value = this.cmbtreevdgv.Text.Trim();
                // The Tag carries the employee ID, and btnSave_Click saves this Tag rather than
                // the displayed name.
                this.dgvAnPaiWork.CurrentRow.Cells[ComboBoxColumnIndex].Tag = this.cmbtreevdgv.Tag;
            }
        }

        protected override void cmbtreevdgv_Leave(object sender, EventArgs e)
        {
            StrHide();
        }


        //选择时间事件
        protected override void dtpDateEx_TextChanged(object sender, EventArgs e)
        {
            //初修期限
            if (this.dgvAnPaiWork.CurrentCell.ColumnIndex == this.dgvAnPaiWork.Columns["初修期限"].Index)
            {
                // The deadline column is found by name, not by position. A blank picker value
                // clears the cell, which btnSave_Click then treats as no deadline change.
                if (this.dtpDateEx.DateValue.Trim() != "")
                {
                    this.dgvAnPaiWork.CurrentRow.Cells["初修期限"].Value = this.dtpDateEx.DateValue.Trim();
                }
                else
                {
                    this.dgvAnPaiWork.CurrentRow.Cells["初修期限"].Value = "";
                }
            }
            //设计期限
            else if (this.dgvAnPaiWork.CurrentCell.ColumnIndex == this.dgvAnPaiWork.Columns["设计期限"].Index)
            {
                if (this.dtpDateEx.DateValue.Trim() != "")
                {
                    this.dgvAnPaiWork.CurrentRow.Cells["设计期限"].Value = this.dtpDateEx.DateValue.Trim();
                }
                else
                {
                    this.dgvAnPaiWork.CurrentRow.Cells["设计期限"].Value = "";
                }
            }
            //精修期限
            else if (this.dgvAnPaiWork.CurrentCell.ColumnIndex == this.dgvAnPaiWork.Columns["精修期限"].Index)
            {
                if (this.dtpDateEx.DateValue.Trim() != "")
                {
                    this.dgvAnPaiWork.CurrentRow.Cells["精修期限"].Value = this.dtpDateEx.DateValue.Trim();
                }
                else
                {
                    this.dgvAnPaiWork.CurrentRow.Cells["精修期限"].Value = "";
                }
            }
            // After the write, the picker is realigned to the current cell and then hidden, so
            // each date change counts as a single edit.
            DataGridViewCell cell = this.dgvAnPaiWork.CurrentRow.Cells[this.dgvAnPaiWork.CurrentCell.ColumnIndex];
            Rectangle r = this.dgvAnPaiWork.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
            this.dtpDateEx.Location = new Point(r.Location.X + 5, r.Location.Y + 28);
            this.dtpDateEx.Size = r.Size;
            this.dtpDateEx.CustomFormat = " ";
            StrHide();
        }

        protected override void dtpDateEx_Leave(object sender, EventArgs e)
        {
            StrHide();
        }

        /// <summary>
        /// Tag是保存用的 这里显示的是文本姓名
        /// 初修师
        /// 精修师
        /// 设计师
        /// </summary>
        /// <param name="com"></param>
        /// <param name="cellValue"></param>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Clears the selection first so no stale item stays selected. A null value leaves
            // empty text; otherwise the text is set and the item equal to the value is selected,
            // with the last match winning if items repeat. Items are cast to string, so the combo
            // must hold only strings.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            else
            {
                com.Text = cellValue;
                foreach (Object obj in com.Items)
                {
                    if ((string)obj == cellValue)
                    {
                        com.SelectedItem = obj;
                    }
                }
            }
        }

        //保存安排
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // With no rows, nothing happens and no message is shown.
            if (this.dgvAnPaiWork.Rows.Count > 0)
            {
                StrHide();
                // One timestamp and one user ID are stamped on every row saved by this click.
                DateTime Ord_UpdateDateTime = DateTime.Now;
                string Ord_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                List<CommandInfo> infolist = new List<CommandInfo>();

                for (int i = 0; i < this.dgvAnPaiWork.Rows.Count; i++)
                {
                    // Each row's record is reloaded by its hidden VID, so fields not edited here
                    // keep their stored values.
                    Model_ErpOrderDigital omd = odbll.GetModel(Convert.ToInt32(this.dgvAnPaiWork.Rows[i].Cells["VID"].Value));
                    // A person and deadline are written only when the displayed name is non-empty;
                    // an empty cell leaves the loaded value as it was. Example: 初修师 shows a name
                    // with Tag E01 and 初修期限 is blank, so the early-repair name becomes E01 and its
                    // time keeps the stored value.
                    if (this.dgvAnPaiWork.Rows[i].Cells["初修师"].Value.ToString().Trim() != "")
                    {
                        omd.Ordv_ReservationEarlyRepairName = this.dgvAnPaiWork.Rows[i].Cells["初修师"].Tag.ToString().Trim();
                        // The deadline is converted only when DateTimeToString yields a non-empty
                        // yyyy-MM-dd string.
                        if (Command_Validate.DateTimeToString(this.dgvAnPaiWork.Rows[i].Cells["初修期限"].Value, "yyyy-MM-dd") != "")
                        {
                            omd.Ordv_ReservationEarlyRepairTime = Convert.ToDateTime(this.dgvAnPaiWork.Rows[i].Cells["初修期限"].Value);
                        }
                    }
                    if (this.dgvAnPaiWork.Rows[i].Cells["精修师"].Value.ToString().Trim() != "")
                    {
                        omd.Ordv_ReservationRefinementName = this.dgvAnPaiWork.Rows[i].Cells["精修师"].Tag.ToString().Trim();
                        if (Command_Validate.DateTimeToString(this.dgvAnPaiWork.Rows[i].Cells["精修期限"].Value, "yyyy-MM-dd") != "")
                        {
                            omd.Ordv_ReservationRefinementTime = Convert.ToDateTime(this.dgvAnPaiWork.Rows[i].Cells["精修期限"].Value);
                        }
                    }
                    if (this.dgvAnPaiWork.Rows[i].Cells["设计师"].Value.ToString().Trim() != "")
                    {
                        omd.Ordv_ReservationDesignerName = this.dgvAnPaiWork.Rows[i].Cells["设计师"].Tag.ToString().Trim();
                        if (Command_Validate.DateTimeToString(this.dgvAnPaiWork.Rows[i].Cells["设计期限"].Value, "yyyy-MM-dd") != "")
                        {
                            omd.Ordv_ReservationDesignerTime = Convert.ToDateTime(this.dgvAnPaiWork.Rows[i].Cells["设计期限"].Value);
                        }
                    }
                    omd.Ordv_UpdateDateTime = Ord_UpdateDateTime;
                    omd.Ordv_UpdateName = Ord_UpdateName;
                    // Each update is keyed on ID and only collected here, so every row goes to
                    // ExecuteSqlTran in a single call.
                    infolist.Add(odbll.GetUpdateCommandInfo(omd, "ID", "=", "ID", null));
                }
                // A result above zero counts as success. IsSave then tells the caller to refresh,
                // and the workload list is rebuilt to reflect the new assignments.
                if (BLL_ErpOrderDigital.ExecuteSqlTran(infolist) > 0)
                {
                    MessageBoxCustom.Show("保存完成", "提示消息!", MessageBoxButtons.OK);
                    this.IsSave = true;
                    NoDoTask();
                }
                else
                {
                    MessageBoxCustom.Show("保存失败;", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }


        //公共函数
        private void PublicFunctionRows()
        {
            // The query and the grid build are passed as a work delegate to LoadDoWorkMethod,
            // which hands it a BackgroundWorker. Every grid change is wrapped in MyUpdate and run
            // through Invoke, so it happens on the form's thread.
            OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(
             new OBLERIX.ComponentLibrary.LoadBackgroundDoWork(delegate(Object obj, BackgroundWorker backgroundWorker)
             {
                 UpdateControl MyUpdate = null;
                 // The view is filtered by the VID list in StrVID and by the company, and IsVis is
                 // passed along. This call sits outside the try below.
                 DataTable tbl = new BLL_ErpOrder().GetView_DoorCityDigitalArrangeAnPaiWork(" and VID in (" + this.StrVID + ") and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", this.IsVis).Tables[0];
                 try
                 {
                     if (MyUpdate == null) MyUpdate = delegate()
                     {
                         for (int i = 0; i < tbl.Columns.Count; i++)
                         {
                             //人员编号列不显示
                             if (tbl.Columns[i].ColumnName.Trim() != "Ordv_ReservationEarlyRepairName" && tbl.Columns[i].ColumnName.Trim() != "Ordv_ReservationDesignerName" && tbl.Columns[i].ColumnName.Trim() != "Ordv_ReservationRefinementName")
                             {
                                 // Every view column except the three employee-ID columns becomes
                                 // a text column whose Name and header are the view column name.
                                 // That is how 初修师, 初修期限 and the other columns are later found by
                                 // name.
                                 DataGridViewColumn col = new DataGridViewTextBoxColumn();
                                 if (tbl.Columns[i].ColumnName.Trim() == "VID")
                                 {
                                     // VID stays in the grid so the save can find each record, but
                                     // it is hidden.
                                     col.Visible = false;
                                 }                                
                                 col.Name = tbl.Columns[i].ToString().Trim();
                                 col.HeaderText = tbl.Columns[i].ToString().Trim();
                                 this.dgvAnPaiWork.Columns.Add(col);                                
                             }
                         }

                         for (int ii = 0; ii < tbl.Rows.Count; ii++)
                         {
                             // Cells are added by position in a fixed order: VID, order number,
                             // two name cells, then person and deadline for 初修师, 设计师 and 精修师. The
                             // view's visible columns must come in that same order for values to
                             // land under the right headers.
                             DataGridViewRow row = new DataGridViewRow();
                             DataGridViewCell cell = null;
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["VID"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["订单号"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             // Which name column exists depends on the view returned. Reading a
                             // missing column throws, so each catch tries the next candidate; if
                             // none exists, the cell is still added with no value.
                             try
                             {
                                 cell.Value = tbl.Rows[ii]["男/家姓名"].ToString().Trim();
                             }
                             catch
                             {
                                 try
                                 {
                                     cell.Value = tbl.Rows[ii]["家长姓名"].ToString().Trim();
                                 }
                                 catch 
                                 {
                                     try
                                     {
                                         cell.Value = tbl.Rows[ii]["男宾姓名"].ToString().Trim();
                                     }
                                     catch
                                     {
                                         try
                                         {
                                             cell.Value = tbl.Rows[ii]["客户姓名"].ToString().Trim();
                                         }
                                         catch
                                         { 
                                         }
                                     }
                                 }
                                 
                             }                             
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             // This second name cell is added only inside a branch that succeeds,
                             // so if none of the three columns exists, no cell is added for this
                             // slot.
                             try
                             {
                                 cell.Value = tbl.Rows[ii]["女/宝姓名"].ToString().Trim();
                                 row.Cells.Add(cell);
                             }
                             catch
                             {
                                 try
                                 {
                                     cell.Value = tbl.Rows[ii]["宝贝姓名"].ToString().Trim();
                                     row.Cells.Add(cell);
                                 }
                                 catch
                                 {
                                     try
                                     {
                                        cell.Value = tbl.Rows[ii]["女宾姓名"].ToString().Trim();
                                        row.Cells.Add(cell);
                                     }
                                     catch
                                     { 
                                     }
                                 }
                             }
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["初修师"].ToString().Trim();
                             // The displayed name is the Value, and the matching employee-ID
                             // column, which has no grid column, is kept in the Tag for saving.
                             cell.Tag = tbl.Rows[ii]["Ordv_ReservationEarlyRepairName"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["初修期限"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["设计师"].ToString().Trim();
                             cell.Tag = tbl.Rows[ii]["Ordv_ReservationDesignerName"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["设计期限"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["精修师"].ToString().Trim();
                             cell.Tag = tbl.Rows[ii]["Ordv_ReservationRefinementName"].ToString().Trim();
                             row.Cells.Add(cell);
                             cell = new DataGridViewTextBoxCell();
                             cell.Value = tbl.Rows[ii]["精修期限"].ToString().Trim();
                             row.Cells.Add(cell);
                             this.dgvAnPaiWork.Rows.Add(row);
                         }
                     };
                     // Invoke runs the block synchronously on the form's thread. Any exception
                     // during the build is caught below and discarded, leaving whatever rows were
                     // already added.
                     this.Invoke(MyUpdate);
                 }
                 catch
                 {
                 }
             }),
            null);
            try
            {
                // Column setup after the load; if these columns are not present, the lookup throws
                // and is ignored.
                this.dgvAnPaiWork.Columns["订单号"].Width = 120;
                this.dgvAnPaiWork.Columns["VID"].Visible = false;
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Maps IsVis to a fixed name: "2", "0", "1" and "-1" each give their own string, so "1",
        /// for example, gives E_FormA00056. Any other value returns an empty string.
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            string SoleName = "";
            if (IsVis == "2")
            {
                SoleName = "E_FormA00058";
            }
            else if (IsVis == "0")
            {
                SoleName = "E_FormA00057";
            }
            else if (IsVis == "1")
            {
                SoleName = "E_FormA00056";
            }
            else if (IsVis == "-1")
            {
                SoleName = "E_FormA00055";
            }
            return SoleName;
        }


    }
}
