/*
 * Links a hospital client record to an ERP order and fetches hospital client rows by
 * Hct_Oddnumber, using the base class's lookup, update-command builder and data layer.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Model.API;
using System;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpHospitalClient : OBLERIX.BLL.BaseBLL.BaseBLL_ErpHospitalClient
    {
        public Result BindHotalClientData(Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder)
        {
            Result<Model_ErpHospitalClient> result = new Result<Model_ErpHospitalClient>();
            if (!string.IsNullOrEmpty(erpOrder.ComeSingleLotNumber))
            {
                // The incoming lot number is matched against Hct_Oddnumber, then the record is
                // marked as a customer order tied to this order number.
                Model_ErpHospitalClient hostpitalModel = this.GetModelByEntity("Hct_Oddnumber", erpOrder.ComeSingleLotNumber);
                hostpitalModel.Hct_OrderNumber = modelOrder.Ord_Number;
                hostpitalModel.Hct_CustomerOrders = 1;
                result.Status = true;
                result.StatusCode = 1;
                result.StatusMsg = "数据加载成功！";
                result.Data = hostpitalModel;
                // The update, matched on ID, is added to result.clist for the caller to run.
                result.clist.Add(this.GetUpdateCommandInfoByEntity(hostpitalModel, "ID", "=", "ID"));
            }
            // Runs on both paths, so the returned message is always empty, even after a match.
            result.Status = true;
            result.StatusCode = 1;
            result.StatusMsg = "";
            return result;
        }

        public DataTable GetErpHospitalByCustomer(string Oddnumber)
        {
            // Null becomes an empty string, and quotes are doubled, so O'B is sent as 'O''B'.
            string SQL = @" select * from tb_ErpHospitalClient where Hct_Oddnumber = '" + (Oddnumber ?? string.Empty).Replace("'", "''") + "'";
            return this.dal.GetViewDataSetByCustomer(SQL).Tables[0];
        }
    }
}
