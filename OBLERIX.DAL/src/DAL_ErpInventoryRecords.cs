/*
 * Handles inventory records. It lists stock movements joined to category and product names and
 * lists distinct products that have records. It computes one product's stock as inbound minus
 * outbound quantity, and sums Ir_Quantity under a filter. Queries are built with StringBuilder and
 * run through SQLHelper. Filters are bare conditions, because the methods add " and " themselves.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:库存管理,入库记录
    /// </summary>
    public class DAL_ErpInventoryRecords : OBLERIX.DAL.BaseDAL.BaseDAL_ErpInventoryRecords
    {
        public DAL_ErpInventoryRecords()
        { }
        #region  BasicMethod

        /// <summary>
        /// 入库记录商品列表查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_tb_ErpInventoryRecords(string StrWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Category is matched on Sc_ClassCode and product on Prod_Number. Left joins keep
            // records whose category or product is missing, with null names.
            strSql.Append(@"  select tb_ErpInventoryRecords.ID,Ir_Type,Ir_ProductID,Ir_Number,Ir_ProductCategory,Ir_ProductName,Ir_Quantity,Ir_PersonHandling,Ir_Remark,Ir_CreateDatetime, tb_ErpSystemCategory.Sc_ClassName,tb_ErpProduct.Prod_Name from tb_ErpInventoryRecords");
            strSql.Append(@"  left join tb_ErpSystemCategory on tb_ErpInventoryRecords.Ir_ProductCategory=tb_ErpSystemCategory.Sc_ClassCode");
            strSql.Append(@"  left join tb_ErpProduct on tb_ErpInventoryRecords.Ir_ProductID=tb_ErpProduct.Prod_Number where  1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere);
            }
            strSql.Append(" order by tb_ErpInventoryRecords.id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取入库记录分组查询产品名称
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetTb_ErpInventoryRecordsName(string StrWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // DISTINCT collapses the records to one row per product name, category code, product
            // ID and class name.
            strSql.Append(@"select DISTINCT tb_ErpProduct.Prod_Name, tb_ErpInventoryRecords.Ir_ProductCategory,tb_ErpInventoryRecords.Ir_ProductID, tb_ErpSystemCategory.Sc_ClassName");
            strSql.Append(@" from tb_ErpInventoryRecords left join tb_ErpSystemCategory on tb_ErpInventoryRecords.Ir_ProductCategory=tb_ErpSystemCategory.Sc_ClassCode");
            strSql.Append(@" left join tb_ErpProduct on tb_ErpInventoryRecords.Ir_ProductID=tb_ErpProduct.Prod_Number where 1=1");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere);
            }
            // Ordered by class name, descending.
            strSql.Append(" order by tb_ErpSystemCategory.Sc_ClassName desc");
            return SQLHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取商品库存总数
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        public DataSet GetTb_ErpInventoryRecordsCount(string Number)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Stock is the sum of '入库' (in) quantities minus the sum of '出库' (out) quantities for
            // the product. For example, in 10 and 5 with out 3 gives 12. isnull turns a missing
            // out total into 0, but the in total has no isnull, so a product with only outbound
            // rows gets NULL.
            strSql.Append(@"  select DISTINCT Ir_Quantity=((select sum(tb_ErpInventoryRecords.Ir_Quantity) ");
            strSql.Append(@" from tb_ErpInventoryRecords where tb_ErpInventoryRecords.Ir_Type='入库' and tb_ErpInventoryRecords.Ir_ProductID='" + SqlText.Escape(Number) + "')- ");
            strSql.Append(@" isnull((select sum(tb_ErpInventoryRecords.Ir_Quantity)    from tb_ErpInventoryRecords where tb_ErpInventoryRecords.Ir_Type='出库' and tb_ErpInventoryRecords.Ir_ProductID='" + SqlText.Escape(Number) + "'),0))");
            // The outer FROM repeats the same scalar for every record of the product, and DISTINCT
            // reduces them to one row. A product with no records returns no rows.
            strSql.Append(@" from tb_ErpInventoryRecords  ");
            strSql.Append(@" left join tb_ErpSystemCategory on tb_ErpInventoryRecords.Ir_ProductCategory=tb_ErpSystemCategory.Sc_ClassCode");
            strSql.Append(@" left join tb_ErpProduct on tb_ErpInventoryRecords.Ir_ProductID=tb_ErpProduct.Prod_Number");
            strSql.Append(@" where tb_ErpInventoryRecords.Ir_ProductID='" + SqlText.Escape(Number) + "'");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取汇总数量
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSum(string StrWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // A sum over no matching rows is NULL rather than 0, so the single returned row may
            // hold DBNull. Inbound and outbound records are added together unless StrWhere filters
            // on Ir_Type.
            strSql.Append(@"select sum(Ir_Quantity) as Ir_Quantity from tb_ErpInventoryRecords where 1=1");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere);
            }
            return SQLHelper.Query(strSql.ToString());
        }
        #endregion  BasicMethod


    }
}
