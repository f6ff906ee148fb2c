////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///单次服务次数卡项
    ///</summary>
    public class  BaseBLL_ErpMemberCardServiceContent:BaseBllOperate
    {
        /// <summary>
        /// Serves Model_ErpMemberCardServiceContent records by forwarding calls to the dal field
        /// and typing what comes back. Typed calls such as GetModel(int) and DataRowToModel return
        /// dal's result as is. Calls that go through BaseBllOperate members, or through
        /// dal.GetModelObject, return object and are cast here. The IDal override exposes dal to
        /// those base members, so both routes use one data-access instance per object. GetModelList
        /// fetches a DataSet ordered by ID and passes its first table to DataTableToList for
        /// conversion.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardServiceContent dal = new OBLERIX.DAL.DAL_ErpMemberCardServiceContent();
        #region 构造函数
        #region BaseBLL_ErpMemberCardServiceContent()
        /// <summary>
        /// 单次服务次数卡项
        /// </summary>
        public BaseBLL_ErpMemberCardServiceContent()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Supplies the inherited helpers with this class's own data-access object.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServiceContent model)
        {
            // This overload is the one chosen for Add(model) with no second argument, so the
            // insert runs through the base class with "ID" left out.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardServiceContent model, string overlookFieldList = "ID")
        {
            // Only called when a caller supplies overlookFieldList; it goes straight to dal.Add
            // and skips the base class.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardServiceContent model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardServiceContent model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With every default, the record whose ID equals the model's ID is the target and ID
            // itself is not written, per the parameter notes.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContent GetModel(int ID)
        {
            // dal is typed, so its result is returned without a cast.
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardServiceContent GetModel(string filterFieldName, object filterValue)
        {
            // Casting a null result yields null; any non-matching object throws
            // InvalidCastException here.
            return (OBLERIX.Model.Model_ErpMemberCardServiceContent)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContent DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardServiceContent GetModelByCache(int ID)
        {
            // Uses the inherited cache lookup instead of dal.GetModel, then casts the object it
            // returns.
            return (OBLERIX.Model.Model_ErpMemberCardServiceContent)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServiceContent> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Reads only ds.Tables[0]; an empty DataSet with no tables would throw
            // IndexOutOfRangeException at this index.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardServiceContent> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardServiceContent> modelList = new List<OBLERIX.Model.Model_ErpMemberCardServiceContent>();            

            // Conversion of rows to objects is done by the base helper; this method adds the type
            // check.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                // Each object is cast in turn, so one of the wrong type stops the loop with
                // InvalidCastException and no partial list is returned.
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardServiceContent)oblItem);
            }
            return modelList;
        }
        #endregion

    } /// 单次服务次数卡项
}
