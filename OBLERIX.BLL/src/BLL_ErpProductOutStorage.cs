/*
 * Business layer for product stock-out records. It passes sum queries and deletions on to the
 * inherited dal. OtherOrderAddProductOutStorage copies fields from an order product line into a
 * new out-storage model. It returns the insert as a CommandInfo and does not write anything, so
 * the caller decides when the command runs.
 */
using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
	/// <summary>
	/// 产品库存
	/// t_erpProductOutStorage
	/// </summary>
	public class BLL_ErpProductOutStorage : BaseBLL.BaseBLL_ErpProductOutStorage
	{
        public BLL_ErpProductOutStorage()
		{}

        /// <summary>
        /// Both arguments go to the data layer unchanged, and the data layer decides how sum and
        /// StrWhere shape the query.
        /// </summary>
        public DataSet GetProductOutStorageSum(string sum, string StrWhere)
        {
            return dal.GetProductOutStorageSum(sum , StrWhere);
        }
        public int DeleteProductOutStorage(string StrWhere)
        {
            return dal.DeleteProductOutStorage(StrWhere);
        }
        /// <summary>
        /// 其他消费，添加产品自动减产品
        /// </summary>
        /// <param name="orderProductModel"></param>
        /// <returns></returns>
        public CommandInfo OtherOrderAddProductOutStorage(Model_ErpOrderProductList orderProductModel)
        {
            Model_ErpProductOutStorage pOutModel = new Model_ErpProductOutStorage();
            // The out quantity is the pickup quantity of the order line.
            pOutModel.Pos_OutQuantity = orderProductModel.OPlist_PickupQuantity;
            pOutModel.Pos_DividedShop = orderProductModel.OPlist_DividedShop;
            pOutModel.Pos_ProductCategory = orderProductModel.OPlist_Class;
            pOutModel.Pos_ProductNumber = orderProductModel.OPlist_ProdNumber;
            // The remark is a fixed text, so every stock-out built here carries the same note
            // whichever order line it came from.
            pOutModel.Pos_Remark = "其他消费，添加产品自动减库存";
            pOutModel.Pos_OutTime = orderProductModel.OPlist_CreateDatetime;
            pOutModel.Pos_OutName = orderProductModel.OPlist_CreateName;
            // ID is named as the field to leave out of the generated insert. The command is only
            // built here; nothing reaches the database until the caller executes it.
            return dal.GetAddCommandInfo(pOutModel, "ID", EffentNextType.None);
        }
	}
}
