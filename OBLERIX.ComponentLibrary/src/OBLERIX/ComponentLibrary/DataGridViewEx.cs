/*
 * A data-bound grid with the blue theme, file export, and a remembered sort column for queries
 * that sort on the server. A left click on a sortable column header toggles the stored column name
 * and direction. GetSortedColumnModel returns that choice, or the caller's default, as an ORDER BY
 * fragment for the next query. DataGridViewBind then binds the first table of the result, hides
 * columns, sets every column to programmatic sorting and draws the glyph for the sort that was
 * used. Binding marshals itself onto the UI thread, so it can be called from a worker thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary.DataGridViewExport;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 表格：蓝色主题、导出、记住用户点选的排序列（分页查询按它排序）
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// 排序信息：OrderStr 为可直接放进 order by 的排序字符串
        /// </summary>
        public class SortedColumnModel
        {
            /// <summary>排序列名</summary>
            public string ColumnName { get; set; }

            /// <summary>排序方向</summary>
            public ListSortDirection Direction { get; set; }

            /// <summary>排序字符串，如 " [订单号] DESC"</summary>
            public string OrderStr
            {
                // Example: ColumnName "Id" with Descending gives " [Id] DESC"; the leading space
                // lets it be appended directly after "order by".
                get { return " [" + ColumnName + "] " + (Direction == ListSortDirection.Descending ? "DESC" : "ASC"); }
            }
        }

        /// <summary>
        /// Only stored and returned by the property in this class.
        /// </summary>
        private string gridViewUniquelyIdentify;
        private bool isCompleteBonding;
        private string sortedColumnName;
        private ListSortDirection sortedDirection = ListSortDirection.Descending;

        public DataGridViewEx()
        {
            this.DoubleBuffered = true;
            // The theme is applied once at construction; calling RefreshTheme again restores the
            // colours if they were changed later.
            RefreshTheme();
        }

        /// <summary>
        /// 表格的唯一标识（区分不同窗体、不同版本下的表格）
        /// </summary>
        [Category("组件扩展属性")]
        public string GridViewUniquelyIdentify
        {
            get { return gridViewUniquelyIdentify; }
            set { gridViewUniquelyIdentify = value; }
        }

        /// <summary>
        /// 绑定完成后是否按内容调整列宽
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool IsCompleteBonding
        {
            get { return isCompleteBonding; }
            set { isCompleteBonding = value; }
        }

        /// <summary>
        /// 按蓝色主题设置表头、行、选中行的颜色
        /// </summary>
        public void RefreshTheme()
        {
            this.EnableHeadersVisualStyles = false;
            this.BackgroundColor = Color.White;
            this.GridColor = UIBlueThemeResources.BorderAreaColor;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(223, 236, 250);
            this.ColumnHeadersDefaultCellStyle.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 236, 250);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = UIBlueThemeResources.TitleTextColor;
            this.DefaultCellStyle.SelectionBackColor = Color.FromArgb(51, 153, 255);
            this.DefaultCellStyle.SelectionForeColor = Color.White;
            // Rows 0, 2, 4 use the Single colour and the alternating rows 1, 3, 5 use the Double
            // colour.
            this.RowsDefaultCellStyle.BackColor = DataGridViewRowsBackColor_Single();
            this.AlternatingRowsDefaultCellStyle.BackColor = DataGridViewRowsBackColor_Double();
        }

        /// <summary>
        /// 单数行底色
        /// </summary>
        public Color DataGridViewRowsBackColor_Single()
        {
            return Color.White;
        }

        /// <summary>
        /// 双数行底色
        /// </summary>
        public Color DataGridViewRowsBackColor_Double()
        {
            return UIBlueThemeResources.AreaBackgroundColor;
        }

        /// <summary>
        /// 把表格导出为 Excel 或 CSV 文件（弹出保存对话框）
        /// </summary>
        public void ExportDataTable()
        {
            DataGridViewExcelExport.ExportWithDialog(this, this.FindForm() != null ? this.FindForm().Text : null);
        }

        /// <summary>
        /// 取排序信息：用户点过列头时用该列和方向，否则用给定的默认列和方向
        /// </summary>
        public SortedColumnModel GetSortedColumnModel(string defaultColumnName, ListSortDirection defaultDirection)
        {
            SortedColumnModel model = new SortedColumnModel();
            // A null or empty stored name means no sortable header has been clicked yet, so the
            // caller's default is used.
            if (!string.IsNullOrEmpty(sortedColumnName))
            {
                model.ColumnName = sortedColumnName;
                model.Direction = sortedDirection;
            }
            else
            {
                model.ColumnName = defaultColumnName;
                model.Direction = defaultDirection;
            }
            return model;
        }

        /// <summary>
        /// 绑定查询结果（可在后台线程调用）：绑定第一张表，隐藏给定列，显示排序标记，设右键菜单
        /// </summary>
        /// <param name="ds">查询结果</param>
        /// <param name="sortModel">本次查询所用的排序</param>
        /// <param name="contextMenuStrip">右键菜单</param>
        /// <param name="isAutoSizeColumns">是否按内容调整列宽</param>
        /// <param name="hideColumns">要隐藏的列名，逗号分隔</param>
        public void DataGridViewBind(DataSet ds, SortedColumnModel sortModel, ContextMenuStripEx contextMenuStrip, bool isAutoSizeColumns, string hideColumns)
        {
            // Invoke blocks until the re-entrant call finishes on the UI thread, so the caller
            // returns only after binding is done.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { DataGridViewBind(ds, sortModel, contextMenuStrip, isAutoSizeColumns, hideColumns); }));
                return;
            }
            // A null DataSet, or one with no tables, binds null and leaves the grid without rows.
            DataTable tbl = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
            this.AutoGenerateColumns = true;
            this.DataSource = tbl;
            if (contextMenuStrip != null)
            {
                this.ContextMenuStrip = contextMenuStrip;
            }
            HideColumns(hideColumns);
            // Programmatic mode stops the grid from sorting on its own while still letting
            // OnColumnHeaderMouseClick treat the column as sortable. Clearing the glyphs removes
            // marks left by the previous bind.
            foreach (DataGridViewColumn col in this.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            // The glyph is drawn only if the sort column exists in the new result.
            if (sortModel != null && this.Columns.Contains(sortModel.ColumnName))
            {
                this.Columns[sortModel.ColumnName].HeaderCell.SortGlyphDirection = sortModel.Direction == ListSortDirection.Descending ? SortOrder.Descending : SortOrder.Ascending;
            }
            if (isAutoSizeColumns)
            {
                this.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
            // Leaves no row selected after binding.
            this.ClearSelection();
        }

        /// <summary>
        /// 清空所有行（绑定了 DataTable 时清空该表的行，绑定其它数据源时解除绑定）
        /// </summary>
        public void ClearAllRows()
        {
            // Three cases: a bound DataTable has its rows cleared but keeps its columns and
            // binding, any other source is unbound, and an unbound grid clears its rows directly.
            DataTable tbl = this.DataSource as DataTable;
            if (tbl != null)
            {
                tbl.Rows.Clear();
            }
            else if (this.DataSource != null)
            {
                this.DataSource = null;
            }
            else
            {
                this.Rows.Clear();
            }
        }

        /// <summary>
        /// 隐藏给定列（逗号分隔的列名）
        /// </summary>
        internal void HideColumns(string hideColumns)
        {
            // A null or empty list hides nothing; names are trimmed, and unknown names are
            // skipped.
            if (string.IsNullOrEmpty(hideColumns))
            {
                return;
            }
            foreach (string name in hideColumns.Split(','))
            {
                string n = name.Trim();
                if (n.Length > 0 && this.Columns.Contains(n))
                {
                    this.Columns[n].Visible = false;
                }
            }
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.Button == MouseButtons.Left)
            {
                DataGridViewColumn col = this.Columns[e.ColumnIndex];
                string name = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                if (col.SortMode != DataGridViewColumnSortMode.NotSortable)
                {
                    // 记住用户点选的排序列与方向，下次分页查询用它排序
                    sortedDirection = (sortedColumnName == name && sortedDirection == ListSortDirection.Ascending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    // Example: the first click on "Id" gives Id ascending, the second Id
                    // descending, the third ascending again; clicking a different column starts
                    // again at ascending.
                    sortedColumnName = name;
                    // When data is bound, the rows already shown are also sorted through the bound
                    // source; an unbound grid only remembers the choice for the next query.
                    if (this.DataSource != null)
                    {
                        this.Sort(col, sortedDirection);
                    }
                }
            }
            // The base handler runs after the stored sort is updated, so ColumnHeaderMouseClick
            // subscribers already see the new column and direction.
            base.OnColumnHeaderMouseClick(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // When enabled, column widths are refitted to the displayed cells after every binding
            // completes.
            if (isCompleteBonding)
            {
                this.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
        }
    }
}
