/*
 * Provides typed business calls for ErpUserExpandInfo records over BaseBllOperate. One
 * DAL_ErpUserExpandInfo, created with the instance, serves both the direct calls here and, through
 * the IDal override, the base class's cache and table conversion. A list query fetches a sorted
 * DataSet, then DataTableToList converts its first table into models. Single reads can skip the
 * cache (GetModel) or use it (GetModelByCache).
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
    /// Inherits the shared operations of BaseBllOperate and supplies its data object through IDal.
    /// </summary>
    public class BaseBLL_ErpUserExpandInfo:BaseBllOperate
    {
        /// <summary>
        /// 实例化接口
        /// </summary>
        protected readonly DAL_ErpUserExpandInfo dal = new DAL_ErpUserExpandInfo();
        /// <summary>
        /// 构造函数,继承基类
        /// </summary>
        public BaseBLL_ErpUserExpandInfo() { }
        /// <summary>
        /// 初始化抽象类
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // The same readonly instance on every call, so base-class work and the direct DAL
            // calls act on one object.
            get { return this.dal; }
        }
        /// <summary>
        /// 新增model到数据库
        /// 备注:采用系统默认的方式
        /// </summary>
        /// <param name="model">实体对象model</param>
        public bool Add(Model_ErpUserExpandInfo model)
        {
            // Binds for a single-argument call because C# picks the overload without omitted
            // optional parameters. It uses the base-class Add, ignoring "ID".
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 新增实体对象
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <param name="overlookFieldList">需要忽略的字段</param>
        /// <returns></returns>
        public bool Add(Model_ErpUserExpandInfo model, string overlookFieldList = "ID")
        {
            // Runs only with an explicit field list, which is sent to the DAL as is.
            return ((BaseDAL_ErpUserExpandInfo)this.dal).Add(model, overlookFieldList);
        } 
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpUserExpandInfo model)
        {
            return ((BaseDAL_ErpUserExpandInfo)this.dal).Delete(model);
        }
        /// <summary>
        /// 更新 model 到数据库
        /// </summary>
        /// <param name="model">实体对象模型</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤运算符</param>
        /// <param name="overlookFieldList">需要忽略的列,不进行更新的列格式:Field+','</param>
        /// <returns></returns>
        public bool Update(Model_ErpUserExpandInfo model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults filter on "ID" with "=" and skip "ID". For example, Update(m) sends ("ID",
            // "=", "ID").
            return ((BaseDAL_ErpUserExpandInfo)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// 根据表主键ID，得到一个对象实体
        /// </summary>
        /// <param name="ID">主键ID</param>
        /// <returns></returns>
        public Model_ErpUserExpandInfo GetModel(int ID)
        {
            // Reads straight from the DAL, never from the base-class cache.
            return ((BaseDAL_ErpUserExpandInfo)this.dal).GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpUserExpandInfo DataRowToModel(DataRow row)
        {
            // Converts one row through the DAL. DataTableToList does not use this method; it
            // relies on the base helper.
            return ((BaseDAL_ErpUserExpandInfo)this.dal).DataRowToModel(row);
        }
        /// <summary>
        /// 根据主键获取实体(先从缓存获取，缓存没有再从数据库获取，且数据添加到缓存中，方便下次获取)
        /// </summary>
        public Model_ErpUserExpandInfo GetModelByCache(int ID)
        {
            return (Model_ErpUserExpandInfo)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// 备注:表的主键必须为ID且自动增长
        /// </summary>
        public List<Model_ErpUserExpandInfo> GetModelList(string strWhere)
        {
            DataSet ds = this.dal.GetList(strWhere, "ID asc");
            // Reads only the first table; a DataSet without tables throws at this index.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把DataTable转成实体列表
        /// </summary>
        public List<Model_ErpUserExpandInfo> DataTableToList(DataTable dt)
        {
            List<Model_ErpUserExpandInfo> modelList = new List<Model_ErpUserExpandInfo>();
            var obl=GetDataTableToOblList(dt);
            foreach (var model in obl)
            {
                // Each element is cast directly, so a wrong type throws InvalidCastException.
                modelList.Add((Model_ErpUserExpandInfo)model);
            }
            // Returns a new list each call. It is empty, not null, when the helper yields no
            // items.
            return modelList;
        }
    }
}
