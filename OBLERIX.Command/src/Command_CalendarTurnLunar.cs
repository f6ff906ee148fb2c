using System;
using System.Globalization;

namespace OBLERIX.Command
{
    /// <summary>
    /// 公历转农历、生肖、中文数字
    /// </summary>
    public class Command_CalendarTurnLunar
    {
        private static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        private static readonly string[] monthNames = { "正月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "冬月", "腊月" };

        private static readonly string[] dayNames =
        {
            "初一", "初二", "初三", "初四", "初五", "初六", "初七", "初八", "初九", "初十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "廿一", "廿二", "廿三", "廿四", "廿五", "廿六", "廿七", "廿八", "廿九", "三十"
        };

        private static readonly string[] digits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// 公历日期的农历月日，如"正月初一"、"闰四月十五"；withFestival 为true且当天是农历节日时返回节日名
        /// </summary>
        /// <param name="date">公历日期字符串</param>
        /// <param name="withFestival">是否返回农历节日</param>
        public static string GetLunarNewYearMonthDay(string date, bool withFestival)
        {
            DateTime dt = Convert.ToDateTime(date);
            // Convert.ToDateTime throws on text it cannot parse. ChineseLunisolarCalendar throws
            // for dates outside its supported range.
            int year = calendar.GetYear(dt);
            int monthIndex = calendar.GetMonth(dt);
            int day = calendar.GetDayOfMonth(dt);
            int leapMonth = calendar.GetLeapMonth(year);
            bool isLeap = leapMonth > 0 && monthIndex == leapMonth;
            // In a leap year the calendar numbers months 1–13, and the leap month takes the index
            // after the month it repeats. With leap month index 5, index 5 is a leap 4th month and
            // index 6 is the 5th month.
            int month = (leapMonth > 0 && monthIndex >= leapMonth) ? monthIndex - 1 : monthIndex;
            if (withFestival)
            {
                string festival = GetLunarFestival(dt, month, day, isLeap);
                if (festival != "")
                {
                    return festival;
                }
            }
            // After the shift, month is 1–12 and day is 1–30, so both array lookups stay in range.
            return (isLeap ? "闰" : "") + monthNames[month - 1] + dayNames[day - 1];
        }

        private static string GetLunarFestival(DateTime dt, int month, int day, bool isLeap)
        {
            // Leap months get no festival, so day 5 of a leap 5th month is not 端午节.
            if (isLeap)
            {
                return "";
            }
            if (month == 1 && day == 1) return "春节";
            if (month == 1 && day == 15) return "元宵节";
            if (month == 5 && day == 5) return "端午节";
            if (month == 7 && day == 7) return "七夕";
            if (month == 7 && day == 15) return "中元节";
            if (month == 8 && day == 15) return "中秋节";
            if (month == 9 && day == 9) return "重阳节";
            if (month == 12 && day == 8) return "腊八节";
            // 除夕 is the last day of the 12th month: the next day starts a new lunar year. This
            // holds for both 29- and 30-day months.
            if (month == 12 && calendar.GetYear(dt.AddDays(1)) != calendar.GetYear(dt)) return "除夕";
            return "";
        }

        /// <summary>
        /// 公历日期(生日)所在农历年的生肖
        /// </summary>
        public static string GetZodiac(string date)
        {
            DateTime dt = Convert.ToDateTime(date);
            int branch = calendar.GetTerrestrialBranch(calendar.GetSexagenaryYear(dt));
            // GetTerrestrialBranch returns 1–12, with 子 as 1. ZodiacEnum is read by value 0–11 in
            // branch order.
            return ((EnumPublic.ZodiacEnum)(branch - 1)).ToString();
        }

        /// <summary>
        /// 数字转中文(如 3 为"三"，12 为"十二"，21 为"二十一")
        /// </summary>
        public static string DigitalTurnChinese(int number)
        {
            if (number < 10)
            {
                return number < 0 ? "负" + DigitalTurnChinese(-number) : digits[number];
            }
            if (number < 100)
            {
                int tens = number / 10;
                int ones = number % 10;
                // Numbers 10–19 drop the leading 一: 10 is 十 and 15 is 十五. Number 20 is 二十.
                return (tens == 1 ? "" : digits[tens]) + "十" + (ones == 0 ? "" : digits[ones]);
            }
            // From 100 up, digits are read one by one: 105 becomes 一零五.
            string result = "";
            string str = number.ToString();
            foreach (char c in str)
            {
                result += digits[c - '0'];
            }
            return result;
        }
    }
}
