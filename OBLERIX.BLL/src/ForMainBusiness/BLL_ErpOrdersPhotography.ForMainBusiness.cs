/*
 * Writes an edited photo-appointment grid back in a single transaction. Each row with an ID
 * becomes one parameterized update of the reservation time, the five staff columns, the updater
 * and the update time. The time joins the date and time cells, and Text turns missing columns or
 * DBNull cells into "". The method returns -1 when no row had an ID; otherwise it returns the
 * ExecuteSqlTran result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrdersPhotography
    {
        /// <summary>
        /// 保存预约拍照的安排（GetView_CameraControlBookReservationPhotographed 的表格改过后的内容）：
        /// 按 ID 更新各景点的预约拍摄时间（拍摄日期加拍摄时间）与摄影师、摄影助理、化妆师、化妆助理、引导师。
        /// 返回更新的行数；表格没有行时返回 -1。
        /// </summary>
        public int View_CameraControlBookPhotographedArranged_UpdateTran(DataTable arranged, string userEmployeeID)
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
                // A date with an empty time trims to the date alone and parses as midnight. When
                // both are empty or unparsable, NULL is stored and any earlier reservation time is
                // cleared.
                string dateText = (Text(row, "拍摄日期") + " " + Text(row, "拍摄时间")).Trim();
                object reservationTime = DateTime.TryParse(dateText, out time) ? (object)time : DBNull.Value;
                // All five staff columns are always written, so a blank or missing column in the
                // grid stores '' over the previous name.
                commands.Add(new CommandInfo("update tb_ErpOrdersPhotography set Ordpg_ReservationPhotographyTime = @Time, Ordpg_ReservationPhotographyName = @Photographer,"
                    + " Ordpg_ReservationPhotographyAssistant = @PhotographyAssistant, Ordpg_ReservationMakeupArtist = @MakeupArtist, Ordpg_ReservationMakeupAssistant = @MakeupAssistant,"
                    + " Ordpg_ReservationBootDivision = @BootDivision, Ordpg_UpdateName = @User, Ordpg_UpdateDateTime = @Now where ID = @ID",
                    new SqlParameter[]
                    {
                        new SqlParameter("@Time", reservationTime), new SqlParameter("@Photographer", Text(row, "摄影师")),
                        new SqlParameter("@PhotographyAssistant", Text(row, "摄影助理")), new SqlParameter("@MakeupArtist", Text(row, "化妆师")),
                        new SqlParameter("@MakeupAssistant", Text(row, "化妆助理")), new SqlParameter("@BootDivision", Text(row, "引导师")),
                        new SqlParameter("@User", userEmployeeID), new SqlParameter("@Now", now), new SqlParameter("@ID", Convert.ToInt32(row["ID"]))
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
