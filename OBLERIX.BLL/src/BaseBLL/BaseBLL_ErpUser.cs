/*
 * Gives typed add, delete, update and read calls for ErpUser records on top of BaseBllOperate.
 * Each instance holds one DAL_ErpUser, which IDal also exposes to the base class, so the cache
 * lookup and table conversion inherited from BaseBllOperate use the same object as the direct
 * calls here. Lists are read as a DataSet and converted table-to-models by DataTableToList.
 */
using System.Collections.Generic; 
using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;


namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpUser:BaseBllOperate
    {
        /// <summary>
        /// 实例化接口
        /// </summary>
        protected readonly DAL_ErpUser dal = new DAL_ErpUser();
        /// <summary>
        /// 构造函数,继承基类
        /// </summary>
        public BaseBLL_ErpUser() { }
        /// <summary>
        /// 初始化抽象类
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // The base class gets the DAL only through this property, so replacing it here changes
            // what the inherited cache and conversion helpers use.
            get { return this.dal; }
        }
        /// <summary>
        /// 新增model到数据库
        /// 备注:采用系统默认的方式
        /// </summary>
        /// <param name="model">实体对象model</param>
        public bool Add(Model_ErpUser model)
        {
            // Add(model) binds to this overload rather than the one with a default. It goes
            // through BaseBllOperate, not directly through the DAL.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 新增实体对象
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <param name="overlookFieldList">需要忽略的字段</param>
        /// <returns></returns>
        public bool Add(Model_ErpUser model, string overlookFieldList = "ID")
        {
            // Used only when a caller passes the field list. For example, Add(m, "ID") skips the
            // base class and calls the DAL's Add.
            return ((BaseDAL_ErpUser)this.dal).Add(model, overlookFieldList);
        } 
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpUser model)
        {
            // The whole model goes to the DAL, which decides which of its fields select the row to
            // remove.
            return ((BaseDAL_ErpUser)this.dal).Delete(model);
        }
        /// <summary>
        /// 更新 model 到数据库
        /// </summary>
        /// <param name="model">实体对象模型</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤运算符</param>
        /// <param name="overlookFieldList">需要忽略的列,不进行更新的列格式:Field+','</param>
        /// <returns></returns>
        public bool Update(Model_ErpUser model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpUser)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// 根据表主键ID，得到一个对象实体
        /// </summary>
        /// <param name="ID">主键ID</param>
        /// <returns></returns>
        public Model_ErpUser GetModel(int ID)
        {
            // Always queries the DAL and bypasses the base-class cache that GetModelByCache uses.
            return ((BaseDAL_ErpUser)this.dal).GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpUser DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpUser)this.dal).DataRowToModel(row);
        }
        /// <summary>
        /// 根据主键获取实体(先从缓存获取，缓存没有再从数据库获取，且数据添加到缓存中，方便下次获取)
        /// </summary>
        public Model_ErpUser GetModelByCache(int ID)
        {
            return (Model_ErpUser)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// 备注:表的主键必须为ID且自动增长
        /// </summary>
        public List<Model_ErpUser> GetModelList(string strWhere)
        {
            // strWhere goes to the DAL as given, and rows are requested sorted by ID ascending.
            DataSet ds = this.dal.GetList(strWhere, "ID asc");
            // Only Tables[0] is converted; any further tables in the DataSet are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把DataTable转成实体列表
        /// </summary>
        public List<Model_ErpUser> DataTableToList(DataTable dt)
        {
            List<Model_ErpUser> modelList = new List<Model_ErpUser>();
            var obl=GetDataTableToOblList(dt);
            foreach (var model in obl)
            {
                // A direct cast: an element of another type throws InvalidCastException rather
                // than being skipped.
                modelList.Add((Model_ErpUser)model);
            }
            return modelList;
        }
    }
}
