/*
 * Binds BaseDataOperate to tb_ErpShopDebriefing and Model_ErpShopDebriefing. Overridden properties
 * supply the table name and a fresh model. Each typed wrapper passes fixed "ID" arguments on to a
 * base member, and DataRowToModel narrows returned rows to the model type.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpShopDebriefing : BaseDataOperate
    {

        /// <summary>
        /// 车间简报
        /// </summary>
        private string _tableName = "tb_ErpShopDebriefing";
        /// <summary>
        /// Only TableFieldNameString is assigned here. _tableName is set by its initializer, which
        /// runs before the base constructor, and the TableName setter can replace it later.
        /// </summary>
        public BaseDAL_ErpShopDebriefing()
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
        public Model_ErpShopDebriefing CurrentModel
        {
            get
            {
                return new Model_ErpShopDebriefing();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpShopDebriefing  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpShopDebriefing model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpShopDebriefing model)
        {
            // Only model.ID reaches the base Delete. Passing null throws NullReferenceException on
            // this line.
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpShopDebriefing model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpShopDebriefing model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The (object) cast keeps overload resolution away from this method, which would
            // otherwise call itself forever, and onto the base's object-typed Update.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpShopDebriefing GetModel(int ID)
        {

            DataRow row = GetDataRow(ID);
            // Hides the base GetModel with a typed result. The row fetched by ID goes through
            // DataRowToModel, so a row of another type comes back as null.
            return this.DataRowToModel(row);

        }

        #endregion

        #region 通用方法区

        /// <summary>
        /// 将一行数据转成Model模型
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public new Model.Model_ErpShopDebriefing DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpShopDebriefing;
        }
		
		#endregion

    }

}
