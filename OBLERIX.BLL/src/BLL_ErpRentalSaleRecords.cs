/*
 * Business layer for rental and sale operation records; it adds nothing to the operations
 * inherited from its base class.
 */
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
	/// <summary>
	/// 租售操作记录
	/// tb_ErpRentalSaleRecords
	/// </summary>
	public class BLL_ErpRentalSaleRecords : BaseBLL.BaseBLL_ErpRentalSaleRecords
	{
        public BLL_ErpRentalSaleRecords()
		{}
	}
}
