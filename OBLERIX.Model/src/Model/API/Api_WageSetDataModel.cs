using System;
using System.Collections;
using System.Data;

namespace OBLERIX.Model.API
{
    /// <summary>
    /// 工资结算用到的数据的类
    /// </summary>
    public class WageSetDataModel
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDateTime;

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDateTime;

        /// <summary>
        /// 公司表
        /// </summary>
        public DataTable CompanyDt;

        /// <summary>
        /// 类别表
        /// </summary>
        public DataTable CategoryDt;

        /// <summary>
        /// 工资方案
        /// </summary>
        public DataTable WageSetDt;

        /// <summary>
        /// 系统惩罚
        /// </summary>
        public DataTable PunishmentDt;

        /// <summary>
        /// 已结工资的奖励表
        /// </summary>
        public Hashtable SumRewardTable;

        /// <summary>
        /// 已结工资的惩罚表
        /// </summary>
        public Hashtable SumPunishTable;

        /// <summary>
        /// 未结工资的提成方案
        /// </summary>
        public DataTable CommissionSetDataTable;

        /// <summary>
        /// 未结工资的提成方案详情
        /// </summary>
        public DataTable CommissionPercentageTable;

        /// <summary>
        /// 普通订单表
        /// </summary>
        public DataTable WageStatisticsOrderTable;

        /// <summary>
        /// 相关订单签收人数
        /// </summary>
        public DataTable RelatedOrderCount;

        /// <summary>
        /// 当前订单相关人员信息
        /// </summary>
        public DataTable CurrentRelatedOrderCount;

        /// <summary>
        /// 订单补签收统计表
        /// </summary>
        public DataTable WageStatisticsOrderReceiptRecordTable;

        /// <summary>
        /// 订单满意度统计表
        /// </summary>
        public DataTable WageStatisticsSatisfactionScoreTable;

        /// <summary>
        /// 礼服出租记录
        /// </summary>
        public DataTable DressRentalRecordsTable;

        /// <summary>
        /// 其他费用记录
        /// </summary>
        public DataTable OtherConsumptionRecordTable;

        /// <summary>
        /// 获取提成统计
        /// </summary>
        public DataTable PieceCommissionRecordTable;

        /// <summary>
        /// 会员卡续费
        /// </summary>
        public DataTable MemberCardRechargeRecordTable;

        /// <summary>
        /// 会员卡消费
        /// </summary>
        public DataTable MemberCardPaymentRecordTable;

        /// <summary>
        /// 每个景点的客流级别统计表
        /// </summary>
        public DataTable AttractionsLevelStatisticsTable;

        /// <summary>
        /// 每个景点的接待次数统计表
        /// </summary>
        public DataTable AttractionsPersonnelStatisticsTable;

        /// <summary>
        /// 散单转VIP考核统计表
        /// </summary>
        public DataTable wQCTable;

        /// <summary>
        /// 景点评级比例配置
        /// </summary>
        public CommissionPercentageSetInfo AttractionsRatingCPSet;

        /// <summary>
        /// 门店占比考核计算比例
        /// </summary>
        public CommissionPercentageSetInfo StoreProportionCPSet;

        /// <summary>
        /// 跟单摄影提成计算比例
        /// </summary>
        public CommissionPercentageSetInfo PhotographyCPSet;

        /// <summary>
        /// 跟单化妆提成计算比例
        /// </summary>
        public CommissionPercentageSetInfo MakeCPSet;

        /// <summary>
        /// 跟单分段提成计算比例
        /// </summary>
        public CommissionPercentageSetInfo BootDivisionCPSet;

        /// <summary>
        /// 后期/其他/VIP提成计算比例
        /// </summary>
        public CommissionPercentageSetInfo LaterOtherTwoSalesCPSet;

        /// <summary>
        /// 散单转VIP考核比例计算比例
        /// </summary>
        public CommissionPercentageSetInfo MemberToSingleCPSet;
    }

    /// <summary>
    /// 工资提成方案详细对象
    /// </summary>
    public class CommissionPercentageSetInfo
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        private bool _isEnabled = true;

        /// <summary>
        /// 主单
        /// </summary>
        private int _MainOneLevel = 0;

        /// <summary>
        /// 副单
        /// </summary>
        private int _SubTwoLevel = 0;

        /// <summary>
        /// 三级单
        /// </summary>
        private int _LaterThreeLevel = 0;

        #region 属性

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled
        {
            // Defaults to true, so a new instance counts as enabled until turned off. The three
            // levels keep their values whether or not it is enabled.
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
            }
        }

        /// <summary>
        /// 主单
        /// </summary>
        public int MainOneLevel
        {
            // Reads 0 until set.
            get
            {
                return _MainOneLevel;
            }
            // Stores any int as given, negatives included. Nothing here checks a range or relates
            // it to the other two levels.
            set
            {
                _MainOneLevel = value;
            }
        }

        /// <summary>
        /// 副单
        /// </summary>
        public int SubTwoLevel
        {
            get
            {
                return _SubTwoLevel;
            }
            // Same rule as the main level: no range check, and the default is 0.
            set
            {
                _SubTwoLevel = value;
            }
        }

        /// <summary>
        /// 三级单
        /// </summary>
        public int LaterThreeLevel
        {
            get
            {
                return _LaterThreeLevel;
            }
            // No order between the three levels is enforced, so the third level may exceed the
            // first.
            set
            {
                _LaterThreeLevel = value;
            }
        }

        #endregion
    }
}
