////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///会员卡充值
    ///</summary>
    public class  BaseBLL_ErpOrder:BaseBllOperate
    {
        /// <summary>
        /// Forwards Model_ErpOrder records between callers and the data-access object in dal, the
        /// only state, created with each instance. IDal gives BaseBllOperate that same dal. The
        /// one-argument Add, GetModelByCache and DataTableToList run through inherited members, and
        /// their object results are cast to Model_ErpOrder. The rest call dal directly.
        /// GetModelList fetches rows sorted by ID and converts the first table through
        /// DataTableToList.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpOrder dal = new OBLERIX.DAL.DAL_ErpOrder();
        #region 构造函数
        #region BaseBLL_ErpOrder()
        /// <summary>
        /// 会员卡充值
        /// </summary>
        public BaseBLL_ErpOrder()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Makes base-class helpers use this class's dal.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpOrder model)
        {
            // Add(model) with one argument binds here, because C# prefers the overload needing no
            // default, so the base class does the insert with "ID" skipped.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpOrder model, string overlookFieldList = "ID")
        {
            // Reached only with an explicit field list; it calls dal.Add without the base class.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrder model)
        {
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
        public bool Update(OBLERIX.Model.Model_ErpOrder model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults match on ID with "=" and keep ID out of the update; non-default values
            // reach dal.Update unchanged.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpOrder GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpOrder GetModel(string filterFieldName, object filterValue)
        {
            // The object result is cast to the model type; null stays null and a wrong type throws
            // InvalidCastException.
            return (OBLERIX.Model.Model_ErpOrder)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpOrder DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpOrder GetModelByCache(int ID)
        {
            // The cached lookup comes from the base class and returns object, hence the cast.
            return (OBLERIX.Model.Model_ErpOrder)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpOrder> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only ds.Tables[0] is read; a DataSet with no tables throws IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpOrder> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpOrder> modelList = new List<OBLERIX.Model.Model_ErpOrder>();            

            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                // Keeps the helper's order; an empty helper list gives an empty Model_ErpOrder
                // list.
                modelList.Add((OBLERIX.Model.Model_ErpOrder)oblItem);
            }
            return modelList;
        }
        #endregion

    } /// 会员卡充值
}
