/*
 * Binds BaseDataOperate to tb_ErpShopAssignmente and Model_ErpShopAssignmente. The overridden
 * properties provide the table name and a fresh model. The typed Add, Delete, Update and GetModel
 * wrappers only narrow the model type and fix "ID" arguments before delegating to base members.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpShopAssignmente : BaseDataOperate
    {

        /// <summary>
        /// 派工制度单据 
        /// </summary>
        private string _tableName = "tb_ErpShopAssignmente";
        /// <summary>
        /// The constructor sets only TableFieldNameString. The table name is already in place,
        /// because field initializers run before the base constructor.
        /// </summary>
        public BaseDAL_ErpShopAssignmente()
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
        public Model_ErpShopAssignmente CurrentModel
        {
            get
            {
                return new Model_ErpShopAssignmente();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpShopAssignmente  model)
        {
            // A single-argument Add binds here rather than to the two-parameter overload, since C#
            // prefers the candidate with no defaults filled in. The explicit "ID" then reaches
            // that overload.
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpShopAssignmente model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpShopAssignmente model)
        {
            // Only the ID is passed on, so every other field of the model is ignored, and a null
            // model throws NullReferenceException.
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpShopAssignmente model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpShopAssignmente model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The (object) cast makes the base Update the only applicable target, so this method
            // cannot call itself.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpShopAssignmente GetModel(int ID)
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
        public new Model.Model_ErpShopAssignmente DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpShopAssignmente;
        }
		
		#endregion

    }

}
