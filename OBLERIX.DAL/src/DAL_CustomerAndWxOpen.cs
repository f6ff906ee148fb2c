/*
 * Maps rows of tb_CustomerAndWxOpen, which tie a CustomerId to a WxOpenId under an APPID, with a
 * type column that splits them into two kinds. Type 1 rows are used by the methods with User in
 * their names; type 0 rows are used by the rest, except GetWxOpenIdList, which takes the type as
 * an argument. Add, delete, update and load by ID are handed to BaseDataOperate, which works from
 * TableName, TableFieldNameString and the model returned by ObjModel. The lookup and delete
 * methods build their SQL text here, escaping each spliced string through SqlText. They run it
 * through SQLHelper or the inherited GetViewDataSetByCustomer, returning the first table or
 * whether any row was deleted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_CustomerAndWxOpen
    /// </summary>
    public class DAL_CustomerAndWxOpen : BaseDataOperate
    {
        #region 默认配置文件
        private string _tableName = "tb_CustomerAndWxOpen";
        public override object ObjModel
        {
            // Each read of ObjModel builds a new empty model through CurrentModel, so no instance
            // is shared between calls.
            get { return this.CurrentModel; }
        }
        public OBLERIX.Model.Model_CustomerAndWxOpen CurrentModel
        {
            get { return new OBLERIX.Model.Model_CustomerAndWxOpen(); }
        }

        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
        /// <summary>
        /// This column list is handed to the base class through TableFieldNameString and can be
        /// replaced for one instance through the setter.
        /// </summary>
        private string _tableFieldNameString = "ID,CustomerId,WxOpenId,CreateTime ";//主键符合 例：a1,a2,a3
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }
        #endregion

        #region 基础方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">所要增加的实体类model</param>
        /// <returns>返回值（整数）大于零成功</returns>
        public bool Add(OBLERIX.Model.Model_CustomerAndWxOpen model)
        {
            // A call with only a model binds to this overload rather than to the one with a
            // defaulted parameter, and it passes ID as the field to leave out.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">所要增加的实体类model</param>
        /// <param name="overlookFieldList">忽略传递值的字段列名,例：fileldPath1|fileID2|filed3</param>
        /// <returns>返回值（整数）大于零成功</returns>
        public bool Add(OBLERIX.Model.Model_CustomerAndWxOpen model, string overlookFieldList = "ID")
        {
            // Reached only when overlookFieldList is passed explicitly, since a one-argument call
            // picks the overload above.
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据:此删除代码只可删除一个主键的表,后面如果有扩展看看是否可防刷新主键封装一套代码(比如用:表:tab名|字段列:filed1,filed2,filed3|主键filed1,filed2,filed3)
        /// </summary>
        /// <param name="model">所要删除的实体类model</param>
        /// <returns>返回值（布尔）true成功;false失败</returns>
        public bool Delete(OBLERIX.Model.Model_CustomerAndWxOpen model)
        {
            // Deletes by the model's ID alone; the other fields of the model are not consulted.
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">所要更新的实体类model</param>
        /// <returns>返回值（布尔）true成功;false失败</returns>
        public bool Update(OBLERIX.Model.Model_CustomerAndWxOpen model)
        {
            // Passes ID as the filter column with operator "=", and lists ID as the field not to
            // write.
            return base.Update(model, "ID", "=", "ID");
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">所要更新的实体类model</param>
        /// <param name="filterFieldName">过滤条件列名</param>
        /// <param name="operators">过滤条件运算符，例："like"</param>
        /// <param name="overlookFieldList">忽略传值的字段列表，例：feild1,filed2,filed3</param>
        /// <returns>返回值（布尔）true成功;false失败</returns>
        public bool Update(OBLERIX.Model.Model_CustomerAndWxOpen model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到实体Model对象唯一键
        /// </summary>
        /// <param name="ID"></param>
        /// <returns>Model_CustomerAndWxOpen</returns>
        public OBLERIX.Model.Model_CustomerAndWxOpen GetModel(int ID)
        {
            return this.DataRowToModel(this.GetDataRow(ID));
        }
        /// <summary>
        /// 把数据转成成实体对象
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>Model_CustomerAndWxOpen</returns>
        public OBLERIX.Model.Model_CustomerAndWxOpen DataRowToModel(DataRow row)
        {
            // The as cast gives null when the base conversion returns something other than this
            // model type, including null.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_CustomerAndWxOpen;
        }

        #endregion
        #region ExtensionMethod
        //自定义方法
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">要拼入SQL的值</param>
        /// <returns>转义后的值</returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal: ab'c
            // becomes ab''c. Null becomes an empty string, which then matches only empty column
            // values.
            return value == null ? "" : value.Replace("'", "''");
        }
        //获取微信openid获取数据 未绑定的微信openid集合
        public DataTable GetWxOpenIdList(int type, string appid)
        {
            // type is an int and goes into the SQL unquoted; only appid needs escaping. Only
            // CustomerId and WxOpenId are returned, for all rows with that type and APPID.
            string strSql = string.Format(@"select [CustomerId],[WxOpenId] from [tb_CustomerAndWxOpen] where [type]={0} and [APPID]='{1}'", type, SqlText(appid));
            return SQLHelper.Query(strSql).Tables[0];
        }
        /// <summary>
        ///  根据openid 和门户号查找客户账户 
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="appid"></param>
        /// <returns></returns>
        public DataTable GetCustomerBindWXOpenId(string openid, string appid)
        {
            // Selects the type 0 bindings for this openid and APPID; an empty table means there is
            // no binding.
            string strSql = " select * from tb_CustomerAndWxOpen" +
                       " where WxOpenId  = '" + SqlText(openid) + "' and type = 0 " + //门户编号不一定要
                       "  and APPID='" + SqlText(appid) + "' ";

            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }

        /// <summary>
        /// 根据openid和门户编号 查询会员账户
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="appid"></param>
        /// <returns></returns>
        public DataTable CheckWXUserAccount(string openid, string appid)
        {
            // Runs the same query as GetUserDataByOpenId: every column of the type 1 rows for the
            // openid and APPID.
            string strSql = " select * from tb_CustomerAndWxOpen " +
                       " where   WxOpenId ='" + SqlText(openid) + "'  and type = 1" +
                       " and APPID = '" + SqlText(appid) + "' ";

            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }
        //根据openid查询对应的数据
        public DataTable GetUserDataByOpenId(string openid, string appid)
        {
            string strSql = " select *  from  tb_CustomerAndWxOpen  where WxOpenId ='" + SqlText(openid) + "' " +
                    " and type = 1 and APPID = '" + SqlText(appid) + "' ";
            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }
        //会员解绑 根据会员手机号码+openid 解除绑定会员系统的微信账户
        public DataTable UnBindUserAccount(string openId, string appid)
        {
            // Only reads: the inner join returns the tb_erpcustomer row plus WxOpenId for each
            // type 1 binding of this openid. Bindings whose CustomerId has no matching
            // Cus_CustomerNumber drop out. No row is removed here; DeleteUserByOpenId does the
            // delete.
            string strSql = "select tb_erpcustomer.*,tb_CustomerAndWxOpen.WxOpenId from tb_CustomerAndWxOpen inner join tb_erpcustomer on tb_CustomerAndWxOpen.CustomerId=tb_erpcustomer.Cus_CustomerNumber" +
                    " where WxOpenId ='" + SqlText(openId) + "' " + //门户编号不一定要
                    " and type = 1 " +
                    " and APPID = '" + SqlText(appid) + "' ";



            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }

        //客户解绑 根据客户手机号码+openid 解除绑定ERP系统的微信账户
        public DataTable UnBindWXCustomerAccount(string openId, string type, string mobile, string appid)
        {
            // Reads the type 0 bindings for the openid and APPID joined to their customers, also
            // returning CustomerId. Bindings with no matching customer are left out, and nothing
            // is deleted.
            string strSql = "select tb_erpcustomer.*,tb_CustomerAndWxOpen.WxOpenId,tb_CustomerAndWxOpen.CustomerId from tb_CustomerAndWxOpen inner join tb_erpcustomer on tb_CustomerAndWxOpen.CustomerId=tb_erpcustomer.Cus_CustomerNumber" +
                " where WxOpenId ='" + SqlText(openId) + "' " + //门户编号不一定要
                " and type = 0 " +
                " and APPID = '" + SqlText(appid) + "' ";


            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }
        //删除客户对应的openid
        public bool DeleteByOpenId(string openId, string appid)
        {
            string strSql = " delete  from  tb_CustomerAndWxOpen  " +
                "where WxOpenId ='" + SqlText(openId) + "' " + //门户编号不一定要
                " and type = 0" +
                " and APPID = '" + SqlText(appid) + "' ";
            // The count from ExecuteSql is compared with zero, so an openid with no type 0 binding
            // under this APPID returns false; if several rows match, all of them are removed.
            return SQLHelper.ExecuteSql(strSql) > 0;
        }
        //根据客户id查询对应的openid
        public DataTable GetCustomerDataByCustomerID(string customerID, string appid)
        {
            // Filters on CustomerId as text plus APPID, returning every type 0 binding of that
            // customer under the app.
            string strSql = " select *  from  tb_CustomerAndWxOpen  where CustomerId ='" + SqlText(customerID) + "' " +
                "  and type = 0" +
                " and APPID = '" + SqlText(appid) + "' ";
            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }
        /// <summary>
        /// 根据会员号码和openid 解绑会员
        /// </summary>
        /// <param name="openId"></param>
        /// <param name="appid"></param>
        /// <returns></returns>
        public bool DeleteUserByOpenId(string openId, string appid)
        {
            string strSql = " delete  from  tb_CustomerAndWxOpen " +
              "where WxOpenId ='" + SqlText(openId) + "' " + //门户编号不一定要
              " and type = 1" +
              " and APPID = '" + SqlText(appid) + "' ";
            // Removes only type 1 rows, so a type 0 binding for the same openid stays. The result
            // is true when at least one row was deleted.
            return SQLHelper.ExecuteSql(strSql) > 0;
        }

        public DataTable GetUserDataByUserID(string UserID, string appid)
        {
            // Counterpart of GetCustomerDataByCustomerID for type 1 rows under one APPID.
            string strSql = " select *  from  tb_CustomerAndWxOpen  where CustomerId ='" + SqlText(UserID) + "' " +
               " and type = 1" +
               " and APPID = '" + SqlText(appid) + "' ";
            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }
        //根据客户ID获取绑定的openId
        public DataTable GetCustomerDataByCustomerID(string customerID)
        {
            // With no APPID filter, this returns the customer's type 0 bindings under every APPID.
            string strSql = " select *  from  tb_CustomerAndWxOpen  where CustomerId ='" + SqlText(customerID) + "' " +
                "  and type = 0";
            return this.GetViewDataSetByCustomer(strSql).Tables[0];
        }
        #endregion
    }
}
