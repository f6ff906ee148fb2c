/*
 * Writes a grid's visible rows and exportable columns to a file, choosing the format by extension:
 * CSV text, or SpreadsheetML XML text. ExportWithDialog asks for a path and then calls Export,
 * which picks the writer. Both writers share IsExported and CellText, so they produce the same
 * columns and the same text for non-numeric cells.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary.DataGridViewExport
{
    /// <summary>
    /// 把表格的可见列和行导出为文件：.csv 为逗号分隔文本，其它扩展名（.xls/.xml）为 Excel 2003 XML 表格。不需要安装 Office。
    /// </summary>
    public static class DataGridViewExcelExport
    {
        /// <summary>
        /// 让用户选择文件名后导出；返回是否已导出
        /// </summary>
        public static bool ExportWithDialog(DataGridView grid, string defaultName)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel 文件(*.xls)|*.xls|CSV 文件(*.csv)|*.csv";
                // The default name is the caption, or "导出", followed by a 14-digit year-to-second
                // timestamp.
                sfd.FileName = (string.IsNullOrEmpty(defaultName) ? "导出" : defaultName) + DateTime.Now.ToString("yyyyMMddHHmmss");
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Exceptions from writing the file are not caught here; the success message
                // appears only after the write returns.
                Export(grid, sfd.FileName);
                System.Windows.Forms.MessageBox.Show("导出成功！", "提示消息!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }

        /// <summary>
        /// 把表格导出到指定文件（按扩展名选格式）
        /// </summary>
        public static void Export(DataGridView grid, string fileName)
        {
            // Only a .csv extension, in any case, gives CSV; every other extension, including
            // .xls, receives the XML format.
            if (string.Equals(Path.GetExtension(fileName), ".csv", StringComparison.OrdinalIgnoreCase))
            {
                // CSV is written with a UTF-8 byte order mark so spreadsheet programs detect the
                // encoding. The XML is written without one because its header declares utf-8.
                File.WriteAllText(fileName, ToCsv(grid), new UTF8Encoding(true));
            }
            else
            {
                File.WriteAllText(fileName, ToExcelXml(grid), new UTF8Encoding(false));
            }
        }

        private static bool IsExported(DataGridViewColumn col)
        {
            // Image and button columns are excluded, so the expand icon column of DataGridViewEc
            // never appears in an export.
            return col.Visible && !(col is DataGridViewImageColumn) && !(col is DataGridViewButtonColumn);
        }

        private static string CellText(DataGridViewCell cell)
        {
            // FormattedValue applies the column's display format; it falls back to the raw Value
            // when the formatted value is null or an image.
            object v = cell.FormattedValue;
            if (v == null || v is System.Drawing.Image)
            {
                v = cell.Value;
            }
            // Null and DBNull become empty text; other values are converted with the current
            // culture.
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 逗号分隔文本（第一行为列标题）
        /// </summary>
        public static string ToCsv(DataGridView grid)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (!IsExported(col)) continue;
                if (!first) sb.Append(',');
                sb.Append(CsvField(col.HeaderText));
                first = false;
            }
            sb.AppendLine();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Skips the placeholder new-row line and rows hidden by the user.
                if (row.IsNewRow || !row.Visible) continue;
                first = true;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (!IsExported(col)) continue;
                    if (!first) sb.Append(',');
                    sb.Append(CsvField(CellText(row.Cells[col.Index])));
                    first = false;
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }

        private static string CsvField(string s)
        {
            // A field is quoted only if it contains a comma, a quote or a line break, with inner
            // quotes doubled: a"b becomes "a""b".
            if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            }
            return s;
        }

        /// <summary>
        /// Excel 2003 XML 表格（SpreadsheetML），Excel 和 WPS 都能打开
        /// </summary>
        public static string ToExcelXml(DataGridView grid)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.AppendLine("<Worksheet ss:Name=\"Sheet1\"><Table>");
            sb.Append("<Row>");
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (!IsExported(col)) continue;
                // SecurityElement.Escape replaces the XML special characters so headers cannot
                // break the markup.
                sb.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(col.HeaderText)).Append("</Data></Cell>");
            }
            sb.AppendLine("</Row>");
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || !row.Visible) continue;
                sb.Append("<Row>");
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (!IsExported(col)) continue;
                    object v = row.Cells[col.Index].Value;
                    // Only these numeric types become Number cells, written with the invariant
                    // culture so the decimal separator is always '.'; dates and every other type
                    // are written as String through CellText.
                    bool isNumber = v is int || v is long || v is decimal || v is double || v is float || v is short;
                    string text = isNumber ? Convert.ToString(v, CultureInfo.InvariantCulture) : CellText(row.Cells[col.Index]);
                    sb.Append("<Cell><Data ss:Type=\"").Append(isNumber ? "Number" : "String").Append("\">")
                      .Append(SecurityElement.Escape(text)).Append("</Data></Cell>");
                }
                sb.AppendLine("</Row>");
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            return sb.ToString();
        }
    }
}
