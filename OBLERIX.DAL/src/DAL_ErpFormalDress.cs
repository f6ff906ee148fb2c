/*
 * Handles formal dresses. It lists them from View_tb_ErpFormalDress with category and area names,
 * blanks a dress's photo album and searches the base table with results ordered by category. Each
 * method builds SQL text and runs it through SQLHelper.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:礼服资料表
    /// </summary>
    public class DAL_ErpFormalDress : OBLERIX.DAL.BaseDAL.BaseDAL_ErpFormalDress
    {
        public DAL_ErpFormalDress()
        { }
        #region  BasicMethod

        public DataSet View_tb_ErpFormalDress(string StrWhere)
        {
            string strSql = @"  select  ID,Fd_Number,Fd_Type,Fd_Category,Fd_PlacedArea,Fd_Name,Fd_Quantity,Fd_RentalPrice,Fd_SalePrice,Fd_BuyPrice,Fd_BuyDatetime,Fd_Introduction,Fd_Detail,Fd_MainPhoto ,Fd_Thumbnail,Fd_Remark,Fd_StarRating,Fd_IsEnabled,Fd_IsShows,Fd_Status,Fd_AreLeasedQuantity,Fd_HasSoldQuantity,Fd_TheLaundryQuantity,Fd_CreateDatetime,Fd_UpdateDatetime,Fd_CategoryName,Fd_PlacedAreaName from View_tb_ErpFormalDress  where 1=1 ";
            // This listing adds " and " itself, so pass only the condition, e.g. "Fd_IsEnabled=1".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }
            strSql += " order by id desc ";
            return SQLHelper.Query(strSql);
        }


        


        /// <summary>
        ///将相册设置为空
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool updateFd_PhotoAlbum(int ID)
        {
            // Sets Fd_PhotoAlbum to an empty string for that ID. Returns true even when no row has
            // the ID.
            string sql = "update tb_ErpFormalDress set Fd_PhotoAlbum='' where ID=" + ID;
            SQLHelper.ExecuteSql(sql);
            return true;
        }


        /// <summary>
        /// 礼服 模糊查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetLikeFind(string StrWhere)
        {
            // Unlike View_tb_ErpFormalDress, this appends StrWhere with no "and", so the fragment
            // must start with one, e.g. " and Fd_Name like '%lace%'". The column list includes
            // Fd_PhotoAlbum, which the view listing omits, and rows are ordered by Fd_Category
            // ascending.
            string strSql = "Select ID,Fd_Number,Fd_Type,Fd_Category,Fd_PlacedArea,Fd_Name,Fd_Quantity,Fd_RentalPrice,Fd_SalePrice,Fd_BuyPrice,Fd_BuyDatetime,Fd_Introduction,Fd_Detail,Fd_MainPhoto,Fd_Thumbnail,Fd_PhotoAlbum,Fd_Remark,Fd_StarRating,Fd_IsEnabled,Fd_IsShows,Fd_Status,Fd_AreLeasedQuantity,Fd_HasSoldQuantity,Fd_TheLaundryQuantity,Fd_CreateDatetime,Fd_UpdateDatetime from " + TableName + " where 1=1 " + StrWhere + " order by Fd_Category";
            return SQLHelper.Query(strSql);
        }
        #endregion  BasicMethod
    }
}
