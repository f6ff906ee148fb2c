/*
 * Handles dress data access. It lists dresses from View_tb_ErpDressFrom under a caller-supplied
 * filter, reads the dress table's current identity value and looks up a dress type name by dress
 * number. Each method builds SQL text and runs it through SQLHelper, and no state is kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:礼服资料
    /// </summary>
    public class DAL_ErpDressFrom : OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressFrom
    {
        public DAL_ErpDressFrom()
        { }
        #region  BasicMethod


        /// <summary>
        /// 获取礼服资料
        /// </summary>
        /// <param name="StrWhere">查询条件</param>
        /// <returns></returns>
        public DataSet View_tb_ErpDressFrom(string StrWhere)
        {
            string strSql = @"  SELECT  ID,Dsfm_DressNumber,Dsfm_DressType,Dsfm_DressName,Dsfm_DressBrand,Dsfm_DressSize,Dsfm_DressQuantity,Dsfm_CostPrice,Dsfm_RentPrice,Dsfm_SalePrice,Dsfm_IsEnabled,Dsfm_PlacedRegion,Dsfm_PicturePath,Dsfm_DressIntroduce,Dsfm_DressDetail,Dsfm_DressRemark,Dsfm_CreateDateTime,Dsfm_CreateName,Dsfm_UpdateDateTime,Dsfm_UpdateName,Dsfm_DressTypeName,Dsfm_PlacedRegionName FROM View_tb_ErpDressFrom where 1=1 ";

            // StrWhere is appended without a joining "and", so a non-empty filter must begin with
            // one, e.g. " and Dsfm_IsEnabled=1".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }

            strSql += " order by ID desc";

            return SQLHelper.Query(strSql);
        }


 

        /// <summary>
        /// 获得最大的编号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Dsfm_DressNumber()
        {
            // IDENT_CURRENT returns the last identity value generated for tb_ErpDressFrom in any
            // session, not a maximum over the rows. For example, after rows 1 to 5 are inserted
            // and row 5 is deleted, it still returns 5.
            string SqlRef = "SELECT   IDENT_CURRENT('tb_ErpDressFrom') as MaxDsfm_DressNumber";
            DataTable dt = SQLHelper.Query(SqlRef).Tables[0];
            return Convert.ToInt32(dt.Rows[0]["MaxDsfm_DressNumber"]);
        }


       

        //通过编号获取 礼服种类
        public string GetDressTypeName(string Dsfm_DressNumber)
        {
            string sql = " select Dsfm_DressTypeName as Dsfm_DressTypeName from View_tb_ErpDressFrom where Dsfm_DressNumber='" + SqlText.Escape(Dsfm_DressNumber) + "'";
            DataTable dt = SQLHelper.Query(sql).Tables[0];
            // Rows[0] is read without a check, so the dress number must exist or an
            // IndexOutOfRangeException is thrown. With several matches, the first row's type name
            // is returned.
            return dt.Rows[0]["Dsfm_DressTypeName"].ToString();
        }

     
        #endregion  BasicMethod
    }
}
