/*
 * Runs the static checks and formatters of Command_Validate on fixed inputs, with passing and
 * failing values for each check, plus the conversions from stored values to display text.
 */
using System;
using OBLERIX.Command;
using Xunit;

namespace OBLERIX.Tests.Foundation
{
    /// <summary>
    /// The input checks that search, order and payment screens run before they build SQL or save.
    /// </summary>
    public class CommandValidateTests
    {
        [Fact]
        public void GoodInputPassesEachCheck()
        {
            Assert.True(Command_Validate.IsMobilePhone("13800138000"));
            Assert.True(Command_Validate.IsFixedPhone("020-12345678"));
            Assert.True(Command_Validate.IsNumber("0042"));
            Assert.True(Command_Validate.IsNumberSign("-3"));
            Assert.True(Command_Validate.IsNumeric("12.50"));
            Assert.True(Command_Validate.IsChinese("张三"));
            Assert.True(Command_Validate.IsEnglish("zhangsan"));
            Assert.True(Command_Validate.IsOrderNumber("A20141125-0001"));
            Assert.True(Command_Validate.IsDateTime("2014-11-25 11:14:43"));
        }

        [Fact]
        public void BadInputFailsEachCheck()
        {
            // A ten-digit number is too short for a mobile number, and an eleven-digit one
            // starting with 2 also fails.
            Assert.False(Command_Validate.IsMobilePhone("1380013800"));
            Assert.False(Command_Validate.IsMobilePhone("23800138000"));
            Assert.False(Command_Validate.IsFixedPhone("12-34"));
            // A decimal point fails the digits-only check, and IsNumberSign rejects one as well.
            Assert.False(Command_Validate.IsNumber("12.5"));
            Assert.False(Command_Validate.IsNumberSign("1.5"));
            Assert.False(Command_Validate.IsNumeric("12,50"));
            // Null input gives false rather than an exception.
            Assert.False(Command_Validate.IsNumeric(null));
            Assert.False(Command_Validate.IsChinese("张三a"));
            Assert.False(Command_Validate.IsEnglish("zhang san"));
            Assert.False(Command_Validate.IsOrderNumber("张三"));
            // Month 13 makes the date invalid.
            Assert.False(Command_Validate.IsDateTime("2014-13-45"));
        }

        [Fact]
        public void StoredValuesTurnIntoDisplayText()
        {
            Assert.Equal("", Command_Validate.DateTimeToString(DBNull.Value, "yyyy-MM-dd"));
            // By default 1753-01-01 is shown as empty text; passing false as the third argument
            // shows the date.
            Assert.Equal("", Command_Validate.DateTimeToString(new DateTime(1753, 1, 1), "yyyy-MM-dd"));
            Assert.Equal("1753-01-01", Command_Validate.DateTimeToString(new DateTime(1753, 1, 1), "yyyy-MM-dd", false));
            Assert.Equal("2014-11-25", Command_Validate.DateTimeToString("2014-11-25 11:14:43", "yyyy-MM-dd"));
            // DateStrLunar takes either a bool or an int flag.
            Assert.Equal("农历", Command_Validate.DateStrLunar(true));
            Assert.Equal("公历", Command_Validate.DateStrLunar(0));
            Assert.Equal("男", Command_Validate.GetChinaSex(false));
            // Trailing zeros are removed, and so is the decimal point when no digits follow it.
            Assert.Equal("12.5", Command_Validate.RemoveLastExcessZero("12.5000"));
            Assert.Equal("12", Command_Validate.RemoveLastExcessZero("12.00"));
            // 43 is padded with leading zeros to 4 characters.
            Assert.Equal("0043", Command_Validate.GetBeforeAddZero(43, 4));
        }
    }
}
