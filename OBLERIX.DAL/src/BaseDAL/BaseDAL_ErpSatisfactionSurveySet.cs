/*
 * Ties the tb_ErpSatisfactionSurveySet table and Model_ErpSatisfactionSurveySet to the shared
 * BaseDataOperate operations. The typed Add, Update and Delete wrappers fill in "ID" as the
 * default field arguments before forwarding to the base class, and GetModel reads a row by ID and
 * casts the base conversion to the model type.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpSatisfactionSurveySet
    /// </summary>
    public class BaseDAL_ErpSatisfactionSurveySet : BaseDataOperate
    {
        /// <summary>
        /// Initial table for this accessor; the public TableName setter can change it.
        /// </summary>
        private string _tableName = "tb_ErpSatisfactionSurveySet";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Uses the overridden setter to leave the field-list string empty.
        /// </summary>
        public BaseDAL_ErpSatisfactionSurveySet()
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
        /// Returns CurrentModel, which constructs a new model object on every read.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSatisfactionSurveySet CurrentModel
        {
            get
            {
                return new Model_ErpSatisfactionSurveySet();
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
        public bool Add(Model_ErpSatisfactionSurveySet model)
        {
            // Binds to this class's two-argument overload, passing "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSatisfactionSurveySet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSatisfactionSurveySet model)
        {
            // Only model.ID reaches the base call; a null model throws here.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSatisfactionSurveySet model)
        {
            // Supplies ID as filter field and overlook list, with "=" as operator.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSatisfactionSurveySet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSatisfactionSurveySet GetModel(int ID)
        {
            // Reads the row by ID through the base class and converts it with the typed method
            // below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSatisfactionSurveySet DataRowToModel(DataRow row)
        {
            // Returns null when the base conversion yields null or another type.
            return this.DataRowToModelObject(row) as Model_ErpSatisfactionSurveySet;
        }
    }
}
