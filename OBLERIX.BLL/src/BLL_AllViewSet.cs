/*
 * Gives the UI layer one object for all report and view queries. Each public method passes its
 * filter text to the matching method on a single DAL_AllViewSet and returns the DataSet it gets
 * back. Nothing is changed, merged or cached on the way, so the DAL alone sets the shape of each
 * result and how the filter is applied.
 */
using System.Data;
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.Model;
 
/*
 *功能说明:业务层类,处理对实体的逻辑功能,所有视图
 *源代码文件采用.net4.0 及C#语言编写
 * */
 
namespace OBLERIX.BLL
{
	public class BLL_AllViewSet
	{
        /// <summary>
        /// Created once per instance and never reassigned. Every query in this class goes through
        /// this one object.
        /// </summary>
        private DAL_AllViewSet dal = new DAL_AllViewSet();
        #region "客订订单"
        /// <summary>
        /// 获取订单付款明细
        /// </summary>
        public DataSet Vw_Customer_PaymentOrders(string StrWhere)
        {
            // StrWhere reaches the DAL exactly as given. Nothing is checked here, so the DAL
            // handles a null or empty filter however it does.
            return dal.Vw_Customer_PaymentOrders(StrWhere);
        }
        #endregion
        #region "员工工资统计"
        /// <summary>
        /// 获取婚礼订单工资统计数据（员工单数提成工资）
        /// </summary>
        public DataSet Vw_OrdersWageDigital(string StrWhere)
        {
            return dal.Vw_OrdersWageDigital(StrWhere);
        }
        /// <summary>
        /// 获取婚礼订单工资统计数据（员工数码护照提成工资）
        /// </summary>
        public DataSet Vw_OrdersWagePhotography(string StrWhere)
        {
            // This is the same pass-through as the other two wage queries; the three differ only
            // in which DAL method they call.
            return dal.Vw_OrdersWagePhotography(StrWhere);
        }
        /// <summary>
        /// 获取婚礼订单工资统计数据（婚礼订单付款记录表）
        /// </summary>
        public DataSet Vw_OrdersWagePaymentRecords(string StrWhere)
        {
            return dal.Vw_OrdersWagePaymentRecords(StrWhere);
        }
        #endregion
        #region "员工业绩统计"
        /// <summary>
        /// 查询vw_ErpMemberCardPayment视图的数据
        /// </summary>
        /// <returns></returns>
        public DataSet Vw_ErpMemberCardPayment(string StrWhere)
        {
            return dal.Vw_ErpMemberCardPayment(StrWhere);
        }
        /// <summary>
        /// 查询Vw_MonthlyReport视图的数据
        /// </summary>
        /// <returns></returns>
        public DataSet Vw_MonthlyReport(string StrWhere)
        {
            return dal.Vw_MonthlyReport(StrWhere);
        }
        /// <summary>
        /// 查询Vw_YearReport视图的数据
        /// </summary>
        /// <returns></returns>
        public DataSet Vw_YearReport(string StrWhere)
        {
            return dal.Vw_YearReport(StrWhere);
        }

        /// <summary>
        /// 查询员工业绩统计中订单业务员数据
        /// </summary>
        public DataSet Vw_StaffPerformance_OrdersPerson(string StrWhere)
        {
            // Each of the three staff-performance detail queries that start here has a matching
            // GetStaffPerformance_...Sum method further down that also takes a StrWhere.
            return dal.Vw_StaffPerformance_OrdersPerson(StrWhere);
        }

        /// <summary>
        /// 查询员工业绩统计中拍照社工数据
        /// </summary>
        public DataSet Vw_StaffPerformance_Photograph(string StrWhere)
        {
            return dal.Vw_StaffPerformance_Photograph(StrWhere);
        }

        /// <summary>
        /// 查询员工业绩统计中会员卡充值业绩数据
        /// </summary>
        public DataSet Vw_StaffPerformance_MemberCardRechargeRecord(string StrWhere)
        {
            return dal.Vw_StaffPerformance_MemberCardRechargeRecord(StrWhere);
        }

        /// <summary>
        /// 查询客户数据汇总（临时表）
        /// </summary>
        public DataSet Vw_tempTB_AggregationCustomer(string StrWhere)
        {
            return dal.Vw_tempTB_AggregationCustomer(StrWhere);
        }

        /// <summary>
        /// 查询对应的会员卡销售合计
        /// </summary>
        public DataSet GetMemberCardPaymentSum(string StrWhere)
        {
            // Totals come from their own DAL call. Nothing in this class sums a detail DataSet, so
            // a detail list and its total are two separate queries.
            return dal.GetMemberCardPaymentSum(StrWhere);
        }

        /// <summary>
        /// 查询员工业绩统计中订单业务员数据合计数
        /// </summary>
        public DataSet GetStaffPerformance_OrdersPersonSum(string StrWhere)
        {
            return dal.GetStaffPerformance_OrdersPersonSum(StrWhere);
        }

        /// <summary>
        /// 查询员工业绩统计中拍照社工数据合计数
        /// </summary>
        public DataSet GetStaffPerformance_PhotographSum(string StrWhere)
        {
            return dal.GetStaffPerformance_PhotographSum(StrWhere);
        }

        /// <summary>
        /// 查询员工业绩统计中会员卡充值业绩数据合计数
        /// </summary>
        public DataSet GetStaffPerformance_MemberCardRechargeRecordSum(string StrWhere)
        {
            return dal.GetStaffPerformance_MemberCardRechargeRecordSum(StrWhere);
        }

        /// <summary>
        /// 查询ERP底价提成记录视图合计
        /// </summary>
        /// <returns></returns>
        public DataSet GetErpPieceCommissionRecordsSum(string StrWhere)
        {
            return dal.GetErpPieceCommissionRecordsSum(StrWhere);
        }

        /// <summary>
        /// 查询绩效统计数据
        /// </summary>
        public DataSet GetErpWageCommissionRecords(string Performance,string StrWhere)
        {
            // This is the only method here with two inputs. Performance and StrWhere are passed on
            // in that order, so swapping the arguments at a call site still compiles but sends
            // each value to the other parameter.
            return dal.GetErpWageCommissionRecords(Performance, StrWhere);
        }

        /// <summary>
        /// 查询追加费用统计
        /// </summary>
        public DataSet GetAverageBookBottom(string StrWhere)
        {
            return dal.GetAverageBookBottom(StrWhere);
        }
        #endregion
	}
}
