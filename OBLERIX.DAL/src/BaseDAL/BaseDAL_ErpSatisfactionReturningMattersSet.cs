/*
 * Ties the tb_ErpSatisfactionReturningMattersSet table and
 * Model_ErpSatisfactionReturningMattersSet to the shared BaseDataOperate operations. The typed
 * Add, Update and Delete methods supply "ID" as the default field arguments and forward to the
 * base class, while GetModel reads a row by ID and narrows the base conversion result to the model
 * type with an as cast.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpSatisfactionReturningMattersSet
    /// </summary>
    public class BaseDAL_ErpSatisfactionReturningMattersSet : BaseDataOperate
    {
        /// <summary>
        /// Initial table name; TableName exposes it and its public setter can change it.
        /// </summary>
        private string _tableName = "tb_ErpSatisfactionReturningMattersSet";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Routes the empty string through the overridden property setter, leaving the field-list
        /// string empty.
        /// </summary>
        public BaseDAL_ErpSatisfactionReturningMattersSet()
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
        /// Each read constructs a new Model_ErpSatisfactionReturningMattersSet through
        /// CurrentModel.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSatisfactionReturningMattersSet CurrentModel
        {
            get
            {
                return new Model_ErpSatisfactionReturningMattersSet();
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
        public bool Add(Model_ErpSatisfactionReturningMattersSet model)
        {
            // Calls the two-argument overload in this class, which hides the base Add, with "ID"
            // as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSatisfactionReturningMattersSet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSatisfactionReturningMattersSet model)
        {
            // Uses only the model's ID; a null model throws before the base call.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSatisfactionReturningMattersSet model)
        {
            // For a model whose ID is 5, the base Update receives filter field ID, operator "="
            // and overlook list ID along with the model holding 5.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSatisfactionReturningMattersSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSatisfactionReturningMattersSet GetModel(int ID)
        {
            // Reads the row by ID and hands it to the typed conversion below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSatisfactionReturningMattersSet DataRowToModel(DataRow row)
        {
            // Returns null if the base result is null or not a
            // Model_ErpSatisfactionReturningMattersSet.
            return this.DataRowToModelObject(row) as Model_ErpSatisfactionReturningMattersSet;
        }
    }
}
