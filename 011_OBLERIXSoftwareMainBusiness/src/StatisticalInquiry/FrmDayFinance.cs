using System;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    /// <summary>
    /// 日财务报表：由月报打开时带入的日期（DateTimeDay 与年、月、日）在显示时放进年、月、日选择框
    /// </summary>
    public class FrmDayFinance : OBLERIX.Software.UI.StatisticalInquiry.FrmDayFinance
    {
        /// <summary>日期 yyyy-MM-dd</summary>
        public string DateTimeDay = "";
        public string D_Year = "";
        public string D_Month = "";
        public string D_Day = "";

        public FrmDayFinance()
        {
        }

        protected override void FrmDayFinance_Shown(object sender, EventArgs e)
        {
            if (D_Year != "")
            {
                numYear.Value = Convert.ToDecimal(D_Year);
                numMonth.Value = Convert.ToDecimal(D_Month);
                numDay.Value = Convert.ToDecimal(D_Day);
            }
        }
    }
}
