/*
 * Handles department (store) data access. It keeps a process-wide table of ID, Dt_Name and
 * Dt_DividedShop, loaded on the first read of SimpleDepartmentDataTable and keyed on ID.
 * GetDepartmentName uses that table to find names without querying. LoadSimpleDepartmentDataTable
 * reloads it on demand, while GetDepartmentList queries the database on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:门店资料表
    /// </summary>
    public class DAL_ErpDepartment : OBLERIX.DAL.BaseDAL.BaseDAL_ErpDepartment
    {
        /// <summary>
        /// Shared by every instance. Null means the table has not been loaded yet.
        /// </summary>
        private static DataTable simpleDepartmentDataTable = null;

        public DAL_ErpDepartment()
        { }
        #region  静态方法

        #region 部门操作


        /// <summary>
        /// 返回部门简易对象列表
        /// </summary>
        /// <returns></returns>
        public static DataTable SimpleDepartmentDataTable
        {
            get
            {
                // The first access triggers the load. Later reads reuse the same table until
                // LoadSimpleDepartmentDataTable is called again.
                if (simpleDepartmentDataTable == null)
                {
                    LoadSimpleDepartmentDataTable();
                }
                return simpleDepartmentDataTable;
            }
        }

        /// <summary>
        /// 加载部门部分数据
        /// </summary>
        /// <returns></returns>
        public static void LoadSimpleDepartmentDataTable()
        {
            // The query goes through DAL_ErpOrder.GetView_Custom, with only the table name and the
            // column list filled in.
            simpleDepartmentDataTable = new DAL_ErpOrder().GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name,Dt_DividedShop", -1, "").Tables[0];
            // Making ID the primary key is what lets Rows.Find look rows up by ID. It also
            // requires the loaded ID values to be unique, or setting the key throws.
            simpleDepartmentDataTable.PrimaryKey = new DataColumn[] { simpleDepartmentDataTable.Columns["ID"] };
        }

        /// <summary>
        /// 获取门店名称列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetDepartmentList()
        {
            string sql = @"select ID,Dt_Name from tb_ErpDepartment";
            return SQLHelper.Query(sql).Tables[0];
        }
        #endregion


          /// <summary>
        /// 根据ID得到名称
        /// </summary>
        /// <returns></returns>
        public static string GetDepartmentName(object StrID)
        {
            // Find matches StrID against the ID key, so 3 returns the row with ID 3. An unknown ID
            // gives null, and the method then returns an empty name.
            DataRow dr = SimpleDepartmentDataTable.Rows.Find(StrID);
            if (dr != null)
            {
                return dr["Dt_Name"].ToString().Trim();
            }
            else
            {
                return "";
            }
        }

        #endregion
    }
}
