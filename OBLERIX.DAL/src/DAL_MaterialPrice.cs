/*
 * Binds BaseDataOperate to table tb_ErpMaterialPrice and Model_MaterialPrice, exposing typed
 * wrappers around its generic add, delete, update and row-to-model calls, with ID excluded from
 * written fields and used as the update key.
 */
using System.Data.SqlClient;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>  
    /// DAL_MaterialPrice
    /// </summary>
    public class DAL_MaterialPrice : BaseDataOperate
    {
        #region 基本方法

        /// <summary>
        /// Table name the base operations act on; it is settable, so reassigning it redirects every
        /// later call.
        /// </summary>
        private string _tableName = "tb_ErpMaterialPrice";
        private string _tableFieldNameString = "";

        public DAL_MaterialPrice()
        {
            TableFieldNameString = "";
        }

        /// <summary>
        /// 获得当前操作的数据库表名称
        /// </summary>
        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Each read builds a fresh empty Model_MaterialPrice, so ObjModel never hands out a shared
        /// instance.
        /// </summary>
        public override object ObjModel { get { return CurrentModel; } }

        public Model.Model_MaterialPrice CurrentModel { get { return new Model.Model_MaterialPrice(); } }


        /// <summary>
        /// 表的字段名字
        /// </summary>
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(Model.Model_MaterialPrice model)
        {
            // Passing "ID" explicitly selects the two-argument overload, so ID is left out of the
            // insert.
            return Add(model, "ID");
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(Model.Model_MaterialPrice model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model.Model_MaterialPrice model)
        {
            // Only model.ID is used; every other field of the model is ignored.
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Model_MaterialPrice model)
        {
            // Matches on ID = model.ID and excludes ID from the SET list, so the key itself is
            // never rewritten.
            return Update(model, "ID", "=", "ID");
        }

        public bool Update(Model.Model_MaterialPrice model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Model_MaterialPrice GetModel(int ID)
        {
            return DataRowToModel(base.GetDataRow(ID));
        }

        public Model.Model_MaterialPrice DataRowToModel(DataRow row)
        {
            // The "as" cast yields null instead of throwing when the base returns something other
            // than a Model_MaterialPrice.
            return base.DataRowToModelObject(row) as Model.Model_MaterialPrice;
        }


        #endregion  成员方法
    }
}
