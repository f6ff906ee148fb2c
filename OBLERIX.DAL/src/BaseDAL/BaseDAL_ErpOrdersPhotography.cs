/*
 * Maps tb_ErpOrdersPhotography to Model_ErpOrdersPhotography for BaseDataOperate with the same
 * typed wrappers as the other tables: ID is left out on insert and update, used as the update
 * filter, and used for delete and fetch. GetTable adds a query path of its own that builds a
 * SELECT and runs it through SQLHelper.Query. GetTable takes the table name as an argument and
 * does not read the TableName property, so it can query any table.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpOrdersPhotography : BaseDataOperate
    {
        private string _tableName = "tb_ErpOrdersPhotography";
        private string _tableFieldNameString = "";

        public BaseDAL_ErpOrdersPhotography()
        {
            TableFieldNameString = "";
        }

        public override string TableName { get { return _tableName; } set { _tableName = value; } }

        public override object ObjModel { get { return CurrentModel; } }

        public Model_ErpOrdersPhotography CurrentModel { get { return new Model_ErpOrdersPhotography(); } }

        public override string TableFieldNameString { get { return _tableFieldNameString; } set { _tableFieldNameString = value; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpOrdersPhotography model)
        {
            string overlookFieldList = "ID";

            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="overlookFieldList">忽略字段列表</param>
        public bool Add(Model_ErpOrdersPhotography model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpOrdersPhotography model)
        {
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrdersPhotography model)
        {
            string filterFieldName = "ID";
            string operators = "=";
            string overlookFieldList = "ID";

            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrdersPhotography model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpOrdersPhotography GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            return DataRowToModel(row);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpOrdersPhotography DataRowToModel(DataRow row)
        {
            return base.DataRowToModelObject(row) as Model_ErpOrdersPhotography;
        }

        /// <summary>
        /// 按查询信息(列、条件)查询指定的表
        /// </summary>
        /// <param name="queryInfo">要查的列和条件，条件的值作为参数传入</param>
        /// <param name="tableName">表名</param>
        public DataTable GetTable(QueryInfo queryInfo, string tableName)
        {
            StringBuilder strSql = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // where 1=1 gives every later condition a leading connector to attach to. With a null
            // WhereInfo the query has no filter and returns every row. Columns and tableName go
            // into the SQL text exactly as given.
            strSql.Append("select " + queryInfo.Columns + " from " + tableName + " where 1=1");
            if (queryInfo.WhereInfo != null)
            {
                foreach (WhereInfo where in queryInfo.WhereInfo)
                {
                    // Names come from the parameter count before each Add, so conditions get @p0,
                    // @p1 and so on in order and no name repeats.
                    string name = "@p" + parameters.Count;
                    // An empty or null RelationSymbol becomes "and". No parentheses are added, so
                    // SQL's precedence of AND over OR applies. Example: {Name, "=", "x"} then
                    // {"or", Age, ">", 5} gives "where 1=1 and [Name] = @p0 or [Age] > @p1", which
                    // groups as (1=1 and Name) or Age. Only the value is sent as a parameter.
                    strSql.Append(" " + (string.IsNullOrEmpty(where.RelationSymbol) ? "and" : where.RelationSymbol) + " [" + where.Column + "] " + where.Operator + " " + name);
                    parameters.Add(new SqlParameter(name, where.Value));
                }
            }
            // Only the first table of the returned DataSet is handed back.
            return SQLHelper.Query(strSql.ToString(), parameters.ToArray()).Tables[0];
        }
    }
}
