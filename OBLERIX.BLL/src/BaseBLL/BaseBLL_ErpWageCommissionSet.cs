/*
 * Wraps ErpWageCommissionSet records in typed business calls derived from BaseBllOperate. A
 * DAL_ErpWageCommissionSet created per instance carries out inserts, deletes, updates and single
 * reads. The IDal override lets BaseBllOperate's cache lookup and DataTable conversion reuse that
 * object. List reads go DataSet, then first table, then base conversion, then a typed list, in
 * that order.
 */
using System.Collections.Generic; 
using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;


namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// Inherits the generic operations of BaseBllOperate and supplies this entity's DAL through
    /// IDal.
    /// </summary>
    public class BaseBLL_ErpWageCommissionSet:BaseBllOperate
    {
        /// <summary>
        /// 实例化接口
        /// </summary>
        protected readonly DAL_ErpWageCommissionSet dal = new DAL_ErpWageCommissionSet();
        /// <summary>
        /// 构造函数,继承基类
        /// </summary>
        public BaseBLL_ErpWageCommissionSet() { }
        /// <summary>
        /// 初始化抽象类
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Always the same readonly field, so the inherited helpers and the typed methods below
            // share state held in one DAL object.
            get { return this.dal; }
        }
        /// <summary>
        /// 新增model到数据库
        /// 备注:采用系统默认的方式
        /// </summary>
        /// <param name="model">实体对象model</param>
        public bool Add(Model_ErpWageCommissionSet model)
        {
            // Add(model) resolves here, not to the optional-parameter overload, and runs the
            // base-class Add with "ID" skipped.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 新增实体对象
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <param name="overlookFieldList">需要忽略的字段</param>
        /// <returns></returns>
        public bool Add(Model_ErpWageCommissionSet model, string overlookFieldList = "ID")
        {
            // Reached with an explicit field list; it goes straight to the DAL, skipping
            // BaseBllOperate.
            return ((BaseDAL_ErpWageCommissionSet)this.dal).Add(model, overlookFieldList);
        } 
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpWageCommissionSet model)
        {
            // Sends the whole model; the DAL chooses which field selects the row to delete.
            return ((BaseDAL_ErpWageCommissionSet)this.dal).Delete(model);
        }
        /// <summary>
        /// 更新 model 到数据库
        /// </summary>
        /// <param name="model">实体对象模型</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤运算符</param>
        /// <param name="overlookFieldList">需要忽略的列,不进行更新的列格式:Field+','</param>
        /// <returns></returns>
        public bool Update(Model_ErpWageCommissionSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults make Update(m) equal to Update(m, "ID", "=", "ID") at the DAL.
            return ((BaseDAL_ErpWageCommissionSet)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// 根据表主键ID，得到一个对象实体
        /// </summary>
        /// <param name="ID">主键ID</param>
        /// <returns></returns>
        public Model_ErpWageCommissionSet GetModel(int ID)
        {
            // Fetches from the DAL each time, without the base-class cache.
            return ((BaseDAL_ErpWageCommissionSet)this.dal).GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpWageCommissionSet DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpWageCommissionSet)this.dal).DataRowToModel(row);
        }
        /// <summary>
        /// 根据主键获取实体(先从缓存获取，缓存没有再从数据库获取，且数据添加到缓存中，方便下次获取)
        /// </summary>
        public Model_ErpWageCommissionSet GetModelByCache(int ID)
        {
            // The object from the base cache lookup is cast directly; a mismatched type throws
            // InvalidCastException.
            return (Model_ErpWageCommissionSet)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// 备注:表的主键必须为ID且自动增长
        /// </summary>
        public List<Model_ErpWageCommissionSet> GetModelList(string strWhere)
        {
            // strWhere is passed on as written, with rows sorted by ID ascending.
            DataSet ds = this.dal.GetList(strWhere, "ID asc");
            // Only the first table is converted, and a DataSet with none throws here.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把DataTable转成实体列表
        /// </summary>
        public List<Model_ErpWageCommissionSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpWageCommissionSet> modelList = new List<Model_ErpWageCommissionSet>();
            var obl=GetDataTableToOblList(dt);
            foreach (var model in obl)
            {
                modelList.Add((Model_ErpWageCommissionSet)model);
            }
            // An empty list, never null, when the helper yields no objects.
            return modelList;
        }
    }
}
