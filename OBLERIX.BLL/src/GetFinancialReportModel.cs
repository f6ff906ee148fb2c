/*
 * Carries the results of a financial report: two DataTable objects and three strings, each behind
 * a get/set property with no checks. Nothing is computed here; every member is null until
 * assigned, and each table property returns the same DataTable reference it was given, so edits to
 * a returned table also change the one stored here.
 */
using System.Data;

namespace OBLERIX.BLL
{
    public class GetFinancialReportModel
    {
        private DataTable _dtFinance_DataList;
        public DataTable dtFinance_DataList
        {
            get { return _dtFinance_DataList; }
            set { _dtFinance_DataList = value; }
        }
        private DataTable _dtFinance_Statistic;
        public DataTable dtFinance_Statistic
        {
            get { return _dtFinance_Statistic; }
            set { _dtFinance_Statistic = value; }
        }
        /// <summary>
        /// The statistics are kept as text, so any number in them must be parsed by the reader.
        /// </summary>
        private string _strFinance_PaymentStatistic;
        public string StrFinance_PaymentStatistic
        {
            get { return _strFinance_PaymentStatistic; }
            set { _strFinance_PaymentStatistic = value; }
        }
        private string _strFinance_OrderCountStatistic;
        public string StrFinance_OrderCountStatistic
        {
            get { return _strFinance_OrderCountStatistic; }
            set { _strFinance_OrderCountStatistic = value; }
        }
        private string _strFinance_SMSStatistics;
        public string StrFinance_SMSStatistics
        {
            get { return _strFinance_SMSStatistics; }
            set { _strFinance_SMSStatistics = value; }
        }
    }
}
