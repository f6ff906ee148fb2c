/*
 * Binds the photographer gift-set model to its data-access class for the business layer. Each
 * instance builds its own dal, and insert, delete, update and the ID or field-value reads forward
 * to it, casting object results to the model type. The cache lookup and the DataTable-to-list
 * mapping are inherited from BaseBllOperate, which is handed dal through the IDal override.
 * GetModelList chains a fixed-order query into that mapping.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPhotographerGiftSet : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPhotographerGiftSet dal = new OBLERIX.DAL.DAL_ErpMemberCardPhotographerGiftSet();

        public BaseBLL_ErpMemberCardPhotographerGiftSet()
        { }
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
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet model)
        {
            // C# overload rules choose this method for Add(model) over the two-parameter overload,
            // so single-argument inserts pass through BaseBllOperate.Add with "ID" as the field to
            // skip.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // For example, Update(model) sends "ID", "=" and "ID" to dal.Update, so the same
            // column serves as the filter and is skipped in the written fields.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet GetModel(string filterFieldName, object filterValue)
        {
            return (OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet GetModelByCache(int ID)
        {
            // The cached object comes back untyped from the base helper keyed by ID, and the
            // direct cast throws if it is not this model type.
            return (OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet> GetModelList(string strWhere)
        {
            // Ascending ID is hard-coded as the order, and the caller controls only strWhere.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Tables[0] throws if the DataSet holds no table, and only that first table is mapped.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet>();
            // Objects are cast one by one in objlist order. An empty objlist gives an empty list,
            // and any object of another type throws.
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPhotographerGiftSet)obj);
            }
            return modelList;
        }
        #endregion
    }
}
