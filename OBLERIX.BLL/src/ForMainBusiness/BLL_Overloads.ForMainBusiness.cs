/*
 * Adds overloads that only convert one argument and hand the call to the existing overload of the
 * same name. An int becomes the OperatingAuthority enum, a DateTime becomes a fixed-format string
 * for the two dress return-status updates, and a string becomes an int for the commission setting.
 */
using System;
using OBLERIX.CustomAttributes;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpUser
    {
        /// <summary>
        /// 当前登录账号在模块中是否有编号为 operatingAuthority 的操作权限（权限编号即 OperatingAuthority 的值）
        /// </summary>
        public static bool GetRights(RightsValue moduleBlock, int operatingAuthority)
        {
            // The cast accepts any int, including values that name no member of
            // OperatingAuthority.
            return GetRights(moduleBlock, (OperatingAuthority)operatingAuthority);
        }
    }

    public partial class BLL_ErpDressSendWashOrder
    {
        /// <summary>
        /// 更新礼服的归还状态，归还时间按日期时间给出
        /// </summary>
        public int UpdateflStatic(string Dsrd_BackStatus, string Dsrd_UpdateName, DateTime Dsrd_BackTime, string Dsrd_Number, string Dsrd_DressNumber)
        {
            // The format gives a four-digit year, two-digit month and day, then 24-hour time with
            // seconds; milliseconds are dropped.
            return UpdateflStatic(Dsrd_BackStatus, Dsrd_UpdateName, Dsrd_BackTime.ToString("yyyy-MM-dd HH:mm:ss"), Dsrd_Number, Dsrd_DressNumber);
        }
    }

    public partial class BLL_ErpDressSaleRentalDetail
    {
        /// <summary>
        /// 更新礼服的归还状态，归还时间按日期时间给出
        /// </summary>
        public int UpdateflStatic(string Dsrd_BackStatus, string Dsrd_UpdateName, DateTime Dsrd_BackTime, string Dsrd_Number, string Dsrd_DressNumber)
        {
            // The format gives a four-digit year, two-digit month and day, then 24-hour time with
            // seconds; milliseconds are dropped.
            return UpdateflStatic(Dsrd_BackStatus, Dsrd_UpdateName, Dsrd_BackTime.ToString("yyyy-MM-dd HH:mm:ss"), Dsrd_Number, Dsrd_DressNumber);
        }
    }

    public partial class BLL_ErpWageCommissionSet
    {
        /// <summary>
        /// 设置提成方式（"1" 为按业绩高低，"0" 为否），条件为 StrWhere
        /// </summary>
        public int UpdateWageCommissionSet(string Wcs_PerformanceHight, string StrWhere)
        {
            // Convert.ToInt32 turns "1" into 1 and null into 0, and it throws FormatException for
            // non-numeric text.
            return UpdateWageCommissionSet(Convert.ToInt32(Wcs_PerformanceHight), StrWhere);
        }
    }
}
