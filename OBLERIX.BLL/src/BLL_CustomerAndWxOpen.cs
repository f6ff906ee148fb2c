/*
 * Gives typed access to customer-to-OpenID binding records on top of the shared base operations.
 * The `dal` field is also exposed as `IDal`, so the inherited calls (`GetDataRow`,
 * `DataRowToModelObject`, `GetAllList`) and the typed methods here all reach the same data layer.
 * Add, Update and Delete pass the model on, using ID both as the filter and as the field left out.
 * Binding lookups return the data layer's DataTables unchanged, except `GetWxOpenIdList`, which
 * turns each row into a `BindWxOpenID`.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public class BLL_CustomerAndWxOpen : BaseBllOperate
    {
        /// <summary>
        /// Created with each instance and returned by `IDal`, so the base class and this class
        /// share one data-layer object.
        /// </summary>
        protected readonly DAL_CustomerAndWxOpen dal = new DAL_CustomerAndWxOpen();
         protected override IBaseDataLaye IDal
         {
             get { return dal;}
         }

         /// <summary>
         /// 新增一条数据
         /// </summary>
         /// <param name="DataModel">参数对象</param>
         /// <param name="overlookFieldList">默认不添加的字段名 ID </param>
         public bool Add(Model_CustomerAndWxOpen model)
         {
              // Goes straight to the concrete data layer's one-argument Add instead of the
              // `overlookFieldList` overload below.
              return dal.Add(model);
         }

        /// <summary>
        /// 新增一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// <param name="overlookFieldList"></param>
        public bool Add(Model_CustomerAndWxOpen model,string overlookFieldList="ID")
        {
            return IDal.Add(model, overlookFieldList);
        }
        
        /// <summary>
        /// 调用SQL语句 删除记录
        /// </summary>
        /// <param name="ID"></param>
        public bool Delete(Model_CustomerAndWxOpen model)
        {
            // Only the model's ID is used to pick the row; all other fields are ignored.
            return IDal.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// <param name="filterFieldName">筛选字段名 默认 ID</param>
        /// <param name="overlookFieldList">默认不删除的字段名 ID</param>
        /// <returns></returns>
        public bool Update(Model_CustomerAndWxOpen model)
        {
            // Matches the row whose ID equals the model's ID and leaves ID out of the updated
            // columns. For example, a model with ID 5 rewrites the other fields of row 5.
            return IDal.Update(model, "ID","=","ID");
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// <param name="filterFieldName">筛选字段名 默认 ID</param>
        /// <returns></returns>
        public bool Update(Model_CustomerAndWxOpen model,string filterFieldName = "ID",string operators="=", string overlookFieldList = "ID")
        {
            return IDal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 根据主键ID获取一条记录，
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_CustomerAndWxOpen GetModel(int ID)
        {
            // Fetches the row through the inherited lookup, which runs on this class's data layer.
            DataRow dr = GetDataRow(ID) ;           
            return DataRowToModel(dr);
        }

        /// <summary>
        /// 把DataRow 转化为实体对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public Model_CustomerAndWxOpen DataRowToModel(DataRow row)
        {
            // The `as` cast yields null rather than throwing if the object built from the row is
            // not a `Model_CustomerAndWxOpen`.
            return DataRowToModelObject(row) as Model_CustomerAndWxOpen;
        }

        /// <summary>
        /// 返回所有数据集合
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllList()
        {
            // Sorts newest first by ID and returns only the first table of the DataSet.
            return IDal.GetAllList("ID desc").Tables[0];
        }

        /// <summary>
        /// type 登录类型
        /// 0 手机登录
        /// 1 微信扫码登录
        /// 2 支付宝扫码登录
        /// 3 微信扫码 和 支付宝扫码
        /// 
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<BindWxOpenID> GetWxOpenIdList(int type,string appid)
        { 
            List<BindWxOpenID> retList = new List<BindWxOpenID>();
                
            // An empty table yields an empty list.
            DataTable DT = dal.GetWxOpenIdList( type, appid);
            BindWxOpenID _OpenID = null;
            foreach (DataRow row in DT.Rows)
            {
                // A new object is made on each pass, so every list entry is distinct even though
                // one variable is reused.
                _OpenID = new BindWxOpenID();
                // A DBNull column becomes an empty string through ToString.
                _OpenID.OpenID = row["WxOpenId"].ToString();
                _OpenID.UID = row["CustomerId"].ToString();
                // APPID comes from the argument, not from the row, so every entry carries the
                // requested appid.
                _OpenID.APPID = appid;
                retList.Add(_OpenID);
            }
            return retList;
        }
        /// <summary>
        /// 获取绑定到OpenId的会员信息
        /// </summary>
        /// <param name="openid">微信或支付宝的Openid</param>
        /// <returns>会员绑定信息</returns>
        public DataTable GetCustomerBindWXOpenId(string openid,string appid)
        {
            return dal.GetCustomerBindWXOpenId(openid,appid);
        }
        /// <summary>
        /// This and the remaining methods forward their arguments unchanged to the same-named
        /// data-layer methods.
        /// </summary>
        public DataTable UnBindWXCustomerAccount(string openId, string type, string mobile, string appid)
        {
            return dal.UnBindWXCustomerAccount(openId, type, mobile, appid);
        }

        public bool DeleteByOpenId(string openId, string appid)
        {
            return dal.DeleteByOpenId(openId, appid);
        }

        public DataTable GetCustomerDataByCustomerID(string customerID)
        {
            return dal.GetCustomerDataByCustomerID(customerID);
        }
        public DataTable GetCustomerDataByCustomerID(string customerID, string appid)
        {
            return dal.GetCustomerDataByCustomerID(customerID, appid);
        }
        public DataTable GetUserDataByOpenId(string openid, string appid)
        {
            return dal.GetUserDataByOpenId(openid, appid);
        }

        public DataTable UnBindUserAccount(string openId, string appid)
        {
            return dal.UnBindUserAccount(openId, appid);
        }

        public bool DeleteUserByOpenId(string openId, string appid)
        {
            return dal.DeleteUserByOpenId(openId, appid);
        }

        public DataTable GetUserDataByUserID(string UserID, string appid)
        {
            return dal.GetUserDataByUserID(UserID, appid);
        }
        public DataTable CheckWXUserAccount(string openid, string appid)
        {
            return dal.CheckWXUserAccount(openid, appid);
        }
    }
}
