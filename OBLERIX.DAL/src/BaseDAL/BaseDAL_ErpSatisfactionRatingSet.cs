/*
 * Ties the tb_ErpSatisfactionRatingSet table and Model_ErpSatisfactionRatingSet to the shared
 * BaseDataOperate operations. Typed Add, Update and Delete wrappers forward to the base methods
 * with "ID" as the default field arguments, and GetModel reads a row by ID and casts the base
 * conversion back to the model type.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpSatisfactionRatingSet
    /// </summary>
    public class BaseDAL_ErpSatisfactionRatingSet : BaseDataOperate
    {
        /// <summary>
        /// Starting table name; the public TableName setter can replace it per instance.
        /// </summary>
        private string _tableName = "tb_ErpSatisfactionRatingSet";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Assigns the empty string through the overridden setter, the same value the field
        /// initializer gives.
        /// </summary>
        public BaseDAL_ErpSatisfactionRatingSet()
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
        /// Returns CurrentModel, so every read yields a newly constructed model object.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSatisfactionRatingSet CurrentModel
        {
            get
            {
                return new Model_ErpSatisfactionRatingSet();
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
        public bool Add(Model_ErpSatisfactionRatingSet model)
        {
            // Binds to the typed two-argument overload below, passing "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSatisfactionRatingSet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSatisfactionRatingSet model)
        {
            // Only model.ID reaches the base Delete; a null model throws NullReferenceException
            // here.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSatisfactionRatingSet model)
        {
            // Passes ID as filter field with "=" and ID as overlook list.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSatisfactionRatingSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSatisfactionRatingSet GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSatisfactionRatingSet DataRowToModel(DataRow row)
        {
            // Gives null, not an exception, when the base conversion returns null or another type.
            return this.DataRowToModelObject(row) as Model_ErpSatisfactionRatingSet;
        }
    }
}
