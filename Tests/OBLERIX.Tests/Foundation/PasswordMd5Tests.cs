using OBLERIX.Command;
using Xunit;

namespace OBLERIX.Tests.Foundation
{
    /// <summary>
    /// Login compares Command_MD5.md5 of the typed password with tb_ErpUser.User_Password.
    /// </summary>
    public class PasswordMd5Tests
    {
        [Fact]
        public void PasswordHashMatchesTheStoredForm()
        {
            Assert.Equal("E10ADC3949BA59ABBE56E057F20F883E", Command_MD5.md5("123456"));
            Assert.Equal("21232F297A57A5A743894A0E4A801FC3", Command_MD5.md5("admin"));
            Assert.NotEqual(Command_MD5.md5("123456"), Command_MD5.md5("123457"));
        }
    }
}
