/*
 * Gives typed access to tb_ErpShopEvententry on top of BaseDataOperate. Overridden properties
 * supply the table name and a fresh model instance. Typed wrappers pass "ID" as the filter and
 * overlook arguments to base members, and DataRowToModel narrows returned rows.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpShopEvententry : BaseDataOperate
    {

        /// <summary>
        /// 车间工作事项登记
        /// </summary>
        private string _tableName = "tb_ErpShopEvententry";
        /// <summary>
        /// TableName already returns the table name here, since the _tableName initializer ran
        /// before the base constructor. Only TableFieldNameString is set.
        /// </summary>
        public BaseDAL_ErpShopEvententry()
        {
            this.TableFieldNameString = "";

        }

        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Each read yields a new empty model via CurrentModel, so reads never share state.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpShopEvententry CurrentModel
        {
            get
            {
                return new Model_ErpShopEvententry();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpShopEvententry  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpShopEvententry model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpShopEvententry model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpShopEvententry model)
        {
            // The one-argument Update sends exactly the four-argument overload's defaults: filter
            // "ID", operator "=", overlook "ID".
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpShopEvententry model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The cast to object makes the base Update the target. Without it, this method would
            // be chosen for its own call and recurse.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpShopEvententry GetModel(int ID)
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
        public new Model.Model_ErpShopEvententry DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model.Model_ErpShopEvententry;
        }
		
		#endregion

    }

}
