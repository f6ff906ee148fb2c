/*
 * Adds inventory-record queries for views, names, return handling and sums; each method builds its
 * own data-layer object and returns that object's DataSet unchanged.
 */
using System.Data;

namespace OBLERIX.BLL
{
	public class BLL_ErpInventoryRecords : BaseBLL.BaseBLL_ErpInventoryRecords
	{
        #region  新增函数
        public System.Data.DataSet View_tb_ErpInventoryRecords(string StrWhere)
        {
            OBLERIX.DAL.DAL_ErpInventoryRecords dal = new OBLERIX.DAL.DAL_ErpInventoryRecords();
            return dal.View_tb_ErpInventoryRecords(StrWhere);
        }
        /// <summary>
        /// 获取道具名称
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public System.Data.DataSet GetTb_ErpInventoryRecordsName(string StrWhere)
        {
            // The condition string is handed over exactly as the caller built it.
            OBLERIX.DAL.DAL_ErpInventoryRecords dal = new OBLERIX.DAL.DAL_ErpInventoryRecords();
            return dal.GetTb_ErpInventoryRecordsName(StrWhere);
        }
        /// <summary>
        /// 处理归还时获取Logs表数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet GetTb_ErpInventoryRecordsCount(string Number)
        {
            // Takes a single number instead of a condition string and passes it on as is.
            OBLERIX.DAL.DAL_ErpInventoryRecords dal = new OBLERIX.DAL.DAL_ErpInventoryRecords();
            return dal.GetTb_ErpInventoryRecordsCount(Number);
        }
        #endregion
        /// <summary>
        /// 获取sum 方法
        /// </summary>
        public System.Data.DataSet GetSum(string StrWhere)
        {
            // Sits outside the added-functions region but follows the same pattern: a condition
            // string goes in and a DataSet comes out.
            OBLERIX.DAL.DAL_ErpInventoryRecords dal = new OBLERIX.DAL.DAL_ErpInventoryRecords();
            return dal.GetSum(StrWhere);
        }
	}
}
