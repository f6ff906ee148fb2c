/*
 * Business layer for rental and sale orders; it adds nothing to the operations inherited from its
 * base class.
 */
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
	/// <summary>
	/// 租售订单
	/// tb_ErpRentalSaleOrder
	/// </summary>
	public class BLL_ErpRentalSaleOrder : BaseBLL.BaseBLL_ErpRentalSaleOrder
	{
        public BLL_ErpRentalSaleOrder()
		{}
	}
}
