/*
 * Ties the tb_ErpTwoPinsProjectCommissionProportion table and
 * Model_ErpTwoPinsProjectCommissionProportion to the shared BaseDataOperate operations. Typed Add,
 * Update and Delete wrappers supply "ID" as the default field arguments and forward to the base
 * methods, while GetModel reads a row by ID and casts the base conversion result back to the model
 * type.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpTwoPinsProjectCommissionProportion
    /// </summary>
    public class BaseDAL_ErpTwoPinsProjectCommissionProportion : BaseDataOperate
    {
        /// <summary>
        /// Initial table name; exposed and replaceable through the overridden TableName.
        /// </summary>
        private string _tableName = "tb_ErpTwoPinsProjectCommissionProportion";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Routes the empty string through the overridden setter, leaving the field-list string
        /// empty.
        /// </summary>
        public BaseDAL_ErpTwoPinsProjectCommissionProportion()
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
        /// Returns a newly constructed Model_ErpTwoPinsProjectCommissionProportion on every read.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpTwoPinsProjectCommissionProportion CurrentModel
        {
            get
            {
                return new Model_ErpTwoPinsProjectCommissionProportion();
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
        public bool Add(Model_ErpTwoPinsProjectCommissionProportion model)
        {
            // Resolves to the two-argument overload declared here, which hides the base Add, with
            // "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpTwoPinsProjectCommissionProportion model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpTwoPinsProjectCommissionProportion model)
        {
            // Deletes by the model's ID only; null input throws before the base call.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpTwoPinsProjectCommissionProportion model)
        {
            // For a model whose ID is 3, the base Update receives filter field ID, operator "="
            // and overlook list ID with the model holding 3.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpTwoPinsProjectCommissionProportion model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpTwoPinsProjectCommissionProportion GetModel(int ID)
        {
            // Row lookup by ID is done in the base class; this method adds the typed conversion.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpTwoPinsProjectCommissionProportion DataRowToModel(DataRow row)
        {
            // The as cast returns null if the base result is null or a different type.
            return this.DataRowToModelObject(row) as Model_ErpTwoPinsProjectCommissionProportion;
        }
    }
}
