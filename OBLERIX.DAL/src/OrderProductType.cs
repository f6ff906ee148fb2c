/*
 * Two order product kinds, numbered 1 and 2; none is zero.
 */
namespace OBLERIX.DAL
{
    public enum OrderProductType
    {
        预约商品=1,制作商品 = 2
    }
}
