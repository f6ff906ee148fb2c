/*
 * Thin query helpers on the order class. Both GetListOrders overloads read tb_ErpOrder through
 * GetView_Custom, and the two-argument one asks for every column. GenerateNewMainOrderNo passes
 * SDateTime.Now to its two-argument overload.
 */
using System.Data;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// 订单表查询(查询列、条件不带where、排序)
        /// </summary>
        public DataSet GetListOrders(string ShowColumnName, string StrWhere, string filedOrder)
        {
            return GetView_Custom("tb_ErpOrder", StrWhere, filedOrder, ShowColumnName);
        }

        /// <summary>
        /// 订单表查询全部列(条件不带where、排序)
        /// </summary>
        public DataSet GetListOrders(string StrWhere, string filedOrder)
        {
            return GetView_Custom("tb_ErpOrder", StrWhere, filedOrder, "*");
        }

        /// <summary>
        /// 以当前时间生成一个新的主订单号
        /// </summary>
        /// <param name="StrPrefix">订单前戴字符</param>
        public string GenerateNewMainOrderNo(string StrPrefix)
        {
            return GenerateNewMainOrderNo(SDateTime.Now, StrPrefix);
        }
    }
}
