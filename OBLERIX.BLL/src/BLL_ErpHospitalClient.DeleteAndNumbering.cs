/*
 * Deletes order records together with their dependent rows and a log entry in one transaction, and
 * generates the next sequential order number. DeleteOrderData loads each requested record and
 * queues commands to delete it. When the record has an order number, it also queues deletes for
 * the dispatch, product and contact-record rows keyed by that number, followed by a log insert.
 * All queued commands then run in a single ExecuteSqlTran call. GenerationNumber reads the highest
 * stored order number and either restarts the daily counter or increments it.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单资料录入业务逻辑层
    /// </summary>
    public partial class BLL_ErpHospitalClient : BaseBLL_ErpHospitalClient
    {
        /// <summary>
        /// 删除来单数据
        /// </summary>
        /// <returns>影响行数</returns>
        public Result DeleteOrderData(dynamic orderDynamic)
        {
            // A missing ID returns -1 before any command is queued.
            if (string.IsNullOrEmpty(orderDynamic.ID))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[ID]不能为空" };
            }
            string userId = orderDynamic.UserId;//操作用户ID
            string storeNumber = orderDynamic.StoreNumber;//门店编号
            List<CommandInfo> lstCmd = new List<CommandInfo>();//存储语句
            // Each comma-separated piece must parse as an integer, or Convert.ToInt32 throws; a
            // repeated ID queues the same commands twice.
            List<string> idList = new List<string>(((string)orderDynamic.ID).Split(','));
            foreach (var id in idList)
            {
                var orderId = Convert.ToInt32(id);
                // The record is loaded first so that its order number and customer fields can
                // drive the dependent deletes and the log text.
                Model_ErpHospitalClient hospitalClient = dal.GetModel(orderId);
                lstCmd.Add(dal.GetDeleteCommandInfo("ID", "=", orderId));
                // Dependent rows are keyed by order number rather than ID, so they are skipped
                // when the order number is empty.
                if (!string.IsNullOrEmpty(hospitalClient.Hct_Oddnumber))
                {
                    lstCmd.Add(new DAL_ErpHospitalDispatchDoor().DeleteDispatchDoor_OrderNumber(hospitalClient.Hct_Oddnumber));
                    lstCmd.Add(new DAL_ErpHospitalProduct().DeleteHospitalProduct_OrderNumber(hospitalClient.Hct_Oddnumber));
                    lstCmd.Add(new DAL_ErpHospitalContactRecord().DeleteHospitalProduct_OrderNumber(hospitalClient.Hct_Oddnumber));
                }
                var str = "ID:" + hospitalClient.ID + ",来单批号为：" + hospitalClient.Hct_Oddnumber + ",客户姓名为：" + hospitalClient.Hct_CustomerName + ",本人手机：" + hospitalClient.Hct_MyselfMobile;
                if (!string.IsNullOrEmpty(hospitalClient.Hct_HusbandMobile))
                {
                    str = str + ",老公手机：" + hospitalClient.Hct_HusbandMobile;
                }
                if (!string.IsNullOrEmpty(hospitalClient.Hct_BabyName))
                {
                    str = str + ",宝贝姓名：" + hospitalClient.Hct_BabyName;
                }
                //添加操作日志
                lstCmd.Add(new DAL_ErpSystemCategory().GetAddCommandInfo(BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.来单删除, str, userId, new DAL_ErpUser().GetUserName(userId), storeNumber, "-")));
            }
            // Success requires the transaction call to report more than zero.
            if (BaseBllOperate.ExecuteSqlTran(lstCmd) > 0)
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            else
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };

        }

        /// <summary>
        /// 生成来单编号
        /// </summary>
        /// <returns></returns>
        public string GenerationNumber()
        {
            string newNumber = "";
            // Descending string order finds the latest number only because numbers follow the
            // fixed yyyyMMdd-NNNN layout.
            var dt = dal.GetViewDataSetByCustomer("select top 1 Hct_Oddnumber from tb_ErpHospitalClient Order by Hct_Oddnumber DESC").Tables[0];
            if (dt.Rows.Count > 0)
            {
                var maxNumber = dt.Rows[0]["Hct_Oddnumber"].ToString().Split('-');
                // If the stored date prefix is earlier than today, the counter restarts at 0001.
                if (Convert.ToInt32(maxNumber[0].ToString()) < Convert.ToInt32(SDateTime.Now.ToString("yyyyMMdd")))
                {
                    newNumber = SDateTime.Now.ToString("yyyyMMdd") + "-0001";
                }
                else
                {
                    // Otherwise the stored prefix is kept and the suffix is incremented, e.g. 0012
                    // gives 13, passed with width 4.
                    newNumber = maxNumber[0].ToString() + "-" + Command_Validate.GetBeforeAddZero(Convert.ToInt32(maxNumber[1]) + 1, 4);
                }
            }
            else
            {
                // An empty table starts with today's first number.
                newNumber = SDateTime.Now.ToString("yyyyMMdd") + "-0001";
            }
            return newNumber;
        }
    }
}
