/*
 * Ties the tb_ErpSatisfactionSurvey table and Model_ErpSatisfactionSurvey to the shared
 * BaseDataOperate operations. Typed Add, Update and Delete wrappers pass "ID" as the default field
 * arguments to the base methods, and GetModel combines the base row lookup with a typed cast of
 * the converted row.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpSatisfactionSurvey
    /// </summary>
    public class BaseDAL_ErpSatisfactionSurvey : BaseDataOperate
    {
        /// <summary>
        /// Starting table name; replaceable through the public TableName setter.
        /// </summary>
        private string _tableName = "tb_ErpSatisfactionSurvey";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Sets the field-list string to empty via the overridden setter, matching the field
        /// initializer.
        /// </summary>
        public BaseDAL_ErpSatisfactionSurvey()
        {
            this.TableFieldNameString = "";
        }
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        /// <summary>
        /// Hands out a new Model_ErpSatisfactionSurvey each time, never a shared one.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSatisfactionSurvey CurrentModel
        {
            get
            {
                return new Model_ErpSatisfactionSurvey();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }
        public bool Add(Model_ErpSatisfactionSurvey model)
        {
            // Resolves to the typed two-argument Add with "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSatisfactionSurvey model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSatisfactionSurvey model)
        {
            // Deletes by model.ID only; null input throws NullReferenceException.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSatisfactionSurvey model)
        {
            // Passes the ID filter, "=" operator and ID overlook list to the typed overload.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSatisfactionSurvey model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSatisfactionSurvey GetModel(int ID)
        {
            // Looks up the row by ID through the base class, then converts it with the typed
            // method below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSatisfactionSurvey DataRowToModel(DataRow row)
        {
            // The as cast gives null for a null or mismatched base result.
            return this.DataRowToModelObject(row) as Model_ErpSatisfactionSurvey;
        }
    }
}
