using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    using OBLERIX.Software.UI.StatisticalInquiry;
    using System;
    using System.Windows.Forms;

    public class FrmFinancialChart : OBLERIX.Software.UI.StatisticalInquiry.FrmFinancialChart
    {
        public FrmFinancialChart()
        {
        }

        protected override void FrmFinancialChart_Load(object sender, EventArgs e)
        {
            try
            {
                // The page is resolved against the program's startup folder rather than the
                // working directory, so the chart loads no matter where the suite is launched
                // from.
                webBrowser1.Navigate(Application.StartupPath + "\\MonthlyFinancialChart.html");
            }
            catch (Exception ex)
            {
                // Any failure is reported in a message box instead of being rethrown, so the
                // window still opens.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        public void bind()
        {
        }
    }
}
