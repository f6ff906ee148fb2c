////此文件由工具自动生成，请勿自行修改

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{	
    ///<summary>
    ///会员卡副卡
    ///</summary>
    public class  BaseBLL_ErpMemberCardViceCard:BaseBllOperate
    {
        /// <summary>
        /// Forwards Model_ErpMemberCardViceCard inserts, updates, deletes and reads to the dal
        /// data-access object, which each instance creates and also exposes to BaseBllOperate
        /// through IDal. Most members call dal and return its typed result. The one-argument Add,
        /// the cached lookup and the table conversion use inherited members and cast their object
        /// results. List reads go from GetModelList to dal.GetList, then to DataTableToList and the
        /// base helper GetDataTableToOblList.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardViceCard dal = new OBLERIX.DAL.DAL_ErpMemberCardViceCard();
        #region 构造函数
        #region BaseBLL_ErpMemberCardViceCard()
        /// <summary>
        /// 会员卡副卡
        /// </summary>
        public BaseBLL_ErpMemberCardViceCard()
        {
         }
        #endregion 

        #region override
        /// <summary>
        /// 重载基类属性
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            // Lets inherited helpers work through this class's dal rather than another data layer.
            get { return dal; }
        }

        #endregion
        #endregion 

        #region Add
        ///<summary>
        ///添加数据，不抛出异常
        ///</summary>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardViceCard model)
        {
            // C# binds Add(model) with one argument here, since this overload needs no default
            // value, so the insert goes through the base class with ID omitted.
            return base.Add(model, "ID");
        }

        ///<summary>
        ///添加数据  不抛出异常
        ///</summary>
        ///<param name="model">要插入或删除或更新的实体对象</param>
        ///<param name="overlookFieldList">忽略要插入的字段列表,用逗号隔开,例:"ID,other" </param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardViceCard model, string overlookFieldList = "ID")
        {
            // Only used when the excluded-field list is passed explicitly; it goes straight to
            // dal.Add.
            return dal.Add(model, overlookFieldList);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除,不抛出异常
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardViceCard model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardViceCard model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Matching and excluded fields reach dal.Update as given; by default the match is ID
            // "=", with ID not written.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardViceCard GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 得到一个对象实体,根据 某个条件，和该条件的值
        /// </summary>
		public OBLERIX.Model.Model_ErpMemberCardViceCard GetModel(string filterFieldName, object filterValue)
        {
            // Cast from object: null passes through, and another type throws InvalidCastException.
            return (OBLERIX.Model.Model_ErpMemberCardViceCard)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体，根据DataRow
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardViceCard DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        ///<summary>
        ///得到一个对象实体，使用缓存
        ///</summary>
        public OBLERIX.Model.Model_ErpMemberCardViceCard GetModelByCache(int ID)
        {
            // Cached lookup from the base class, cast to the model type like the previous
            // GetModel.
            return (OBLERIX.Model.Model_ErpMemberCardViceCard)GetModelObjByCache(ID);
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// 特殊条件处理已屏蔽
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardViceCard> GetModelList(string strWhere)
        {
            // Fixed "ID asc" ordering; strWhere goes to the data layer unchanged.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Reads the first table only; a DataSet with no tables throws
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        
        /// <summary>
        /// 将dailTable转为 List
        /// </summary>
        public List<OBLERIX.Model.Model_ErpMemberCardViceCard> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardViceCard> modelList = new List<OBLERIX.Model.Model_ErpMemberCardViceCard>();            

            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object oblItem in oblList)
            {
                // One bad-typed object stops the loop with InvalidCastException; otherwise every
                // object is added in order.
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardViceCard)oblItem);
            }
            return modelList;
        }
        #endregion

    } /// 会员卡副卡
}
