/*
 * Contract for a single-table data layer: table metadata, existence checks, max-ID lookups,
 * insert, delete, update, row and model fetching, and list and paged queries. Each write operation
 * has a form that returns bool and a form that returns a command object. Many filters take a field
 * name, a value and an operator string, with "ID" and "=" as the usual defaults.
 */
using System.Data;

namespace OBLERIX.StandardInterface
{
    /// <summary>
    /// 数据层标准接口：单表的增删改查
    /// (返回 SQL 命令的方法以 object 返回 OBLERIX.Helper.CommandInfo)
    /// </summary>
    public interface IBaseDataLaye
    {
        /// <summary>
        /// 表对应的模型对象
        /// </summary>
        object ObjModel { get; }

        /// <summary>
        /// 表名
        /// </summary>
        string TableName { get; set; }

        /// <summary>
        /// 查询的列名串
        /// </summary>
        string TableFieldNameString { get; set; }

        /// <summary>
        /// 列名集合
        /// </summary>
        string[] TableFieldNames { get; }

        bool Exists(int id);

        bool Exists(string filterFieldName, object filterValue);

        bool ColumnExists(string columnName);

        int GetMaxID();

        int GetMaxID(string FieldName);

        /// <summary>
        /// overlookFieldList defaults to "ID" here and on every other add and update member.
        /// </summary>
        bool Add(object model, string overlookFieldList = "ID");

        object GetAddCommandInfoObject(object model, string overlookFieldList = "ID");

        object GetAddCommandInfoByEntity<T>(T date, string overlookFieldList = "ID");

        bool Delete(int ID);

        /// <summary>
        /// A call like Delete(5) binds to Delete(int), which matches the int argument exactly; a
        /// non-int value or named arguments reach this overload.
        /// </summary>
        bool Delete(object filterValue, string filterFieldName = "ID", string operators = "=");

        bool Delete(string whereStr);

        bool DeleteList(string filterFieldName, string valueList);

        bool DeleteList(string idList);

        object GetDeleteCommandInfoObject(string filterFieldName = "ID", string operators = "=", object filterValue = null, string whereStr = null);

        bool Update(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID");

        bool Update(object model, string whereStr, string overlookFieldList = "ID");

        object GetUpdateCommandInfoObject(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null);

        object GetUpdateCommandInfoByEntity<T>(T date, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null);

        object GetModelObject(int ID);

        object DataRowToModelObject(DataRow row);

        object GetModelObject(string filterFieldName, object filterValue);

        object GetModelObject(string filterFieldName, object filterValue, string operators);

        DataRow GetDataRow(int id);

        DataRow GetDataRow(string filterFieldName, object filterValue, string operators = "=");

        /// <summary>
        /// A two-argument call binds to this overload, not the one with a default operator, because
        /// C# prefers the candidate that needs no omitted optional arguments.
        /// </summary>
        DataRow GetDataRow(string filterFieldName, object filterValue);

        object DataRowToModel(DataRow row, object model);

        DataSet GetList(string strWhere, string filedOrder = "ID asc");

        DataSet GetList(int Top, string strWhere, string filedOrder = "ID asc");

        DataSet GetAllList(string filedOrder = "ID asc");

        int GetRecordCount(string strWhere);

        int GetByPageCount(string strWhere, int pageSize);

        /// <summary>
        /// This overload defaults its order to "id desc", while the list methods above default to
        /// "ID asc".
        /// </summary>
        DataSet GetListByPage(string strWhere, int pageIndex, int pageSize, string orderby = "id desc");

        /// <summary>
        /// pageCount is passed by ref so the implementation can hand back the page total with the
        /// data; the next overload returns the record total the same way.
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int pageIndex, int pageSize, ref int pageCount);

        DataSet GetListByPage(string strWhere, string orderby, int pageIndex, int pageSize, ref int pageCount, ref int Totalcount);

        /// <summary>
        /// Takes a start and end index instead of a page index and size.
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

        T GetListToEntity<T>(DataTable dt);
    }
}
