////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///BaseBLL_ErpMemberCardServicePackageSet
    ///</summary>
    public class  BaseBLL_ErpMemberCardServicePackageSet:BaseBllOperate
    {
        /// <summary>
        /// Exposes typed add, delete, update and lookup members for
        /// Model_ErpMemberCardServicePackageSet, forwarding each to the dal data-access object or
        /// to BaseBllOperate. dal is the only field; it is made for each instance and returned
        /// through IDal, so base helpers and direct calls share it. The base-class paths and
        /// dal.GetModelObject return object, so those results are cast to the model type.
        /// GetModelList asks dal for rows ordered by ID and converts the first table through
        /// DataTableToList.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardServicePackageSet dal = new OBLERIX.DAL.DAL_ErpMemberCardServicePackageSet();
        #region 构造函数
        #region BaseBLL_ErpMemberCardServicePackageSet()
        /// <summary>
        /// BaseBLL_ErpMemberCardServicePackageSet
        /// </summary>
        public BaseBLL_ErpMemberCardServicePackageSet()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Gives BaseBllOperate this instance's dal, so base-class helpers hit the same table.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServicePackageSet model)
        {
            // Add(model) alone resolves here because C# prefers the candidate that needs no
            // defaults; the base class then inserts with "ID" left out.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServicePackageSet model, string overlookFieldList = "ID")
        {
            // A caller reaches this only by passing a field list, such as "ID,other", and it calls
            // dal.Add directly.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardServicePackageSet model)
        {
            // Forwards the model to dal.Delete and returns its result.
            return dal.Delete(model);
        }
        #endregion

        #region Update
        /// <summary> 
        /// 更新一条数据 不抛出异常 
        /// </summary>
        /// <param name="model">要插入或删除或更新的实体对象</param>
        /// <param name="filterFieldName">默认是主键ID</param>
        /// <param name="operators">操作符 如= 大于 小于等</param>
        /// <param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Update(OBLERIX.Model.Model_ErpMemberCardServicePackageSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Default arguments target the row whose ID equals the model's and leave ID out of the
            // update; other values pass through unchanged.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServicePackageSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardServicePackageSet GetModel(string filterFieldName, object filterValue)
        {
            // The object from GetModelObject is cast; null stays null and a different type throws
            // InvalidCastException.
            return (OBLERIX.Model.Model_ErpMemberCardServicePackageSet)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServicePackageSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardServicePackageSet GetModelByCache(int ID)
        {
            // Uses the inherited cached lookup and casts its object result to the model type.
            return (OBLERIX.Model.Model_ErpMemberCardServicePackageSet)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServicePackageSet> GetModelList(string strWhere)
        {
            // The caller's filter goes through unchanged and the order is always ascending ID.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is read; a DataSet with none throws IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServicePackageSet> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardServicePackageSet> modelList = new List<OBLERIX.Model.Model_ErpMemberCardServicePackageSet>();            

            // Row-to-object conversion is done by the base helper; each result is then cast below.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardServicePackageSet)oblItem);
            }
            // Result order follows the helper's order; two objects give a two-item list in that
            // order.
            return modelList;
        }
        #endregion

    } /// BaseBLL_ErpMemberCardServicePackageSet
}
