using System;
using System.Globalization;

namespace OBLERIX.Command
{
    /// <summary>
    /// 农历日期信息(农历与公历互换)
    /// </summary>
    public class Command_ChineseCalendarInfo
    {
        private static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        private readonly DateTime solarDate;

        private Command_ChineseCalendarInfo(DateTime solarDate)
        {
            this.solarDate = solarDate;
        }

        /// <summary>
        /// 对应的公历日期
        /// </summary>
        public DateTime SolarDate
        {
            get { return solarDate; }
        }

        /// <summary>
        /// 由农历日期得到日期信息
        /// </summary>
        /// <param name="year">农历年</param>
        /// <param name="month">农历月(1-12)</param>
        /// <param name="day">农历日</param>
        /// <param name="isLeapMonth">是否闰月</param>
        public static Command_ChineseCalendarInfo FromLunarDate(int year, int month, int day, bool isLeapMonth = false)
        {
            int leapMonth = calendar.GetLeapMonth(year);
            int monthIndex = month;
            if (isLeapMonth)
            {
                // A leap month sits at the index after the month it repeats. A leap 4th month
                // needs GetLeapMonth to return 5.
                if (leapMonth != month + 1)
                {
                    throw new ArgumentOutOfRangeException("isLeapMonth", "农历" + year + "年没有闰" + month + "月");
                }
                monthIndex = month + 1;
            }
            else if (leapMonth > 0 && month >= leapMonth)
            {
                monthIndex = month + 1;
            }
            // Throws ArgumentOutOfRangeException when day is past the end of that lunar month.
            return new Command_ChineseCalendarInfo(calendar.ToDateTime(year, monthIndex, day, 0, 0, 0, 0));
        }
    }
}
