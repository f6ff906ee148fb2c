using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// Binds BaseDataOperate to tb_ErpTeamActiveSet and Model_ErpTeamActiveSet. The overrides
    /// supply the table name and a fresh model. The typed Add, Delete, Update and GetModel wrappers
    /// narrow the model type and fix "ID" arguments before delegating to base members.
    /// </summary>
    public class BaseDAL_ErpTeamActiveSet : BaseDataOperate
    {

        /// <summary>
        /// 班组通用的活动
        /// </summary>
        private string _tableName = "tb_ErpTeamActiveSet";
        /// <summary>
        /// The table name comes from the _tableName initializer, which runs before the base
        /// constructor. This constructor only empties TableFieldNameString.
        /// </summary>
        public BaseDAL_ErpTeamActiveSet()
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
        public Model_ErpTeamActiveSet CurrentModel
        {
            get
            {
                return new Model_ErpTeamActiveSet();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpTeamActiveSet  model)
        {
            // A one-argument Add resolves here, not to the two-parameter overload, because C#
            // prefers the candidate needing no default value. Passing "ID" then selects that
            // overload.
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpTeamActiveSet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpTeamActiveSet model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpTeamActiveSet model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpTeamActiveSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Casting to object sends the call to the base's object-typed Update. Without the
            // cast, this overload would match itself and overflow the stack.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpTeamActiveSet GetModel(int ID)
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
        public new Model.Model_ErpTeamActiveSet DataRowToModel(DataRow row)
        {
            // The as cast returns null rather than throwing if the base yields null or another
            // type.
            return DataRowToModelObject(row) as Model.Model_ErpTeamActiveSet;
        }
		
		#endregion

    }

}
