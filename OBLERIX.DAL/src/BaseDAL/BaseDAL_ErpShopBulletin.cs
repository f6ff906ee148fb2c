/*
 * Gives typed access to tb_ErpShopBulletin on top of BaseDataOperate. The overrides supply the
 * table name and a model instance. Typed wrappers fix "ID" arguments and delegate to base members,
 * and reads return through DataRowToModel, which narrows the base's generic row conversion.
 */
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpShopBulletin : BaseDataOperate
    {

        /// <summary>
        /// 车间公告
        /// </summary>
        private string _tableName = "tb_ErpShopBulletin";
        /// <summary>
        /// TableName already works at this point, because the _tableName initializer ran before the
        /// base constructor.
        /// </summary>
        public BaseDAL_ErpShopBulletin()
        {
            this.TableFieldNameString = "";

        }

        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// CurrentModel makes a new empty model on each get, so the base is never handed an
        /// instance left over from an earlier call.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpShopBulletin CurrentModel
        {
            get
            {
                return new Model_ErpShopBulletin();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpShopBulletin  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpShopBulletin model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpShopBulletin model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpShopBulletin model)
        {
            return Update(model, "ID", "=", "ID");
        }
        public bool Update(Model.Model_ErpShopBulletin model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The cast to object binds the call to the base's object-typed Update. Without it,
            // overload resolution would choose this method and recurse until the stack overflows.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpShopBulletin GetModel(int ID)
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
        public new Model.Model_ErpShopBulletin DataRowToModel(DataRow row)
        {
            // The as cast returns null rather than throwing when the base yields null or an object
            // of another type.
            return DataRowToModelObject(row) as Model.Model_ErpShopBulletin;
        }
		
		#endregion

    }

}
