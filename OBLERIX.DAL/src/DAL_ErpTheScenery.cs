/*
 * Returns rows of View_ErpTheScenery with a fixed column list, highest Id first, and narrows them
 * by an optional caller condition that is added to the SQL text as written.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:ErpTheScenery 景点管理
    /// </summary>
    public class DAL_ErpTheScenery : BaseDAL.BaseDAL_ErpTheScenery
    {
        public DAL_ErpTheScenery()
            : base()
        { }

        #region 景点管理的视图
        /// <summary>
        /// 获取景点的视图.
        /// </summary>
        /// <returns></returns>
        public DataSet View_ErpTheScenery(string StrWhere)
        {
            string sql = " SELECT ID,Tsc_Name,Tsc_Type,Tcs_Category,Tsc_Rating,Tsc_Introduction,Tsc_DetailsOf,Tsc_Address,Tsc_CostPrice,Tsc_SalesPrice,Tsc_Remark,Tsc_Thumbnail,Tsc_PhotoAlbum,Tsc_IsDisable,Tsc_CreateDatetime,Tsc_CreateName,Tsc_UpdateDatetime,Tsc_UpdateName,Tsc_RatingName,Tcs_CategoryName from View_ErpTheScenery where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // StrWhere is a bare condition without a leading and; null or empty returns the
                // whole view.
                sql = sql + "and " + StrWhere;
            }
            sql += " order by Id desc";
            return SQLHelper.Query(sql);
        }
        #endregion

    }
}
