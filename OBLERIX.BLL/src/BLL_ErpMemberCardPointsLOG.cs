/*
 * Reads a member's points log rows from the data layer and turns each into a dynamic object whose
 * fields are all strings. The objects are returned as a list inside a successful Result. An empty
 * or null member number returns a failed Result with code -1, and the data layer is never queried.
 */
using System.Collections.Generic;
using System.Data;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using System.Data.SqlClient;
namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPointsLOG : BaseBLL_ErpMemberCardPointsLOG
    {
        public BLL_ErpMemberCardPointsLOG()
        {
        }
        # region 获取积分记录
        /// <summary>
        /// 获取积分记录
        /// </summary>
        /// <param name="memberNumber"></param>
        /// <returns></returns>
        public Result GetPointsRecord(string memberNumber)
        {
            if (string.IsNullOrEmpty(memberNumber))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数[memberNumber]不能为空"
                };
            }

            var list = new List<dynamic>();
            var dt = dal.GetPointsRecord(memberNumber);
            // Each row becomes one entry, in the order the data layer returns them; no rows gives
            // an empty list that still reports success.
            foreach (DataRow dr in dt.Rows)
            {
                dynamic t = new System.Dynamic.ExpandoObject();

                #region 类型+现有积分+积分+兑换物品+订单号码+备注+创建人+创建时间

                t.MPlg_Type = dr["MPlg_Type"].ToString();
                t.MPlg_ExistingPoints = dr["MPlg_ExistingPoints"].ToString();
                t.MPlg_UsePoints = dr["MPlg_UsePoints"].ToString();
                t.MPlg_RedeemArticle = dr["MPlg_RedeemArticle"].ToString();
                // A linked order number replaces the log's own order number and gets the customer
                // name in brackets, so SO1 with name N gives "SO1(N)". A DBNull value becomes an
                // empty string through ToString, so it falls back to the log's own number.
                if (string.IsNullOrEmpty(dr["Ord_SinceOrderNumber"].ToString())){
                    t.MPlg_OrderNumber = dr["MPlg_OrderNumber"].ToString();
                }else{
                    t.MPlg_OrderNumber = dr["Ord_SinceOrderNumber"].ToString() + "(" + dr["Cus_Name"].ToString() + ")";
                }
                t.MPlg_Remark = dr["MPlg_Remark"].ToString();
                t.MPlg_CreateDatetime = dr["MPlg_CreateDatetime"].ToString();
                // The creator field goes through GetUserName on the order view and is not copied
                // from the row as is.
                t.MPlg_CreateName = BLL.BLL_ErpOrderView.GetUserName(dr["MPlg_CreateName"]);

                #endregion

                list.Add(t);
            }

            // Success returns Result<object> carrying the list, while the failure path above
            // returns a plain Result.
            return new Result<object>
            {
                Data = list,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
        #endregion
    }
}
