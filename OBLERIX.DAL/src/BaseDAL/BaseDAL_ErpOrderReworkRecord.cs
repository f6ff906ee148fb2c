/*
 * Maps tb_ErpOrderReworkRecord rows to Model_ErpOrderReworkRecord objects through BaseDataOperate.
 * The table name and a model instance come from the overrides. Writes go through typed Add, Delete
 * and Update wrappers with "ID" defaults, and reads are narrowed by DataRowToModel.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpOrderReworkRecord : BaseDataOperate
    {

        /// <summary>
        /// Because field initializers run before the base constructor, this name is in place before
        /// any base construction code could read TableName.
        /// </summary>
        private string _tableName = "tb_ErpOrderReworkRecord";
        public BaseDAL_ErpOrderReworkRecord()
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
        /// Returns a new model on every get. ObjModel hands that same kind of fresh object to the
        /// base as a plain object.
        /// </summary>
        public Model_ErpOrderReworkRecord CurrentModel
        {
            get
            {
                return new Model_ErpOrderReworkRecord();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpOrderReworkRecord  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpOrderReworkRecord model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpOrderReworkRecord model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpOrderReworkRecord model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpOrderReworkRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The cast to object makes overload resolution pick the base Update. Without it, this
            // method would match first and call itself forever.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpOrderReworkRecord GetModel(int ID)
        {

            // Hides the base GetModel with a typed result. The row fetched by ID passes through
            // DataRowToModel, so a row the base cannot turn into this model type ends up as null.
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
        public new Model.Model_ErpOrderReworkRecord DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpOrderReworkRecord;
        }
		
		#endregion

    }

}
