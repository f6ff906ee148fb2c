/*
 * Handles fixed assets. It lists assets with their custodian's user name and clears an asset's
 * photo album field.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:固定资产
    /// </summary>
    public class DAL_ErpFixedAssetManagement : OBLERIX.DAL.BaseDAL.BaseDAL_ErpFixedAssetManagement
    {
        public DAL_ErpFixedAssetManagement()
        { }
        #region  BasicMethod

        public DataSet View_tb_ErpFixedAssetManagement(string StrWhere)
        {
            // The left join keeps assets whose Fam_Custodian matches no User_EmployeeID; their
            // Fam_CustodianName is then null.
            string strSql = @"    select tb_ErpFixedAssetManagement.ID,Fam_Name,Fam_Specification,Fam_Quantity,Fam_PurchasePrice,Fam_BuyDatetime,Fam_Custodian,Fam_Remark,Fam_CreateDatetime,Fam_UpdateDatetime,tb_ErpUser.[User_Name] as Fam_CustodianName from tb_ErpFixedAssetManagement  left join tb_ErpUser on tb_ErpFixedAssetManagement.Fam_Custodian=tb_ErpUser.User_EmployeeID where 1=1 ";
            // This method inserts " and " itself, so StrWhere is the bare condition, e.g.
            // "Fam_Quantity>0".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }
            strSql += " order by tb_ErpFixedAssetManagement.id desc ";
            return SQLHelper.Query(strSql);

        }

        /// <summary>
        ///将相册设置为空
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool updateFam_PhotoAlbum(int ID)
        {
            // ID is an int, so the concatenation yields a numeric literal. Fam_PhotoAlbum becomes
            // an empty string, and true is returned whether or not the ID exists.
            string sql = "update tb_ErpFixedAssetManagement set Fam_PhotoAlbum='' where ID=" + ID;
            SQLHelper.ExecuteSql(sql);
            return true;
        }
        #endregion  BasicMethod
    }
}
