/*
 * Builds calendar data for a range of days. It sends one batch of SQL statements that read
 * reservation times for photography, film selection, design viewing, pickup, wedding service and
 * clothing from their tables, plus home-visit times, each filtered by branch code and time window.
 * Each day in the range becomes a dynamic object holding its date parts, lunar text, weekday and a
 * list of seven category entries, which GetPhotographyData builds from the matching result table.
 * When exactly one branch code is passed, daily notes are queried as well and joined per day. The
 * day list can then be sliced by a start position and length before it is wrapped in a successful
 * Result.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using OBLERIX.Command;
using System.Data;


namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrdersPhotography : BaseBLL.BaseBLL_ErpOrdersPhotography
    {
        /// <summary>
        /// 根据月份查询月历数据
        /// </summary>
        /// <param name="mouth">A datetime value of type datetime</param>
        /// <param name="dividedShopCodeList">分店数组</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageIndex">分页索引</param>
        /// <param name="pageCount">单位容量</param>
        /// <returns>
        /// 月历数据
        /// </returns>
        public Result GetMouthDataList(DateTime mouth, string[] dividedShopCodeList, DateTime? startTime, DateTime? endTime, int pageIndex, int pageCount)
        {
            // Without a start time the whole month is used. The month runs from the given value to
            // one second before the same point next month, so mouth should be the first instant of
            // the month.
            if (startTime == null)
            {
                startTime = mouth;
                // endTime is only set here, so a caller that passes startTime must also pass
                // endTime, because endTime.Value is read below.
                endTime = mouth.AddMonths(1).AddSeconds(-1);
            }
            // Single quotes are doubled because the codes are pasted into SQL string literals, so
            // a code such as A'B becomes A''B. Null codes stay null, and string.Join writes them
            // as empty text.
            string[] safeShopCodes = dividedShopCodeList.Select(code => code == null ? code : code.Replace("'", "''")).ToArray();
            // The same inclusive BETWEEN range is reused by every statement, so all categories
            // cover exactly the same window.
            string dateScreen = "between '" + Command_Validate.DateTimeToString(startTime, "yyyy-MM-dd HH:mm:ss", false) + "' and '" + Command_Validate.DateTimeToString(endTime, "yyyy-MM-dd HH:mm:ss", false) + "'";
            // Each statement also keeps rows whose branch is null or empty, so records without a
            // branch appear for every branch selection.
            string strSql = "select Ord_Type,Ordpg_Number,Ordpg_ReservationPhotographyTime from dbo.tb_ErpOrdersPhotography Left Join dbo.tb_ErpOrder on Ord_Number = Ordpg_Number where 1=1 And (Ordpg_ReservationPhotographyDividedShop is null or Ordpg_ReservationPhotographyDividedShop='' "
                + " or Ordpg_ReservationPhotographyDividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " and Ordpg_ReservationPhotographyTime " + dateScreen + ";";
            strSql += "select Ord_Type,Ordv_Number,Ordv_ReservationFilmSelectionTime from dbo.tb_ErpOrderDigital Left Join dbo.tb_ErpOrder on Ord_Number = Ordv_Number where 1=1 And (Ordv_ReservationFilmSelectionDividedShop is null "
                + " or Ordv_ReservationFilmSelectionDividedShop='' "
                + " or Ordv_ReservationFilmSelectionDividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " and Ordv_ReservationFilmSelectionTime " + dateScreen + ";";
            strSql += "select Ord_Type,Ordv_Number,Ordv_ReservationLookDesignTime from dbo.tb_ErpOrderDigital Left Join dbo.tb_ErpOrder on Ord_Number = Ordv_Number where 1=1 And (Ordv_ReservationLookDesignDividedShop is null or Ordv_ReservationLookDesignDividedShop=''"
                + " or Ordv_ReservationLookDesignDividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " and Ordv_ReservationLookDesignTime " + dateScreen + ";";
            // Only product-list rows with OPlist_Type '2' count as pickups.
            strSql += "select Ord_Type,OPlist_OrderNumber,OPlist_ReservationTakeTime from dbo.tb_ErpOrderProductList Left Join dbo.tb_ErpOrder on Ord_Number = OPlist_OrderNumber where 1=1 And (OPlist_ReservationTakeDividedShop is null or OPlist_ReservationTakeDividedShop=''"
                + " or OPlist_ReservationTakeDividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " and OPlist_ReservationTakeTime " + dateScreen + " and OPlist_Type = '2';";
            strSql += "select Ord_Type,Ws_Number,Ws_WeddingDate from dbo.tb_ErpWeddingService Left Join dbo.tb_ErpOrder on Ord_Number = Ws_Number where 1=1 And (Ws_ReservationServiceDividedShop is null or Ws_ReservationServiceDividedShop=''"
                + " or Ws_ReservationServiceDividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " and Ws_WeddingDate " + dateScreen + ";";
            strSql += "select Ord_Type,Ordv_Number,Ordv_ReservationClothingTime from dbo.tb_ErpOrderDigital Left Join dbo.tb_ErpOrder on Ord_Number = Ordv_Number where 1=1 And (Ordv_ReservationClothingDividedShop is null"
                + " or Ordv_ReservationClothingDividedShop='' or Ordv_ReservationClothingDividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " and Ordv_ReservationClothingTime " + dateScreen + ";";
            // This statement selects only the time column, which is why its GetPhotographyData
            // call below passes empty number and type column names.
            strSql += "select Hdr_DoorTime from dbo.tb_ErpHospitalDispatchDoor where (Hdr_DividedShop is null or Hdr_DividedShop=''"
                + " or Hdr_DividedShop in ('" + string.Join("','", safeShopCodes) + "') ) "
                + " And Hdr_DoorTime " + dateScreen + ";";
            // Daily notes are only fetched for a single branch, and that branch code is matched
            // against Ordrr_OrdNumber. With several branches the eighth statement is absent.
            if (dividedShopCodeList.Length == 1)
            {
                strSql += "select Ordrr_Remark,Ordrr_CreateDatetime from dbo.tb_ErpOrderRemarkRecord where Ordrr_ModuleName = '每日便签' "
                    + " And Ordrr_OrdNumber = '" + safeShopCodes[0] + "' "
                    + " And  Ordrr_CreateDatetime " + dateScreen + ";";
            }
            // The tables are looked up by the names ds through ds6 in the order the statements
            // were appended, so inserting or reordering a statement shifts every table after it.
            DataSet ds = dal.GetViewDataSetByCustomer(strSql);
            DataTable dtPhotography = ds.Tables["ds"];
            DataTable dtChooseCut = ds.Tables["ds1"];
            DataTable dtSeeDesign = ds.Tables["ds2"];
            DataTable dtPick = ds.Tables["ds3"];
            DataTable dtServer = ds.Tables["ds4"];
            DataTable dtChooseDress = ds.Tables["ds5"];
            DataTable dtDoor = ds.Tables["ds6"];
            //每日便签数据表
            DataTable dtStickies = ds.Tables.Count > 7 ? ds.Tables[7] : null;
            //月历数据
            int i = (int)(endTime.Value - startTime.Value).TotalDays;
            // i is the number of whole days in the window, truncated. For a 30-day month the
            // difference is 29 days 23:59:59, so i is 29 and the inclusive loop yields 30 day
            // entries.
            int n = 0;
            //日期名称
            string[] dateName = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            List<object> lsMouthData = new List<object>();
            for (int inde = n; inde <= i; inde++)
            {
                DateTime th = Convert.ToDateTime(startTime.Value.ToString()).AddDays(inde);
                dynamic data = new ExpandoObject();
                data.Year = th.Year;
                data.Mouth = th.Month;
                data.day = th.Day;
                // DataTable.Select filters the already-loaded notes to the current calendar day in
                // memory, so no extra query runs per day.
                DataRow[] drStickies = dtStickies != null
                    ? dtStickies.Select(" Ordrr_CreateDatetime>='" + th.ToString("yyyy-MM-dd") + " 00:00:00.999" + "' and Ordrr_CreateDatetime<='" + th.ToString("yyyy-MM-dd") + " 23:59:59.999" + "' ")
                    : new DataRow[0];
                data.每日便签 = "";
                if (drStickies.Length > 0)
                {
                    foreach (DataRow drStickie in drStickies)
                    {
                        // Several notes on one day are joined with the "。" separator, with none
                        // before the first note.
                        if (!string.IsNullOrEmpty(data.每日便签))
                        {
                            data.每日便签 += "。";
                        }
                        data.每日便签 += drStickie["Ordrr_Remark"];
                    }
                }
                //获取农历节日数据
                string lunarFest = Command_CalendarTurnLunar.GetLunarNewYearMonthDay(th.Year.ToString().Trim() + "-" + th.Month.ToString().Trim() + "-" + th.Day, true);
                data.农历 = lunarFest;
                data.星期值 = (int)th.DayOfWeek;
                data.星期描述 = dateName[(int)th.DayOfWeek];
                //根据日期查询拍照数据并添加到月历数据中
                data.List = new List<object>();

                //拍照客人数据
                object dataPInfo = new ExpandoObject();
                // Every call passes the current day, the table's time column, its order-number
                // column, its type column, a display label, a flag and a short tag. Only the
                // wedding-service call sets the flag to true.
                dataPInfo = GetPhotographyData(dtPhotography, th, "Ordpg_ReservationPhotographyTime", "Ordpg_Number", "Ord_Type", "拍照客人", false, "");
                data.List.Add(dataPInfo);
                //选片客人数据
                dataPInfo = new ExpandoObject();
                dataPInfo = GetPhotographyData(dtChooseCut, th, "Ordv_ReservationFilmSelectionTime", "Ordv_Number", "Ord_Type", "选片客人", false, "选片");
                data.List.Add(dataPInfo);
                //看样客人数据
                dataPInfo = new ExpandoObject();
                dataPInfo = GetPhotographyData(dtSeeDesign, th, "Ordv_ReservationLookDesignTime", "Ordv_Number", "Ord_Type", "看样客人", false, "看样");
                data.List.Add(dataPInfo);
                //取件客人数据
                dataPInfo = new ExpandoObject();
                dataPInfo = GetPhotographyData(dtPick, th, "OPlist_ReservationTakeTime", "OPlist_OrderNumber", "Ord_Type", "取件客人", false, "取件");
                data.List.Add(dataPInfo);
                //婚档客人数据
                dataPInfo = new ExpandoObject();
                dataPInfo = GetPhotographyData(dtServer, th, "Ws_WeddingDate", "Ws_Number", "Ord_Type", "服务客人", true, "服务");
                data.List.Add(dataPInfo);
                //选衣客人数据
                dataPInfo = new ExpandoObject();
                dataPInfo = GetPhotographyData(dtChooseDress, th, "Ordv_ReservationClothingTime", "Ordv_Number", "Ord_Type", "选衣客人", false, "选衣");
                data.List.Add(dataPInfo);
                //上门派单
                dataPInfo = new ExpandoObject();
                // The seven entries are always added in the same fixed order, so consumers can
                // rely on their positions in List.
                dataPInfo = GetPhotographyData(dtDoor, th, "Hdr_DoorTime", "", "", "上门派单", false, "上门");
                data.List.Add(dataPInfo);

                lsMouthData.Add(data);
            }
            // Paging applies only when both values are positive. pageIndex acts as a 1-based
            // starting day and pageCount as the number of days; otherwise the full range is
            // returned.
            if (pageIndex > 0 && pageCount > 0)
            {
                // If the start position lies past the end of the list, an empty successful list is
                // returned instead of calling GetRange.
                if (pageIndex - 1 > lsMouthData.Count)
                {
                    return new Result<List<dynamic>>() { Status = true, StatusCode = 1, StatusMsg = "成功", Data = new List<dynamic>() };
                }
                else
                {
                    // A page that runs past the end is shortened. With 30 days, pageIndex 25 and
                    // pageCount 10, 30 is less than 34, so pageCount becomes 30 - 24 = 6.
                    if (lsMouthData.Count < pageIndex - 1 + pageCount)
                    {
                        pageCount = lsMouthData.Count - (pageIndex - 1);
                    }
                    // For that example, GetRange(24, 6) returns the last six days. A start exactly
                    // at the end gives a count of 0 and an empty list.
                    lsMouthData = lsMouthData.GetRange(pageIndex - 1, pageCount);
                }
            }
            // The success result has the same shape as the empty-page result, so callers handle
            // both the same way.
            return new Result<List<dynamic>>() { Status = true, StatusCode = 1, StatusMsg = "成功", Data = lsMouthData };

        }
    }
}
