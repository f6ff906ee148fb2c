////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///BaseBLL_ErpMemberCardRechargeRecord
    ///</summary>
    public class  BaseBLL_ErpMemberCardRechargeRecord:BaseBllOperate
    {
        /// <summary>
        /// Passes each insert, update, delete and lookup for Model_ErpMemberCardRechargeRecord to
        /// the data-access object held in dal, and casts the untyped objects that shared helpers
        /// return back to that model type. Most members call dal directly. The one-argument Add,
        /// GetModelByCache and DataTableToList instead use members inherited from BaseBllOperate,
        /// which reach the same dal through the IDal override. GetModelList feeds its result into
        /// DataTableToList, so both list paths convert rows the same way. The only state is dal,
        /// set by a field initializer on each new instance; C# runs that initializer before the
        /// base constructor, so dal is already set if that constructor reads IDal.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardRechargeRecord dal = new OBLERIX.DAL.DAL_ErpMemberCardRechargeRecord();
        #region 构造函数
        #region BaseBLL_ErpMemberCardRechargeRecord()
        /// <summary>
        /// BaseBLL_ErpMemberCardRechargeRecord
        /// </summary>
        public BaseBLL_ErpMemberCardRechargeRecord()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Hands the typed dal to the base class as its data layer, so inherited helpers that
            // go through IDal work against the same table as the direct calls below.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardRechargeRecord model)
        {
            // A call with only a model binds here rather than to the overload below, because C#
            // prefers the candidate that needs no default argument; such an insert therefore goes
            // through the base class with "ID" as the field list to leave out.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardRechargeRecord model, string overlookFieldList = "ID")
        {
            // Reached only when a field list is passed explicitly, and it bypasses the base class
            // to call dal.Add directly.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardRechargeRecord model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardRechargeRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // All four arguments reach the data layer unchanged; with the defaults, per the
            // parameter notes, the row is matched by ID with "=" and ID is left out of the written
            // fields.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeRecord GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardRechargeRecord GetModel(string filterFieldName, object filterValue)
        {
            // GetModelObject returns object: a null result stays null through the cast, and an
            // object of any other type throws InvalidCastException.
            return (OBLERIX.Model.Model_ErpMemberCardRechargeRecord)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeRecord DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeRecord GetModelByCache(int ID)
        {
            return (OBLERIX.Model.Model_ErpMemberCardRechargeRecord)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardRechargeRecord> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is read; a DataSet with no tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardRechargeRecord> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardRechargeRecord> modelList = new List<OBLERIX.Model.Model_ErpMemberCardRechargeRecord>();            

            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                // Order is kept, so three objects from the helper become three models in the same
                // order; an empty helper list gives an empty result list rather than null.
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardRechargeRecord)oblItem);
            }
            return modelList;
        }
        #endregion

    } /// BaseBLL_ErpMemberCardRechargeRecord
}
