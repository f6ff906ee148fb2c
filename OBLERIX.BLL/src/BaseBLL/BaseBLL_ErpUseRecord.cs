/*
 * Wraps the ErpUseRecord data object in typed business calls built on BaseBllOperate. Each
 * instance owns one DAL_ErpUseRecord, and the IDal override hands that same object to the base
 * class, so the inherited cache and conversion helpers share it with the direct DAL calls here.
 * Writes and single reads go straight to the DAL. GetModelList fetches a DataSet and turns its
 * first table into models through DataTableToList.
 */
using System.Collections.Generic; 
using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;


namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpUseRecord:BaseBllOperate
    {
        /// <summary>
        /// 实例化接口
        /// </summary>
        protected readonly DAL_ErpUseRecord dal = new DAL_ErpUseRecord();
        /// <summary>
        /// 构造函数,继承基类
        /// </summary>
        public BaseBLL_ErpUseRecord() { }
        /// <summary>
        /// 初始化抽象类
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Returns the readonly field created with the instance, so the base class always sees
            // the same DAL object as the methods below.
            get { return this.dal; }
        }
        /// <summary>
        /// 新增model到数据库
        /// 备注:采用系统默认的方式
        /// </summary>
        /// <param name="model">实体对象model</param>
        public bool Add(Model_ErpUseRecord model)
        {
            // A call with only the model binds here, because C# prefers the overload that needs no
            // default-filled parameter. This path runs the BaseBllOperate Add with "ID" skipped,
            // not the DAL's Add.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 新增实体对象
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <param name="overlookFieldList">需要忽略的字段</param>
        /// <returns></returns>
        public bool Add(Model_ErpUseRecord model, string overlookFieldList = "ID")
        {
            // Reached only when a field list is passed explicitly; the string goes to the DAL
            // unchanged.
            return ((BaseDAL_ErpUseRecord)this.dal).Add(model, overlookFieldList);
        } 
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpUseRecord model)
        {
            return ((BaseDAL_ErpUseRecord)this.dal).Delete(model);
        }
        /// <summary>
        /// 更新 model 到数据库
        /// </summary>
        /// <param name="model">实体对象模型</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤运算符</param>
        /// <param name="overlookFieldList">需要忽略的列,不进行更新的列格式:Field+','</param>
        /// <returns></returns>
        public bool Update(Model_ErpUseRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With every default, Update(model) hands the DAL ("ID", "=", "ID").
            return ((BaseDAL_ErpUseRecord)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// 根据表主键ID，得到一个对象实体
        /// </summary>
        /// <param name="ID">主键ID</param>
        /// <returns></returns>
        public Model_ErpUseRecord GetModel(int ID)
        {
            return ((BaseDAL_ErpUseRecord)this.dal).GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpUseRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpUseRecord)this.dal).DataRowToModel(row);
        }
        /// <summary>
        /// 根据主键获取实体(先从缓存获取，缓存没有再从数据库获取，且数据添加到缓存中，方便下次获取)
        /// </summary>
        public Model_ErpUseRecord GetModelByCache(int ID)
        {
            // Casts the base result directly, so an object of any other type throws
            // InvalidCastException.
            return (Model_ErpUseRecord)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// 备注:表的主键必须为ID且自动增长
        /// </summary>
        public List<Model_ErpUseRecord> GetModelList(string strWhere)
        {
            DataSet ds = this.dal.GetList(strWhere, "ID asc");
            // Only the first table is read. A DataSet with no tables makes this indexer throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把DataTable转成实体列表
        /// </summary>
        public List<Model_ErpUseRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpUseRecord> modelList = new List<Model_ErpUseRecord>();
            var obl=GetDataTableToOblList(dt);
            foreach (var model in obl)
            {
                modelList.Add((Model_ErpUseRecord)model);
            }
            // If the helper yields nothing, the result is an empty list rather than null. The
            // order follows the helper's output.
            return modelList;
        }
    }
}
