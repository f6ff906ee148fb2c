/*
 * Handles purchase-order items through SQLHelper. It looks up a product or category name by code,
 * updates an item's fields or an order's Pord_PurchaseStatus, and counts items. It also lists
 * items from tb_ErpPurchaseProduct and products from View_tb_ErpProduct using caller filters. The
 * lookups return an empty string when no row matches, and every method runs a single statement.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System;
using System.Data;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpPurchaseProduct
    /// </summary>
    public class DAL_ErpPurchaseProduct : BaseDAL_ErpPurchaseProduct
    {
        #region 构造函数

        public DAL_ErpPurchaseProduct()
        { }

        # endregion
        /// <summary>
        /// 根据商品编号获取商品名称
        /// </summary>
        /// <param name="Ppt_ProductNumber"></param>
        /// <returns></returns>
        public string GetProductName(string Ppt_ProductNumber)
        {
            string rerurnValue = "";
            string sqlWhere =" select Prod_Name  from tb_ErpProduct where Prod_Number='" + (Ppt_ProductNumber ?? "").Replace("'", "''") + "' ";
            DataTable dtValue = SQLHelper.Query(sqlWhere).Tables[0];
            // Returns the first matching Prod_Name, or an empty string when no product has that
            // number.
            if (dtValue.Rows.Count > 0)
            {
                rerurnValue = dtValue.Rows[0]["Prod_Name"].ToString();
            }
            return rerurnValue;
        }
        /// <summary>
        /// 根据商品分类获取商品分类名称
        /// </summary>
        /// <param name="Ppt_ProductCategory"></param>
        /// <returns></returns>
        public string GetProductCategory(string Ppt_ProductCategory)
        {
            string rerurnValue = "";
            string sqlWhere = " select Sc_ClassName  from tb_ErpSystemCategory where Sc_ClassCode='" + (Ppt_ProductCategory ?? "").Replace("'", "''") + "' ";
            DataTable dtValue = SQLHelper.Query(sqlWhere).Tables[0];
            // The first Sc_ClassName whose Sc_ClassCode matches is returned, or an empty string
            // when none does.
            if (dtValue.Rows.Count > 0)
            {
                rerurnValue = dtValue.Rows[0]["Sc_ClassName"].ToString();
            }
            return rerurnValue;
        }
        /// <summary>
        /// 改变采购订单商品的状态
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int UpdatePpt_PurchaseStatus(string strWhere,int ID)
        {
            // strWhere is the set clause and goes in verbatim. ID is an int, so the row filter is
            // numeric.
            string sqlWhere = " update tb_ErpPurchaseProduct set "+strWhere+" where ID="+ID;
            return SQLHelper.ExecuteSql(sqlWhere);
        }
        /// <summary>
        /// 修改采购订单的订单状态
        /// </summary>
        /// <param name="Pord_PurchaseStatus"></param>
        /// <param name="Pord_PurchaseNumber"></param>
        /// <returns></returns>
        public int UpdateCgDd(string Pord_PurchaseStatus, string Pord_PurchaseNumber)
        {
            // Changes the status on the order row in tb_ErpPurchaseOrder, not on its items. Both
            // values have their single quotes doubled.
            string sqlWhere = " update tb_ErpPurchaseOrder set Pord_PurchaseStatus='" + (Pord_PurchaseStatus ?? "").Replace("'", "''") + "' where Pord_PurchaseNumber='" + (Pord_PurchaseNumber ?? "").Replace("'", "''") + "'";
            return SQLHelper.ExecuteSql(sqlWhere);
        }
        /// <summary>
        /// 获取订单的记录条数
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public int GetCount(string StrWhere)
        {
            int returnValue = 0;
            string sqlWhere = "select count(*) as cont from tb_ErpPurchaseProduct ";
            // The where keyword is added here, so the filter is passed without it. A null or empty
            // filter counts every row.
            if (!string.IsNullOrEmpty(StrWhere))
            {
                sqlWhere += "where " + StrWhere;
            }
            DataTable dt = SQLHelper.Query(sqlWhere).Tables[0];
            // count(*) returns exactly one row even when nothing matches, so Rows[0] is present.
            returnValue = Convert.ToInt32(dt.Rows[0]["cont"]);
            return returnValue;
        }
        /// <summary>
        /// 采购商品查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_tb_PurchaseProduct(string StrWhere)
        {
            // The correlated subqueries look up Prod_Name and Prod_CostPrice by Ppt_ProductNumber,
            // and each is null when no product matches. The filter is appended right after where
            // 1=1, so it must begin with " and ".
            string strSql = " SELECT ID,Ppt_PurchaseNumber,Ppt_ProductCategory,dbo.fn_GetClassCodeToName(Ppt_ProductCategory,Ppt_ProductCategory) as Ppt_ProductCategoryName,Ppt_ProductNumber,(select Prod_Name  from tb_ErpProduct where Prod_Number=Ppt_ProductNumber) as Ppt_ProductNumberName,Ppt_PurchaseQuantity,Ppt_PurchaseVendor,Ppt_PurchasePrice,Ppt_PurchaseStatus,Ppt_PurchasePerson,Ppt_PurchaseTime,Ppt_AcceptanceQuantity,Ppt_AcceptanceTime,Ppt_AcceptanceName,Ppt_StorageStatus,Ppt_Remark,(select Prod_CostPrice  from tb_ErpProduct where Prod_Number=Ppt_ProductNumber) as Prod_CostPrice FROM tb_ErpPurchaseProduct where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += "order by id desc ";
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 商品连接查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_tb_ErpProduct(string StrWhere)
        {
            // Prod_IsEnabledName, Prod_ClassName2 and Prod_PreSaleQuantity are read as columns of
            // View_tb_ErpProduct rather than built with a join and functions as in DAL_ErpProduct.
            // Here too the filter must begin with " and ".
            string strSql = " SELECT ID,Prod_AlarmQuantity,Prod_Number,Prod_DividedShop,Prod_Name,Prod_Class,Prod_Unit,Prod_CostPrice,Prod_SalesPrice," +
                        "Prod_SpecialPrice,Prod_PurchasePrice,Prod_IsRetail,Prod_IsEnabled,Prod_Introduction,Prod_Detail,Prod_Remark,Prod_Quantity,Prod_Thumbnail,Prod_FullSizeImage,Prod_Expedited,Prod_CreateDatetime," +
                        "Prod_UpdateDatetime,Prod_Batch,Prod_ClassName,Sc_ClassCode,Sc_ClassName,Sc_ClassParentID,Sc_ClassRemark,Sc_IsDisable" +
                        ",Sc_IsReadOnly,Sc_URL,Sc_IsEnabledURL,Sc_CreateDatetime,Sc_UpdateDatetime,Sc_IsDelete,Prod_IsEnabledName,Prod_ClassName2,Prod_PreSaleQuantity " +
                        "FROM View_tb_ErpProduct where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by id desc ";
            return SQLHelper.Query(strSql);
        }
    }
}
