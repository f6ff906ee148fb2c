/*
 * Drives the order report designer, its spacing and font-size dialogs, and a wedding order printed
 * through a designed report, all through their real WinForms controls. The constructor logs the
 * administrator in on a freshly created database before each test. Message boxes and other modal
 * dialogs are answered by a WinForms Timer. Its Tick handler still runs while a dialog's modal
 * loop pumps messages, so a click that opens a box returns instead of blocking the test. Controls
 * are found by name with Screen.Find, and protected or private handlers are invoked by reflection
 * in place of mouse input.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// The order report designed in 报表打印 (OrdersReportPrintFormMain): its save, and an order printed through it from
    /// 婚纱开单's 打印订单 to the printer's stand-in (stubs/Printer, read back with pdftotext).
    /// </summary>
    [Collection("WinForms")]
    public class ReportDesignerTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test starts on a fresh
        /// database. The software info passed here sets the business type these tests run under.
        /// </summary>
        public ReportDesignerTests()
        {
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = 103344 });
        }

        /// <summary>
        /// Reads the stored field list of the report with the given English name. The refusal test
        /// expects it to stay empty, and the printing test writes it directly.
        /// </summary>
        private static string Template(string englishName)
        {
            return SQLHelper.GetSingle("select Rmd_StrJion from tb_ErpReportModel where Rmd_EnglishName = @n", new SqlParameter("@n", englishName)).ToString();
        }

        /// <summary>
        /// One field is placed on the report and saved with no background picture. The save must be
        /// refused with a picture-path message and leave the stored field list empty.
        /// </summary>
        [Fact]
        public void AnOrderReportDesignedWithoutAPictureIsRefusedAndNotSaved()
        {
            // Collects the joined control texts of every message box the timer answers.
            List<string> shown = new List<string>();
            using (var form = new OBLERIX.Software.MainBusiness.ReportPrint.OrdersReportPrintFormMain())
            using (Timer timer = new Timer { Interval = 50 })
            {
                // Every 50 ms this takes the first visible message box, records all its control
                // texts joined by newlines, then clicks its first button. It keeps answering while
                // btnSave's click sits in a box's modal loop.
                timer.Tick += delegate
                {
                    FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                    if (box == null) return;
                    shown.Add(string.Join("\n", All(box).Select(c => c.Text)));
                    All(box).OfType<Button>().First().PerformClick();
                };
                timer.Start();
                form.Show();
                // Choosing the first entry gives the designer a report to work on. With none
                // chosen, saving does nothing, as the last test checks.
                Find<ComboBox>(form, "cmbQueryText").SelectedIndex = 0;
                // The field 订单号 double-clicked in the field tree is placed on the report.
                TreeView fields = Find<TreeView>(form, "treevListData");
                // Looks only among the children of the first root node; First throws if no field
                // with that text is listed.
                TreeNode number = fields.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "订单号");
                fields.SelectedNode = number;
                // OnNodeMouseDoubleClick is protected, so it is invoked by reflection with a
                // two-click left-button event, as a real double click would raise it.
                typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(fields, new object[] { new TreeNodeMouseClickEventArgs(number, MouseButtons.Left, 2, 0, 0) });
                Find<Button>(form, "btnSave").PerformClick();
            }

            // The save was refused with the picture-path message.
            Assert.Contains(shown, s => s.Contains("图片路径错误"));
            // Nothing was written to the stored field list.
            Assert.Equal("", Template("OrderReport_Wedding"));
        }

        [Fact]
        public void AWeddingOrderSavedOnItsScreenPrintsThroughTheDesignedReportWithItsNumberAndPrice()
        {
            // A report designed and saved in 报表打印: the order's number and its package price, without a picture.
            SQLHelper.ExecuteSql("update tb_ErpReportModel set Rmd_ModelJion = @m, Rmd_StrJion = @s where Rmd_EnglishName = 'OrderReport_Wedding'",
                new SqlParameter("@m", ":[{Name:\"panlModel\",IsPrint:\"False\",SizeWidth:\"707\",SizeHigh:\"1069\"}]"),
                new SqlParameter("@s", ":[{Name:\"Ord_Number2\",Value:\"订单号\",Column:\"Ord_Number\",Type:\"NvarChar\",LocationWidth:\"30\",LocationHigh:\"20\",Align:\"Left\",WordPitch:\"0\",SizeWidth:\"500\",SizeHigh:\"60\",FontSize:\"20\",DateFormat:\"\",MoneyFormat:\"\",ToUpper:\"\"},"
                    + "{Name:\"Ord_SeriesPrice3\",Value:\"套系价格\",Column:\"Ord_SeriesPrice\",Type:\"Decimal\",LocationWidth:\"30\",LocationHigh:\"120\",Align:\"Left\",WordPitch:\"0\",SizeWidth:\"500\",SizeHigh:\"60\",FontSize:\"20\",DateFormat:\"\",MoneyFormat:\"#.00\",ToUpper:\"False\"}]"));
            // The studio's package the order is opened with (a category under the package root, a package of it with one sight).
            SQLHelper.ExecuteSql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select @n, 'TXLBHS', ID, 0, 0, 0 from tb_ErpSystemCategory where Sc_ClassCode = 'AAAAAAB'",
                new SqlParameter("@n", "婚纱套系"));
            // The package's class code matches the code of the category inserted above, and its
            // unit price of 3999 is what the report prints. Through the layout's MoneyFormat
            // "#.00", 3999 comes out as "3999.00".
            SQLHelper.ExecuteSql("insert into tb_ErpPackages (Pak_PackagesID, Pak_Name, Pak_PackagesClass, Pak_UnitPrice, Pak_IntoTheArchive, Pak_IntoTheBook, Pak_IsDisable) values ('TX0001', @n, 'TXLBHS', 3999, '30', '20', 0)",
                new SqlParameter("@n", "浪漫套系"));
            SQLHelper.ExecuteSql("insert into tb_ErpTheScenery (Tsc_Name, Tsc_Rating, Tcs_Category, Tsc_IsDisable) values (@n, 'BEBBBCADDEBFJDFFC', 1, '0')", new SqlParameter("@n", "海景"));
            // The insert-select adds one gift row per scenery row to package TX0001, using the
            // scenery ID as the product number. With the single scenery just inserted, the package
            // gets one sight.
            SQLHelper.ExecuteSql("insert into tb_ErpPackagesGiftMerchandise (Pgm_PackagesCode, Pgm_GiveType, Pgm_ProductNumber, Pgm_ProductName, Pgm_Quantity) select 'TX0001', 2, CAST(ID as nvarchar(20)), Tsc_Name, 1 from tb_ErpTheScenery");
            // Gives a one-second margin to PrintedText, which keeps only PDFs last written at or
            // after this time.
            DateTime start = DateTime.Now.AddSeconds(-1);
            string number;

            using (var form = new OBLERIX.Software.MainBusiness.DoorCityProcess.OnSingleWeddingFormMain())
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Each dialog is handled only once: it stays visible while its click is still
                // running, and later ticks would otherwise click it again.
                HashSet<Form> answered = new HashSet<Form>();
                // Yes to the save, no deposit; then the version 订单报表_婚纱版, and the preview's 打印 to the default printer.
                timer.Tick += delegate
                {
                    // Takes the last matching form in OpenForms, the newest modal dialog not yet
                    // handled. The loading form is skipped because it is not answered.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !answered.Contains(f) && !(f is FrmLoadHandling));
                    if (dialog == null) return;
                    answered.Add(dialog);
                    if (dialog.GetType().Name == "PrintVersionSelectSuperSmallForm")
                    {
                        DataGridView versions = Find<DataGridView>(dialog, "dgvData");
                        // Picks the row whose first cell holds the wedding version's name; a row
                        // with a null first cell would throw here.
                        versions.CurrentCell = versions.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "订单报表_婚纱版").Cells[0];
                        Find<Button>(dialog, "btnOK").PerformClick();
                    }
                    else if (dialog.GetType().Name == "PrintPreviewSmallForm")
                    {
                        Find<Button>(dialog, "btnPrint").PerformClick();
                        // Closing the preview after printing ends its modal loop, so the print
                        // button's click on the order screen can return.
                        dialog.Close();
                    }
                    else
                        Find<Button>(dialog, dialog is FrmMessageBox ? (All(dialog).Any(c => c.Name == "btnYes") ? "btnYes" : "btnOK") : "btnCancel").PerformClick();
                };
                timer.Start();
                form.Show();
                // Processes the messages queued by Show before the fields are read and set.
                Application.DoEvents();
                ComboBoxTreeViewEx category = Find<ComboBoxTreeViewEx>(form, "cmbTaoXiCategory");
                // SelectNode is private. Invoking it with the first root node and ByMouse selects
                // the package category as a user's click would.
                typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(category, new object[] { category.TreeView.Nodes[0], TreeViewAction.ByMouse });
                // Each box is set to its last item, whatever the loaded data puts there.
                foreach (string name in new[] { "cmbSeriesName", "cmbCustomerSource" })
                    Find<ComboBox>(form, name).SelectedIndex = Find<ComboBox>(form, name).Items.Count - 1;
                Control person = Find<Control>(form, "txtOrdersPerson");
                person.Text = SuccessfulLogin.LoginUserModel.User_Name;
                // The taker is given as the Tag "employeeID|门市" next to the displayed name.
                person.Tag = SuccessfulLogin.LoginUserModel.User_EmployeeID + "|门市";
                Find<Control>(form, "txtCus_Name1").Text = "张伟";
                Find<MaskedTextBox>(form, "txtCus_Telephone1").Text = "13800138000";
                Find<Button>(form, "btnOrdersSave").PerformClick();
                // Read after the save, when the screen shows the number the order was stored with.
                number = Find<Control>(form, "txtOrderNumber").Text.Trim();
                Find<Button>(form, "btnOrdersPrint").PerformClick();
                form.Close();
            }

            // Polls for up to 120 seconds for the newest PDF since start whose text contains the
            // order number.
            string text = ReportPrintingTests.PrintedText(start, number);
            // Checked first because every string contains "", which would make the next assertion
            // pass without a number.
            Assert.NotEqual("", number);
            Assert.Contains(number, text);
            Assert.Contains("3999.00", text);
        }

        /// <summary>
        /// A background picture stored by an earlier save must not be removed by a later save that
        /// has no picture.
        /// </summary>
        [Fact]
        public void AReportSavedWithoutAPictureKeepsTheBackgroundStoredBeforeIt()
        {
            // The report's background picture stored by an earlier save.
            string stored = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "oblerix-background-" + Guid.NewGuid().ToString("N") + ".png");
            // A 20×20 PNG is written to a unique temp path, so tests never share the file.
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(20, 20))
                picture.Save(stored, System.Drawing.Imaging.ImageFormat.Png);
            SQLHelper.ExecuteSql("update tb_ErpReportModel set Rmd_PhotoPath = @p where Rmd_EnglishName = 'OrderReport_Wedding'", new SqlParameter("@p", stored));
            try
            {
                using (var form = new OBLERIX.Software.MainBusiness.ReportPrint.OrdersReportPrintFormMain())
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += delegate
                    {
                        // Boxes are answered with their first button, and their texts are not
                        // recorded.
                        FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                        if (box != null) All(box).OfType<Button>().First().PerformClick();
                    };
                    timer.Start();
                    form.Show();
                    Find<ComboBox>(form, "cmbQueryText").SelectedIndex = 0;
                    TreeView fields = Find<TreeView>(form, "treevListData");
                    TreeNode number = fields.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "订单号");
                    fields.SelectedNode = number;
                    typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(fields, new object[] { new TreeNodeMouseClickEventArgs(number, MouseButtons.Left, 2, 0, 0) });
                    Find<Button>(form, "btnSave").PerformClick();
                }

                // The file still being there shows the save left the earlier background in place.
                Assert.True(System.IO.File.Exists(stored));
            }
            finally
            {
                // Runs even when an assertion fails, so the temp file is always removed.
                System.IO.File.Delete(stored);
            }
        }

        [Fact]
        public void AnEmptySpacingIsNotTakenAndLeavesTheSpacingDialogOpen()
        {
            // The dialog opens with an old spacing of 3.
            using (var ws = new OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm.WordSpacingSuperSmallForm { OldSpacing = 3 })
            {
                ws.Show();
                Find<ComboBox>(ws, "cmbText").Text = "";

                // Record.Exception returns null when the click throws nothing.
                Assert.Null(Record.Exception(() => Find<Button>(ws, "btnOK").PerformClick()));
                // The dialog stays visible, waiting for a usable value.
                Assert.True(ws.Visible);
            }
        }

        [Fact]
        public void CancellingTheSpacingDialogKeepsTheOldSpacing()
        {
            using (var ws = new OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm.WordSpacingSuperSmallForm { OldSpacing = 3 })
            {
                ws.Show();
                Find<Button>(ws, "btnCancel").PerformClick();
                // After cancelling, the new spacing equals the old spacing of 3.
                Assert.Equal(3, ws.NewSpacing);
            }
        }

        [Fact]
        public void AFontSizeThatIsNotANumberIsNotTaken()
        {
            using (var sf = new OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm.SetFontSizeSuperSmallForm())
            {
                // Typed text that matches no item, as Windows leaves it: no item selected.
                Find<ComboBox>(sf, "cmbText").Text = "大";
                // The form is never shown, and PerformClick raises Click only on a selectable
                // control. Control.OnClick is therefore invoked directly to raise btnOK's Click.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<Button>(sf, "btnOK"), new object[] { EventArgs.Empty });
                // No size is taken from text that is not a number.
                Assert.Equal("", sf.NewFontSize);
            }
        }

        [Fact]
        public void SavingBeforeAnyReportIsChosenLeavesTheDesignerOpen()
        {
            using (var form = new OBLERIX.Software.MainBusiness.ReportPrint.OrdersReportPrintFormMain())
            {
                form.Show();
                // Confirms that no report is chosen before saving.
                Assert.Equal(-1, Find<ComboBox>(form, "cmbQueryText").SelectedIndex);

                Assert.Null(Record.Exception(() => Find<Button>(form, "btnSave").PerformClick()));
                // The designer is still open after the click.
                Assert.True(form.Visible);
            }
        }
    }
}
