/*
 * Reads and updates printer settings by creating a new DAL_ErpPrinterSet for each call and passing
 * the arguments through unchanged.
 */
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Data;
using System.Collections;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    public class BLL_ErpPrinterSet : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPrinterSet
    {
        public BLL_ErpPrinterSet() { }

        /// <summary>
        /// 获取数据
        /// </summary>
        public DataSet GetPrinterSet(string StrColumnName, string StrWhere = "", string filedOrder = "ID desc") 
        {
            // With the defaults, an empty filter is passed and rows come newest ID first.
            return new DAL_ErpPrinterSet().GetPrinterSet(StrColumnName, StrWhere, filedOrder);
        }

        /// <summary>
        /// 更改
        /// </summary>
        public int UpdatePrinterSet(Hashtable htData)
        {
            // The Hashtable is handed over as is, and the DAL's integer result is returned
            // unchanged.
            return new DAL_ErpPrinterSet().UpdatePrinterSet(htData);
        }

    }
}
