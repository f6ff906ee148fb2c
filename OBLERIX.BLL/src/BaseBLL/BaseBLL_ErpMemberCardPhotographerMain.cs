/*
 * Forwards persistence calls for the photographer-main model from the business layer to
 * DAL_ErpMemberCardPhotographerMain. The dal field carries the direct add, delete, update and
 * lookup calls, while the overridden IDal property hands that same object to BaseBllOperate for
 * the cached read and the DataTable mapping. Results typed as object are cast back to the model,
 * and GetModelList feeds the first table of an ID-ordered query into DataTableToList.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPhotographerMain : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPhotographerMain dal = new OBLERIX.DAL.DAL_ErpMemberCardPhotographerMain();

        public BaseBLL_ErpMemberCardPhotographerMain()
        { }
        /// <summary>
        /// Returning dal here gives any base-class code that reads IDal this class's data-access
        /// object.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }

        #region BaseMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPhotographerMain model)
        {
            // Add(model) resolves here, not below, because C# picks the overload that needs no
            // default arguments. This routes one-argument inserts through the base-class Add.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPhotographerMain model, string overlookFieldList = "ID")
        {
            // This overload is reached only when a field list is passed, and it calls dal.Add
            // directly, skipping the base-class step.
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPhotographerMain model)
        {
            return dal.Delete(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="filterFieldName"></param>
        /// <param name="operators"></param>
        /// <param name="overlookFieldList"></param>
        /// <returns></returns>
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPhotographerMain model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Arguments reach dal.Update unchanged. By default the filter is ID with "=", and ID
            // is also left out of the written fields.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPhotographerMain GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPhotographerMain GetModel(string filterFieldName, object filterValue)
        {
            // The cast from GetModelObject's object result throws InvalidCastException for any
            // other type.
            return (OBLERIX.Model.Model_ErpMemberCardPhotographerMain)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPhotographerMain DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPhotographerMain GetModelByCache(int ID)
        {
            return (OBLERIX.Model.Model_ErpMemberCardPhotographerMain)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPhotographerMain> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only Tables[0] is mapped, and the index throws if the DataSet has no tables.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPhotographerMain> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPhotographerMain> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPhotographerMain>();
            // Each object is cast in objlist order, and an empty objlist yields an empty list.
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPhotographerMain)obj);
            }
            return modelList;
        }
        #endregion
    }
}
