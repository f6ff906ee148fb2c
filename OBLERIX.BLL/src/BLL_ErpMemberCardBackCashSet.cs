/*
 * Business logic for member-card cash-back records: one method reads a member's records through
 * the data layer and turns each row into a display object, and the other reverts a spent record to
 * unused. The revert collects SQL commands from the vice-card, operation-log and cash-back helpers
 * plus its own record update. It runs them in a single transaction and, on success, returns the
 * member's refreshed cash-back data.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// BLL_ErpMemberCardBackCashSet
    /// </summary>
    public class BLL_ErpMemberCardBackCashSet : BaseBLL_ErpMemberCardBackCashSet
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BLL_ErpMemberCardBackCashSet()
        { }

        /// <summary>
        /// 获取会员的返现记录
        /// </summary>
        /// <param name="memberNumber">会员编号</param>
        /// <returns></returns>
        public Result GetBackCashSet(string memberNumber)
        {
            var list = new List<dynamic>();
            var dt = dal.GetBackCashSet(memberNumber);
            foreach (DataRow dr in dt.Rows)
            {
                dynamic model = new ExpandoObject();
                model.ID = dr["ID"].ToString();
                model.Mcb_No = dr["Mcb_No"].ToString();
                model.Mcb_Proportion = dr["Mcb_Proportion"].ToString();
                model.Mcb_CashBackAmount = dr["Mcb_CashBackAmount"].ToString();
                // The trimmed status code maps "0" to 未使用 and "1" to 已返现, and any other value,
                // including empty, to 已失效; for example, "2" shows 已失效.
                model.Mcb_IsSpending = dr["Mcb_IsSpending"].ToString().Trim() == "0" ? "未使用" : (dr["Mcb_IsSpending"].ToString().Trim() == "1" ? "已返现" : "已失效");
                model.Mvc_ViceCardNumber = dr["Mvc_ViceCardNumber"].ToString();
                // The order number and customer name share one display field, separated by two
                // spaces.
                model.Mcb_OrderNumber = dr["Mcb_OrderNumber"].ToString() + "  " + dr["Cus_Name"].ToString();
                model.Mcb_SpendingTime = dr["Mcb_SpendingTime"].ToString();

                list.Add(model);
            }

            return new Result<object>() { Data = list, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 返现数据更新为未使用
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public Result UpdateBackCashUsedIntoUnused(int Id)
        {
            Model_ErpMemberCardBackCashSet model = dal.GetModel(Id);

            // An ID of zero or less is treated as a missing record, and the method returns before
            // any command is built.
            if(model.ID <= 0)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "返现数据不存在" };
            }

            var clist = new List<CommandInfo>();

            //更新副卡信息
            Result rmvc = new BLL_ErpMemberCardViceCard().UpdateViceCardIntoUnused(model);

            // A failed vice-card update returns early, so nothing has been executed and no data
            // changes.
            if (!rmvc.Status) return rmvc;

            clist.AddRange(((Result<object>)rmvc).clist);

            //删除使用当前返现的副卡操作记录
            var rmvcol = new BLL_ErpMemberCardOperateLOG().DeleteViceCardOperateLOG(model);

            // A failed log deletion does not stop the revert; its commands are simply left out of
            // the transaction.
            if (rmvcol.Status)
            {
                clist.AddRange(((Result<object>)rmvcol).clist);
            }

            //更新会员卡返现金额
            var rBC = new BLL_ErpMemberCardBackCash().UpdateBackCashAmount(model);

            if (!rBC.Status) return rBC;

            clist.AddRange(((Result<object>)rBC).clist);



            //更新返现记录信息
            model.Mcb_IsSpending = 0;
            // These fields are cleared only after the helpers above were handed the model while it
            // still held its spent values.
            model.Mcb_OrderNumber = "";
            model.Mcb_ViceNumber = "";
            model.Mcb_CashBackAmount = 0;
            model.Mcb_SpendingTime = CustomPublicMethod.GetNullDateTime();
            model.Mcb_UpdateDateTime = CustomPublicMethod.GetNullDateTime();
            model.Mcb_UpdateName = null;

            clist.Add(this.GetUpdateCommandInfo(model, "ID", "=", "ID", null));

            // Every collected command runs in one transaction, and a result of zero or less is
            // reported as failure.
            if (BaseBllOperate.ExecuteSqlTran(clist) > 0)
            {
                // The record is reloaded by member number, so the caller gets the updated balance
                // data.
                Result BackData = new BLL_ErpMemberCardBackCash().GetBackCashData(model.Mcb_Number);
                return new Result<object>() { Data = ((Result<object>)BackData).Data, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
    }
}
