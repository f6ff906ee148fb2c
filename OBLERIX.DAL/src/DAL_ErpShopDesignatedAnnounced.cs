/*
 * Builds SQL text, without running it, against the Vw_ErpShopBulletin view for bulletins that an
 * employee may see. The caller executes the returned string. Each method wraps the comma-separated
 * ID columns in commas and matches ',ID,', so only whole IDs match.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;

namespace OBLERIX.DAL
{
   public class DAL_ErpShopDesignatedAnnounced: BaseDAL_ErpShopDesignatedAnnounced
    {
        public DAL_ErpShopDesignatedAnnounced()
        {
        }

        #region 指定公告管理
        #region 获取未读公告数量(查看是不是包含此用户)
        /// <summary>
        /// 获取未读公告数量(查看是不是包含此用户)
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public string IsRowscount(string EmployeeID)
        {
            // A null ID becomes empty, and each single quote is doubled so the ID stays inside the
            // quoted LIKE literal.
            string strEmployeeID = (EmployeeID ?? "").Replace("'", "''");
            // Unread means the ID is absent from 已读人员 or that column is null. Visible means the ID
            // is in 可看指定人ID, that column is null, or it equals '1'. Example: with 已读人员 '3,17' and
            // ID 7, ',3,17,' is not like '%,7,%', so the bulletin counts as unread.
            string strSql = "select count(id) as countI from "
               + "  [dbo].[Vw_ErpShopBulletin] where 1=1 and ( ','+已读人员+',' not like '%," + strEmployeeID + ",%' or 已读人员 is null) and (','+可看指定人ID+',' like '%," + strEmployeeID + ",%'  or 可看指定人ID is null or 可看指定人ID='1' )";
            return strSql;
        }
        #endregion 获取未读公告数量(查看是不是包含此用户)

        #region 获取未读公告数据(查看是不是包含此用户)
        /// <summary>
        /// 获取未读公告数据(查看是不是包含此用户)
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public string GetDatatablesql(string EmployeeID)
        {
            string strEmployeeID = (EmployeeID ?? "").Replace("'", "''");
            // Uses the same unread and visible filter as the count query, but returns every
            // column.
            string strSql = "select * from "
               + "  [dbo].[Vw_ErpShopBulletin] where 1=1 and ( ','+已读人员+',' not like '%," + strEmployeeID + ",%' or 已读人员 is null) and (  ','+可看指定人ID+',' like '%," + strEmployeeID + ",%'  or 可看指定人ID is null or 可看指定人ID='1' )";
            return strSql;
        }
        #endregion 获取未读公告数据

        #region 获取指定公告前几条
        /// <summary>
        /// 获取指定公告前几条
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public string GetAllDatatableByTop(int size,string EmployeeID)
        {
            // Only the visibility filter applies, so read bulletins are included, and size becomes
            // the TOP count.
            return "select top " + size + " * from  [dbo].[Vw_ErpShopBulletin] where (  ','+可看指定人ID+',' like '%," + (EmployeeID ?? "").Replace("'", "''") + ",%'  or 可看指定人ID is null or 可看指定人ID='1' )";
        }
        #endregion 获取指定公告前几条
        #endregion 指定公告管理
    }
}
