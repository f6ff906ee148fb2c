/*
 * Business-layer access for Model_ErpTheScenery records around one DAL_ErpTheScenery instance.
 * Direct calls cover adds with a field list, deletes, updates, lookup by ID and single-row
 * conversion. BaseBllOperate gets the same instance through IDal and handles the one-argument Add,
 * the cached read and the bulk conversion. Filtered lists come from GetModelList, which fetches
 * rows in "ID asc" order, keeps the first table, and uses DataTableToList to cast the base-built
 * objects to the model type.
 */
using System.Data;
using System.Collections.Generic;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;//实体层

namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// 类BaseBLL_ErpTheScenery。
    /// 实现标准IBLL，不能被修改。
    /// </summary>
    public class BaseBLL_ErpTheScenery : BaseBllOperate ////业务逻辑层的写操作。
    {
        //声明数据接口实例
        protected readonly DAL_ErpTheScenery dal = new DAL_ErpTheScenery();
        ///<summary>
        /// 构造函数。
        ///</summary>
        public BaseBLL_ErpTheScenery()
        {
        }
        
        #region 父类抽象方法
        ///<summary>
        /// 数据接口。
        ///</summary>
        protected override IBaseDataLaye IDal
        {
            // Shares the readonly field with the base class rather than creating another data
            // layer.
            get { return dal; }
        }
        #endregion
        
        #region IBLL 成员 and 重写父类的方法
        
        #region +增加记录
        ///<summary>
        /// 增加记录(重写)。
        ///</summary>
        public bool Add(Model_ErpTheScenery model)
        {
            // Single-argument calls land here and reach the data layer only through the base
            // class, with "ID".
            return base.Add(model,"ID");
        }
        ///<summary>
        /// 增加记录。
        ///</summary>
        public bool Add(Model_ErpTheScenery model, string overlookFieldList = "ID")
        {
            // An explicit field list routes here, straight to the data layer.
            return dal.Add(model, overlookFieldList);
        }
        #endregion
        
        #region -删除记录
        ///<summary>
        /// 删除记录。
        ///</summary>
        public bool Delete(Model_ErpTheScenery model)
        {
            // The full model is passed on.
            return dal.Delete(model);
        }
        #endregion
	    
        #region *修改记录
        ///<summary>
        /// 修改记录。
        ///</summary>
        public bool Update(Model_ErpTheScenery model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Unless overridden, the filter is "ID" with "=", and "ID" is the overlook list.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        
        #region  #查询实体对象
        
        #region @***以下方法是由T4代码生模板“Entity_BLL_GetModel.tt”动生成***
        #region 实体查询方法Model_ErpTheScenery GetModel(int ID);
        /// <summary>
        /// 实体查询方法。
        /// </summary>
        public Model_ErpTheScenery GetModel(int ID)
        {
            // No caching: a data-layer read every call.
            return dal.GetModel(ID);
        }
        #endregion
        
        #region Model_ErpTheScenery 将行对象转为实体对象方法
        /// <summary>
        /// 将行对象转为实体对象方法。
        /// </summary>
        public Model_ErpTheScenery DataRowToModel(DataRow row)
        {
            // The data layer converts this one row.
            return dal.DataRowToModel(row);
        }
        #endregion
        
        #region 查询实体对象(使用了缓存)
        /// <summary>
        /// 查询实体对象(使用了缓存)。
        /// </summary>
        public Model_ErpTheScenery GetModelByCache(int ID)
        {
            // Null from the cache read passes through the cast as null; other types throw
            // InvalidCastException.
            return (Model_ErpTheScenery)GetModelObjByCache(ID);
        }
        #endregion
        #endregion

        #endregion
        
        #region  #查询相关集合
        
        #region D查询相关集合----常用----List<Model_ErpTheScenery>
        
        /// <summary>
        /// 获取相应实体对象集合-根据查询符合条件字符串(代码08010101)。
        /// </summary>
        public List<Model_ErpTheScenery> GetModelList(string strWhere)
        {
            //通过数据层
            DataSet ds = dal.GetList(strWhere, "ID asc");
            //转换成调用者指定的对象集合（实体对象集合）
            return DataTableToList(ds.Tables[0]);
        }
        
        #endregion

        #region F泛型----List<Model_ErpTheScenery>

        ///<summary>
        /// 将数据集表转换为实体对象集合(代码07100201)。
        ///</summary>
        public List<Model_ErpTheScenery> DataTableToList(DataTable dt)
        {
            // A new list is returned even for an empty table, so the result is never null.
            List<Model_ErpTheScenery> ModelList = new List<Model_ErpTheScenery>();
            // Untyped objects built by the base class from dt.
            List<object> mlist =  GetDataTableToOblList(dt);
            foreach(object m in mlist)
            {
                // InvalidCastException here if an item is another type.
                ModelList.Add((Model_ErpTheScenery)m);
            }
            // Same order as mlist.
            return ModelList;
        }
        #endregion
        #endregion
        
        #endregion IBLL 成员 and 重写父类的方法
        
       
    }
}
