/*
 * Gives typed access to tb_ErpOrderWorkAnPaiRecord on top of BaseDataOperate. Overridden
 * properties supply the table name and a fresh model. Typed wrappers pass "ID" as the filter and
 * overlook arguments before delegating to base members, and DataRowToModel narrows the rows that
 * come back.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpOrderWorkAnPaiRecord : BaseDataOperate
    {

        /// <summary>
        /// Set by its initializer before the base constructor runs. The public setter lets a caller
        /// retarget this instance to another table at any time.
        /// </summary>
        private string _tableName = "tb_ErpOrderWorkAnPaiRecord";
        public BaseDAL_ErpOrderWorkAnPaiRecord()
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
        public Model_ErpOrderWorkAnPaiRecord CurrentModel
        {
            get
            {
                return new Model_ErpOrderWorkAnPaiRecord();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpOrderWorkAnPaiRecord  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpOrderWorkAnPaiRecord model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpOrderWorkAnPaiRecord model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpOrderWorkAnPaiRecord model)
        {
            return Update(model, "ID", "=", "ID");
        }
        /// <summary>
        /// The defaults, filter on "ID" with "=" and pass "ID" again as the overlook list, match
        /// what the one-argument Update sends. The (object) cast stops this method from resolving
        /// to itself.
        /// </summary>
        public bool Update(Model.Model_ErpOrderWorkAnPaiRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpOrderWorkAnPaiRecord GetModel(int ID)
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
        public new Model.Model_ErpOrderWorkAnPaiRecord DataRowToModel(DataRow row)
        {
            // The as cast turns a null or differently typed result from the base into null instead
            // of an exception.
            return DataRowToModelObject(row) as Model.Model_ErpOrderWorkAnPaiRecord;
        }
		
		#endregion

    }

}
