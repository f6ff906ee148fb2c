using System;
using OBLERIX.Command;
using Xunit;

namespace OBLERIX.Tests.Foundation
{
    /// <summary>
    /// Lunar birthdays and wedding days are turned into solar dates for reminders, and solar dates into lunar text for the calendar.
    /// </summary>
    public class LunarCalendarTests
    {
        [Fact]
        public void LunarDatesTurnIntoKnownSolarDates()
        {
            // 2024 Spring Festival, 2023 Mid-Autumn Festival, 2023 leap second month (began 22 March 2023)
            Assert.Equal(new DateTime(2024, 2, 10), Command_ChineseCalendarInfo.FromLunarDate(2024, 1, 1).SolarDate);
            Assert.Equal(new DateTime(2023, 9, 29), Command_ChineseCalendarInfo.FromLunarDate(2023, 8, 15, false).SolarDate);
            Assert.Equal(new DateTime(2023, 3, 22), Command_ChineseCalendarInfo.FromLunarDate(2023, 2, 1, true).SolarDate);
        }

        [Fact]
        public void SolarDatesTurnIntoLunarText()
        {
            Assert.Equal("正月初一", Command_CalendarTurnLunar.GetLunarNewYearMonthDay("2024-02-10", false));
            Assert.Equal("春节", Command_CalendarTurnLunar.GetLunarNewYearMonthDay("2024-02-10", true));
            Assert.Equal("中秋节", Command_CalendarTurnLunar.GetLunarNewYearMonthDay("2024-09-17", true));
            // 2024-02-09 is still in the lunar year of the rabbit (spelt 免 in the program's zodiac list)
            Assert.Equal("免", Command_CalendarTurnLunar.GetZodiac("2024-02-09"));
            Assert.Equal("龙", Command_CalendarTurnLunar.GetZodiac("2024-02-10"));
        }
    }
}
