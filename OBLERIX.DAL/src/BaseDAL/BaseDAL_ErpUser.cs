/*
 * Ties the tb_ErpUser table and Model_ErpUser to the shared BaseDataOperate operations. Typed Add,
 * Update and Delete wrappers pass "ID" as the default field arguments to the base methods, and
 * GetModel reads a row by ID and casts the base conversion back to Model_ErpUser.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpUser
    /// </summary>
    public class BaseDAL_ErpUser : BaseDataOperate
    {
        /// <summary>
        /// Initial table name; the public TableName setter can change it per instance.
        /// </summary>
        private string _tableName = "tb_ErpUser";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Assigns the empty field-list string through the overridden property setter.
        /// </summary>
        public BaseDAL_ErpUser()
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
        /// Each read returns a newly constructed Model_ErpUser from CurrentModel.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpUser CurrentModel
        {
            get
            {
                return new Model_ErpUser();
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
        public bool Add(Model_ErpUser model)
        {
            // Forwards to the typed two-argument overload with "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpUser model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpUser model)
        {
            // Deletes by model.ID alone; a null model throws here.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpUser model)
        {
            // Supplies ID filter, "=" operator and ID overlook list to the typed overload.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpUser model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpUser GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpUser DataRowToModel(DataRow row)
        {
            // The as cast yields null when the base result is null or not a Model_ErpUser.
            return this.DataRowToModelObject(row) as Model_ErpUser;
        }
    }
}
