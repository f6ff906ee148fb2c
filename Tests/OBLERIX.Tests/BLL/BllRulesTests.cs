/*
 * Checks business-rule helpers on fixed inputs with no database. Commission tiers are put into a
 * private static table by reflection before the wage sum is read, so the order of calls in that
 * test matters. Date helpers take literal strings, JSON conversion runs on small in-memory tables,
 * and photo removal works in a temporary folder that is deleted afterwards.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using OBLERIX.BLL;
using OBLERIX.BLL.Common;
using Xunit;

namespace OBLERIX.Tests.BLL
{
    /// <summary>
    /// BLL rules that need no database: commission tiers (wages), query date ranges and entered dates, the JSON
    /// text of a table and the notes removed with a selected photo.
    /// </summary>
    public class BllRulesTests
    {
        /// <summary>
        /// Replaces the private static CommissionSetDataTable of BLL_ErpWageCommissionSet with two
        /// T1 tiers, 5% for 0–1000 and 8% for 1001–5000, both carrying the given
        /// Wcs_PerformanceHight flag. The field is static, so the table stays in place for later
        /// calls until this method runs again.
        /// </summary>
        private static void SetCommissionTiers(bool performanceHight)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Wcs_TypeCode");
            dt.Columns.Add("Wcs_Percentage", typeof(decimal));
            dt.Columns.Add("Wcs_PerformanceBeginValue", typeof(int));
            dt.Columns.Add("Wcs_PerformanceEndValue", typeof(int));
            dt.Columns.Add("Wcs_PerformanceHight", typeof(bool));
            dt.Rows.Add("T1", 5m, 0, 1000, performanceHight);
            dt.Rows.Add("T1", 8m, 1001, 5000, performanceHight);
            typeof(BLL_ErpWageCommissionSet).GetField("CommissionSetDataTable", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dt);
        }

        [Fact]
        public void Commission_FlatAndCumulativeTiers()
        {
            SetCommissionTiers(false);
            Assert.Equal(240m, BLL_ErpWageCommissionSet.SumComputeResults("T1", 3000m)); // 3000 * 8%
            // A type code with no matching row gives 0 and does not throw.
            Assert.Equal(0m, BLL_ErpWageCommissionSet.SumComputeResults("NONE", 3000m));
            SetCommissionTiers(true);
            Assert.Equal(210m, BLL_ErpWageCommissionSet.SumComputeResults("T1", 3000m)); // 1000 * 5% + 2000 * 8%
        }

        [Fact]
        public void QueryDateRange_EndDayIsInclusive()
        {
            // The end day is widened to 23:59:59 so that times on 31 January still match. With no
            // end date only a lower bound is written, and with neither date the clause is empty.
            Assert.Equal(" And  (Ord_CreateDateTime between '2024-01-01 00:00:00' and '2024-01-31 23:59:59')",
                BLL_Com_Data.GetDateTime("Ord_CreateDateTime", "2024-01-01", "2024-01-31"));
            Assert.Equal(" And Ord_CreateDateTime >= '2024-01-01 00:00:00'", BLL_Com_Data.GetDateTime("Ord_CreateDateTime", "2024-01-01", ""));
            Assert.Equal("", BLL_Com_Data.GetDateTime("Ord_CreateDateTime", "", ""));
        }

        [Fact]
        public void EnteredDate_Checks()
        {
            // Return codes as asserted: 0 for a real date or a blank one, and 1 for a year before
            // 1900 or month 13. 29 February 2023 gives 2 when checked as solar, and 30 February
            // passes when the third argument is "1".
            Assert.Equal(0, BLL_Com_Data.CheckDateValue("2024-02-29"));
            Assert.Equal(0, BLL_Com_Data.CheckDateValue(""));
            Assert.Equal(1, BLL_Com_Data.CheckDateValue("1899-05-01"));
            Assert.Equal(1, BLL_Com_Data.CheckDateValue("2023-13-01"));
            Assert.Equal(2, BLL_Com_Data.CheckDateValue("2023-02-29", "0"));   // solar calendar: no such day
            Assert.Equal(0, BLL_Com_Data.CheckDateValue("2023-02-30", "", "1")); // lunar calendar: allowed
        }

        [Fact]
        public void AjaxJsonEscapesOnlyWhatJsonEscapes()
        {
            DataTable dt = new DataTable("T");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Time");
            dt.Rows.Add(1, "2024-01-02 10:30, \"A\" C:\\x\nB");
            Assert.Equal("{\"T\":[{\"Id\":1,\"Time\":\"2024-01-02 10:30, \\\"A\\\" C:\\\\x\\u000aB\"}]}", new Json.JsontoDataTable().toJsonAjax(dt));
        }

        [Fact]
        public void StoredJsonReadsBackAFirstRowWithACommaInAValue()
        {
            DataTable dt = new DataTable("T");
            dt.Columns.Add("Remark");
            dt.Columns.Add("Name");
            dt.Rows.Add("加急, 放大", "相册");
            // The comma inside the first row's Remark must not split the value, so the column list
            // read back is still Remark, Name.
            DataTable back = new Json.JsontoDataTable().toObject(new Json.JsontoDataTable().toJson(dt));
            Assert.Equal(new[] { "Remark", "Name" }, back.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("相册", back.Rows[0]["Name"]);
        }

        [Fact]
        public void RemovingAPhotoKeepsTheNotesOfAPhotoWhoseNameItBegins()
        {
            string dir = Path.Combine(Path.GetTempPath(), "explain" + System.Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir + "Explain/BOOK");
            File.WriteAllText(dir + "Explain/BOOK/IMG_001_1.explain.jpg", "");
            File.WriteAllText(dir + "Explain/BOOK/IMG_0010_1.explain.jpg", "");
            try
            {
                // Selects two photos in BOOK whose names share the prefix IMG_001. Removing
                // IMG_001.JPG must delete only its own note file and keep IMG_0010's.
                var product = new ProductSelectedInfo("BOOK?BOOK:IMG_001.JPG?IMG_0010.JPG", new ProductSelectedPhotoInfo());
                product.RemovePhoto(dir + "IMG_001.JPG");
                Assert.False(File.Exists(dir + "Explain/BOOK/IMG_001_1.explain.jpg"));
                Assert.True(File.Exists(dir + "Explain/BOOK/IMG_0010_1.explain.jpg"));
            }
            finally
            {
                // Runs even when an assertion fails, so the test leaves no temporary folder
                // behind.
                Directory.Delete(dir, true);
            }
        }
    }
}
