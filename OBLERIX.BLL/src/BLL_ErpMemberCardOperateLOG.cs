/*
 * Prepares the deletion of a linked card's operation logs for the rebate business. The linked card
 * number comes from the rebate setting, and the resulting command is handed back inside a
 * successful Result.
 */
using System.Collections.Generic;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardOperateLOG : BaseBLL_ErpMemberCardOperateLOG
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BLL_ErpMemberCardOperateLOG()
        {
        }
        #endregion

        #region ======关联卡返利业务代码======
        #region 删除 传入关联卡卡号是否能删除关联卡操作日志
        /// <summary>
        /// 传入关联卡卡号是否能删除关联卡操作日志
        /// </summary>
        /// <param name="backCashSetModel">返利设置对象</param>
        /// <returns></returns>
        public Result DeleteViceCardOperateLOG(Model_ErpMemberCardBackCashSet backCashSetModel)
        {
            List<CommandInfo> clist = new List<CommandInfo>();
            // The command is only collected here, not executed; the caller reading clist decides
            // when it runs.
            clist.Add(dal.DeleteViceCardOperateLOG(backCashSetModel.Mcb_ViceNumber));
            return new Result<object>() { clist = clist, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        #endregion
        #endregion
    }
}
