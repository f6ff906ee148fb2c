/*
 * Gives typed access to tb_ErpTeamMinNameSet on top of BaseDataOperate. Overridden properties
 * supply the table name and a new model. Typed Add, Delete, Update and GetModel wrappers fix "ID"
 * arguments and delegate to base members, and DataRowToModel narrows returned rows.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpTeamMinNameSet : BaseDataOperate
    {

        /// <summary>
        /// 产量倒数五名
        /// </summary>
        private string _tableName = "tb_ErpTeamMinNameSet";
        /// <summary>
        /// TableName is already valid here, since the _tableName initializer ran before the base
        /// constructor. Only TableFieldNameString is set.
        /// </summary>
        public BaseDAL_ErpTeamMinNameSet()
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
        public Model_ErpTeamMinNameSet CurrentModel
        {
            get
            {
                return new Model_ErpTeamMinNameSet();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpTeamMinNameSet  model)
        {
            // A one-argument Add binds here because C# prefers the overload that needs no
            // defaults. The explicit "ID" then reaches the two-parameter overload.
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpTeamMinNameSet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpTeamMinNameSet model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpTeamMinNameSet model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpTeamMinNameSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The (object) cast routes the call to the base's object-typed Update; without it this
            // method would call itself endlessly.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpTeamMinNameSet GetModel(int ID)
        {

            // Hides the base GetModel with a typed result. The row fetched by ID goes through
            // DataRowToModel, so a row the base cannot convert to this type ends up as null.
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
        public new Model.Model_ErpTeamMinNameSet DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpTeamMinNameSet;
        }
		
		#endregion

    }

}
