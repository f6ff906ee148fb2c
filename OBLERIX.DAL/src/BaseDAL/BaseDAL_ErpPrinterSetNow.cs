/*
 * Binds BaseDataOperate to tb_ErpPrinterSetNow and Model_ErpPrinterSetNow. The overrides supply
 * the table name and a model instance. Typed Add, Delete, Update and GetModel wrappers narrow the
 * model type and fix "ID" arguments before handing the call to a base member.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpPrinterSetNow : BaseDataOperate
    {

        /// <summary>
        /// The initializer sets this before the base constructor runs, so TableName is valid
        /// throughout construction. The setter can change the target table later.
        /// </summary>
        private string _tableName = "tb_ErpPrinterSetNow";
        public BaseDAL_ErpPrinterSetNow()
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
        public Model_ErpPrinterSetNow CurrentModel
        {
            get
            {
                return new Model_ErpPrinterSetNow();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpPrinterSetNow  model)
        {
            // Calling Add with one argument resolves here, since C# prefers the overload that
            // needs no default value. The explicit "ID" then selects the two-parameter overload.
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpPrinterSetNow model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpPrinterSetNow model)
        {
            // Uses only model.ID. A null model throws NullReferenceException before the base
            // Delete is reached.
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpPrinterSetNow model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpPrinterSetNow model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Without the (object) cast, this overload would be the best match for its own call
            // and would recurse until the stack overflows.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpPrinterSetNow GetModel(int ID)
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
        public new Model.Model_ErpPrinterSetNow DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpPrinterSetNow;
        }
		
		#endregion

    }

}
