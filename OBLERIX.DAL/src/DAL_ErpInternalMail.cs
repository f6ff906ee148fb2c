/*
 * Lists internal mail rows from View_ErpInternalMail, including the sender and recipient name
 * columns, under an optional filter.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:内部信
    /// </summary>
    public class DAL_ErpInternalMail : OBLERIX.DAL.BaseDAL.BaseDAL_ErpInternalMail
    {
        public DAL_ErpInternalMail()
        { }
        #region  BasicMethod

        /// <summary>
        /// 查询所有内部信
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_ErpInternalMail(string StrWhere)
        {
            string strSql = @"  Select ID,Imail_Type,Imail_Title,Imail_Content,Imail_FromName,Imail_ToName,Imail_Attachment,Imail_Status,Imail_ReadList,Imail_OwnerList,Imail_ToSendDatetime,Imail_DeleteList,Imail_CreateDatetime,Imail_UpdateDatetime,Imail_FromNames,Imail_ToNames from View_ErpInternalMail where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // " and " is added here, so pass the bare condition. No ORDER BY is applied, so
                // rows come back in whatever order the database returns.
                strSql = strSql + " and " + StrWhere;
            }
            return SQLHelper.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
