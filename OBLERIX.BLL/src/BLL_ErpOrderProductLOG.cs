/*
 * Writes and reads reset-photo-selection log rows for an order, both tagged with the 产品重设选片日志 log
 * type so the query filters on the same type the add method writes. The add method fills a model
 * and passes it to dal.Add; the query builds a SQL filter string and hands it to GetModelList.
 */
using System;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// BLL业务逻辑对象：BLL_ErpOrderProductLOG
    /// </summary>
    public class BLL_ErpOrderProductLOG : OBLERIX.BLL.BaseBLL.BaseBLL_ErpOrderProductLOG
    {
        /// <summary>
        /// BLL业务逻辑对象构造函数
        /// </summary>
        public BLL_ErpOrderProductLOG()
        {

        }

        public List<global::OBLERIX.Model.Model_ErpOrderProductLOG> GetProductSelectPhotologsModelList(string viceNumber, int top = 0, string filedOrder = "ID desc")
        {
            // Single quotes in the order number are doubled before it goes into the filter, and a
            // null number is treated as empty rather than throwing; top and filedOrder pass
            // straight through, newest ID first by default.
            return GetModelList("[Ordplg_OrderNumber]='" + (viceNumber ?? "").Replace("'", "''") + "' and Ordplg_LOGType='" + DAL.DAL_ErpOrderProductLOG.Ordplg_LOGType.产品重设选片日志.ToString() + "'", top, filedOrder);
        }

        /// <summary>
        /// 增加重设选片日志
        /// </summary>
        /// <param name="_Ordv_ViceNumber"></param>
        /// <param name="_User_EmployeeID"></param>
        public void AddResetSelectPhotologs(string _Ordv_ViceNumber, string _User_EmployeeID)
        {
            OBLERIX.Model.Model_ErpOrderProductLOG Model_OrderProLog = new global::OBLERIX.Model.Model_ErpOrderProductLOG();
            // Content, IP and selection info are set to empty strings instead of being left null;
            // only the order number, creator, time and type carry data.
            Model_OrderProLog.Ordplg_ContentJson = "";
            Model_OrderProLog.Ordplg_CreateDatetime = DateTime.Now;
            Model_OrderProLog.Ordplg_CreateName = _User_EmployeeID;
            Model_OrderProLog.Ordplg_LOGType = DAL.DAL_ErpOrderProductLOG.Ordplg_LOGType.产品重设选片日志.ToString();
            Model_OrderProLog.Ordplg_OrderNumber = _Ordv_ViceNumber;
            Model_OrderProLog.Ordplg_CreateIP = "";
            Model_OrderProLog.Ordplg_SelectionFilmInfo = "";
            dal.Add(Model_OrderProLog);
        }
    }
}
