/*
 * Business layer for purchase order product lines. Every method forwards its arguments unchanged
 * to the inherited dal: name and category lookups, status updates for one line or a whole order, a
 * count, and two view queries filtered by caller-supplied where strings.
 */
using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 购货订单产品
	/// tb_ErpPurchaseProduct
	/// </summary>
	public class BLL_ErpPurchaseProduct : BaseBLL.BaseBLL_ErpPurchaseProduct
	{
        public BLL_ErpPurchaseProduct()
		{}
        public string GetProductName(string Ppt_ProductNumber)
        {
            return dal.GetProductName(Ppt_ProductNumber);
        }
        public string GetProductCategory(string Ppt_ProductCategory)
        {
            return dal.GetProductCategory(Ppt_ProductCategory);
        }

        /// <summary>
        /// Both the condition text and the row ID reach the data layer as given, and the returned
        /// int is whatever it reports.
        /// </summary>
        public int UpdatePpt_PurchaseStatus(string strWhere, int ID)
        {
            return dal.UpdatePpt_PurchaseStatus(strWhere, ID);
        }
        /// <summary>
        /// Takes the new status value and the purchase number that picks out the order to change.
        /// </summary>
        public int UpdateCgDd(string Pord_PurchaseStatus, string Pord_PurchaseNumber)
        {
            return dal.UpdateCgDd(Pord_PurchaseStatus, Pord_PurchaseNumber);
        }
        public int GetCount(string StrWhere)
        {
            return dal.GetCount(StrWhere);
        }

        public DataSet View_tb_PurchaseProduct(string StrWhere)
        {
            return dal.View_tb_PurchaseProduct(StrWhere);
        }
        public DataSet View_tb_ErpProduct(string StrWhere)
        {
            return dal.View_tb_ErpProduct(StrWhere);
        }
        
	}
}
