/*
 * Marks one photographer-vice collection record as used for a member. The three dynamic parameters
 * are checked in order. Then the member's new-photo-session validity is checked. The record is
 * loaded by its numeric ID and must belong to the given member number. Finally a single update
 * command runs through a transaction. Each failed check returns a Result with StatusCode -1.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    /// <summary>
    ///表名称(ERP会员卡摄影师副照)
    /// </summary>
    public class BLL_ErpMemberCardPhotographerVice : BaseBLL_ErpMemberCardPhotographerVice
    {
        /// <summary>
        /// 领用自己的摄影师副照
        /// </summary>
        /// <param name="memberDynamic">参数对象：ID(摄影师领取记录ID)、memberNumber(会员编号)、userId(摄影师ID)</param>
        /// <returns></returns>
        public Result SaveMyPhotographerCollarGifts(dynamic memberDynamic)
        {
            //参数验证
            if (string.IsNullOrEmpty(memberDynamic.ID))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[ID]不能为空" };
            }
            if (string.IsNullOrEmpty(memberDynamic.memberNumber))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[memberNumber]不能为空" };
            }
            if (string.IsNullOrEmpty(memberDynamic.userId))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[userId]不能为空" };
            }
            // Expiry is checked before any record is loaded, so an expired card never reaches the
            // update.
            if (OrderPayment_Member.VerifiedValidity((string)memberDynamic.memberNumber, EnumPublic.MemberFunctionAttribute.宠物新摄会) == false)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "您的会员卡新摄会有效期已过期" };
            }

            //正式可用数据
            DateTime now = SDateTime.Now;
            List<CommandInfo> CommandInfoList = new List<CommandInfo>();
            // ID arrives as text and is converted here; a non-numeric value makes Convert.ToInt32
            // throw instead of returning a Result.
            Model_ErpMemberCardPhotographerVice model_ErpMemberCardPhotographerVice = dal.GetModel(Convert.ToInt32(memberDynamic.ID));
            //领取记录须属于该会员,不能领用其他会员的副照
            if (!SQLHelper.Exists("select count(1) from tb_ErpMemberCardPhotographerVice where ID = @ID and Mcpv_Number = @Mcpv_Number",
                new SqlParameter("@ID", model_ErpMemberCardPhotographerVice.ID), new SqlParameter("@Mcpv_Number", (string)memberDynamic.memberNumber)))
            {
                // This result covers both an ID with no row and an ID whose row has a different
                // member number.
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "领取记录不存在" };
            }
            // The update name recorded is the photographer's userId, not the member number.
            model_ErpMemberCardPhotographerVice.Mcpv_UseStatus = "1";
            model_ErpMemberCardPhotographerVice.Mcpv_UpdateDatetime = now;
            model_ErpMemberCardPhotographerVice.Mcpv_UpdateName = (string)memberDynamic.userId;
            // The command targets the row whose ID column equals the model's ID.
            CommandInfoList.Add(dal.GetUpdateCommandInfo(model_ErpMemberCardPhotographerVice, "ID", "=", "ID"));
            // Success needs more than zero affected rows from the transaction.
            if (BaseBllOperate.ExecuteSqlTran(CommandInfoList) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            { return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" }; }
        }
    }
}
