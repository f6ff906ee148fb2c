/*
 * Writes an edited pickup grid back in a single transaction. Each row with an ID becomes one
 * parameterized update of reservation time, pickup person and updater. The time is built from the
 * date and time columns, and Text reads columns that may be missing or null as "".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderProductList
    {
        /// <summary>
        /// 保存预约取件的安排（GetView_CameraControlBookReservationTakePieces 的表格改过后的内容）：
        /// 按 ID 更新各商品的预约取件时间（取件日期加取件时间）与取件人。返回更新的行数；表格没有行时返回 -1。
        /// </summary>
        public int View_CameraControlTakePiecesArranged_UpdateTran(DataTable arranged, string userEmployeeID)
        {
            List<CommandInfo> commands = new List<CommandInfo>();
            // One timestamp is shared by every updated row.
            DateTime now = DateTime.Now;
            foreach (DataRow row in arranged.Rows)
            {
                // Rows without an ID are skipped, so a grid made only of such rows also returns
                // -1.
                if (row["ID"] == DBNull.Value || Convert.ToString(row["ID"]).Trim() == "")
                {
                    continue;
                }
                DateTime time;
                // A date with an empty time trims to the date alone and parses as midnight; both
                // columns empty give "", which is stored as NULL.
                string dateText = (Text(row, "取件日期") + " " + Text(row, "取件时间")).Trim();
                object takeTime = DateTime.TryParse(dateText, out time) ? (object)time : DBNull.Value;
                // Every listed column is written, so a missing or blank 取件人 column stores '' over
                // any earlier value.
                commands.Add(new CommandInfo("update tb_ErpOrderProductList set OPlist_ReservationTakeTime = @Time, OPlist_ReservationTakeName = @Name,"
                    + " OPlist_UpdateName = @User, OPlist_UpdateDateTime = @Now where ID = @ID",
                    new SqlParameter[]
                    {
                        new SqlParameter("@Time", takeTime), new SqlParameter("@Name", Text(row, "取件人")), new SqlParameter("@User", userEmployeeID),
                        new SqlParameter("@Now", now), new SqlParameter("@ID", Convert.ToInt32(row["ID"]))
                    }));
            }
            // -1 tells "nothing to save" apart from a transaction result of 0 or less.
            if (commands.Count == 0)
            {
                return -1;
            }
            return SQLHelper.ExecuteSqlTran(commands);
        }

        /// <summary>
        /// Returns "" when the grid lacks the column or the cell is DBNull, so a caller needs no
        /// column check.
        /// </summary>
        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : "";
        }
    }
}
