/*
 * Shared helpers for the order-entry forms. They convert images to and from hex strings for
 * storage, read masked text box input, escape LIKE wildcards, run the order-person picker, convert
 * lunar dates, copy and merge DataGridViews and DataTables, and queue process text messages. Grid
 * copies all start from CopyDataGridView, and MergeDuplicateRows builds on it. Order product
 * tables get their columns from EnsureOrderProductColumns before rows are filled. The SMS method
 * reads the order, then the latest matching template, then each listed customer, and adds an
 * unsent record through the SMS record BLL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 开单及各业务窗体共用的方法：表格复制与合并、图片与十六进制字符串互转、农历转公历、开单人员选择、流程短信
    /// </summary>
    public class PublicCodeClasses
    {
        #region 图片与十六进制字符串
        /// <summary>
        /// 将字节转为十六进制字符串（图片存库用）
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            // Null and empty input both give an empty string instead of throwing.
            if (bytes == null || bytes.Length == 0)
            {
                return "";
            }
            // Each byte becomes exactly two uppercase hex digits, so the capacity is the length
            // times two; bytes {0x0A, 0xFF} give "0AFF".
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 将十六进制字符串转回字节
        /// </summary>
        public static byte[] StringToByte(string hexString)
        {
            // Null becomes empty, and spaces anywhere are removed, so "0A FF" parses the same as
            // "0AFF".
            hexString = (hexString ?? "").Trim().Replace(" ", "");
            // An odd length drops the last character instead of failing, so "0AF" gives the single
            // byte 0x0A.
            if (hexString.Length % 2 != 0)
            {
                hexString = hexString.Substring(0, hexString.Length - 1);
            }
            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // Convert.ToByte with base 16 throws FormatException on any non-hex pair; only an
                // odd length is tolerated.
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// 字节转图片，空或不是图片时返回 null
        /// </summary>
        public static Image GetImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    // The image is copied into a new Bitmap so the stream can be disposed; an
                    // Image from FromStream needs its stream kept open for as long as it lives.
                    return new Bitmap(Image.FromStream(ms));
                }
            }
            catch (ArgumentException)
            {
                // Image.FromStream throws ArgumentException when the bytes are not a valid image,
                // and that case becomes null; other exceptions still propagate.
                return null;
            }
        }

        /// <summary>
        /// 图片框中图片的字节（PNG），没有图片时为空
        /// </summary>
        public static byte[] ImageDatabytes(PictureBox pictureBox)
        {
            if (pictureBox == null || pictureBox.Image == null)
            {
                // Returns an empty array rather than null, so passing it to ToHexString gives "".
                return new byte[0];
            }
            using (MemoryStream ms = new MemoryStream())
            {
                // Drawing through a new Bitmap saves PNG whatever the source format was, and the
                // copy is disposed before the stream is read.
                using (Bitmap bmp = new Bitmap(pictureBox.Image))
                {
                    bmp.Save(ms, ImageFormat.Png);
                }
                return ms.ToArray();
            }
        }
        #endregion

        #region 输入框
        /// <summary>
        /// 输入框中用户输入的文字；掩码输入框不含提示符与掩码中的字面字符
        /// </summary>
        public static string MaskedTextBoxExGetText(Control textBox)
        {
            MaskedTextBox maskedTextBox = textBox as MaskedTextBox;
            if (maskedTextBox == null)
            {
                // Controls that are not masked just return their trimmed Text.
                return textBox.Text.Trim();
            }
            MaskFormat format = maskedTextBox.TextMaskFormat;
            // Switching the format for a moment makes Text return only the typed characters; mask
            // "000-0000" holding "123-4567" gives "1234567". Restoring it afterwards keeps other
            // readers of Text unaffected.
            maskedTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            string text = maskedTextBox.Text;
            maskedTextBox.TextMaskFormat = format;
            return text.Trim();
        }

        /// <summary>
        /// 模糊匹配通配符转义：* % [ ] 各自包进方括号，DataTable.Select 与 SQL 的 LIKE 把它们当普通字符
        /// </summary>
        public static string EscapeLikeWildcards(string value)
        {
            // "50%" becomes "50[%]", and "a[b]" becomes "a[[]b[]]", because each bracket is
            // wrapped on its own.
            return System.Text.RegularExpressions.Regex.Replace(value, @"[\*%\[\]]", "[$0]");
        }

        /// <summary>
        /// 弹出接单人员选择，选定后写回文本框：Text 为姓名，Tag 为 "编号|门市类型"
        /// </summary>
        public void txtOrdersPerson(TextBoxEx txtPersonnel)
        {
            OrdersPersonnelSelectionSuperSmallForm frm = new OrdersPersonnelSelectionSuperSmallForm();
            frm.txtPersonnel = txtPersonnel;
            // 确定时选择框换上新的文本框（Text、Tag 为所选人员），关闭后读取；取消时仍是传入的文本框
            frm.ShowDialog();
            // Text and Tag are read from whatever text box the form holds when it closes, so on
            // cancel the original values are written back unchanged.
            txtPersonnel.Text = frm.txtPersonnel.Text;
            txtPersonnel.Tag = frm.txtPersonnel.Tag;
        }

        /// <summary>
        /// 接单人员文本框 Tag（"编号|门市类型"）中的编号（isValue 为 true）或门市类型（false）
        /// </summary>
        public string txtOrdersPersonGetValueOrTag(TextBoxEx txtPersonnel, bool isValue)
        {
            if (txtPersonnel.Tag == null)
            {
                return "";
            }
            // Tag "E001|2" gives "E001" when isValue is true and "2" when it is false; a Tag
            // without '|' gives "" for false.
            string[] parts = txtPersonnel.Tag.ToString().Trim().Split('|');
            if (isValue)
            {
                return parts[0].Trim();
            }
            return parts.Length > 1 ? parts[1].Trim() : "";
        }
        #endregion

        #region 农历
        /// <summary>
        /// 把写成"年-月-日"的农历日期换成公历日期（闰年里闰月之后的月份顺延一位）
        /// </summary>
        public DateTime GetChineseLunisolarCalendar(string lunarDate)
        {
            // Convert.ToDateTime parses with the current culture, so the text must also be a valid
            // Gregorian date; a lunar 30th of the second month cannot be parsed.
            DateTime date = Convert.ToDateTime(lunarDate);
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            int month = date.Month;
            // GetLeapMonth returns 0 when the year has no leap month. Otherwise it returns the
            // leap month's position in the 13-month year, so a value of 5 means the leap month
            // follows month 4. Lunar months 5 and later then move up one index, and the leap month
            // itself is never chosen here.
            int leapMonth = calendar.GetLeapMonth(date.Year);
            if (leapMonth > 0 && month >= leapMonth)
            {
                month++;
            }
            // Lunar months have 29 or 30 days, so a day 30 in a 29-day month is clamped to 29.
            int day = Math.Min(date.Day, calendar.GetDaysInMonth(date.Year, month));
            // The result is at midnight; a year outside the calendar's supported range throws
            // ArgumentOutOfRangeException.
            return calendar.ToDateTime(date.Year, month, day, 0, 0, 0, 0);
        }
        #endregion

        #region 表格
        /// <summary>
        /// 复制一张表，所有列改为文字列，便于写回转换后的日期等文字
        /// </summary>
        public DataTable GetTableToTable(DataTable table)
        {
            DataTable result = new DataTable(table.TableName);
            foreach (DataColumn column in table.Columns)
            {
                // Every column becomes string, so the copy accepts text anywhere and the original
                // column types are dropped.
                result.Columns.Add(column.ColumnName, typeof(string));
            }
            foreach (DataRow row in table.Rows)
            {
                DataRow newRow = result.NewRow();
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // DBNull becomes an empty string, and every other value becomes its ToString
                    // text.
                    newRow[i] = row[i] == DBNull.Value ? "" : row[i].ToString();
                }
                result.Rows.Add(newRow);
            }
            return result;
        }

        /// <summary>
        /// 表格中的数据（不含新行）转为表，列名为表格列的 Name；单元格有 Tag（如员工格中的员工编号）时取 Tag，否则取显示的值
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable table = new DataTable();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                // Columns are typed object, so cell values keep their own types.
                table.Columns.Add(column.Name, typeof(object));
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                DataRow newRow = table.NewRow();
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    // Tag wins over Value, and a cell with neither becomes DBNull.
                    newRow[column.Name] = row.Cells[column.Index].Tag ?? row.Cells[column.Index].Value ?? DBNull.Value;
                }
                table.Rows.Add(newRow);
            }
            return table;
        }

        /// <summary>
        /// 把套系中的产品（产品表的行）作为订单产品行加入 target（订单产品表 tb_ErpOrderProductList 的结构）。
        /// ht["OrderNumber"] 为订单号，ht["ProductVesting"] 为产品归属（套系中的赠送类型）。
        /// </summary>
        public DataTable GetDgvToTable(DataTable products, DataTable target, Hashtable ht)
        {
            // If target has no columns, only the nine from EnsureOrderProductColumns are added, so
            // class, unit, cost and unit price are written only when target already has those
            // columns.
            EnsureOrderProductColumns(target);
            foreach (DataRow prod in products.Rows)
            {
                DataRow row = target.NewRow();
                // A missing hashtable key gives null, which SetIfColumn skips, leaving the
                // column's default.
                SetIfColumn(row, "OPlist_OrderNumber", ht["OrderNumber"]);
                SetIfColumn(row, "OPlist_ProdNumber", GetIfColumn(prod, "Prod_Number"));
                SetIfColumn(row, "OPlist_ProdName", GetIfColumn(prod, "Prod_Name"));
                // Each package product counts as one unit.
                SetIfColumn(row, "OPlist_ProdQuantity", 1);
                SetIfColumn(row, "OPlist_Type", ht["ProductVesting"]);
                SetIfColumn(row, "OPlist_Class", GetIfColumn(prod, "Prod_Class"));
                SetIfColumn(row, "OPlist_Unit", GetIfColumn(prod, "Prod_Unit"));
                SetIfColumn(row, "OPlist_CostPrice", GetIfColumn(prod, "Prod_CostPrice"));
                SetIfColumn(row, "OPlist_UnitPrice", GetIfColumn(prod, "Prod_SellingPrice"));
                target.Rows.Add(row);
            }
            return target;
        }

        /// <summary>
        /// 开单界面的产品表格（T_Column1 产品编号、T_Column2 名称、T_Column3 售价、T_Column4 数量、
        /// T_Column5 加急、T_Column6 加急时间、T_Column7 批次）转为订单产品表 tb_ErpOrderProductList 结构的行
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv, string orderNumber, bool isProduct)
        {
            DataTable table = new DataTable("tb_ErpOrderProductList");
            EnsureOrderProductColumns(table);
            // The prefix picks the product grid's T_ columns or the service grid's H_ columns; a
            // missing column reads as "".
            string prefix = isProduct ? "T_" : "H_";
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                DataRow newRow = table.NewRow();
                newRow["OPlist_OrderNumber"] = orderNumber;
                newRow["OPlist_ProdNumber"] = CellText(dgv, row, prefix + "Column1");
                newRow["OPlist_ProdName"] = CellText(dgv, row, prefix + "Column2");
                // NumberText turns only an empty cell into "0"; any other text, numeric or not,
                // reaches the row unchanged.
                newRow["OPlist_ProdSoldPrice"] = NumberText(CellText(dgv, row, prefix + "Column3"));
                newRow["OPlist_ProdQuantity"] = NumberText(CellText(dgv, row, prefix + "Column4"));
                // Only the exact text "加急" marks a row as expedited.
                newRow["OPlist_IsExpedited"] = CellText(dgv, row, prefix + "Column5") == "加急" ? "1" : "0";
                newRow["OPlist_ExpeditedTime"] = CellText(dgv, row, prefix + "Column6");
                newRow["OPlist_Batch"] = NumberText(CellText(dgv, row, prefix + "Column7"));
                // OPlist_Type is "1" for product rows and "0" for service rows.
                newRow["OPlist_Type"] = isProduct ? "1" : "0";
                table.Rows.Add(newRow);
            }
            return table;
        }

        /// <summary>
        /// 复制一个表格（列与数据），返回的新表格不在任何窗体上
        /// </summary>
        public DataGridViewEx GetDgvToNewDgv(DataGridView dgv)
        {
            return CopyDataGridView(dgv);
        }

        /// <summary>
        /// 复制一个表格，用于打印；showHidden 为 false 时不复制隐藏的列
        /// </summary>
        public DataGridViewEx GetDgvToDgv(DataGridView dgv, bool showHidden)
        {
            DataGridViewEx copy = CopyDataGridView(dgv);
            if (!showHidden)
            {
                // Iterating from the end means RemoveAt only shifts columns already checked, so
                // index i in the copy still matches the same column in dgv.
                for (int i = copy.Columns.Count - 1; i >= 0; i--)
                {
                    if (!dgv.Columns[i].Visible)
                    {
                        copy.Columns.RemoveAt(i);
                    }
                }
            }
            return copy;
        }

        /// <summary>
        /// 复制产品表格，并把产品编号（T_Column1）、售价（T_Column3）、加急（T_Column5）、加急时间（T_Column6）、
        /// 批次（T_Column7）都相同的行合并为一行，数量（T_Column4）相加
        /// </summary>
        public DataGridViewEx GetDgvMergeDuplicateNewDgv_Prod(DataGridView dgv)
        {
            return MergeDuplicateRows(dgv, "T_Column1", "T_Column4", new string[] { "T_Column3", "T_Column5", "T_Column6", "T_Column7" });
        }

        /// <summary>
        /// 复制服务表格，并把服务编号（H_Column1）与价格（H_Column3）相同的行合并为一行，数量（H_Column4）相加
        /// </summary>
        public DataGridViewEx GetDgvMergeDuplicateNewDgv_Service(DataGridView dgv)
        {
            return MergeDuplicateRows(dgv, "H_Column1", "H_Column4", new string[] { "H_Column3" });
        }

        /// <summary>
        /// Columns are cloned and row values copied by position, along with each row's Tag; cell
        /// Tags are not carried over. AllowUserToAddRows is off, so Rows.Count counts data rows
        /// only.
        /// </summary>
        private static DataGridViewEx CopyDataGridView(DataGridView dgv)
        {
            DataGridViewEx copy = new DataGridViewEx();
            copy.AllowUserToAddRows = false;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                copy.Columns.Add((DataGridViewColumn)column.Clone());
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                object[] values = new object[dgv.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = row.Cells[i].Value;
                }
                // Rows.Add returns the new row's index, which is used to set that row's Tag.
                copy.Rows[copy.Rows.Add(values)].Tag = row.Tag;
            }
            return copy;
        }

        /// <summary>
        /// Rows sharing the key and all sameColumns values collapse into the first such row, which
        /// keeps its other cells. Two rows P01, price 10, quantity 2 and P01, price 10, quantity 3
        /// become one row with quantity "5".
        /// </summary>
        private static DataGridViewEx MergeDuplicateRows(DataGridView dgv, string keyColumn, string quantityColumn, string[] sameColumns)
        {
            DataGridViewEx copy = CopyDataGridView(dgv);
            Dictionary<string, DataGridViewRow> firstRows = new Dictionary<string, DataGridViewRow>();
            for (int i = 0; i < copy.Rows.Count; i++)
            {
                DataGridViewRow row = copy.Rows[i];
                StringBuilder key = new StringBuilder(CellText(copy, row, keyColumn));
                foreach (string name in sameColumns)
                {
                    key.Append('\u0001').Append(CellText(copy, row, name));
                }
                DataGridViewRow first;
                if (firstRows.TryGetValue(key.ToString(), out first))
                {
                    // Quantities are parsed invariantly and unparseable text counts as 0; "2" plus
                    // "3.5" is written back as "5.5".
                    decimal sum = ToDecimal(CellText(copy, first, quantityColumn)) + ToDecimal(CellText(copy, row, quantityColumn));
                    first.Cells[quantityColumn].Value = sum.ToString(CultureInfo.InvariantCulture);
                    copy.Rows.RemoveAt(i);
                    // Stepping back after RemoveAt keeps the row that moved into position i from
                    // being skipped.
                    i--;
                }
                else
                {
                    firstRows.Add(key.ToString(), row);
                }
            }
            return copy;
        }

        private static void EnsureOrderProductColumns(DataTable table)
        {
            string[] names = { "OPlist_OrderNumber", "OPlist_ProdNumber", "OPlist_ProdName", "OPlist_ProdSoldPrice", "OPlist_ProdQuantity",
                               "OPlist_IsExpedited", "OPlist_ExpeditedTime", "OPlist_Batch", "OPlist_Type" };
            // A table that already has any column is left as it is, even if some of the nine names
            // are missing from it.
            if (table.Columns.Count > 0)
            {
                return;
            }
            foreach (string name in names)
            {
                table.Columns.Add(name, typeof(string));
            }
        }

        private static void SetIfColumn(DataRow row, string column, object value)
        {
            // Null values and unknown columns are skipped; DBNull is not null, so it is written.
            if (row.Table.Columns.Contains(column) && value != null)
            {
                row[column] = value;
            }
        }

        private static object GetIfColumn(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column] : null;
        }

        private static string CellText(DataGridView dgv, DataGridViewRow row, string column)
        {
            // A missing column or a null cell value gives "" instead of throwing.
            if (!dgv.Columns.Contains(column) || row.Cells[column].Value == null)
            {
                return "";
            }
            return row.Cells[column].Value.ToString().Trim();
        }

        private static string NumberText(string text)
        {
            return text == "" ? "0" : text;
        }

        private static decimal ToDecimal(string text)
        {
            decimal value;
            // Parsing uses the invariant culture, so a comma is not read as a decimal point;
            // failure gives 0.
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }
        #endregion

        #region 流程短信
        /// <summary>
        /// 订单流程到某一步时给订单的客人发短信：模板取系统配置中编码为该流程、类型为订单类型且已启用的一条，
        /// xxx 换成客人姓名，"先生/女士"按性别换；同一号码同一内容当天只记一次，记为"暂未发送"等待短信发送。
        /// </summary>
        public static void OrderProcessSendSMS(string ordNumber, EnumPublic.ProcessSendSMS processType)
        {
            DataTable order = SQLHelper.Query("select Ord_Type, Ord_CustomerListID from tb_ErpOrder where Ord_Number = @Ord_Number",
                new SqlParameter("@Ord_Number", ordNumber)).Tables[0];
            // An unknown order number ends the method without any message.
            if (order.Rows.Count == 0)
            {
                return;
            }
            // Rows are sorted by ID descending, and only the newest one is checked, so a disabled
            // newest template stops sending even if an older one is enabled.
            DataTable template = SQLHelper.Query("select Sconfig_Remark, Sconfig_IsEnabled from tb_ErpSystemConfigure where Sconfig_Code = @Sconfig_Code and Sconfig_Type = @Sconfig_Type order by ID desc",
                new SqlParameter("@Sconfig_Code", processType.ToString()),
                new SqlParameter("@Sconfig_Type", order.Rows[0]["Ord_Type"].ToString().Trim())).Tables[0];
            if (template.Rows.Count == 0 || !Convert.ToBoolean(template.Rows[0]["Sconfig_IsEnabled"]))
            {
                return;
            }
            string templateSMS = template.Rows[0]["Sconfig_Remark"].ToString().Trim();
            // One timestamp is used for the whole call, so all records share a creation time and
            // the same day window.
            DateTime now = DateTime.Now;
            BLL_ErpSMSRecord recordBll = new BLL_ErpSMSRecord();
            // Ord_CustomerListID holds comma-separated customer numbers, and each is trimmed; an
            // entry with no matching customer or no phone is skipped.
            foreach (string customerNumber in order.Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(','))
            {
                DataTable customer = SQLHelper.Query("select Cus_Name, Cus_Telephone, Cus_Sex from tb_ErpCustomer where Cus_CustomerNumber = @Cus_CustomerNumber",
                    new SqlParameter("@Cus_CustomerNumber", customerNumber.Trim())).Tables[0];
                if (customer.Rows.Count == 0)
                {
                    continue;
                }
                string phone = customer.Rows[0]["Cus_Telephone"].ToString().Trim();
                if (phone == "")
                {
                    continue;
                }
                string name = customer.Rows[0]["Cus_Name"].ToString().Trim();
                // Every "xxx" becomes the customer name; Cus_Sex true gives "女士" and false gives
                // "先生".
                string content = templateSMS.Replace("xxx", name).Replace("先生/女士", Convert.ToBoolean(customer.Rows[0]["Cus_Sex"]) ? "女士" : "先生");
                // The window runs from today's midnight to 23:59:59 and compares the creation
                // time, the phone number and the exact final content, so different names or
                // greetings count as different messages.
                object sentToday = SQLHelper.GetSingle("select count(1) from tb_ErpSMSRecord where Smsr_RecipientNumber = @Phone and Smsr_Content = @Content and Smsr_CreateDatetime between @Start and @End",
                    new SqlParameter("@Phone", phone),
                    new SqlParameter("@Content", content),
                    new SqlParameter("@Start", now.Date),
                    new SqlParameter("@End", now.Date.AddDays(1).AddSeconds(-1)));
                if (sentToday != null && Convert.ToInt32(sentToday) > 0)
                {
                    continue;
                }
                Model_ErpSMSRecord model = new Model_ErpSMSRecord();
                model.Smsr_RecipientNumber = phone;
                model.Smsr_Content = content;
                model.Smsr_SendCreateDatetime = now;
                // Only a record with this status is inserted; nothing is sent by this method
                // itself.
                model.Smsr_Status = "暂未发送";
                // The sender recorded is the name of the user currently logged in.
                model.Smsr_SendPeople = SuccessfulLogin.LoginUserModel.User_Name;
                model.Smsr_CreateDatetime = now;
                recordBll.Add(model);
            }
        }
        #endregion
    }
}
