/*
 * Gives typed access to tb_ErpTeamMaxNameSet on top of BaseDataOperate. Overridden properties
 * supply the table name and a model instance. Typed wrappers fix "ID" arguments before delegating
 * to the base Add, Delete, Update and GetDataRow, and DataRowToModel narrows the rows that come
 * back.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpTeamMaxNameSet : BaseDataOperate
    {

        /// <summary>
        /// 产量前五名
        /// </summary>
        private string _tableName = "tb_ErpTeamMaxNameSet";
        /// <summary>
        /// The _tableName initializer has already run before the base constructor, so only
        /// TableFieldNameString is set here.
        /// </summary>
        public BaseDAL_ErpTeamMaxNameSet()
        {
            this.TableFieldNameString = "";

        }

        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        /// <summary>
        /// Returns a new empty model on every get. ObjModel exposes the same kind of fresh object
        /// to the base as a plain object.
        /// </summary>
        public Model_ErpTeamMaxNameSet CurrentModel
        {
            get
            {
                return new Model_ErpTeamMaxNameSet();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpTeamMaxNameSet  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpTeamMaxNameSet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpTeamMaxNameSet model)
        {
            // Uses only the ID, so other fields are ignored. A null model throws
            // NullReferenceException here.
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpTeamMaxNameSet model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpTeamMaxNameSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The (object) cast keeps this method from resolving to itself and binds the call to
            // the base's object-typed Update.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpTeamMaxNameSet GetModel(int ID)
        {

            DataRow row = GetDataRow(ID);
            return this.DataRowToModel(row);

        }

        #endregion

        #region 通用方法区

        /// <summary>
        /// 将一行数据转成Model模型
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public new Model.Model_ErpTeamMaxNameSet DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpTeamMaxNameSet;
        }
		
		#endregion

    }

}
