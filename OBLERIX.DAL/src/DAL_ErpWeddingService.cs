/*
 * Reads the wedding-service lines of one order for display, using database functions to turn
 * status codes, the service date and staff ids into readable text under Chinese column captions.
 */
using System;
using System.Linq;
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpWeddingService : BaseDAL.BaseDAL_ErpWeddingService
    {
        public DAL_ErpWeddingService() { }
        /// <summary>
        /// 获取婚庆服务数据
        /// </summary>
        /// <param name="ordNumber">订单号</param>
        /// <returns></returns>
        public DataTable GetWeddingServiceDataByOrderNumber(string ordNumber)
        {
            string wherestr = "";
            if (string.IsNullOrEmpty(ordNumber))
            {
                // With no order number the condition only matches rows whose ID is '0', so the
                // query still runs and returns the same column layout.
                wherestr = "ID = '0'";
            }
            else
            {
                // Single quotes are doubled so the number stays inside the SQL literal; for
                // example O'1 becomes 'O''1'.
                wherestr = " Ws_Number = '" + ordNumber.Replace("'", "''") + "' ";
            }
            // Only rows of Ws_Type 1 or 2 are returned. Ws_WeddingDate is split into separate date
            // and time columns, and both serviceman ids are kept beside their resolved names.
            string sql = @"select ID,Ws_ProdNumber,Ws_Type,Ws_ProdCostPrice,Ws_ProdSoldPrice,Ws_ProdName AS 服务内容,
                Ws_ProdQuantity AS 数量,dbo.fn_CheckWeddingServiceStatus(Ws_Status) AS 服务状态,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ws_WeddingDate)) AS 服务日期,
                dbo.fn_CheckDateTimeReturn_Time(dbo.fn_CheckDateTime(Ws_WeddingDate)) AS 服务时间,Ws_Serviceman1 AS 服务人员1,Ws_Serviceman2 AS 服务人员2,dbo.fn_CheckUserIDGetUserName(Ws_Serviceman1) AS 服务人员1名称,dbo.fn_CheckUserIDGetUserName(Ws_Serviceman2) AS 服务人员2名称,Ws_Remark AS 服务备注 from 
                tb_ErpWeddingService where 1=1  and  (Ws_Type = '1' or Ws_Type = '2')  and " + wherestr + " ";
            // GetViewDataSetByCustomer is called unqualified and is not defined in this class, so
            // it comes from the base class; only its first table is returned.
            return GetViewDataSetByCustomer(sql).Tables[0];
        }
    }
}
