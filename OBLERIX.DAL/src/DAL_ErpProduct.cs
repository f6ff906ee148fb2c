/*
 * Reads and writes tb_ErpProduct through SQLHelper: filtered and joined product queries, name
 * searches, category-name and field updates, and generation of the next product number.
 * Get_Prod_Number works the next SP-prefixed code out from the numeric part of the last row's
 * number together with IDENT_CURRENT. GetProductLessInventory only builds a parameterised
 * CommandInfo, and the caller runs it. No state is shared apart from the inherited TableName.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace OBLERIX.DAL
{
    public class DAL_ErpProduct : BaseDAL_ErpProduct
    {
        public DAL_ErpProduct()
        { }

        /// <summary>
        /// 根据查询条件返回结果集
        /// </summary>
        /// <param name="ShowColumnName">查询显示列名(若为空则显示所有列)</param>
        /// <param name="StrWhere">条件(不带where关键字)</param>
        /// <returns></returns>
        public DataSet GetErpProduct(string ShowColumnName, string StrWhere)
        {
            // StrWhere must not be null. ShowColumnName goes in verbatim after select, so it must
            // hold a column list or *.
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            string strSql = "select " + ShowColumnName + " from " + this.TableName + " where 1=1 " + StrWhere;
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 根据商品名称查询商品
        /// </summary>
        /// <param name="txtname"></param>
        /// <returns></returns>
        public DataSet SelectProductName(string txtname,string StrType)
        {        
            string b = "Prod_IsEnabled,Prod_Number,Prod_Name,Prod_SalesPrice,Prod_SpecialPrice,Prod_IsRetail";
            string Str = "";
           // A null StrType is not equal to "", so it also enters this branch, where ?? turns it
           // into an empty class filter. Only an exact empty string skips the Prod_Class
           // condition.
           if(StrType !=""){
               Str = " and Prod_Class = '" + (StrType ?? "").Replace("'", "''") + "'";
           }
            string safeName = (txtname ?? "").Replace("'", "''");
             // Matches enabled products whose Prod_Name, or its dbo.f_GetPy result, contains the
             // text anywhere; for example, abc becomes like '%abc%'. Results are sorted by
             // Prod_Name in descending order.
             string sqlWhere ="select  "+b+" from  dbo.tb_ErpProduct where Prod_IsEnabled = '1' and (Prod_Name like '%" +safeName+"%' or dbo.f_GetPy(Prod_Name) like '%"+safeName +"%') "+ Str +" order by Prod_Name desc";
            return SQLHelper.Query(sqlWhere );
        }
        /// <summary>
        /// tb_Product联表查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_tb_ErpProduct(string StrWhere)
        {
            // The left join keeps products that have no matching category, with their Sc_ columns
            // null. Prod_IsEnabledName maps 1 to 上架 and every other value, null included, to 下架.
            string strSql = " select tb_ErpProduct.ID,Prod_AlarmQuantity,Prod_Number,Prod_DividedShop,Prod_Name,Prod_Class,Prod_Unit,Prod_CostPrice,Prod_SalesPrice," +
                        "Prod_SpecialPrice,Prod_PurchasePrice,Prod_IsRetail,Prod_IsEnabled,Prod_Introduction,Prod_Detail,Prod_Remark,Prod_Quantity,Prod_Thumbnail,Prod_FullSizeImage,Prod_Expedited,Prod_CreateDatetime," +
                        "Prod_UpdateDatetime,Prod_Batch,Prod_ClassName,tb_ErpSystemCategory.ID,Sc_ClassCode,Sc_ClassName,Sc_ClassParentID,Sc_ClassRemark,Sc_IsDisable" +
                        ",Sc_IsReadOnly,Sc_URL,Sc_IsEnabledURL,Sc_CreateDatetime,Sc_UpdateDatetime,Sc_IsDelete ," +
                        " Prod_IsEnabledName=CASE   tb_ErpProduct.Prod_IsEnabled  WHEN 1 THEN '上架' ELSE '下架' END ,dbo.fn_GetClassCodeToName(Prod_Class,Prod_ClassName) as Prod_ClassName2," +
                        " dbo.fn_GetProductListPreSaleQuantity(tb_ErpProduct.Prod_Number) as Prod_PreSaleQuantity  " +
                        "from tb_ErpProduct left join tb_ErpSystemCategory on tb_ErpProduct.Prod_Class=tb_ErpSystemCategory.Sc_ClassCode where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += "and " + StrWhere;
            }
            strSql += "order by tb_ErpProduct.id desc ";
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 商品分类名称
        /// </summary>
        /// <param name="Prod_Class"></param>
        /// <param name="Prod_ClassName"></param>
        /// <returns></returns>
        public int UpdateProd_ClassName(string Prod_Class, string Prod_ClassName)
        {
            // Renames Prod_ClassName on every product whose Prod_Class matches and returns the
            // number of affected rows.
            string sqlWhere = " update tb_ErpProduct set Prod_ClassName='" + (Prod_ClassName ?? "").Replace("'", "''") + "' where Prod_Class='" + (Prod_Class ?? "").Replace("'", "''") + "'";
            return SQLHelper.ExecuteSql(sqlWhere);
        }
        /// <summary>
        /// 查询最大商品编号
        /// </summary>
        /// <returns></returns>
        public string Get_Prod_Number()
        {
            // substring(Prod_Number,3,6) drops the first two characters of the number on the row
            // with the highest ID; for example, SP000123 gives 000123.
            string sqlWhere = "  select Top(1) substring(Prod_Number,3,6) as Prod_Number  from tb_ErpProduct  order by ID desc";
            DataTable dtValue = SQLHelper.Query(sqlWhere).Tables[0];
            string strNumber = "";
            string newNumber = "";
            if (dtValue.Rows.Count > 0)
            {
                // dt_MaxNumber is the current identity minus the last number's numeric part. With
                // last number SP000123 and identity 130, the gap is 7 and the new number is 130.
                // With identity 123, the gap is 0 and the +1 branch gives 124. A negative gap
                // gives a lower number.
                DataTable dt = SQLHelper.Query("SELECT IDENT_CURRENT('tb_ErpProduct') as MaxDsro_Number").Tables[0];
                int dt_MaxNumber = Convert.ToInt32(dt.Rows[0]["MaxDsro_Number"].ToString().Trim()) - Convert.ToInt32(dtValue.Rows[0]["Prod_Number"].ToString().Trim());
                string oldNumber = dtValue.Rows[0]["Prod_Number"].ToString().Trim();
                if (dt_MaxNumber != 0)
                {
                    newNumber = (Convert.ToInt32(oldNumber) + dt_MaxNumber).ToString();
                }
                else
                {
                    newNumber = (Convert.ToInt32(oldNumber) + 1).ToString();
                }
                // Pads with leading zeros back to the old width, so 124 becomes 000124. A result
                // longer than the old width is left unpadded.
                int f = newNumber.Length;
                for (int i = 0; i < oldNumber.Length - f; i++)
                {
                    newNumber = "0" + newNumber;
                }
                strNumber = "SP" + newNumber;
            }
            else
            {
                // With no product rows, numbering starts at SP000001.
                strNumber = "SP000001";
            }
            return strNumber;
        }
        /// <summary>
        /// 修改数据库商品数据
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <param name="Prod_Number"></param>
        /// <returns></returns>
        public int UpdateProduct(string StrWhere,string Prod_Number)
        {
            // StrWhere is the set clause and goes in verbatim, for example Prod_Quantity=5. The
            // row is matched by Prod_Number with its quotes doubled.
            string strSql = " update tb_ErpProduct set " + StrWhere + " where Prod_Number='" + (Prod_Number ?? "").Replace("'", "''") + "'";
            return SQLHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 查询最大商品编号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Prod_Number()
        {
            // IDENT_CURRENT returns the last identity value generated for tb_ErpProduct. The
            // result is a number, not a product code.
            string sqlWhere = "SELECT   IDENT_CURRENT('tb_ErpProduct') as MaxProd_Number";
            DataTable dtValue=SQLHelper.Query(sqlWhere).Tables[0];
            return Convert.ToInt32(dtValue.Rows[0]["MaxProd_Number"]);
        }
        /// <summary>
        /// 生成修改商品库存数量的命令
        /// </summary>
        /// <param name="ProdNumber">商品编号</param>
        /// <param name="ProdQuantity">修改数量</param> 
        /// <param name="IsLess">true：减；false：加</param> 
        /// <returns></returns>
        public CommandInfo GetProductLessInventory(string ProdNumber, int ProdQuantity, bool IsLess)
        {
            // IsLess true subtracts and false adds; for example, ("SP000001", 3, true) yields
            // Prod_Quantity = Prod_Quantity - 3. The quantity is written into the SQL text, and
            // only the product number is a parameter. Only rows with Prod_Availability = 1 change,
            // and nothing runs until the caller executes the returned CommandInfo.
            string s = "-";
            if (!IsLess) s = "+";
            string sqlWhere = "Update tb_ErpProduct set Prod_Quantity = Prod_Quantity " + s + " " + ProdQuantity + " where Prod_Number = @Prod_Number  And Prod_Availability = 1 ";
            SqlParameter[] parameters ={
                                new SqlParameter("@Prod_Number",@ProdNumber)
                                };
            return new CommandInfo(sqlWhere, parameters);
        }
        /// <summary>
        /// 根据商品编号列表查询商品数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetProduct_RemoveThumbnail(string strWhere)
        {
        
            // strWhere is the content of an in list and goes in verbatim, for example
            // 'SP000001','SP000002'. The column list leaves out Prod_Thumbnail.
            return SQLHelper.Query("select ID,Prod_Number,Prod_DividedShop,Prod_Name,Prod_Class,Prod_ClassName,Prod_Unit,Prod_Batch,Prod_AlarmQuantity,Prod_CostPrice,Prod_SalesPrice," +
                "Prod_SpecialPrice,Prod_PurchasePrice,Prod_IsRetail,Prod_IsEnabled,Prod_Introduction,Prod_Detail,Prod_Remark,Prod_Quantity,Prod_FullSizeImage,Prod_Expedited,Prod_Availability,Prod_PrintArea,Prod_Vendor,Prod_CreateDateTime," +
                "Prod_CreateName,Prod_UpdateDateTime,Prod_UpdateName from " + this.TableName + " where Prod_Number in (" + strWhere + ")").Tables[0];
  
        }
       /// <summary>
        /// 按拼音名称查询上架商品
        /// </summary>
        /// <param name="top">返回条数(小于等于0时返回全部)</param>
        /// <param name="sqlWherer">筛选条件</param>
        /// <param name="strColumn">查询列名(为空时使用默认列)</param>
        /// <returns></returns>
        public DataSet SelectPinyinProductName( int top,string sqlWherer ,string strColumn="")
        {
            string b = "ID,Prod_Batch,Prod_CostPrice,Prod_Class,Prod_IsEnabled,Prod_Number,Prod_Name,Prod_SalesPrice,Prod_SpecialPrice,Prod_IsRetail,Prod_Unit";
            // strColumn must not be null. Its empty default keeps the built-in column list b.
            if (strColumn.Trim().Length > 0) {
                b=strColumn;
            }
            string topStr = "";
            // top is emitted only when it is positive, so 0 or less returns every matching row.
            if (top > 0) {
                topStr = " top " + top;
            }
            // The CTE adds Pinyin_Name, computed by dbo.tb_Product over Prod_Name, for enabled
            // products only. sqlWherer is required after where and can filter on Pinyin_Name,
            // which is also the sort key. A custom column list is used in both selects, so its
            // columns must exist in tb_ErpProduct.
            string sqlWhere = " with t as( select  " + b + " ,dbo.tb_Product(Prod_Name) as Pinyin_Name from dbo.tb_ErpProduct" +
                              " where Prod_IsEnabled=1 ) " +
                              " select " + topStr + " " + b + ",Pinyin_Name from t where " + sqlWherer + " order by Pinyin_Name ";

            return SQLHelper.Query(sqlWhere);
        }
    }
}
