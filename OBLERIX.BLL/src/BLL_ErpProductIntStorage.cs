/*
 * Business class for product stock-in records; beyond its base class it adds a summing query that
 * passes both arguments straight to the inherited dal.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.DAL.Common;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    public class BLL_ErpProductIntStorage : OBLERIX.BLL.BaseBLL.BaseBLL_ErpProductIntStorage
    {
        public BLL_ErpProductIntStorage()
        { }

        /// <summary>
        /// 获取总数
        /// </summary>
        public DataSet GetProductIntStorageSum(string sum,string StrWhere)
        {
            return dal.GetProductIntStorageSum(sum,StrWhere);
        }
    }
}
