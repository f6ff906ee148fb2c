/*
 * Binds BaseDataOperate to tb_ErpOrderRetakeRecord and Model_ErpOrderRetakeRecord. Overridden
 * properties supply the table name and a fresh model instance. Each typed wrapper only narrows the
 * model type and passes fixed "ID" arguments on to a base member.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpOrderRetakeRecord : BaseDataOperate
    {

        private string _tableName = "tb_ErpOrderRetakeRecord";
        public BaseDAL_ErpOrderRetakeRecord()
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
        public Model_ErpOrderRetakeRecord CurrentModel
        {
            get
            {
                return new Model_ErpOrderRetakeRecord();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		/// <summary>
		/// A one-argument call lands here rather than on the two-parameter overload, because C#
		/// prefers the candidate that needs no default value. Passing "ID" explicitly then reaches
		/// that overload.
		/// </summary>
		public bool Add(Model.Model_ErpOrderRetakeRecord  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpOrderRetakeRecord model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// Only model.ID is handed to the base Delete, so the other fields of the model play no
        /// part. A null model throws NullReferenceException here.
        /// </summary>
        public bool Delete(Model.Model_ErpOrderRetakeRecord model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpOrderRetakeRecord model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpOrderRetakeRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Casting to object keeps the call off this overload itself, which would otherwise
            // recurse without end, and routes it to the base's object-typed Update.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpOrderRetakeRecord GetModel(int ID)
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
        public new Model.Model_ErpOrderRetakeRecord DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpOrderRetakeRecord;
        }
		
		#endregion

    }

}
