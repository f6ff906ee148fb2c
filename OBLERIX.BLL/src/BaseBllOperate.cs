using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.Helper;
using System.Collections.Generic;
using System.Collections;
using System;

namespace OBLERIX.BLL
{ 
	/// <summary>
	/// Base for the BLL classes. Every instance member forwards to IDal, so table name, field list
	/// and model state all live on the data-layer object.
	/// </summary>
	public abstract class BaseBllOperate
    {
        #region 基本公共属性设置
        /// <summary>
        /// TableName and the field properties are stored on the returned object. A getter that
        /// built a new instance each call would lose them between calls.
        /// </summary>
        protected abstract IBaseDataLaye IDal{ get;}
        public string TableName
        {
            get
            {
                return IDal.TableName;
            }
            set
            {
                // Changes the table for every later call made through this object.
                IDal.TableName = value;
            }
        }
        /// <summary>
        ///   保存逗号分割的字符串 --不含ID
        /// </summary>
        public string TableFieldNameString
        {
            get { return IDal.TableFieldNameString; }
            set { IDal.TableFieldNameString = value; }
        }

        /// <summary>
        /// 保存数据表字段和数据的DataModel
        /// </summary>
        public object ObjModel
        {
            get { return IDal.ObjModel; }
        }
        /// <summary>
        ///  获得数据表的字段名数组m_arrTableFieldName 
        /// </summary>
        public string[] TableFieldNames
        {
            get { return IDal.TableFieldNames; }
        }
        #endregion
        #region 基本方法

        #region 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Exists(int id)
        {
            return IDal.Exists(id);
        }
        /// <summary>
        /// 使用预处理语句，名称=？，filterFieldName 是字段名，filterValue 是字段值
        ///  return string.Format("select ID from {0} where {1} =?;", TableName, filterFieldName);
        /// </summary>
        /// <param name="filterFieldName"></param>
        /// <param name="filterValue"></param>
        /// <returns></returns>
        public bool Exists(string filterFieldName, object filterValue)
        {
            return IDal.Exists(filterFieldName, filterValue);
        }
        /// <summary>
        /// 指定的表中是否存在名为column的列
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public bool ColumnExists(string columnName)
        {
            return IDal.ColumnExists(columnName);
        }
        #endregion

        #region 得到一个表的最大ID
        /// <summary>
        ///  得到一个表的最大ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxID()
        {
            return IDal.GetMaxID();
        }

        /// <summary>
        ///  得到一个最大Field 
        /// </summary>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        public int GetMaxID(string FieldName)
        {
            return IDal.GetMaxID(FieldName);
        }

        #endregion

        #region  新增一条数据
        /// <summary>
        /// 调用存储过程 对表TableName添加一条记录
        /// </summary>
        /// <param name="DataModel"> 必需属性，成功添加 为int保存 DataModel 的 Id属性</param>
        /// <param name="overlookFieldList">默认不添加的字段名，如ID主键</param>
        public bool Add(object model, string overlookFieldList = "ID")
        {
            // overlookFieldList names columns left out of the insert, by default the ID key.
            return IDal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 生成模型CommandInfo
        /// </summary>
        /// <param name="model"></param>
        /// <param name="overlookFieldList">默认不添加的字段名，如ID主键</param>
        /// <returns></returns>
        public CommandInfo GetAddCommandInfo(object model, string overlookFieldList = "ID")
        {
            var obj = IDal.GetAddCommandInfoObject(model, overlookFieldList);
            // A direct cast: null passes through, any non-CommandInfo result throws
            // InvalidCastException.
            return (CommandInfo)obj;
        }

        /// <summary>
        /// 获取SQL语句,非参数化，直接捆绑的语句
        /// </summary>
        /// <param name="model"></param>
        /// <param name="overlookFieldList"></param>
        /// <returns></returns>
        public CommandInfo GetAddCommandInfoByEntity<T>(T date, string overlookFieldList = "ID")
        {
            var obj = IDal.GetAddCommandInfoByEntity(date, overlookFieldList);
            return (CommandInfo)obj;
        }
        #endregion

        #region 删除一条数据

        /// <summary>
        /// 调用SQL语句 删除记录
        /// </summary>
        /// <param name="ID"></param> 
        public bool Delete(int ID)
        {
            return IDal.Delete(ID);
        }
        /// <summary>
        /// 使用预处理语句，名称=？，filterFieldName 是字段名, filterValue是字段值, operators 操作符号 = <   >
        /// </summary>
        /// <param name="filterValue"></param>
        /// <param name="filterFieldName"></param>
        /// <param name="operators">数值，默认= </param>
        /// <returns></returns>
        public bool Delete(object filterValue, string filterFieldName = "ID", string operators = "=")
        {
            // Reached only when the value is statically typed as object (or something other than
            // int or string). A string argument binds to Delete(string whereStr) and an int binds
            // to Delete(int).
            return IDal.Delete(filterValue, filterFieldName, operators);
        }
        /// <summary>
        /// 指定组件的删除
        /// </summary>
        /// <param name="whereStr">Where 语句 </param>
        /// <returns></returns>
        public bool Delete(string whereStr)
        {
            // whereStr is handed to the data layer as written, with no escaping here.
            return IDal.Delete(whereStr);
        }
        /// <summary>
        /// 调用SQL语句 批量删除记录
        /// </summary>
        /// <param name="filterFieldName">筛选语句字段名</param>
        /// <param name="valueList">字段值列表，用英文逗号分隔</param>
        /// <returns></returns>
        public bool DeleteList(string filterFieldName, string valueList)
        {
            // valueList is a comma-separated list of values for filterFieldName.
            return IDal.DeleteList(filterFieldName, valueList);
        }
        /// <summary>
        /// 调用SQL语句 批量删除记录
        /// </summary>
        /// <param name="idList"></param>
        public bool DeleteList(string idList)
        {
            return IDal.DeleteList(idList);
        }

        /// <summary>
        /// 使用预处理语句，名称=？，filterFieldName 是字段名,filteritem 是字段名的类型
        /// operators 
        /// </summary>
        /// <param name="filteritem"></param>
        /// <param name="filterFieldName"></param>
        /// <returns></returns>
        public CommandInfo GetDeleteCommandInfo(string filterFieldName="ID",string operators="=", object filterValue=null, string whereStr = null)
        {
            // Either filterValue with filterFieldName/operators, or whereStr, can describe the
            // rows. Which one wins is decided by the data layer.
            return (CommandInfo)IDal.GetDeleteCommandInfoObject(filterFieldName, operators, filterValue, whereStr);
        }
        #endregion 
         
        #region  更新一条数据
        /// <summary>
        /// 参数化语句，更新一条记录数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        ///<param name="filterFieldName">筛选字段名</param>
        ///<param name="overlookFieldList">默认不删除更新的字段名 </param>
        /// <returns></returns>
        public bool Update(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // On a BaseBllOperate reference, Update(model, a, b) binds to the whereStr overload
            // below because it needs no defaults. This overload is reached only by also passing
            // overlookFieldList.
            return IDal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// 指定组件判断更新，不带参数
        /// </summary>
        /// <param name="DataModel"></param>
        /// <param name="whereStr"></param>
        /// <param name="overlookFieldList"></param>
        /// <returns></returns>
        public bool Update(object model,string whereStr, string overlookFieldList = "ID")
        {
            // whereStr is used as written. overlookFieldList, default ID, names columns left out
            // of the SET list.
            return IDal.Update(model, whereStr, overlookFieldList);
        }
        /// <summary>
        /// 返回比较常用的一个参数的更新SQL结构
        /// </summary>
        /// <param name="UpdateItem"></param>
        /// <param name="filterFieldName"></param>
        /// <param name="filteritem"></param>
        /// <returns></returns>
        public CommandInfo GetUpdateCommandInfo(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null)
        {
            return (CommandInfo)IDal.GetUpdateCommandInfoObject(model, filterFieldName, operators, overlookFieldList, whereStr);
        }

        /// <summary>
        /// 返回比较常用的一个参数的更新SQL结构
        /// </summary>
        /// <param name="UpdateItem"></param>
        /// <param name="filterFieldName"></param>
        /// <param name="filteritem"></param>
        /// <returns></returns>
        public CommandInfo GetUpdateCommandInfoByEntity<T>(T date, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null)
        {
            return (CommandInfo)IDal.GetUpdateCommandInfoByEntity(date, filterFieldName, operators, overlookFieldList, whereStr);
        }
        #endregion

        #region  根据ID号获取一个DataModel
        /// <summary>
        /// 返回一个基本的DataModel 通过反射实例,把属性赋上值
        ///  model  保存DataWodle返回类型 是不能转化为对象，只能反射获取很不方便
        /// </summary>
        /// <param name="model">保存DataWodle返回类型 是不能转化为对象，只能反射获取很不方便</param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public object GetModelObject(int ID)
        {
            return IDal.GetModelObject(ID);
        }

        /// <summary>
        /// 获得数据对象
        /// </summary>
        public object DataRowToModelObject(DataRow row)
        {
            return IDal.DataRowToModelObject(row);
        }

        /// <summary>
        /// DataModel 可以保存到任意实现的实体对象，FilterFieldName 为筛选字段名 只用 =
        /// 适合返回对象不多的 使用预处理语句，名称=？，filterFieldName 是字段名,filterValue 是字段名值,小于不算预处理语句 
        /// 返回一个基本的DataModel 通过反射实例,把属性赋上值
        /// </summary>
        /// <param name="model">保存DataWodle返回类型 是不能转化为对象，只能反射获取很不方便</param>
        /// <param name="filterFieldName"></param>
        /// <param name="filterValue"></param>
        /// <returns></returns>
        public object GetModelObject(string filterFieldName, object filterValue)
        {
            return IDal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// DataModel 可以保存到任意实现的实体对象，FilterFieldName 为筛选字段名
        ///  使用预处理语句，名称=？，filterFieldName 是字段名,filterValue 是字段名值
        /// 返回一个基本的DataModel 通过反射实例,把属性赋上值
        /// </summary>
        /// <param name="model">保存DataWodle返回类型 是不能转化为对象，只能反射获取很不方便</param>
        /// <param name="filterFieldName"></param>
        /// <param name="filterValue"></param>
        /// <param name="operators">操作符号，只能是 = , >, <, =>, <=</param>
        /// <returns></returns>
        public object GetModelObject(string filterFieldName, object filterValue, string operators)
        {
            // operators is passed through as given; the summary lists the intended set.
            return IDal.GetModelObject(filterFieldName, filterValue, operators);
        }
        #endregion

        #region  根据不同情况返回DataSet DataRow
        /// <summary>
        /// 返回Datarow
        /// 比较建议不是id字段的 使用 列名，操作符， 字段值 来做
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataRow GetDataRow(int id)
        {
            return IDal.GetDataRow(id);
        }
        /// <summary>
        /// 返回 DataRow 默认 筛选符号  等于
        /// </summary>
        /// <param name="filterFieldName"></param>
        /// <param name="filterValue"></param>
        /// <param name="filterFieldNameType"></param>
        /// <returns></returns>
        public DataRow GetDataRow(string filterFieldName, object filterValue, string operators = "=")
        {
            return IDal.GetDataRow(filterFieldName, filterValue, operators);
        }
        /// <summary>
        ///  返回一行数据
        /// </summary>
        /// <param name="filterFieldName">字段名值 prdName  使用自带的预处理语句 不用防注入</param>
        /// <param name="filterValue">字段值</param>
        /// <returns></returns>
        public DataRow GetDataRow(string filterFieldName, object filterValue)
        {
            // A two-argument call binds here, not to the overload with the "=" default. The
            // operator actually applied is the data layer's.
            return IDal.GetDataRow(filterFieldName, filterValue);
        }

        /// <summary>
        /// DataModel 可以保存到任意实现的实体对象，FilterFieldName 为筛选字段名
        /// 返回一个基本的DataModel 通过反射实例,把属性赋上值
        ///  数据库中对应的字段名要和Model一样
        /// </summary>
        /// <param name="model">保存DataWodle返回类型 是不能转化为对象，只能反射获取很不方便</param>
        /// <param name="datarow"></param>
        /// <returns>
        public object DataRowToModel(DataRow row, object model)
        {
            return IDal.DataRowToModel(row, model);
        }

        /// <summary>
        /// 获得where 部分大于0的DataSet
        /// </summary>
        /// <param name="strWhere"> 字符格式为 where filteritem > 0</param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere, string filedOrder = "ID desc")
        {
            // strWhere goes to the data layer unchanged. Rows come back newest ID first by
            // default.
            return IDal.GetList(strWhere, filedOrder);
        }


        /// <summary>
        /// 获取customer数据
        /// </summary>
        /// <param name="customerNumber">会员编号列表,多个会员号用逗号隔开</param>
        /// <returns>返回会员数据(DataTable)</returns>
        public Command.Result GetSelectCustomerData(string customerNumber)
        {
            // Doubles each single quote, then turns every comma into "','". For example "A01,B02"
            // becomes Cus_CustomerNumber in ('A01','B02'). Spaces next to commas stay inside the
            // values, an empty string yields in (''), and null throws.
            DataTable retDataTable = this.GetList(" Cus_CustomerNumber in ('" + customerNumber.Replace("'", "''").Replace(",", "','") + "') ").Tables[0];
            // Status is true with code 1 whatever the row count; query exceptions propagate rather
            // than being reported here.
            return new Command.Result<DataTable>()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                Data = retDataTable
            };
        }
        /// <summary>
        /// 返回附加筛选条件的  大于0的数据
        /// 比较建议不是id字段的 使用 列名，操作符， 字段值 来做
        /// </summary>
        /// <param name="Top"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetList(int Top, string strWhere, string filedOrder = "ID asc")
        {
            // Default order here is ID ascending, unlike the ID-descending default of the
            // two-argument GetList.
            return IDal.GetList(Top, strWhere, filedOrder);
        }

        public DataSet GetAllList(string filedOrder = "ID desc")
        {
            return IDal.GetAllList(filedOrder);
        }
        /// <summary>
        /// 获得缓存数据Model
        /// </summary>
        public object GetModelObjByCache(int ID)
        {
            string CacheKey = OBLERIX.Command.Command_Configuration.GetConfigString("CacheKey");
            // Key is the configured prefix + "_Model_" + TableName + "_" + ID. With prefix "app",
            // table T_Order and ID 42 this gives "app_Model_T_Order_42". Changing TableName
            // therefore changes the key.
            CacheKey += "_Model_" + TableName + "_" + ID;
            object objModel = OBLERIX.Command.Command_DataCache.GetCache(CacheKey);
            if (objModel == null)
            {
                try
                {
                    // Null results are not cached, so a missing ID is queried on every call.
                    // Exceptions are swallowed and the method returns null.
                    objModel = IDal.GetModelObject(ID);
                    if (objModel != null)
                    {
                        int ModelCache = OBLERIX.Command.Command_Configuration.GetConfigInt("CacheTime");
                        // Expires CacheTime seconds after being stored, e.g. 300 means five
                        // minutes. TimeSpan.Zero is passed as the sliding window.
                        OBLERIX.Command.Command_DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddSeconds(ModelCache), TimeSpan.Zero);
                    }
                }
                catch
                { }
            }
            return objModel;
        }


        /// <summary>
        /// DataTable 转List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<object> GetDataTableToOblList(DataTable dt)
        {
            List<object> retOblList = new List<object>();
            // A null dt throws. Rows that convert to null are skipped, so the list can be shorter
            // than the table.
            int DataCount = dt.Rows.Count;
            if (DataCount > 0)
            {
                object modle = null;
                for (int i = 0; i < DataCount; i++)
                {
                    modle = IDal.DataRowToModelObject(dt.Rows[i]);
                    if (modle != null)
                    {
                        retOblList.Add(modle);
                    }
                }
            }
            return retOblList;
        }
        #endregion

        #region ListModel 分页

        /// <summary>
        ///  REcordCOUNT where 
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int GetRecordCount(string strWhere)
        {
            return IDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 返回分页总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public int GetByPageCount(string strWhere, int pageSize)
        {
            return IDal.GetByPageCount(strWhere, pageSize);
        }
        /// <summary>
        /// 分页查询数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        public DataSet GetListByPage(string strWhere, int pageIndex, int pageSize, string orderby = "id desc")
        {
            return IDal.GetListByPage(strWhere, pageIndex, pageSize, orderby);
        }

        /// <summary>
        /// 分页查询数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序方式</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="pageCount">总页数</param>
        public DataSet GetListByPage(string strWhere, string orderby, int pageIndex, int pageSize, ref int pageCount)
        {
            // pageCount is filled in by the data layer.
            return IDal.GetListByPage(strWhere, orderby, pageIndex, pageSize, ref pageCount);
        }

        /// <summary>
        /// 分页查询数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序方式</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="pageCount">总页数，dispnum是显示条数</param>
        public DataSet GetListByPage(string strWhere, string orderby, int pageIndex, int pageSize, ref int pageCount, ref int Totalcount)
        {
            return IDal.GetListByPage(strWhere, orderby, pageIndex, pageSize, ref pageCount, ref Totalcount);
        }

        /// <summary>
        ///  把DataSet 转化为实体对象   DataTable 的第一个字段保存look
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public T GetListToEntity<T>(DataTable dt)
        {
            return IDal.GetListToEntity<T>(dt);
        }

        /// <summary>
        /// 分页查询数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="orderby"></param>
        /// <param name="startIndex">起始位置</param>
        /// <param name="endIndex">结束位置</param>
        /// <returns></returns>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return IDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion

        #region 扩展的SQL 事务处理 带参数

        /// <summary>
        /// 调用SQL语句 带参数SQL
        /// </summary>
        /// <param name="SQLStringList"></param>
        static public void ExecuteSqlTran(Hashtable SQLStringList)
        {
            // Static: runs against SQLHelper directly and ignores IDal and TableName.
            SQLHelper.ExecuteSqlTran(SQLStringList);
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务
        /// </summary>
        /// <param name="cmdList"></param>
        /// <returns>返回影响行数</returns>
        static public int ExecuteSqlTran(List<CommandInfo> cmdList)
        {
           return SQLHelper.ExecuteSqlTran(cmdList);
        }

        #endregion

        #region  Hashtable key 加上前缀  StrPrefix_.htxxx.htwhere中 添加key StrPrefix_
        /// <summary>
        /// Returns a Hashtable holding "htData" (prefixed keys) and "strWhere", plus
        /// ReturnFlag/ReturnMessage only on failure. ID keys stay unprefixed. With prefix "Cus" and
        /// htwhere {Name: O'Neil}, strWhere is " and Cus_Name = 'O''Neil'". It always starts with "
        /// and ", so it is meant to be appended after an existing condition.
        /// </summary>
        public static Hashtable HsKeyAddPrefix(Hashtable htData, string StrPrefix)
        {
            Hashtable ht = new Hashtable();
            Hashtable htRetData = new Hashtable();
            string strWhere = "";
            try
            {
                if (htData.ContainsKey("htdata"))
                {//添加前缀
                    foreach (DictionaryEntry de in (Hashtable)htData["htdata"])
                    {
                        if (de.Key.ToString() != "ID")
                        {
                            htRetData[StrPrefix + "_" + de.Key.ToString()] = de.Value;
                        }
                        else
                        {
                            // The ID value is turned into a string while other values keep their
                            // type. A null ID value throws and lands in the catch.
                            htRetData[de.Key.ToString()] = de.Value.ToString();
                        }
                    }
                }
                else
                {
                    // A missing htdata does not stop htwhere from being processed.
                    ht["ReturnFlag"] = false;
                    ht["ReturnMessage"] = "数据无参数";
                }
                if (htData.ContainsKey("htwhere"))  //添加的数据是否带有筛选条件
                {
                    foreach (DictionaryEntry de in (Hashtable)htData["htwhere"])
                    {
                        if (de.Key.ToString() != "ID")
                        {
                            strWhere += " and " + StrPrefix + "_" + de.Key.ToString().Trim() + " = '" + de.Value.ToString().Trim().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strWhere += " and " + de.Key.ToString().Trim() + " = '" + de.Value.ToString().Trim().Replace("'", "''") + "'";
                        }
                    }
                }
            }
            catch
            {
                // Whatever was built before the exception is still returned in htData and
                // strWhere.
                ht["ReturnFlag"] = false;
                ht["ReturnMessage"] = "数据添加前缀出错";
            }
            ht["htData"] = htRetData;
            ht["strWhere"] = strWhere;
            return ht;
        }
        #endregion

        #region  Hashtable key 去处前缀
        /// <summary>
        ///  Hashtable key 去除前缀
        /// </summary>
        /// <param name="htData">data长度</param>
        /// <param name="StrPrefix"></param>
        /// <returns></returns>
        public static Hashtable HsKeyRemovePrefix(Hashtable htData, string StrPrefix)
        {
            // Strips StrPrefix.Length + 1 characters from every non-ID key, e.g. "Cus_Name" with
            // "Cus" becomes "Name". It does not check that the key actually starts with the
            // prefix. All values come back as strings.
            Hashtable htRetData = new Hashtable();
            Hashtable htRet = new Hashtable();
            try
            {
                if (htData.ContainsKey("ReturnList"))
                {
                    foreach (DictionaryEntry de in (Hashtable)htData["ReturnList"])
                    {//去除前缀
                        if (de.Key.ToString() != "ID")
                        {
                            // A key shorter than the prefix plus underscore throws
                            // ArgumentOutOfRangeException, which the catch turns into a false
                            // ReturnFlag.
                            htRetData[de.Key.ToString().Remove(0, StrPrefix.Length + 1)] = de.Value.ToString();
                        }
                        else
                        {
                            htRetData[de.Key.ToString()] = de.Value.ToString();
                        }
                    }
                    // Without a ReturnList key the result is empty, with no flag set.
                    htRet["ReturnList"] = htRetData;
                    // ReturnFlag is copied only when ReturnList exists. ReturnMessage is not
                    // carried over.
                    htRet["ReturnFlag"] = htData["ReturnFlag"];
                }
            }
            catch
            {
                // ReturnList is stored only after the loop completes, so a failure returns no list
                // at all.
                htRet["ReturnFlag"] = false;
                htRet["ReturnMessage"] = "返回数据去除前缀出错";
            }
            return htRet;
        }
        #endregion
        #endregion






    }
}
