////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///会员卡项目服务项目
    ///</summary>
    public class  BaseBLL_ErpMemberCardServiceContentSet:BaseBllOperate
    {
        /// <summary>
        /// Forwards Model_ErpMemberCardServiceContentSet inserts, updates, deletes and reads to a
        /// data-access object held in dal, and casts untyped results to the model type. dal is made
        /// by a field initializer for each instance, and IDal hands it to BaseBllOperate so
        /// inherited helpers use it too. Add with only a model and GetModelByCache go through the
        /// base class. DataTableToList also goes through the base class, using its row helper. The
        /// other members call dal directly. A list read runs GetModelList, then dal.GetList, then
        /// DataTableToList, then GetDataTableToOblList, with each object cast on the way out.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardServiceContentSet dal = new OBLERIX.DAL.DAL_ErpMemberCardServiceContentSet();
        #region 构造函数
        #region BaseBLL_ErpMemberCardServiceContentSet()
        /// <summary>
        /// 会员卡项目服务项目
        /// </summary>
        public BaseBLL_ErpMemberCardServiceContentSet()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Returning dal here is what lets base members such as GetModelObjByCache and
            // GetDataTableToOblList reach this table.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServiceContentSet model)
        {
            // Because C# prefers an overload that needs no default argument, Add(model) lands here
            // and is handled by the base class with "ID" excluded.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServiceContentSet model, string overlookFieldList = "ID")
        {
            // The explicit-list overload; it calls dal.Add directly, so it does not pass through
            // the base class.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardServiceContentSet model)
        {
            // Passes the model unchanged; the result is whatever dal.Delete reports.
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardServiceContentSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Filter field, operator and excluded fields all go through as given; the defaults are
            // "ID", "=" and "ID".
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContentSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardServiceContentSet GetModel(string filterFieldName, object filterValue)
        {
            // The lookup field name and value go to dal.GetModelObject as given, and its object
            // result is cast; null passes through as null.
            return (OBLERIX.Model.Model_ErpMemberCardServiceContentSet)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContentSet DataRowToModel(DataRow row)
        {
            // Converts one row through dal without going through the base class or any cache.
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContentSet GetModelByCache(int ID)
        {
            // Casts the object from the inherited cached lookup; a result of another type throws
            // InvalidCastException.
            return (OBLERIX.Model.Model_ErpMemberCardServiceContentSet)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServiceContentSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Takes the first table of the ID-ascending result, so a DataSet without tables throws
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServiceContentSet> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardServiceContentSet> modelList = new List<OBLERIX.Model.Model_ErpMemberCardServiceContentSet>();            

            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                // Keeps the helper's order: objects A, B, C become models A, B, C.
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardServiceContentSet)oblItem);
            }
            return modelList;
        }
        #endregion

    } /// 会员卡项目服务项目
}
