/*
 * Charts this year's monthly received payments: on load the form points its embedded browser at a
 * local HTML page, and once that page finishes loading, twelve monthly payment sums are queried
 * and handed to the page's bind script function.
 */
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    using OBLERIX.BLL;
    using OBLERIX.Software.UI.StatisticalInquiry;
    using System;
    using System.Collections.Generic;
    using System.Data;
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
                // Only navigates; the numbers are pushed later from DocumentCompleted, once the
                // page's script exists.
                webBrowser1.Navigate(Application.StartupPath + "\\MonthlyFinancialChart.html");
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 图表页载入后填入数字
        /// </summary>
        protected override void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 本年每月的营业额（当月已收款项，与月报的“总已收”相同）交给图表页的 bind(月份, 金额)，两者均以逗号分隔
        /// </summary>
        public void bind()
        {
            BLL_ErpPayment pay = new BLL_ErpPayment();
            List<string> months = new List<string>(), values = new List<string>();
            for (int month = 1; month <= 12; month++)
            {
                string time = new DateTime(DateTime.Now.Year, month, 1).ToString("yyyy-MM");
                // Style 120 renders timestamps as yyyy-MM-dd hh:mm:ss, so a pattern like
                // '%2024-03%' matches every payment created that month.
                DataTable dt = pay.GetSum(" convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%' ").Tables[0];
                months.Add(month + "月");
                // A month without payments yields an empty sum and is sent as 0; otherwise 1234.50
                // becomes 1234.5 and 800.00 becomes 800.
                values.Add(dt.Rows[0]["Pay_AmountOf"].ToString() == "" ? "0" : Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]).ToString("0.##"));
            }
            // Both lists stay aligned by index, one entry per month.
            webBrowser1.Document.InvokeScript("bind", new object[] { string.Join(",", months), string.Join(",", values) });
        }
    }
}
