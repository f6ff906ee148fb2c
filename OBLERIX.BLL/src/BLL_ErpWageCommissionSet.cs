/*
 * Computes commissions from tiered rate settings kept in a static DataTable, and passes deletes,
 * min/max lookups and field updates through to DAL_ErpWageCommissionSet. UpdateCommissionSet loads
 * the rows of type 提成点 through a shared static instance, sorted by type code and then by begin
 * value. SumComputeResults loads that table on first use and reads the tiers from it. The table is
 * shared by all callers, so after the settings change UpdateCommissionSet must run again or later
 * computations keep the old tiers.
 */
using System;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpWageCommissionSet : BaseBLL_ErpWageCommissionSet
    {
        public BLL_ErpWageCommissionSet()
        { }

        #region 扩展方法
        /// <summary>
        /// 根据条件删除工资提成设置
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public int DeleteWageCommissionSet(string StrWhere)
        {
            // Each wrapper creates its own DAL_ErpWageCommissionSet for the call and passes the
            // arguments through unchanged, including the raw where clause.
            DAL_ErpWageCommissionSet dal = new DAL_ErpWageCommissionSet();
            return dal.DeleteWageCommissionSet(StrWhere);
        }

        /// <summary>
        /// 查询提成设置的最大业绩值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet MaxValue(string value, string StrWhere)
        {
            DAL_ErpWageCommissionSet dal = new DAL_ErpWageCommissionSet();
            return dal.MaxValue(value, StrWhere);
        }

        /// <summary>
        /// 查询提成设置的最小业绩值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet MinValue(string value, string StrWhere)
        {
            DAL_ErpWageCommissionSet dal = new DAL_ErpWageCommissionSet();
            return dal.MinValue(value, StrWhere);
        }

        /// <summary>
        /// 根据业绩更新业绩最高
        /// </summary>
        /// <param name="Wcs_PerformanceHight"></param>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public int UpdateWageCommissionSet(int Wcs_PerformanceHight, string StrWhere)
        {
            DAL_ErpWageCommissionSet dal = new DAL_ErpWageCommissionSet();
            return dal.UpdateWageCommissionSet(Wcs_PerformanceHight, StrWhere);
        }

        /// <summary>
        /// 更新比列
        /// </summary>
        /// <param name="Wcs_Percentage"></param>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public int UpdateWcs_Percentage(string Wcs_Percentage, string StrWhere)
        {
            DAL_ErpWageCommissionSet dal = new DAL_ErpWageCommissionSet();
            return dal.UpdateWcs_Percentage(Wcs_Percentage, StrWhere);
        }

        /// <summary>
        /// 修改提成计算设置后，需要调用本方法刷新静态变量的值
        /// </summary>
        public static void UpdateCommissionSet()
        {
            if (CommissionSetDataTable != null)
            {
                CommissionSetDataTable.Rows.Clear();
                CommissionSetDataTable.Dispose();
                CommissionSetDataTable = null;
            }
            // The ascending sort by begin value matters because SumComputeResults walks the tiers
            // in this order and treats the last row as the top tier.
            CommissionSetDataTable = bllCommissionSet.GetList("wcs_type='提成点'", " Wcs_TypeCode,Wcs_PerformanceBeginValue asc").Tables[0];
        }

        /// <summary>
        /// 根据给定的数值，再从提成计算设置中找到区间，并计算提成
        /// </summary>
        /// <param name="typeCode"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal SumComputeResults(string typeCode, decimal value)
        {
            decimal ccobj = 0;
            //如果提成计算设置的数据集为空，则重新加载一次
            if (CommissionSetDataTable == null)
            {
                // The table is loaded only on first use; later calls reuse the cached rows until
                // UpdateCommissionSet runs again.
                UpdateCommissionSet();
            }
            // Only the tiers for this type code take part, and an unknown code yields no rows and
            // a result of 0.
            DataRow[] drs = CommissionSetDataTable.Select("Wcs_TypeCode='" + typeCode + "'", "Wcs_TypeCode,Wcs_PerformanceBeginValue asc");
            if (drs.Length > 0)
            {
                // The rate starts as the last tier's rate, which is the one used when there is
                // only one tier. The stepped-or-progressive flag is read from the first tier
                // alone.
                decimal percentage = Convert.ToDecimal(drs[drs.Length - 1]["Wcs_Percentage"]);
                bool _Wcs_PerformanceHight = Convert.ToBoolean(drs[0]["Wcs_PerformanceHight"]);
                if (drs.Length == 1)
                {
                    //只有一个区间，则直接计算结果
                    ccobj = value * (percentage / 100);
                }
                else
                {
                    //如果涉及到多个区间，并且想要固定的阶梯比例：找到业务员业绩对应的区间，用业绩乘以对应的比列即可
                    if (drs.Length > 1 && _Wcs_PerformanceHight == false)
                    {
                        // Fixed-rate branch: the first tier whose begin..end range holds the value
                        // sets the rate for the whole amount. A value in no range (above the top,
                        // below the first or in a gap) falls to the last tier. For example, with
                        // tiers 0-1000 at 5% and 1001-5000 at 8%, a value of 3000 gives 3000 *
                        // 0.08 = 240.
                        for (int i = 0; i < drs.Length; i++)
                        {
                            percentage = Convert.ToDecimal(drs[i]["Wcs_Percentage"]);
                            int beginValue = Convert.ToInt32(drs[i]["Wcs_PerformanceBeginValue"]);
                            int endValue = Convert.ToInt32(drs[i]["Wcs_PerformanceEndValue"]);
                            //如果业绩的值在对应的区间内，或者已是最后一个区间，则根据该区间计算业绩比率，并跳出循环
                            if ((value >= beginValue && value <= endValue) || i == drs.Length - 1)
                            {
                                break;
                            }
                        }
                        ccobj = value * (percentage / 100);
                    }
                    else
                    {
                        //否则是递进区间比列，则计算各个区间的业绩，最后累计结果
                        int sumValue = 0;
                        // Progressive branch: each band runs from the previous tier's end (0 for
                        // the first tier) up to this tier's end, so begin values are ignored. For
                        // example, with tiers ending at 1000 at 5% and 5000 at 8%, a value of 3000
                        // gives 1000 * 0.05 = 50 plus (3000 - 1000) * 0.08 = 160, for a total of
                        // 210.
                        for (int i = 0; i < drs.Length; i++)
                        {
                            percentage = Convert.ToDecimal(drs[i]["Wcs_Percentage"]);
                            int beginValue = Convert.ToInt32(drs[i]["Wcs_PerformanceBeginValue"]);
                            int endValue = Convert.ToInt32(drs[i]["Wcs_PerformanceEndValue"]);
                            // The last tier always goes to the else branch, so everything above
                            // the previous end is charged at its rate even past its own end value.
                            if (value > endValue && i < drs.Length - 1)
                            {
                                ccobj += (endValue - sumValue) * (percentage / 100);
                                sumValue = endValue;
                            }
                            else
                            {
                                // This branch is also reached when the value lies within this
                                // tier; the loop then stops and the higher tiers add nothing.
                                ccobj += (value - sumValue) * (percentage / 100);
                                break;
                            }
                        }
                    }
                }
            }
            return ccobj;
        }
        public decimal GetCommissionSpecifications(string W_Wcs_TypeCode, decimal Value)
        {
            // Reloads the settings on every call, so the result follows the current rows at the
            // cost of one query per call.
            UpdateCommissionSet();
            return SumComputeResults(W_Wcs_TypeCode, Value);
        }
        #endregion
        /// <summary>
        /// This static instance runs the settings query for the static UpdateCommissionSet, which
        /// has no instance of its own.
        /// </summary>
        static BLL_ErpWageCommissionSet bllCommissionSet = new BLL_ErpWageCommissionSet();
        /// <summary>
        /// 提成计算设置，静态表，减少数据库操作次数
        /// </summary>
        static DataTable CommissionSetDataTable = null;
    }
}
