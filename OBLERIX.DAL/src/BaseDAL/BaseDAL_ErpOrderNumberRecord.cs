/*
 * Adapts BaseDataOperate to tb_ErpOrderNumberRecord and Model_ErpOrderNumberRecord by overriding
 * the table name, field-name string and model properties. The typed Add, Delete, Update and
 * GetModel methods each make one call into the base class with fixed arguments built around the ID
 * column. DataRowToModel turns the base's untyped result back into the typed model.
 */
using System.Data;

using OBLERIX.Model;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpOrderNumberRecord : BaseDataOperate
    {
        private string _tableName = "tb_ErpOrderNumberRecord";
        private string _tableFieldNameString = "";

        public BaseDAL_ErpOrderNumberRecord()
        {
            TableFieldNameString = "";
        }

        /// <summary>
        /// The setter lets a caller point this instance at a different table name. It changes only
        /// this object's _tableName field, and other instances keep tb_ErpOrderNumberRecord.
        /// </summary>
        public override string TableName { get { return _tableName; } set { _tableName = value; } }

        public override object ObjModel { get { return CurrentModel; } }

        public Model_ErpOrderNumberRecord CurrentModel { get { return new Model_ErpOrderNumberRecord(); } }

        public override string TableFieldNameString { get { return _tableFieldNameString; } set { _tableFieldNameString = value; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpOrderNumberRecord model)
        {
            string overlookFieldList = "ID";

            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="overlookFieldList">忽略字段列表</param>
        public bool Add(Model_ErpOrderNumberRecord model, string overlookFieldList = "ID")
        {
            // Callers may pass their own leave-out list here. If they omit it, the default is
            // "ID", the same list the one-argument overload builds.
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpOrderNumberRecord model)
        {
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderNumberRecord model)
        {
            string filterFieldName = "ID";
            string operators = "=";
            string overlookFieldList = "ID";

            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderNumberRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpOrderNumberRecord GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            // The row from GetDataRow goes straight into DataRowToModel with no check of its own,
            // so a missing ID depends on how those two base-side calls behave.
            return DataRowToModel(row);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpOrderNumberRecord DataRowToModel(DataRow row)
        {
            // The as cast gives null rather than an exception when the object is not a
            // Model_ErpOrderNumberRecord.
            return base.DataRowToModelObject(row) as Model_ErpOrderNumberRecord;
        }
    }
}
