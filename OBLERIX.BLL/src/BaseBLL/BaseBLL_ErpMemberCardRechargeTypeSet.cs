////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///会员卡充值类型设置
    ///</summary>
    public class  BaseBLL_ErpMemberCardRechargeTypeSet:BaseBllOperate
    {
        /// <summary>
        /// Routes Model_ErpMemberCardRechargeTypeSet records between callers and one data-access
        /// object, dal, which is created with each instance and is the only state held. Add with a
        /// field list, Delete, Update, both GetModel overloads, DataRowToModel and GetModelList
        /// call dal directly. Add with only a model, the cached lookup and the table-to-list
        /// conversion use BaseBllOperate members. The IDal override ties those members to the same
        /// dal. Untyped results are cast back to the model type, so a wrong-typed object fails at
        /// the cast rather than later.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardRechargeTypeSet dal = new OBLERIX.DAL.DAL_ErpMemberCardRechargeTypeSet();
        #region 构造函数
        #region BaseBLL_ErpMemberCardRechargeTypeSet()
        /// <summary>
        /// 会员卡充值类型设置
        /// </summary>
        public BaseBLL_ErpMemberCardRechargeTypeSet()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Base-class members that read IDal get this dal, so cached and list helpers query the
            // same table as the typed calls.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet model)
        {
            // C# binds a single-argument call to this overload, not the one with an optional
            // parameter, so it goes to base.Add with "ID" as the skipped field list, not to
            // dal.Add.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet model, string overlookFieldList = "ID")
        {
            // The field list is passed through unchanged; per the parameter note it is
            // comma-separated, for example "ID,other", to leave several columns out of the insert.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet model)
        {
            // The whole model goes to the data layer; which fields decide the deleted row is up to
            // dal.Delete.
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Changing filterFieldName or operators, for example to a field other than ID, changes
            // which rows the data layer matches; the model's own values are what it writes.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet GetModel(string filterFieldName, object filterValue)
        {
            return (OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet GetModelByCache(int ID)
        {
            // The base-class cached lookup returns object; the cast gives null for null and throws
            // InvalidCastException for another type.
            return (OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet> GetModelList(string strWhere)
        {
            // The where text goes to the data layer unchanged, and the sort is always ascending
            // ID, so the list comes back in that order.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet> modelList = new List<OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet>();            

            // The inherited helper turns the table into objects; the loop below only narrows each
            // one to the model type, keeping order.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardRechargeTypeSet)oblItem);
            }
            // Returns a new list on each call, empty when the helper yields nothing.
            return modelList;
        }
        #endregion

    } /// 会员卡充值类型设置
}
