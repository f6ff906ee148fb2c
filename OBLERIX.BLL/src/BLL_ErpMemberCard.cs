/*
 * Wraps the member-card data access with password checks and balance reversals for member
 * accounts. Query methods pass their filter, column and order strings straight to the data layer.
 * The password checks hash the supplied password with MD5 twice and compare it with the stored
 * trader password. Both they and the existence check load the member by card number through
 * GetModel, except for the overload that is given an already loaded model. The two
 * MemberDeleteRechargeRecord overloads reverse a recharge or a cash withdrawal on an in-memory
 * model and report the resulting balance through a ref parameter.
 */
using System;
using System.Data;
using System.Dynamic;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpMemberCard : BaseBLL_ErpMemberCard
    {
        private static DataTable _tblPointsRule;

        public BLL_ErpMemberCard()
        { }

        /// <summary>
        /// 视图数据
        /// </summary>
        /// <param name="StrViewName">视图名</param>
        /// <param name="StrWhere">条件</param>
        /// <param name="filedOrder">排序</param>
        /// <returns>DataSet</returns>
        public DataSet GetView_Custom(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "*")
        {
            // Arguments go to the data layer unchanged, so the caller supplies a complete where
            // clause and order expression.
            return dal.GetView_Custom(StrViewName, StrWhere, filedOrder, ShowColumnName);
        }

        /// <summary>
        /// 会员资料
        /// </summary>
        /// <param name="ShowColumnName">获取列</param>
        /// <param name="StrWhere">查询条件</param>
        /// <param name="filedOrder">排序规则</param>
        /// <returns></returns>
        public DataSet GetMemberCard(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            return dal.GetMemberCard(ShowColumnName, StrWhere, filedOrder);
        }
        /// <summary>
        /// 会员资料
        /// </summary>
        /// <param name="ShowColumnName">获取列</param>
        /// <param name="StrWhere">查询条件</param>
        /// <param name="filedOrder">排序规则</param>
        /// <returns></returns>
        public DataSet GetMemberCrad_TopOne(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            // Same arguments as GetMemberCard. The data layer call is named for returning only the
            // first row in the given order.
            return dal.GetMemberCrad_TopOne(ShowColumnName, StrWhere, filedOrder);
        }

        /// <summary>
        /// 是否存在会员密码
        /// </summary>
        /// <returns></returns>
        public Result IsMemberPasswrod(string memberNumber)
        {
            // The result Data is an expando with one IsPassword flag. Status is success on every
            // path, so callers must read the flag rather than Status.
            dynamic memberDynamic = new ExpandoObject();//创建对象
            if (string.IsNullOrEmpty(memberNumber))
            {
                memberDynamic.IsPassword = false;
            }
            else
            {
                // The card is looked up by its number. A member with no trader password set gives
                // false, just like an empty number.
                Model_ErpMemberCard Memodel = GetModel("Mc_Number", memberNumber);
                if (!string.IsNullOrEmpty(Memodel.Mc_TraderPassword))
                {
                    memberDynamic.IsPassword = true;
                }
                else
                {
                    memberDynamic.IsPassword = false;
                }
            }

            return new Result<object>()
            {
                Data = memberDynamic,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
            };
        }

        /// <summary>
        /// 会员密码是否正确
        /// </summary>
        /// <param name="memberDynamic">会员参数对象memberNumber,password</param>
        /// <returns></returns>
        public Result CheckMemberPassword(dynamic memberDynamic)
        {
            // Names of missing parameters are collected so one message can report all of them. If
            // both are missing, the message reads 参数[memberNumber][password]不能为空.
            string vardInfo = "";
            // Members of memberDynamic are bound at run time, so the object must expose
            // memberNumber and password.
            if (String.IsNullOrEmpty(memberDynamic.memberNumber))
            {
                vardInfo += "[memberNumber]";
            }
            if (String.IsNullOrEmpty(memberDynamic.password))
            {
                vardInfo += "[password]";
            }

            if (!String.IsNullOrEmpty(vardInfo))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数" + vardInfo + "不能为空"
                };
            }
            else
            {
                //会员实体信息
                Model_ErpMemberCard Memodel = GetModel("Mc_Number", (string)memberDynamic.memberNumber);
                //密码md5加密
                string password = Memodel.Mc_TraderPassword;
                // The plain password is hashed twice, md5(md5(p)), before the comparison. Stored
                // passwords have to be written with the same double hash, or this check always
                // fails.
                if (password == Command_MD5.md5(Command_MD5.md5((string)memberDynamic.password)))
                {
                    return new Result()
                    {
                        Status = true,
                        StatusCode = 1,
                        StatusMsg = "成功"
                    };
                }
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "密码错误"
                };
            }
        }
        /// <summary>
        /// 会员密码是否正确(已取得的会员实体)
        /// </summary>
        /// <param name="memberModel">会员实体</param>
        /// <param name="memberDynamic">会员参数对象password</param>
        public Result CheckMemberPassword(Model_ErpMemberCard memberModel, dynamic memberDynamic)
        {
            // Same check as the overload above, minus the database lookup, for callers that
            // already hold the member entity. Only password is validated here.
            if (String.IsNullOrEmpty(memberDynamic.password))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[password]不能为空" };
            }
            // The comparison uses the same double MD5 hash as the other overload.
            if (memberModel.Mc_TraderPassword == Command_MD5.md5(Command_MD5.md5((string)memberDynamic.password)))
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            return new Result() { Status = false, StatusCode = -1, StatusMsg = "密码错误" };
        }
        /// <summary>
        /// 会员充值记录作废
        /// </summary>
        /// <param name="recordModel">充值记录信息</param>
        /// <param name="UserId">操作员</param>
        /// <param name="originalAmount">作废后，会员金额</param>
        /// <returns></returns>
        public Model_ErpMemberCard MemberDeleteRechargeRecord(Model_ErpMemberCardRechargeRecord recordModel, string UserId, ref decimal originalAmount)
        {
            //会员实体信息
            Model_ErpMemberCard modelMemberCard = GetModel("Mc_Number", recordModel.Mcrr_Number);
            //减去会员充值金额和赠送金额
            modelMemberCard.Mc_Money = modelMemberCard.Mc_Money - (recordModel.Mcrr_DonateAmount + recordModel.Mcrr_RechargeAmount);
            //减去总会员充值金额和赠送金额
            modelMemberCard.Mc_TotalMoney = modelMemberCard.Mc_TotalMoney - (recordModel.Mcrr_DonateAmount + recordModel.Mcrr_RechargeAmount);
            //修改时间
            modelMemberCard.Mc_UpdateDateTime = DateTime.Now;
            //修改员员
            modelMemberCard.Mc_UpdateName = UserId;
            //会员金额
            originalAmount = modelMemberCard.Mc_Money;
            // The change is only made in memory and the changed model is returned. Nothing is
            // saved here. The balance and the running total both drop by recharge plus donation.
            // For example, with a balance of 500 and a record of 200 recharged plus 50 donated,
            // Mc_Money becomes 250 and originalAmount is 250.
            return modelMemberCard;
        }

        /// <summary>
        /// 会员提现记录作废
        /// </summary>
        /// <param name="takCashModel">会员提现记录信息</param>
        /// <param name="UserId">操作员</param>
        /// <param name="originalAmount">作废后，会员金额</param>
        /// <returns></returns>
        public Model_ErpMemberCard MemberDeleteRechargeRecord(Model_ErpMemberCardTakeCash takCashModel, string UserId, ref decimal originalAmount)
        {
            //会员实体信息
            Model_ErpMemberCard modelMemberCard = GetModel("Mc_Number", takCashModel.Mctkc_Number);
            //增加会员提现金额
            modelMemberCard.Mc_Money = modelMemberCard.Mc_Money + takCashModel.Mctkc_TakeCashAmount;
            //增加总会员提现金额
            modelMemberCard.Mc_TotalMoney = modelMemberCard.Mc_TotalMoney + takCashModel.Mctkc_TakeCashAmount;
            //修改时间
            modelMemberCard.Mc_UpdateDateTime = DateTime.Now;
            //修改员员
            modelMemberCard.Mc_UpdateName = UserId;
            //会员金额
            originalAmount = modelMemberCard.Mc_Money;
            // Voiding a withdrawal adds the withdrawn amount back to both the balance and the
            // total. For example, a balance of 300 and a 100 withdrawal give 400 in Mc_Money and
            // originalAmount. The model is returned unsaved, as in the recharge overload.
            return modelMemberCard;
        }
    }
}
