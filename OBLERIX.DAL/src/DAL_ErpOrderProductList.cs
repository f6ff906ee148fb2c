/*
 * Finds and updates product lines in tb_ErpOrderProductList. GetReservationPorduct returns one
 * line of an order whose vice number is still blank, and UpdatPorductViceNumber writes a vice
 * number onto a line by ID. Together they let a free line be found and then tied to a vice number.
 * UpdatPorductMaterialPrice edits material name, unit price and mark by unique identity string,
 * and GetPorductUniquelyIdentity generates such strings. Each write returns true when at least one
 * row changed.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Helper;
using System.Data;
using System.Data.SqlClient;
namespace OBLERIX.DAL
{
    public class DAL_ErpOrderProductList : BaseDAL.BaseDAL_ErpOrderProductList
    {
        public DAL_ErpOrderProductList() : base() { }

        /// <summary>
        /// 获取预约商品
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="prodNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public OBLERIX.Model.Model_ErpOrderProductList GetReservationPorduct(string orderNumber,string prodNumber,string type="1")
        {
            // With top 1 and no ORDER BY, the server decides which line comes back when several
            // qualify. len(Rtrim(...))=0 matches empty or all-space vice numbers; a NULL vice
            // number makes len NULL, so those rows are not matched. Quotes in each argument are
            // doubled to stay inside the literals, and type defaults to "1".
            string strSql = "select top 1 [ID] ,[OPlist_OrderNumber]" +
           "            ,[OPlist_ViceNumber] " +
           "             ,[OPlist_ProdNumber] " +
           "             ,[OPlist_Type]" +
           "                   ,[OPlist_ProdName]" +
           "               ,[OPlist_Class]" +
           "                  ,[OPlist_Batch]" +
           "                  ,[OPlist_CostPrice]" +
           "              ,[OPlist_ProdSoldPrice]" +
           "          ,[OPlist_ProdQuantity] " +
           "          ,[OPlist_IsExpedited] " +
           "          ,[OPlist_ExpeditedTime] " +
           "          ,[OPlist_ReservationTakeTime] " +
           "          ,[OPlist_ReservationTakeName] " +
           "          ,[OPlist_ArrangeTime]        " +
           "    ,[OPlist_ArrangeNmae] " +
           "            ,[OPlist_ArrangeRemark]   " +
           "       ,[OPlist_PickupStatus]       " +
           "      ,[OPlist_PickupTime]     " +
           "        ,[OPlist_PickupName]        " +
           "     ,[OPlist_PickupRemark]     " +
           "       ,[OPlist_SendNumber]     " +
           "        ,[OPlist_SendStatus]       " +
           "      ,[OPlist_SendVendor]  " +
           "           ,[OPlist_SendTime]    " +
           "            ,[OPlist_SendName]      " +
           "      ,[OPlist_ReworkStatus]     " +
           "         ,[OPlist_ReworkTime]    " +
           "          ,[OPlist_ReworName]      " +
           "        ,[OPlist_ReworkRemark]   " +
           "        ,[OPlist_CompletedStatus]" +
           "       ,[OPlist_CompletedTime]  " +
           "         ,[OPlist_CompletedName]   " +
           "    ,[OPlist_SelectFilmProductLog]" +
           "     ,[OPlist_OldProductID]  " +
           "          ,[OPlist_Remark]      " +
           "           ,[OPlist_CreateDatetime]" +
           "        ,[OPlist_CreateName]      " +
           "        ,[OPlist_UpdateDateTime]" +
           "         ,[OPlist_UpdateName]  FROM [tb_ErpOrderProductList] where OPlist_OrderNumber='" + (orderNumber ?? "").Replace("'", "''") + "' "+
           " and OPlist_Type='" + (type ?? "").Replace("'", "''") + "' " +
           " and len(Rtrim(OPlist_ViceNumber))=0 and " +
           " OPlist_ProdNumber='" + (prodNumber ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLHelper.Query(strSql);
            // Null rather than an exception signals that no free line exists. The first row is
            // mapped by the inherited DataRowToModel.
            if (ds.Tables[0].Rows.Count>0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
           
        }


        /// <summary>
        /// 回写副单号
        /// </summary>
        /// <param name="id"></param>
        /// <param name="viceNumber"></param>
        /// <returns></returns>
        public bool UpdatPorductViceNumber(int id,string viceNumber)
        {
            List<SqlParameter> ls = new List<SqlParameter>();
            string strSql = "update [tb_ErpOrderProductList] set [OPlist_ViceNumber]=@OPlist_ViceNumber  where ID=@ID ";
            // A null vice number is stored as an empty string, which still passes
            // GetReservationPorduct's blank test, so the line stays findable as free.
            ls.Add(new SqlParameter("@OPlist_ViceNumber", viceNumber ?? ""));
            ls.Add(new SqlParameter("@ID", id));
            // Returns false when no row has this ID.
            int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
            if (n>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 更改材料名称
        /// </summary>
        /// <param name="_UniquelyIdentity"></param>
        /// <param name="_MaterialName"></param>
        /// <param name="_UnitPrice"></param>
        /// <param name="_Mark"></param>
        /// <returns></returns>
        public bool UpdatPorductMaterialPrice(string _UniquelyIdentity, string _MaterialName, decimal _UnitPrice,string _Mark)
        {
            List<SqlParameter> ls = new List<SqlParameter>();
            // Every line that shares the identity string is changed together. A null identity
            // becomes an empty string, so it matches only lines whose identity is empty.
            string strSql = "update [tb_ErpOrderProductList] set [OPlist_MaterialName]=@OPlist_MaterialName,[OPlist_UnitPrice]=@OPlist_UnitPrice ,[OPlist_Mark]=@OPlist_Mark where OPlist_UniquelyIdentity=@OPlist_UniquelyIdentity ";
            ls.Add(new SqlParameter("@OPlist_MaterialName", _MaterialName ?? ""));
            // Rounds to two places with halves going away from zero. For example, 12.345 becomes
            // 12.35 and -12.345 becomes -12.35; the default banker's rounding would give 12.34.
            ls.Add(new SqlParameter("@OPlist_UnitPrice", Math.Round(_UnitPrice, 2, MidpointRounding.AwayFromZero)));
            ls.Add(new SqlParameter("@OPlist_Mark", _Mark ?? ""));
            ls.Add(new SqlParameter("@OPlist_UniquelyIdentity", _UniquelyIdentity ?? ""));
            int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
            if (n>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


         /// <summary>
        /// 自动生成商品的唯一标识码
        /// </summary>
        /// <returns></returns>
        public static string GetPorductUniquelyIdentity()
        {
            // The "N" format gives 32 hex digits without hyphens. Once upper-cased and prefixed,
            // each result is 34 characters long. Uniqueness rests on Guid.NewGuid alone, with no
            // database check.
            return "SP" + Guid.NewGuid().ToString("N").ToUpper();

        }
    }
}
