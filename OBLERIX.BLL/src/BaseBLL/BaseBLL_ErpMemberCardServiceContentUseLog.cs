////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///BaseBLL_ErpMemberCardServiceContentUseLog
    ///</summary>
    public class  BaseBLL_ErpMemberCardServiceContentUseLog:BaseBllOperate
    {
        /// <summary>
        /// Handles Model_ErpMemberCardServiceContentUseLog records by delegating to one data-access
        /// object, dal, that each instance creates for itself. Direct members (Add with a field
        /// list, Delete, Update, GetModel, DataRowToModel) return dal's result unchanged. The
        /// one-argument Add goes to BaseBllOperate, which sees dal through the IDal override.
        /// GetModelByCache and DataTableToList use inherited helpers that return object, so they
        /// cast each result to the model type. A cast fails with InvalidCastException if a helper
        /// returns another type, and null passes through unchanged.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardServiceContentUseLog dal = new OBLERIX.DAL.DAL_ErpMemberCardServiceContentUseLog();
        #region 构造函数
        #region BaseBLL_ErpMemberCardServiceContentUseLog()
        /// <summary>
        /// BaseBLL_ErpMemberCardServiceContentUseLog
        /// </summary>
        public BaseBLL_ErpMemberCardServiceContentUseLog()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Links the base class to dal; without this override the inherited helpers would not
            // reach this table.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog model)
        {
            // Chosen for Add(model) with one argument, since C# prefers the overload that needs no
            // default; it inserts through the base class with ID skipped.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog model, string overlookFieldList = "ID")
        {
            // Runs only when overlookFieldList is given, and passes it to dal.Add unchanged.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog model)
        {
            // The data layer decides which row the model identifies; the boolean result comes
            // straight from dal.Delete.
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults the match is ID "=" the model's ID, and ID is excluded from the
            // update, as the parameter notes describe.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog GetModel(int ID)
        {
            // Returns dal's typed result directly; no cast is needed here.
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog GetModel(string filterFieldName, object filterValue)
        {
            // Null from GetModelObject stays null; a non-matching type throws at the cast.
            return (OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog GetModelByCache(int ID)
        {
            // The cache path goes through the base class rather than dal.GetModel and needs the
            // cast because the helper returns object.
            return (OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog> GetModelList(string strWhere)
        {
            // strWhere is passed through unchanged and the sort is fixed to "ID asc".
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only Tables[0] is used; a DataSet with no tables throws IndexOutOfRangeException
            // here.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog> modelList = new List<OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog>();            

            // The base helper builds the objects; this method only casts them.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardServiceContentUseLog)oblItem);
            }
            // Always a new list; empty when the helper returns no objects.
            return modelList;
        }
        #endregion

    } /// BaseBLL_ErpMemberCardServiceContentUseLog
}
