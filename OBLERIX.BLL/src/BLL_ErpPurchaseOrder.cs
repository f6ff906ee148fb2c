/*
 * Business layer for purchase orders, adding a delete keyed by purchase number that goes straight
 * to the inherited dal.
 */
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 产品购货订单
	/// tb_ErpPurchaseOrder
	/// </summary>
	public class BLL_ErpPurchaseOrder : BaseBLL.BaseBLL_ErpPurchaseOrder
	{
        public BLL_ErpPurchaseOrder()
		{}

        public int DeletePord_PurchaseNumber(string Number)
        {
            return dal.DeletePord_PurchaseNumber(Number);
        }
	}
}
