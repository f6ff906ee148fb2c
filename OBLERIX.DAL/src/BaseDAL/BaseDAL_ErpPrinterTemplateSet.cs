using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// Gives typed access to tb_ErpPrinterTemplateSet on top of BaseDataOperate. Overridden
    /// properties supply the table name and a new model instance. Typed wrappers pass fixed "ID"
    /// arguments on to the base Add, Delete, Update and GetDataRow, and DataRowToModel narrows
    /// returned rows to Model_ErpPrinterTemplateSet.
    /// </summary>
    public class BaseDAL_ErpPrinterTemplateSet : BaseDataOperate
    {

        /// <summary>
        /// 打印模板设置
        /// </summary>
        private string _tableName = "tb_ErpPrinterTemplateSet";
        /// <summary>
        /// Only TableFieldNameString is assigned here, to empty. _tableName gets its value from its
        /// initializer, which runs before the base constructor.
        /// </summary>
        public BaseDAL_ErpPrinterTemplateSet()
        {
            this.TableFieldNameString = "";

        }

        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Every read goes through CurrentModel and so yields a new empty model; no instance is
        /// kept between reads.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpPrinterTemplateSet CurrentModel
        {
            get
            {
                return new Model_ErpPrinterTemplateSet();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpPrinterTemplateSet  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpPrinterTemplateSet model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpPrinterTemplateSet model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpPrinterTemplateSet model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpPrinterTemplateSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The cast to object routes the call to the base's object-typed Update. Without it,
            // this overload would match itself and recurse endlessly.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpPrinterTemplateSet GetModel(int ID)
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
        public new Model.Model_ErpPrinterTemplateSet DataRowToModel(DataRow row)
        {
            // The as cast yields null, not an exception, when the base returns null or another
            // type.
            return DataRowToModelObject(row) as Model.Model_ErpPrinterTemplateSet;
        }
		
		#endregion

    }

}
