/*
 * Numbers system category code kinds; value 2 is unassigned, so the codes jump from 1 to 3.
 */
namespace OBLERIX.BLL
{
    /// <summary>
    /// 系统类别代码类型
    /// </summary>
    public enum SysTemCategoryCodeType : int
    {
        选片二销 = 0,
        二销类别 = 1,
        证件照 = 3,
        提成点方案 = 4,
        客户来源 = 5,
        订单类别 = 6,
        代金券 = 7,
        一级景点 = 8,
        二级景点 = 9,
        三级景点 = 10,
        计件提成工作内容 = 11,
        支付方式 = 12,
        事项类别 = 13,
        请假类别 = 14,
        工作汇报 = 15,
    }
}
