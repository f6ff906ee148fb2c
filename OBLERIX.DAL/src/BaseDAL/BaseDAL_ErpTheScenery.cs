/*
 * Ties the tb_ErpTheScenery table and Model_ErpTheScenery to the shared BaseDataOperate
 * operations. Typed Add, Update and Delete wrappers forward to the base methods with "ID" as the
 * default field arguments, and GetModel reads a row by ID and narrows the base conversion result
 * to the model type.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpTheScenery
    /// </summary>
    public class BaseDAL_ErpTheScenery : BaseDataOperate
    {
        /// <summary>
        /// Starting table name; the public TableName setter can point the instance elsewhere.
        /// </summary>
        private string _tableName = "tb_ErpTheScenery";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Assigns the empty field-list string through the overridden property setter.
        /// </summary>
        public BaseDAL_ErpTheScenery()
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
        /// Each read yields a newly built Model_ErpTheScenery through CurrentModel.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpTheScenery CurrentModel
        {
            get
            {
                return new Model_ErpTheScenery();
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
        public bool Add(Model_ErpTheScenery model)
        {
            // Forwards to the typed two-argument Add with "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpTheScenery model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpTheScenery model)
        {
            // Uses only model.ID; a null model throws NullReferenceException.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpTheScenery model)
        {
            // Passes ID filter, "=" and ID overlook list, the same as the next overload's
            // defaults.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpTheScenery model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpTheScenery GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpTheScenery DataRowToModel(DataRow row)
        {
            // Yields null rather than throwing when the base result is null or not a
            // Model_ErpTheScenery.
            return this.DataRowToModelObject(row) as Model_ErpTheScenery;
        }
    }
}
