/*
 * Writes a small System.config into its own temp folder, updates an existing node and adds a new
 * one. It reads both back through the static and instance XMLHelper readers, and deletes the
 * folder afterwards.
 */
using System.IO;
using OBLERIX.Helper;
using Xunit;

namespace OBLERIX.Tests.Foundation
{
    /// <summary>
    /// DAL_Config reads and writes the nodes of Config/System.config through XMLHelper.
    /// </summary>
    public class XmlConfigTests
    {
        [Fact]
        public void SystemConfigNodeIsWrittenAndReadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "oblerix-xml-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "System.config");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><sys_configuration><ServerHostOrIP>127.0.0.1</ServerHostOrIP><IsToosClick>False</IsToosClick></sys_configuration>");
            try
            {
                Assert.True(XMLHelper.CreateOrUpdateXmlNodeByXPath(file, "//sys_configuration", "IsToosClick", "True"));
                // The value is passed as CDATA markup, and the read below returns the plain text
                // with its ampersand.
                Assert.True(XMLHelper.CreateOrUpdateXmlNodeByXPath(file, "//sys_configuration", "InterfaceSelect", "<![CDATA[Local & Cloud]]>"));

                Assert.Equal("True", XMLHelper.GetXmlNodeByXpath(file, "//sys_configuration//IsToosClick").InnerText.Trim());
                Assert.Equal("Local & Cloud", XMLHelper.GetXmlNodeByXpath(file, "//sys_configuration//InterfaceSelect").InnerText.Trim());
                Assert.Equal("127.0.0.1", new XMLHelper(file).GetXmlNodeByXpath("//sys_configuration//ServerHostOrIP").InnerText);
                // The update replaced the existing node rather than adding a second one.
                Assert.Single(new XMLHelper(file).GetXmlNodeListByXpath("//sys_configuration/IsToosClick"));
                // A parent XPath that matches nothing gives false.
                Assert.False(XMLHelper.CreateOrUpdateXmlNodeByXPath(file, "//no_such_root", "IsToosClick", "True"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
