/*
 * Turns a member recharge into one database command for the card's discount row without running
 * it. The row is looked up by card number and given the recharge's donated discount and time plus
 * the card's updater name. It is then returned as an update command when it already exists or as
 * an insert command when it does not.
 */
using System;
using System.Collections.Generic;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.DAL;
using System.Web;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardDiscount : BaseBLL_ErpMemberCardDiscount
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BLL_ErpMemberCardDiscount()
        {
        }
        #endregion

        #region 会员充值事件通过式中代码的调用

        /// <summary>
        /// 会员充值更改折扣
        /// </summary>
        /// <param name="memberDynamic">会员</param>
        /// <param name="memberModel">会员modle</param>
        /// <returns></returns>
        public List<CommandInfo> MemberRechargeUpdateDiscount(dynamic memberDynamic, Model_ErpMemberCard memberModel)
        {
            List<CommandInfo> clist = new List<CommandInfo>();
            Model_ErpMemberCardDiscount discountModel = GetModel("Mcdt_Number", memberModel.Mc_Number);
            // An ID of zero or below means no stored row, so the card number is set here for the
            // insert built below.
            if (discountModel.ID <= 0)
            {
                discountModel.Mcdt_Number = memberModel.Mc_Number;
            }
            discountModel.Mcdt_Discount = Convert.ToDecimal(memberDynamic.Mcrr_DonateDiscount);
            discountModel.Mcdt_UpdateDateTime = Convert.ToDateTime(memberDynamic.Mcrr_CreateDatetime);
            discountModel.Mcdt_UpdateName = memberModel.Mc_UpdateName;
            if (discountModel.ID > 0)
            {
                // The update command matches the stored row by its ID.
                clist.Add(dal.GetUpdateCommandInfo(discountModel, "ID", "="));
            }
            else
            {
                clist.Add(dal.GetAddCommandInfo(discountModel));
            }
            return clist;
        }
        #endregion
    }
}
