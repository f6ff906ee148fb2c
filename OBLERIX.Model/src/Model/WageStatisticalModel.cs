/*
 * Declares the enums used by wage statistics: commission ratio kinds, credit division, dress
 * rental or sale, early and late service roles, order stages, receipt and recharge kinds,
 * satisfaction scores, and the query items a statistics run covers. Every member has an explicit
 * integer, so stored or compared values depend on those numbers, not on declaration order. Only
 * the first nine WageStatisticsQueryItem members carry a Description, which is read through
 * System.ComponentModel.
 */
using System;
using System.ComponentModel;

namespace OBLERIX.Model
{
    #region 与工资统计有关的枚举
    /// <summary>
    /// 提成比例类型
    /// </summary>
    public enum CommissionPercentageType
    {
        AttractionsRating = 0,
        StoreProportion = 1,
        Photography = 2,
        Make = 3,
        BootDivision = 4,
        LaterOtherTwoSales = 5,
        MemberToSingle = 6,
        MainStoreProportion = 7,
        MainPhotography = 8,
        MainMake = 9,
        MainBootDivision = 10,
        /// <summary>
        /// The Chinese-named members take new values 11 to 16 rather than reusing 1 to 6. As a
        /// result, StoreProportion (1) and 店面提成比例 (11) never compare equal.
        /// </summary>
        店面提成比例 = 11,
        摄影提成比例 = 12,
        化妆提成比例 = 13,
        引导提成比例 = 14,
        后期二次销售提成比例 = 15,
        会员转单提成比例 = 16
    }
    /// <summary>
    /// 分配业绩类型
    /// </summary>
    public enum DivisionCreditType
    {
        Full = 0,
        Main = 1,
        Sub = 2,
        /// <summary>
        /// Values 3 to 8 follow Full, Main and Sub, and no two members share a value.
        /// </summary>
        主力 = 3,
        副力 = 4,
        助理 = 5,
        主摄师 = 6,
        副摄师 = 7,
        双摄师 = 8
    }
    /// <summary>
    /// 礼服租售类型
    /// </summary>
    public enum DressRentalType
    {
        礼服出租 = 0,
        礼服出售 = 1
    }
    /// <summary>
    /// 服务前期类型
    /// </summary>
    public enum EarlyServiceType
    {
        摄影前期 = 0,
        化妆前期 = 1,
        引导前期 = 2,
        初修前期 = 3,
        精修前期 = 4,
        设计前期 = 5,
        /// <summary>
        /// 摄影师 is 6 here but 8 in LateServicesType, so casting an int between these two enums
        /// changes which name it carries.
        /// </summary>
        摄影师 = 6,
        化妆师 = 7,
        引导师 = 8,
        初修师 = 9,
        精修师 = 10,
        设计师 = 11,
        摄影 = 12,
        化妆 = 13,
        引导 = 14,
        初修 = 15,
        精修 = 16,
        设计 = 17
    }
    /// <summary>
    /// 服务后期类型
    /// </summary>
    public enum LateServicesType
    {
        接单人选片二销 = 0,
        摄影选片二销 = 1,
        化妆选片二销 = 2,
        引导选片二销 = 3,
        初修选片二销 = 4,
        设计选片二销 = 5,
        精修选片二销 = 6,
        门市 = 7,
        摄影师 = 8,
        化妆师 = 9,
        引导师 = 10,
        初修师 = 11,
        精修师 = 12,
        设计师 = 13,
        修片初修师 = 14,
        修片精修师 = 15,
        修片设计师 = 16
    }
    /// <summary>
    /// 订单相关状态
    /// </summary>
    public enum OrderRelatedStatus
    {
        /// <summary>
        /// This is the only negative member, so a range check that starts at 0 excludes it.
        /// </summary>
        无状态 = -1,
        拍照状态 = 0,
        初修状态 = 1,
        选片状态 = 2,
        精修状态 = 3,
        设计状态 = 4,
        取件状态 = 5,
        拍摄状态 = 6,
        摄影状态 = 7,
        选定状态 = 8,
        已检索 = 9
    }
    /// <summary>
    /// 计件提成类型
    /// </summary>
    public enum PieceCommissionType
    {
        /// <summary>
        /// The sole member equals 0, so a default-initialised field of this type already reads
        /// 工作内容.
        /// </summary>
        工作内容 = 0
    }
    /// <summary>
    /// 收款类型
    /// </summary>
    public enum ReceiptsType
    {
        全款 = 0,
        实收 = 1,
        全款单约 = 2,
        系列单约 = 3,
        全额核算 = 4,
        分次核算 = 5
    }
    /// <summary>
    /// 充值类型
    /// </summary>
    public enum RechargeType
    {
        /// <summary>
        /// As with PieceCommissionType, the single member is 0 and matches default(RechargeType).
        /// </summary>
        充值金额 = 0
    }
    /// <summary>
    /// 满意度评分类型
    /// </summary>
    public enum SatisfactionScoreType
    {
        /// <summary>
        /// NoScore and None are both -1. Parsing either name gives the same value, and turning -1
        /// back into a name yields only one of them.
        /// </summary>
        NoScore = -1,
        Store = 0,
        Dress = 1,
        Photographer = 2,
        PhotographerAssistant = 3,
        Makeup = 4,
        MakeupAssistant = 5,
        Boot = 6,
        BootAssistant = 7,
        Select = 8,
        First = 9,
        Refine = 10,
        LookDesign = 11,
        Design = 12,
        Product = 13,
        Progress = 14,
        Service1 = 15,
        Service2 = 16,
        /// <summary>
        /// Other is 99, which leaves 17 to 98 unused; the Chinese-named members run from 100 to
        /// 115.
        /// </summary>
        Other = 99,
        None = -1,
        门市OK = 100,
        拍照OK = 101,
        化妆OK = 102,
        引导OK = 103,
        选片OK = 104,
        初修OK = 105,
        精修OK = 106,
        设计OK = 107,
        选片二次销售 = 108,
        总体满意度评价 = 109,
        前期服务_摄影师 = 110,
        前期服务_化妆师 = 111,
        前期服务_引导师 = 112,
        后期服务_修片初修师 = 113,
        后期服务_修片精修师 = 114,
        后期服务_修片设计师 = 115
    }
    /// <summary>
    /// 工资统计的时候 查询的档案项目
    /// </summary> 
    public enum WageStatisticsQueryItem
    {
        /// <summary>
        /// 统计接单人前期
        /// </summary>
        [Description("统计接单人前期业绩")]
        订单前期 = 1,
        /// <summary>
        /// 选片二销(加选商品、加挑相片) 和 后期销售的商品(安瓶等)
        /// </summary>
        [Description("选片师选片二销(加选商品、加挑相片) 和 后期销售的商品(安瓶等)")]
        订单后期 = 2,
        /// <summary>
        /// (摄影,化妆,引导,初修,精修,设计)各自服务OK后的前期
        /// </summary>
        [Description("(摄影,化妆,引导,初修,精修,设计)各自服务OK后的前期业绩")]
        服务前期 = 3,
        /// <summary>
        /// (接单人,摄影,化妆,引导,初修,精修,设计)的选片二销
        /// </summary>
        [Description("(接单人,摄影,化妆,引导,初修,精修,设计)的选片二销")]
        服务后期 = 4,
        /// <summary>
        /// 散客消费
        /// </summary>
        [Description("散客消费订单业绩")]
        散客消费 = 5,
        /// <summary>
        /// 计件提成
        /// </summary>
        [Description("根据计件提成设置 按工作内容计件提成的工资统计")]
        计件提成 = 6,
        /// <summary>
        /// 礼服租售
        /// </summary>
        [Description("礼服租金和销售金额")]
        礼服租售 = 7,
        /// <summary>
        /// 会员充值
        /// </summary>
        [Description("会员充值金额")]
        会员充值 = 8,
        /// <summary>
        /// 服务卡充值
        /// </summary>
        [Description("会员服务卡充值金额")]
        服务卡充值 = 9,
        /// <summary>
        /// From here on, members have no Description, so a lookup of that attribute finds nothing
        /// for values 10 to 25. The enum also has no member for 0, so its default value has no
        /// name.
        /// </summary>
        预约收款 = 10,
        后期收款 = 11,
        前期服务 = 12,
        后期服务 = 13,
        会员卡充值绩效 = 14,
        会员卡扣款绩效 = 15,
        会员卡消费 = 16,
        其他消费 = 17,
        其它绩效 = 18,
        婚纱出租 = 19,
        礼服租借绩效 = 20,
        计件绩效 = 21,
        后期服务人员绩效 = 22,
        后期流程绩效 = 23,
        预约服务人员绩效 = 24,
        预约流程绩效 = 25
    }
    #endregion
}
