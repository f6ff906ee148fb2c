namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// 订单视图 业务逻辑层基类
    /// BLL_ErpOrderView only holds static reads of the order views (Vw_*) through the DAL classes,
    /// so its base class carries no table of its own.
    /// </summary>
    public class BaseBLL_ErpOrderView
    {
        public BaseBLL_ErpOrderView()
        { }
    }
}
