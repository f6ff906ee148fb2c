/*
 * Shows a master table in which clicking the icon in the first column of an expandable main row
 * toggles child rows inserted directly beneath it. Rows are told apart only by their Tag: "Main"
 * for expandable main rows, "MainNoVice" for main rows that cannot expand, and "Vice" for inserted
 * child rows. Collapsing deletes the run of Vice rows under the main row. Expanding only swaps the
 * icon, makes that row current and raises EventRowExpandCollapse. The handler is then expected to
 * call DataSourceVice with the child table, which inserts rows under the current row's main row.
 * DataColumns and DataSourceMain each rebuild the columns with the image column first, so data
 * column i lands at grid index i + 1.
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
    /// 可展开的表格：主行第一列是展开/折叠图标，展开时在主行下面插入子行（子订单）
    /// </summary>
    public class DataGridViewEc : DataGridView
    {
        /// <summary>
        /// 展开/折叠事件参数
        /// </summary>
        public class EventExpandCollapse : EventArgs
        {
            public EventExpandCollapse(bool expandOrCollapse, int rowIndex)
            {
                this.ExpandOrCollapse = expandOrCollapse;
                this.RowIndex = rowIndex;
            }

            /// <summary>true 为展开，false 为折叠</summary>
            public bool ExpandOrCollapse { get; private set; }

            /// <summary>主行的行号</summary>
            public int RowIndex { get; private set; }
        }

        /// <summary>
        /// 展开/折叠事件委托
        /// </summary>
        public delegate void EventExpandCollapseHandler(EventExpandCollapse e);

        /// <summary>
        /// 点击主行的展开/折叠图标时发生；展开时处理程序调用 DataSourceVice 插入子行
        /// </summary>
        public event EventExpandCollapseHandler EventRowExpandCollapse;

        /// <summary>展开/折叠图标列的列名</summary>
        public const string ExpandColumnName = "colExpandCollapse";
        /// <summary>
        /// Row Tag markers; a main row that cannot expand is tagged MainRowTag + "NoVice", which
        /// equals neither value, so clicks on it and the searches for child rows both skip it.
        /// </summary>
        private const string MainRowTag = "Main";
        private const string ViceRowTag = "Vice";

        private Image imgExpand;
        private Image imgCollapse;
        private int imageWidth = 15;
        private int imageHeight = 15;
        /// <summary>
        /// A row is expandable only when its ViceOrderCount value is strictly greater than this.
        /// With the default 1, a count of 1 gets no icon and a count of 2 does.
        /// </summary>
        private int viceCount = 1;
        /// <summary>
        /// Shared 1x1 bitmap placed in the icon cell of child rows and non-expandable main rows, so
        /// those cells show no icon.
        /// </summary>
        private readonly Image blankImage = new Bitmap(1, 1);

        public DataGridViewEc()
        {
            this.DoubleBuffered = true;
            this.AllowUserToAddRows = false;
            this.EnableHeadersVisualStyles = false;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(223, 236, 250);
            this.ColumnHeadersDefaultCellStyle.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.GridColor = UIBlueThemeResources.BorderAreaColor;
            this.BackgroundColor = Color.White;
        }

        /// <summary>展开图标</summary>
        [Category("组件扩展属性")]
        public Image ImgExpand { get { return imgExpand; } set { imgExpand = value; } }

        /// <summary>折叠图标</summary>
        [Category("组件扩展属性")]
        public Image ImgCollapse { get { return imgCollapse; } set { imgCollapse = value; } }

        /// <summary>图标宽度</summary>
        [Category("组件扩展属性")]
        public int ImageWidth { get { return imageWidth; } set { imageWidth = value; } }

        /// <summary>图标高度</summary>
        [Category("组件扩展属性")]
        public int ImageHeight { get { return imageHeight; } set { imageHeight = value; } }

        /// <summary>
        /// 子单数超过此值的主行才可展开（按名称以 ViceOrderCount 结尾的列判断；没有该列时每行都可展开）
        /// </summary>
        [Category("组件扩展属性")]
        public int ViceCount { get { return viceCount; } set { viceCount = value; } }

        /// <summary>单数行底色</summary>
        public Color DataGridViewRowsBackColor_Single()
        {
            return Color.White;
        }

        /// <summary>双数行底色</summary>
        public Color DataGridViewRowsBackColor_Double()
        {
            return UIBlueThemeResources.AreaBackgroundColor;
        }

        /// <summary>
        /// Falls back to the embedded resource images when no custom expand or collapse image was
        /// assigned.
        /// </summary>
        private Image ExpandImage
        {
            get { return imgExpand ?? Properties.Resources.Expand; }
        }

        private Image CollapseImage
        {
            get { return imgCollapse ?? Properties.Resources.Collapse; }
        }

        /// <summary>
        /// 只建列不加行（逗号分隔的列名），隐藏给定列
        /// </summary>
        public void DataColumns(string fieldNames, string hideFields)
        {
            // Rows are cleared before columns, and the icon column is added first so it sits at
            // index 0, which the row builders and OnCellClick address as Cells[0].
            this.Rows.Clear();
            this.Columns.Clear();
            AddExpandColumn();
            foreach (string f in (fieldNames ?? "").Split(','))
            {
                // Square brackets are stripped, so "[Name]" and "Name" give the same column; empty
                // names and repeated names are skipped.
                string name = f.Trim().Trim('[', ']');
                if (name.Length > 0 && !this.Columns.Contains(name))
                {
                    this.Columns.Add(name, name);
                }
            }
            // Hidden names are only trimmed of spaces, so they must be given without brackets to
            // match.
            HideColumns(hideFields);
        }

        /// <summary>
        /// 显示主表（同 DataSourceMain）
        /// </summary>
        public new void DataSource(DataTable tbl, string hideFields)
        {
            DataSourceMain(tbl, hideFields);
        }

        /// <summary>
        /// 显示主表：每行一条主记录，可展开的行第一列显示展开图标
        /// </summary>
        public void DataSourceMain(DataTable tbl, string hideFields)
        {
            // The grid is filled with unbound rows, so any earlier binding is dropped first; a
            // null table leaves the grid with no rows and no columns.
            base.DataSource = null;
            this.Rows.Clear();
            this.Columns.Clear();
            if (tbl == null)
            {
                return;
            }
            AddExpandColumn();
            foreach (DataColumn dc in tbl.Columns)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = dc.ColumnName;
                col.HeaderText = dc.ColumnName;
                col.ValueType = dc.DataType;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns.Add(col);
            }
            HideColumns(hideFields);
            // The match ignores case, and if several column names end with ViceOrderCount the last
            // one wins.
            string countColumn = null;
            foreach (DataColumn dc in tbl.Columns)
            {
                if (dc.ColumnName.EndsWith("ViceOrderCount", StringComparison.OrdinalIgnoreCase))
                {
                    countColumn = dc.ColumnName;
                }
            }
            int mainIndex = 0;
            foreach (DataRow dr in tbl.Rows)
            {
                bool canExpand = true;
                if (countColumn != null)
                {
                    int count;
                    // The value is parsed from its text form, so DBNull or non-numeric text makes
                    // the row non-expandable. With ViceCount 1, "3" gives true and "1" gives
                    // false.
                    canExpand = int.TryParse(Convert.ToString(dr[countColumn]), out count) && count > viceCount;
                }
                DataGridViewRow row = new DataGridViewRow();
                // CreateCells builds one cell per grid column, including hidden ones, so table
                // column i goes to cell i + 1 after the icon cell.
                row.CreateCells(this);
                row.Cells[0].Value = canExpand ? ExpandImage : blankImage;
                for (int i = 0; i < tbl.Columns.Count; i++)
                {
                    row.Cells[i + 1].Value = dr[i];
                }
                row.Tag = canExpand ? MainRowTag : MainRowTag + "NoVice";
                // Colours alternate by main-row position: rows 0, 2, 4 get the Single colour and
                // rows 1, 3 get the Double colour. Child rows inserted later do not shift these.
                row.DefaultCellStyle.BackColor = (mainIndex % 2 == 0) ? DataGridViewRowsBackColor_Single() : DataGridViewRowsBackColor_Double();
                this.Rows.Add(row);
                mainIndex++;
            }
        }

        /// <summary>
        /// 在当前主行下插入子行（列按名称对应）
        /// </summary>
        public void DataSourceVice(DataTable tbl)
        {
            // Works from CurrentRow, which OnCellClick moves to the clicked main row before
            // raising the expand event; a null table or no current row does nothing.
            if (tbl == null || this.CurrentRow == null)
            {
                return;
            }
            // If the current row is a child row, this walks up to the main row above it; a
            // negative result means none was found.
            int mainIndex = GetMainRowIndex(this.CurrentRow.Index);
            if (mainIndex < 0)
            {
                return;
            }
            // Existing child rows are removed first, so a second call replaces them rather than
            // adding duplicates.
            RemoveViceRows(mainIndex);
            Color back = Color.FromArgb(255, 250, 230);
            int insertAt = mainIndex + 1;
            foreach (DataRow dr in tbl.Rows)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this);
                row.Cells[0].Value = blankImage;
                foreach (DataColumn dc in tbl.Columns)
                {
                    // Only table columns whose names match a grid column are copied; the other
                    // cells stay empty.
                    if (this.Columns.Contains(dc.ColumnName))
                    {
                        row.Cells[this.Columns[dc.ColumnName].Index].Value = dr[dc];
                    }
                }
                row.Tag = ViceRowTag;
                row.DefaultCellStyle.BackColor = back;
                // insertAt advances with each row, so the child rows keep the table's order
                // beneath the main row.
                this.Rows.Insert(insertAt++, row);
            }
        }

        /// <summary>
        /// 把表格导出为 Excel 或 CSV 文件（弹出保存对话框）
        /// </summary>
        public void ExportDataTable()
        {
            // The owning form's caption, if there is a form, becomes the default file name.
            DataGridViewExcelExport.ExportWithDialog(this, this.FindForm() != null ? this.FindForm().Text : null);
        }

        private void AddExpandColumn()
        {
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            col.Name = ExpandColumnName;
            col.HeaderText = "";
            // With the default ImageWidth of 15, the column is 25 pixels wide.
            col.Width = imageWidth + 10;
            col.ImageLayout = DataGridViewImageCellLayout.Zoom;
            col.Resizable = DataGridViewTriState.False;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            // A null NullValue makes an empty image cell draw nothing instead of the default
            // placeholder image.
            col.DefaultCellStyle.NullValue = null;
            this.Columns.Add(col);
        }

        private void HideColumns(string hideFields)
        {
            foreach (string f in (hideFields ?? "").Split(','))
            {
                string name = f.Trim();
                if (name.Length > 0 && this.Columns.Contains(name))
                {
                    this.Columns[name].Visible = false;
                }
            }
        }

        private int GetMainRowIndex(int index)
        {
            // Moves upward past Vice rows and returns -1 only if every row from index down to 0 is
            // a child row.
            while (index >= 0 && Convert.ToString(this.Rows[index].Tag) == ViceRowTag)
            {
                index--;
            }
            return index;
        }

        /// <summary>
        /// Deletes the contiguous Vice rows right after mainIndex. The return value doubles as the
        /// "was expanded" state, because an expanded row is recognized only by having child rows
        /// below it.
        /// </summary>
        private bool RemoveViceRows(int mainIndex)
        {
            bool removed = false;
            while (mainIndex + 1 < this.Rows.Count && Convert.ToString(this.Rows[mainIndex + 1].Tag) == ViceRowTag)
            {
                this.Rows.RemoveAt(mainIndex + 1);
                removed = true;
            }
            return removed;
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            // Ignores clicks on headers (row -1), on the row-header column (column -1) and on any
            // column other than the icon column.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || this.Columns[e.ColumnIndex].Name != ExpandColumnName)
            {
                return;
            }
            DataGridViewRow row = this.Rows[e.RowIndex];
            // Only rows tagged exactly "Main" toggle; "MainNoVice" rows and child rows are
            // ignored.
            if (Convert.ToString(row.Tag) != MainRowTag)
            {
                return;
            }
            // If child rows were found and removed, the row was expanded and this click collapses
            // it; otherwise it expands. If an expand handler inserts nothing, the row keeps the
            // collapse icon with no children, and the next click is treated as an expand again.
            bool expanded = RemoveViceRows(e.RowIndex);
            if (expanded)
            {
                row.Cells[0].Value = ExpandImage;
                RaiseExpandCollapse(false, e.RowIndex);
            }
            else
            {
                row.Cells[0].Value = CollapseImage;
                // The row is made current before the event is raised because DataSourceVice
                // inserts under CurrentRow.
                this.CurrentCell = row.Cells[FirstVisibleDataColumn()];
                RaiseExpandCollapse(true, e.RowIndex);
            }
        }

        /// <summary>
        /// Returns the first visible column, normally the icon column at index 0, so CurrentCell
        /// can be set to a visible cell; returns 0 if no column is visible.
        /// </summary>
        private int FirstVisibleDataColumn()
        {
            for (int i = 0; i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Visible)
                {
                    return i;
                }
            }
            return 0;
        }

        private void RaiseExpandCollapse(bool expand, int rowIndex)
        {
            // Nothing is raised when no handler is attached, and then no child rows are loaded.
            if (EventRowExpandCollapse != null)
            {
                EventRowExpandCollapse(new EventExpandCollapse(expand, rowIndex));
            }
        }
    }
}
