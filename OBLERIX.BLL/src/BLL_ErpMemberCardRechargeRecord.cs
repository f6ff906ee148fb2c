/*
 * Business logic for member card recharge records: it queries and totals them, lists one member's
 * stored-value recharges, reverses a recharge, and builds the command that adds one. The query and
 * total methods pass a caller-built condition straight to the data layer. Reversal reads the
 * record, computes the card change and the refunded amount, then runs a card update, an
 * amount-change log entry and the record delete in one transaction. Adding a recharge does not
 * execute anything; it returns the insert command so the caller can put it in its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Table:会员卡充值记录
    /// </summary>
    public class BLL_ErpMemberCardRechargeRecord   : BaseBLL_ErpMemberCardRechargeRecord
    {
        #region 自定义函数
        /// <summary>
        /// 通过sql查询  查询会员卡充值记录视图
        /// </summary>
        /// <param name="StrWhere">查询条件</param>
        /// <returns></returns>
        public DataSet GetView_MemberCardRechargeRecord(string StrWhere)
        {
            // The condition text is passed through unchanged, so the caller is responsible for its
            // content and syntax.
            return dal.GetView_MemberCardRechargeRecord(StrWhere);
        }

        /// <summary>
        /// 会员卡充值合计
        /// </summary>
        /// <param name="StrWhere">查询条件</param>
        /// <returns></returns>
        public DataSet GetSum(string StrWhere)
        {
            return dal.GetSum(StrWhere);
        }
        /// <summary>
        /// 储值充值记录
        /// </summary>
        /// <param name="memberNumber"></param>
        /// <returns></returns>
        public Result GetStoredValueRechargeRecord(string memberNumber)
        {
            // A null or empty member number returns StatusCode -1 before any query runs.
            if (string.IsNullOrEmpty(memberNumber))
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数[memberNumber]不能为空"
                };
            var dynamicOjects = new List<dynamic>();
            //储值充值记录表
            var recordTable = dal.GetStoredValueRechargeRecord(memberNumber);
            foreach (DataRow recordrRow in recordTable.Rows)
            {
                var row = new Dictionary<string, string>();
                // Every column of the row becomes a key in the dictionary, using the trimmed
                // column name.
                foreach (DataColumn recordColumn in recordTable.Columns)
                {
                    //获取当前列的数据值
                    var currenValue = recordrRow[recordColumn.ColumnName].ToString();
                    if (recordColumn.ColumnName.Trim() == "Mcrr_FinancialAudit")
                    {
                        // A blank or whitespace-only audit value becomes "未审核"; any other value is
                        // kept trimmed, so " 已审核 " becomes "已审核".
                        currenValue = currenValue.Trim() == "" ? "未审核" : currenValue.Trim();
                    }
                    else if (recordColumn.ColumnName.Trim() == "Mcrr_CreateName" || recordColumn.ColumnName.Trim() == "Mcrr_OrderPerson")
                    {
                        // The creator and operator columns are replaced by the result of
                        // BLL_ErpOrderView.GetUserName on their stored value.
                        currenValue = BLL_ErpOrderView.GetUserName(currenValue);
                    }
                    // Dictionary.Add throws if two column names are equal after trimming.
                    row.Add(recordColumn.ColumnName.Trim(), currenValue);
                }
                dynamic objClass = new System.Dynamic.ExpandoObject();
                objClass = row;
                dynamicOjects.Add(objClass);
            }
            // When no rows match, the call still succeeds, with an empty list as Data.
            return new Result<object>
            {
                Data = dynamicOjects,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
        /// <summary>
        /// 储值撤销
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public Result DeleteStoredValueRechargeRecord(int Id, string userId)
        {
            var modelRecord = ((BaseDAL_ErpMemberCardRechargeRecord)dal).GetModel(Id);
            // Deletion is refused only when the trimmed audit value is exactly "已审核"; any other
            // value, including blank, lets the reversal continue.
            if (modelRecord.Mcrr_FinancialAudit.Trim() == "已审核")
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "已审核的记录不能删除"
                };
            var bllMemberCard = new BLL_ErpMemberCard();
            var bllMemberCardAmountChangeLOG = new BLL_ErpMemberCardAmountChangeLOG();
            var commandList = new List<CommandInfo>(); //事务命令集合
            // MemberDeleteRechargeRecord fills this by ref, and the log command below reads it.
            // The card change must therefore be computed before the log entry is built.
            var revokedStoreValue = 0M;//被撤销储值金额
            //获取储值撤销的会员卡变更
            var modelMemberCard = bllMemberCard.MemberDeleteRechargeRecord(modelRecord, userId, ref revokedStoreValue);
            //修改会员卡
            commandList.Add(bllMemberCard.GetUpdateCommandInfo(modelMemberCard, "ID", "=", "ID", null));
            //储值撤销资金变动
            commandList.Add(bllMemberCardAmountChangeLOG.MemberDeleteRechargeRecord(modelMemberCard, modelRecord, revokedStoreValue));
            //删除充值记录
            commandList.Add(dal.GetDeleteCommandInfo("ID", "=", modelRecord.ID, null, EffentNextType.None));
            // The card update, log entry and delete succeed or fail together; a result greater
            // than zero is treated as success.
            if (BaseBllOperate.ExecuteSqlTran(commandList) > 0)
            {
                // The card is read again after the commit, so the balances returned are the values
                // actually stored.
                modelMemberCard = bllMemberCard.GetModel(modelMemberCard.ID);
                dynamic objClass = new System.Dynamic.ExpandoObject();
                objClass.Mc_Number = modelMemberCard.Mc_Number;  //会员编号
                objClass.Mc_CradNumber = modelMemberCard.Mc_CradNumber;  //会员卡号
                objClass.Mc_TotalMoney = modelMemberCard.Mc_TotalMoney;//会员卡储值总额
                objClass.Mc_Money = modelMemberCard.Mc_Money;//会员卡储值余额
                return new Result<dynamic>()
                {
                    Data = objClass,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功"
                };
            }
            // Reaching this point means the transaction reported no rows affected. The caller gets
            // StatusCode -1 with no detail.
            return new Result()
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "失败"
            };
        }

        /// <summary>
        /// 会员储值充值新增操作
        /// </summary>
        /// <param name="memberDynamic">会员充值动态类型对象</param>
        /// <param name="memberModel">会员卡模型类型对象</param>
        /// <returns>添加会员储值操作命令段</returns>
        public List<CommandInfo> MemberRechargeAddRecord(dynamic memberDynamic, Model_ErpMemberCard memberModel)
        {
            var bllMemberCardType = new BLL_ErpMemberCardRechargeTypeSet();
            // The recharge type is found by matching Mcrts_Number to the incoming recharge number.
            // Only its name is copied into the new record.
            var memberCardType = bllMemberCardType.GetModel("Mcrts_Number", (string)memberDynamic.Mcrr_RechargeNumber);
            var commandList = new List<CommandInfo>(); //事务命令集合
            //新增充值模型 
            var memberCardRechargeModel = new Model_ErpMemberCardRechargeRecord
            {
                Mcrr_Number = memberModel.Mc_Number,//会员编号
                Mcrr_SerialNumber = (string)memberDynamic.Mcrr_SerialNumber,//会员充值单号
                Mcrr_RechargeNumber = (string)memberDynamic.Mcrr_RechargeNumber,//会员充值编号
                Mcrr_RechargeName = memberCardType.Mcrts_RechargeName,//会员充值类型
                Mcrr_DividedShop = (string)memberDynamic.Mcrr_DividedShop,//所属门店
                Mcrr_RechargeAmount = Convert.ToDecimal(memberDynamic.Mcrr_RechargeAmount),//充值金额
                Mcrr_DonateAmount = Convert.ToDecimal(memberDynamic.Mcrr_DonateAmount),//赠送金额
                Mcrr_DonateDiscount = Convert.ToDecimal(memberDynamic.Mcrr_DonateDiscount),//赠送金额折扣率
                Mcrr_PaymentMethod = (string)memberDynamic.Mcrr_PaymentMethod,//支付方式
                Mcrr_OrderPerson = (string)memberDynamic.Mcrr_OrderPerson,//操作员
                Mcrr_CreateDatetime = Convert.ToDateTime(memberDynamic.Mcrr_CreateDatetime),//创建时间
                Mcrr_CreateName = (string)memberDynamic.Mcrr_CreateName,//创建人
            };
            // The insert command is only built here, not executed. The caller runs it together
            // with its other commands, for example the card update, so they commit as one
            // transaction.
            commandList.Add(dal.GetAddCommandInfo(memberCardRechargeModel, "ID", EffentNextType.None));
            return commandList;

        }
        #endregion

    }
}
