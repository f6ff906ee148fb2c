/*
 * Connects the photographer-vice model to its data-access class. Writes and single-record reads
 * call the dal field directly and cast untyped results back to the model. BaseBllOperate supplies
 * the cached read and the row-to-object conversion and is given dal through the IDal override.
 * GetModelList asks dal for rows matching strWhere in ascending ID order and converts the first
 * table.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPhotographerVice : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPhotographerVice dal = new OBLERIX.DAL.DAL_ErpMemberCardPhotographerVice();

        public BaseBLL_ErpMemberCardPhotographerVice()
        { }
        /// <summary>
        /// Inherited helpers that read IDal get the same dal instance the methods below use.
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
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPhotographerVice model)
        {
            // Under C# overload rules, Add(model) binds here instead of the defaulted overload, so
            // the insert runs through BaseBllOperate.Add with "ID" as the field to skip.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPhotographerVice model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPhotographerVice model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPhotographerVice model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The three strings pass through untouched. Left at their defaults, they filter on ID
            // using "=" and keep ID out of the written fields.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPhotographerVice GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPhotographerVice GetModel(string filterFieldName, object filterValue)
        {
            // GetModelObject is untyped, so the result is cast, which throws InvalidCastException
            // if another type comes back.
            return (OBLERIX.Model.Model_ErpMemberCardPhotographerVice)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPhotographerVice DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPhotographerVice GetModelByCache(int ID)
        {
            // The cached lookup by ID comes from the base class, and its object result is cast to
            // the vice model.
            return (OBLERIX.Model.Model_ErpMemberCardPhotographerVice)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPhotographerVice> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Tables[0] assumes the query returned at least one table and throws otherwise.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPhotographerVice> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPhotographerVice> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPhotographerVice>();
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPhotographerVice)obj);
            }
            return modelList;
        }
        #endregion
    }
}
