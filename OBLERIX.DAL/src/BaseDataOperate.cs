/*
 * Turns model objects into SQL Server insert, update, delete, select and paging statements for one
 * table, and turns query rows back into model objects. Column lists come from reflection over the
 * writable properties of ObjModel's runtime type, or of a generic type T in the ByEntity methods.
 * The GetXxxCommandInfo builders return a CommandInfo holding SQL text and SqlParameters. The Add,
 * InsideUpdate and InsideDelete paths run that command through SQLHelper and report whether any
 * row changed. Rows are read back either by copying columns onto properties one at a time or by
 * serialising them to JSON and deserialising into T.
 */
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace OBLERIX.DAL
{
    /// <summary>
    /// Subclasses supply ObjModel and TableName. Every statement built here targets TableName, and
    /// each property name of the model is used directly as a column name.
    /// </summary>
    public abstract class BaseDataOperate : IBaseDataLaye
    {
        /// <summary>
        /// Cache behind TableFieldNameStr. An empty or whitespace value means the list has not been
        /// built yet.
        /// </summary>
        private string _TableFieldNameStr = "";

        /// <summary>
        /// The runtime type of this object decides which properties PropertyInfos returns, and so
        /// which columns the select list, insert and update use. DataRowToModelObject writes row
        /// values back into the object returned here.
        /// </summary>
        public abstract object ObjModel { get; }

        public abstract string TableName { get; set; }

        public abstract string TableFieldNameString { get; set; }

        /// <summary>
        /// Select list used by GetDataRow and GetList. It is built once from TableFieldNames and
        /// then served from the cache; for properties ID and Name it becomes "[ID],[Name]".
        /// </summary>
        public string TableFieldNameStr
        {
            get
            {
                // The list is rebuilt only while the cache is blank. Later changes to the model's
                // properties have no effect until the setter clears or replaces the cache.
                if (_TableFieldNameStr.Trim() == "")
                {
                    for (int i = 0; i < this.TableFieldNames.Length; i++)
                    {

                        // The first name gets no leading comma and later names get ",[" so the
                        // list has no stray separators.
                        if (this._TableFieldNameStr.Trim() == "")
                        {
                            this._TableFieldNameStr = this._TableFieldNameStr + "[" + this.TableFieldNames[i] + "]";
                        }
                        else
                        {
                            this._TableFieldNameStr = this._TableFieldNameStr + ",[" + this.TableFieldNames[i] + "]";
                        }
                    }
                }

                // With no property names, "*" is used so the select statements still have a valid
                // column list.
                if (this._TableFieldNameStr.Trim() == "")
                {
                    this._TableFieldNameStr = "*";
                }
                return this._TableFieldNameStr;
            }
            set
            {
                // Assigning an empty or whitespace string makes the next get rebuild the list from
                // the model.
                this._TableFieldNameStr = value;
            }
        }

        /// <summary>
        /// 列名集合
        /// </summary>
        public string[] TableFieldNames
        {
            // The array has the same length as PropertyInfos, and indexes match. A slot is filled
            // only when the property is not a special-name member; otherwise that slot stays null.
            get
            {
                PropertyInfo[] proInfos = this.PropertyInfos;

                string[] names = new string[proInfos.Length];
                for (int i = 0; i < proInfos.Length; i++)
                {
                    if (!proInfos[i].IsSpecialName)
                    {
                        PropertyInfo pi = proInfos[i];
                        names[i] = pi.Name;
                    }
                }
                return names;
            }
        }


        /// <summary>
        /// 获取 查询时需要的字段(排除)
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public string GetQueryTableFieldNames(string[] filters = null,bool isContain = false)
        {
            // A null filters array acts like an empty list, so with isContain false every property
            // is returned.
            List<string> list = new List<string>();
            if (filters != null)
                list.AddRange(filters);

            //得到子类的所有Propertie
            PropertyInfo[] proInfos = this.PropertyInfos;
            string fieldStr = "";
            for (int i = 0; i < proInfos.Length; i++)
            {
                if (!proInfos[i].IsSpecialName)
                {
                    PropertyInfo pi = proInfos[i];
                    // This keeps a property exactly when "in the list" equals isContain. With
                    // isContain false the list excludes names: filters {"ID"} over ID, Name gives
                    // "[Name]". With isContain true the list selects names: the same call gives
                    // "[ID]".
                    if (!((list.Contains(pi.Name) || isContain) && (!(list.Contains(pi.Name))|| !isContain)))
                    {
                        // A comma goes in front of every name except the first kept one.
                        if (fieldStr.Trim().Length > 0)
                        {
                            fieldStr += ",[" + pi.Name + "]";
                        }
                        else
                        {
                            fieldStr = "[" + pi.Name + "]";
                        }
                    }
                }
            }
            // Returns an empty string when no property passes the test, not "*" as
            // TableFieldNameStr does.
            return fieldStr;
        }

        /// <summary>
        /// 获取Model的PropertyInfo
        /// </summary>
        public PropertyInfo[] PropertyInfos
        {
            get
            {
                // A new array is built on every access. Only properties with a setter are kept,
                // because the same list drives both reading from and writing to the model.
                List<PropertyInfo> _proInfos = new List<PropertyInfo>();
                PropertyInfo[] proInfos = ObjModel.GetType().GetProperties();
                foreach (PropertyInfo pro in proInfos)
                {
                    if (pro.CanWrite)
                        _proInfos.Add(pro);
                }
                return _proInfos.ToArray();
            }
        }

        #region   存在
        /// <summary>
        ///  根据当前的 活动表名称：ID 是否存在
        /// </summary>
        public bool Exists(int id)
        {
            // Checks the column named "ID" in TableName.
            return Exists("ID", id);
        }

        /// <summary>
        /// 根据当前的 活动表名称：Field参数的值是否存在
        /// </summary>
        /// <param name="filterFieldName">字段Fields的Key值</param>
        /// <param name="filterValue">字段Fields的Value值</param>
        /// <returns>是否存在</returns>
        public bool Exists(string filterFieldName, object filterValue)
        {
            // An empty field name or a null value returns false without querying.
            if (filterFieldName != "" && filterValue != null)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from " + this.TableName + " ");
                // The field name serves as both the column and the parameter name. For "Cus_ID"
                // this gives "where 1=1 and Cus_ID=@Cus_ID".
                strSql.Append(" where 1=1 and " + filterFieldName + "=@" + filterFieldName);
                SqlParameter[] parameters = {
                    new SqlParameter("@" + filterFieldName,filterValue)
			};
                // SQLHelper.Exists evaluates the count(1) query and decides the result.
                return SQLHelper.Exists(strSql.ToString(), parameters);
            }
            return false;
        }

        /// <summary>
        /// 根据Where条件，判断当前的 活动表记录 是否存在
        /// </summary>
        public bool Exists(string whereString)
        {
            // A whitespace-only condition returns false instead of counting the whole table. The
            // condition text is appended as given.
            if (whereString.Trim().Length > 0)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from " + this.TableName + " ");
                strSql.Append(" where " + whereString);
                return SQLHelper.Exists(strSql.ToString());
            }
            return false;
        }

        /// <summary>
        /// 判断一个列是否存在
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public bool ColumnExists(string columnName)
        {
            // Delegates to SQLHelper, which receives this instance's TableName.
            return SQLHelper.ColumnExists(TableName, columnName);
        }
        #endregion

        #region 获取最大的ID值
        /// <summary>
        ///根据Id,获取当前表的最大Id的值+1
        /// </summary>
        /// <returns></returns>
        public int GetMaxID()
        {
            // Uses the column "ID".
            return GetMaxID("ID");
        }

        /// <summary>
        ///获取指定列的最大值+1
        /// </summary>
        /// <param name="FieldName">列的名称</param>
        /// <returns></returns>
        public int GetMaxID(string FieldName)
        {
            // The result is whatever SQLHelper.GetMaxID computes for this column and table.
            return SQLHelper.GetMaxID(FieldName, TableName);
        }
        #endregion

        #region 判断CLR是否注册成功
        /// <summary>
        ///判断CLR是否注册成功
        /// </summary>
        /// <returns>true 成功，false 未注册成功</returns>
        public static bool CheckingCLR()
        {
            try
            {
                // Only whether this query runs matters. The DataSet is discarded, and the method
                // reports success on any completed query.
                DataSet ds = SQLHelper.Query("SELECT TOP 1 [Cus_Name] ,[Cus_Name_py],[Cus_Sex_cs] FROM [dbo].[Vw_AggregationCustomer]");
                return true;
            }
            catch
            {
                // Any exception, whatever its cause, is reported as false.
                return false;
            }
        }
        #endregion

        #region 判断于忽略的列判断
        public bool IsOverlookFiel(string overlookFieldList, string fieldName)
        {
            bool result = false;
            // The list is split on commas, and each entry is trimmed and lower-cased before
            // comparing, so "ID, Color" matches a field "color".
            string[] fieldlist = overlookFieldList.Split(',');
            for (int w = 0; w < fieldlist.Length; w++)
            {
                if ((fieldlist[w]).Trim().ToLower() == fieldName.Trim().ToLower())
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region 增加一条数据
        /// <summary>
        /// With the default overlook list "ID", an int ID is left out so the database can assign
        /// it. Returns true when at least one row is affected.
        /// </summary>
        public bool Add(object model, string overlookFieldList = "ID")
        {
            CommandInfo cmd = GetAddCommandInfo(model, overlookFieldList, EffentNextType.None);
            int rows = SQLHelper.ExecuteSql(cmd.CommandText, cmd.Parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object GetAddCommandInfoObject(object model, string overlookFieldList = "ID")
        {
            // Returns the same CommandInfo as GetAddCommandInfo, typed as object and with
            // EffentNextType.None.
            return GetAddCommandInfo(model, overlookFieldList, EffentNextType.None);
        }
        public CommandInfo GetAddCommandInfo(object model, string overlookFieldList = "ID", EffentNextType type = EffentNextType.None)
        {
            // Builds the column list and the parameter list in step, so the nth column always
            // pairs with the nth @parameter.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFieldCollection = new StringBuilder();
            StringBuilder strParaCollection = new StringBuilder();
            List<SqlParameter> plist = new List<SqlParameter>();
            // PropertyInfos is evaluated again on each pass, including for the loop bound, so each
            // pass reflects over ObjModel afresh.
            for (int i = 0; i < PropertyInfos.Length; i++)
            {
                // An exception while reading a property drops only that property from the insert;
                // the rest of the statement is still built.
                try
                {
                    PropertyInfo pro = this.PropertyInfos[i];
                    string name = pro.Name;
                    object value = pro.GetValue(model, null);
                    Type type2 = pro.PropertyType;
                    // A property is kept when it is not overlooked, or when it is an Int64 named
                    // "id" in any case. So with the default list "ID", a long ID is still
                    // inserted, while an int ID is skipped.
                    if (IsOverlookFiel(overlookFieldList, name) == false ||
                       (name.ToLower() == "id" && type2 == typeof(Int64)))
                    {
                        try
                        {
                            // The check uses the exact type name, so it applies to DateTime
                            // properties only. A DateTime? property has the type name "Nullable`1"
                            // and skips these checks.
                            if (type2.Name == "DateTime")//对于日期格式来说，判断时间值是否有限
                            {
                                //判断日期安全性
                                if (value.ToString().Contains("0001"))
                                {
                                    value = null;
                                }

                                try
                                {
                                    DateTime dtmp;
                                    // After the value was nulled above, value.ToString() throws.
                                    // The catch below keeps it null, so the property is not
                                    // inserted.
                                    if (!(DateTime.TryParse(value.ToString(), out dtmp)))
                                    {
                                        value = null;
                                    }
                                    else
                                    {
                                        // Dates at or before CustomPublicMethod.GetNullDateTime()
                                        // are treated as empty and left out.
                                        if (dtmp <= CustomPublicMethod.GetNullDateTime())
                                        {
                                            value = null;
                                        }
                                    }
                                }
                                catch
                                {
                                    value = null;
                                }
                            }

                            // A long ID that is null or 0 gets a key from
                            // CustomPublicMethod.GenerateId(), so the row carries a client-made
                            // key instead of 0.
                            if (name.ToLower() == "id" && type2 == typeof(Int64) && (value == null || Convert.ToInt64(value) == 0))
                            {
                                value = CustomPublicMethod.GenerateId();
                            }


                            // Null values are left out of both lists, so those columns take
                            // whatever the table defines for them instead of an explicit NULL.
                            if (value != null)
                            {
                                strFieldCollection.Append(name + ",");
                                strParaCollection.Append("@" + name + ",");
                                var aqParameter = new SqlParameter("@" + name, value);

                                plist.Add(aqParameter);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {

                }

            }
            // Removes the trailing comma added after the last column. For ID, Name the list
            // "ID,Name," becomes "ID,Name".
            if (strFieldCollection.ToString().LastIndexOf(",") == (strFieldCollection.Length - 1))
            {
                strFieldCollection.Remove(strFieldCollection.Length - 1, 1);
            }
            if (strParaCollection.ToString().LastIndexOf(",") == (strParaCollection.Length - 1))
            {
                strParaCollection.Remove(strParaCollection.Length - 1, 1);
            }

            // For properties ID and Name this produces "insert into T(ID,Name) values
            // (@ID,@Name);select @@IDENTITY".
            strSql.Append("insert into " + this.TableName + "(");
            strSql.Append(strFieldCollection.ToString() + ")");
            strSql.Append(" values (");
            strSql.Append(strParaCollection.ToString() + ")");
            // The trailing select returns the identity value created in this session, for callers
            // that read the command's scalar result.
            strSql.Append(";select @@IDENTITY"); //自动ID值

            SqlParameter[] parameters = plist.ToArray();
            return new CommandInfo(strSql.ToString(), parameters, type);
        }
        #endregion

        #region 更新表中的数据
        /// <summary>
        ///内部更新表中的数据
        /// </summary>
        /// <param name="model">表对应的Model对象</param>
        /// <param name="filterFieldName">条件的字段名称</param>
        /// <param name="operators">操作符号，默认为=号</param>
        /// <param name="overlookFieldList">指定忽略明的元素，默认：ID。数据需要用逗号分割；如：ID,Color；注意ID是数据库表的ID</param>
        /// <param name="whereStr">指定特定的Where语句条件，如：right(Cus_ID,2)=5；这个默认为null；不为null时，则filterFieldName为失效参数</param>
        /// <returns></returns>
        protected bool InsideUpdate(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null)
        {
            // Only the row count is used. Returns true when the update touched at least one row.
            CommandInfo cmd = GetUpdateCommandInfo(model, filterFieldName, operators, overlookFieldList, whereStr);
            int rows = SQLHelper.ExecuteSql(cmd.CommandText, cmd.Parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public object GetUpdateCommandInfoObject(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null)
        {
            // Returns the same CommandInfo as GetUpdateCommandInfo, typed as object.
            return GetUpdateCommandInfo(model, filterFieldName, operators, overlookFieldList, whereStr);
        }
        public CommandInfo GetUpdateCommandInfo(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null, EffentNextType type = EffentNextType.None)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + this.TableName + " set ");
            List<SqlParameter> plist = new List<SqlParameter>();
            // The filter column is added to the ignore list, so it appears in the where clause but
            // is never assigned in the set list. With the defaults the list becomes "ID,ID".
            overlookFieldList += "," + filterFieldName;

            for (int i = 0; i < PropertyInfos.Length; i++)
            {
                try
                {
                    PropertyInfo pro = this.PropertyInfos[i];
                    string name = pro.Name;
                    object value = pro.GetValue(model, null);

                    // Unlike the insert builder, every property that is not overlooked is written
                    // to the set list, even when its value is null.
                    if (IsOverlookFiel(overlookFieldList, name) == false)
                    {
                        try
                        {
                            // For a null value, GetType() throws and the empty catch below
                            // swallows it. The property then still reaches the set list with a
                            // null parameter.
                            if (value.GetType() == typeof(DateTime))//对于日期格式来说，判断时间值是否有限
                            {
                                //判断日期安全性
                                try
                                {
                                    DateTime dtmp;
                                    if (!(DateTime.TryParse(value.ToString(), out dtmp)))
                                    {
                                        value = null;
                                    }
                                    else
                                    {
                                        if (dtmp <= CustomPublicMethod.GetNullDateTime())
                                        {
                                            value = null;
                                        }
                                        else if (dtmp.Year == Convert.ToDateTime("0001-01-01").Year || dtmp.Year == Convert.ToDateTime("1753-01-01").Year)
                                        {
                                            value = null;
                                        }
                                    }
                                }
                                catch
                                {
                                    value = null;
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Each column is followed by a comma, and the comma after the last one is
                        // removed below. With Name and Age this gives "set Name=@Name,Age=@Age".
                        strSql.Append(name + "=@" + name + ",");
                        var aqParameter = new SqlParameter("@" + name, value);
                        plist.Add(aqParameter);

                    }

                }
                catch
                {

                }

            }
            // Removes the trailing comma after the last assignment.
            if (strSql.ToString().LastIndexOf(",") == (strSql.Length - 1))
            {
                strSql.Remove(strSql.Length - 1, 1);
            }

            // A non-null whereStr replaces the filter field entirely, though the filter field is
            // still excluded from the set list.
            if (whereStr == null)
            {
                // If either the field name or the operator is empty, no where clause is added, and
                // the update applies to every row of the table.
                if (filterFieldName != "" && operators != "")
                {
                    try
                    {
                        // The filter value is read from the model itself. So Update(model) with
                        // the defaults targets the row whose ID equals model.ID: "where ID=@ID".
                        object valuewh = CustomPublicMethod.GetPropertyValue(model, filterFieldName);
                        strSql.Append(" where " + filterFieldName + operators + "@" + filterFieldName);
                        plist.Add(new SqlParameter("@" + filterFieldName, valuewh));
                    }
                    catch
                    {
                        // Rethrows so that a missing filter property fails the call instead of
                        // producing an update without a where clause.
                        throw;
                    }

                }
            }
            else
            {
                // The custom condition is wrapped in parentheses, so an OR inside it cannot escape
                // the where clause.
                strSql.Append(" where 1=1 and (" + whereStr + ")");
            }

            SqlParameter[] parameters = plist.ToArray();
            return new CommandInfo(strSql.ToString(), parameters, type);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">这个对象的数据库表一定与活动的表相同</param>
        /// <param name="filterFieldName">条件的字段名称</param>
        /// <param name="operators">操作符号，默认为=号</param>
        /// <param name="overlookFieldList">指定忽略明的元素，默认：ID。数据需要用逗号分割；如：ID,Color；注意ID是数据库表的ID</param>
        /// <returns></returns>
        public bool Update(object model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Uses the filter field and operator with the value taken from the model.
            return InsideUpdate(model, filterFieldName, operators, overlookFieldList, null);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">这个对象的数据库表一定与活动的表相同</param>
        /// <param name="whereStr">指定特定的Where语句条件，如：right(Cus_ID,2)=5；这个默认为null；不为null时，则filterFieldName为失效参数</param>
        /// <param name="overlookFieldList">指定忽略明的元素，默认：ID。数据需要用逗号分割；如：ID,Color；注意ID是数据库表的ID</param>
        /// <returns></returns>
        public bool Update(object model, string whereStr, string overlookFieldList = "ID")
        {
            // "ID" and "=" are passed only so that ID stays out of the set list. The where clause
            // comes from whereStr.
            return InsideUpdate(model, "ID", "=", overlookFieldList, whereStr);
        }
        #endregion

        #region 删除数据


        /// <summary>
        /// 删除指定条件的数据
        /// </summary>
        /// <param name="filterFieldName">条件的字段名称</param>
        /// <param name="operators">操作符号，默认为=号</param>
        /// <param name="filterValue">过滤的值</param>
        /// <param name="whereStr">指定特定的Where语句条件，如：right(Cus_ID,2)=5；这个默认为null；不为null时，则filterFieldName为失效参数</param>
        /// <returns></returns>
        protected bool InsideDelete(string filterFieldName = "ID", string operators = "=", object filterValue = null, string whereStr = null)
        {
            // Returns true when at least one row was deleted.
            CommandInfo cmd = GetDeleteCommandInfo(filterFieldName, operators, filterValue, whereStr);
            int rows = SQLHelper.ExecuteSql(cmd.CommandText, cmd.Parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public object GetDeleteCommandInfoObject(string filterFieldName = "ID", string operators = "=", object filterValue = null, string whereStr = null)
        {
            // Returns the same CommandInfo as GetDeleteCommandInfo, typed as object.
            return GetDeleteCommandInfo(filterFieldName, operators, filterValue, whereStr);
        }
        public CommandInfo GetDeleteCommandInfo(string filterFieldName = "ID", string operators = "=", object filterValue = null, string whereStr = null, EffentNextType type = EffentNextType.None)
        {
            // A null filter value becomes an empty string, so the parameter is always given a
            // value.
            if (filterValue == null)
            {
                filterValue = "";
            }
            List<SqlParameter> plist = new List<SqlParameter>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + this.TableName + " ");
            if (whereStr == null)
            {
                // For Delete(5) this gives "delete from T  where ID=@ID" with @ID = 5.
                strSql.Append(" where " + filterFieldName + operators + "@" + filterFieldName);
                plist.Add(new SqlParameter("@" + filterFieldName, filterValue));
            }
            else
            {
                // In the custom-condition form, the fixed "ID>@ID" with @ID = 0 limits the delete
                // to rows whose ID is greater than zero.
                strSql.Append(" where ID>@ID and (" + whereStr + ")");
                plist.Add(new SqlParameter("@ID", Convert.ToInt32(0)));
            }

            SqlParameter[] parameters = plist.ToArray();
            return new CommandInfo(strSql.ToString(), parameters, type);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="ID">id</param>
        public bool Delete(long ID)
        {
            // The long and int overloads both delete by the "ID" column with "=".
            return InsideDelete("ID", "=", ID, null);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="ID">id</param>
        public bool Delete(int ID)
        {
            return InsideDelete("ID", "=", ID, null);
        }


        /// <summary>
        /// 删除指定条件的数据
        /// </summary>
        /// <param name="filterValue">过滤的值</param>
        /// <param name="filterFieldName">条件的字段名称</param>
        /// <param name="operators">操作符号，默认为=号</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Delete(object filterValue, string filterFieldName = "ID", string operators = "=")
        {
            // The operator goes between the column and the parameter, so "<" with 100 deletes rows
            // where the field is below 100.
            return InsideDelete(filterFieldName, operators, filterValue, null);
        }

        /// <summary>
        /// 删除指定条件的数据
        /// </summary>
        /// <param name="whereStr">where的字符串语句，如：字段Fields的Key值;如：Cus_ID=1012459</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Delete(string whereStr)
        {
            // A string argument binds here rather than to Delete(object, ...), because C# prefers
            // the exact string match. So Delete("Cus_ID=1") is treated as a where clause.
            return InsideDelete("ID", "=", null, whereStr);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="filterFieldName">条件的字段名称</param>
        /// <param name="valueList">值列表，无需加括号()，如:1,2,5</param>
        /// <returns></returns>
        public bool DeleteList(string filterFieldName, string valueList)
        {
            // An empty field name or value list returns false without touching the table.
            if (filterFieldName != "" && valueList != "")
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from " + this.TableName + " ");
                // The value list is placed inside the parentheses as given. "1,2,5" yields "where
                // ID in (1,2,5)".
                strSql.Append(" where " + filterFieldName + " in (" + valueList + ")  ");
                int rows = SQLHelper.ExecuteSql(strSql.ToString());
                if (rows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="idList">Id列表，无需加括号()，如:1,2,5</param>
        /// <returns></returns>
        public bool DeleteList(string idList)
        {
            // Deletes by the "ID" column.
            return DeleteList("ID", idList);
        }
        #endregion

        #region 由客户编写各种SQL语句查询返回DataSet
        /// <summary>
        /// 与数据库进行交互，获取对象查询，其返回的Model可能与DataSet不能映射，所以在该方法下采用DataSet返回值。
        /// </summary>
        /// <param name="ExecuteSql">Transact-SQL语句</param>
        /// <returns>返回DataSet数据对列</returns>
        public DataSet GetViewDataSetByCustomer(string ExecuteSql)
        {
            // The statement is sent unchanged, and the whole DataSet is returned.
            return SQLHelper.Query(ExecuteSql);
        }
        #endregion

        #region  讲数据行转换成对象值  -- 不区分大小写

        /// <summary>
        /// 将DataRow的数据转换成一个对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr">一个数据行实体</param>
        /// <returns></returns>
        public object DataRowToModel<T>(DataRow dr)
        {
            // A null row gives a fresh T built by its parameterless constructor instead of null.
            if (dr == null)
            {
                return Activator.CreateInstance<T>();
            }
            //创建一个字典，以属性名称为Key,值为做为值
            Dictionary<String, String> obj = new Dictionary<string, string>();

            object expandoObj = new System.Dynamic.ExpandoObject();

            //循环表的列名称
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                // DBNull values turn into empty strings here and are then skipped. The missing
                // keys leave the matching properties of T at their defaults.
                string _val = dr[dr.Table.Columns[i].ColumnName].ToString();

                if (!string.IsNullOrEmpty(_val))
                {
                    // Date columns are written in the form yyyy-MM-dd HH:mm:ss, so the JSON
                    // carries a date string that Json.NET can read back.
                    if (dr.Table.Columns[i].DataType.Name.IndexOf("DateTime") != -1)
                    {
                        obj.Add(dr.Table.Columns[i].ColumnName, Convert.ToDateTime(_val).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        obj.Add(dr.Table.Columns[i].ColumnName, _val);
                    }
                }

            }
            // The column-to-string dictionary is what gets serialised, giving a JSON object whose
            // keys are the column names.
            expandoObj = obj;
            //使用Json转换成实体类
            string jsonresult = JsonConvert.SerializeObject(expandoObj);
            // Json.NET matches keys to property names without regard to case, so column "cus_id"
            // can fill a property Cus_ID.
            return DataRowToModelByEntity<T>(jsonresult);
        }

        /// <summary>
        /// 将DataRow的数据转换成一个对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filterFieldName"></param>
        /// <param name="filterValue"></param>
        /// <returns></returns>
        public object GetModelObjectByEntity<T>(string filterFieldName, object filterValue)
        {
            // Loads the first matching row by field and value, then converts it the same way as
            // DataRowToModel<T>.
            DataRow dr = GetDataRow(filterFieldName, filterValue);
            //创建一个字典，以属性名称为Key,值为做为值
            Dictionary<String, String> obj = new Dictionary<string, string>();
            // When no row matches, a new T is returned instead of null.
            if (dr == null)
            {
                return Activator.CreateInstance<T>();
            }

            object expandoObj = new System.Dynamic.ExpandoObject();

            //循环表的列名称
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                string _val = dr[dr.Table.Columns[i].ColumnName].ToString();

                if (!string.IsNullOrEmpty(_val))
                {
                    if (dr.Table.Columns[i].DataType.Name.IndexOf("DateTime") != -1)
                    {
                        obj.Add(dr.Table.Columns[i].ColumnName, Convert.ToDateTime(_val).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        obj.Add(dr.Table.Columns[i].ColumnName, _val);
                    }
                }

            }
            expandoObj = obj;
            //使用Json转换成实体类
            string jsonresult = JsonConvert.SerializeObject(expandoObj);
            return DataRowToModelByEntity<T>(jsonresult);
        }
        /// <summary>
        /// 将DataRow的数据转换成一个对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ID">表的ID值</param>
        /// <returns></returns>
        public object DataRowToModelByEntity<T>(int ID)
        {
            // Loads the row by ID, then converts it like DataRowToModel<T>.
            DataRow dr = GetDataRow(ID);
            if (dr == null)
            {
                return Activator.CreateInstance<T>();
            }
            //创建一个字典，以属性名称为Key,值为做为值
            Dictionary<String, String> obj = new Dictionary<string, string>();

            object expandoObj = new System.Dynamic.ExpandoObject();

            //循环表的列名称
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                string _val = dr[dr.Table.Columns[i].ColumnName].ToString();

                if (!string.IsNullOrEmpty(_val))
                {
                    if (dr.Table.Columns[i].DataType.Name.IndexOf("DateTime") != -1)
                    {
                        obj.Add(dr.Table.Columns[i].ColumnName, Convert.ToDateTime(_val).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        obj.Add(dr.Table.Columns[i].ColumnName, _val);
                    }
                }

            }
            expandoObj = obj;
            // The values in the dictionary are already strings, so this converter has no DateTime
            // to format. The JSON differs from the other overloads only in its indentation.
            IsoDateTimeConverter times = new IsoDateTimeConverter();
            times.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            //使用Json转换成实体类
            string jsonresult = JsonConvert.SerializeObject(expandoObj, Formatting.Indented, times);
            return DataRowToModelByEntity<T>(jsonresult);
        }

        /// <summary>
        /// 将DataRow的数据转换成一个对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json">Json的字符串</param>
        /// <returns></returns>
        private object DataRowToModelByEntity<T>(string json)
        {
            // The instance is created only to obtain its runtime type for the deserialiser. This
            // also requires T to have a parameterless constructor.
            T instance = Activator.CreateInstance<T>();
            // Returns object. Callers cast the result to T.
            return JsonConvert.DeserializeObject(json, instance.GetType());
        }
        #endregion

        #region 调用准备的Model对象，获取该表的一个实例，获取值
        /// <summary>
        /// 根据ID获取表中的Model实体类属性类
        /// </summary>
        /// <param name="ID">相关的ID值</param>
        /// <returns></returns>
        public object GetModelObject(long ID)
        {
            // Looks up the row by ID and copies it onto ObjModel. If no row is found, the returned
            // ObjModel is left unchanged.
            return DataRowToModelObject(GetDataRow(ID));

        }

        /// <summary>
        /// 根据ID获取表中的Model实体类属性类
        /// </summary>
        /// <param name="ID">相关的ID值</param>
        /// <returns></returns>
        public object GetModelObject(int ID)
        {
            // Same as the long overload, for int IDs.
            return DataRowToModelObject(GetDataRow(ID));
        }

        /// <summary>
        /// 根据其它筛选条件获取一个Model 需要指定筛选的字段和值
        /// </summary>
        /// <param name="filterFieldName">过滤的列名，如ID,Hosp_ID，Cus_ID等</param>
        /// <param name="filterValue">过滤的值</param>
        /// <returns>(例：Cus_ID).</returns>
        public object GetModelObject(string filterFieldName, object filterValue)
        {
            // Looks up the first row where the field equals the value, then copies it onto
            // ObjModel.
            return DataRowToModelObject(GetDataRow(filterFieldName, filterValue));
        }

        public object GetModelObject(string filterFieldName, object filterValue, string operators)
        {
            // Same lookup, with a caller-chosen comparison operator.
            return DataRowToModelObject(GetDataRow(filterFieldName, filterValue, operators));
        }

        /// <summary>
        /// 根据附加条件，获取一个Model
        /// </summary>
        /// <param name="whereString">附加条件如：Cus_ID=1，也可以使用right(Cus_ID,2)='10'等写法</param>
        /// <returns></returns>
        public object GetModelObject(string whereString)
        {
            // The condition text is used as the where clause as given.
            return DataRowToModelObject(GetDataRow(whereString));
        }


        /// <summary>
        /// Model获取方法
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns></returns>
        public object DataRowToModelObject(DataRow row)
        {
            // All GetModelObject overloads end here. Values are copied into the object ObjModel
            // returns rather than into a newly created one.
            return DataRowToModel(row, this.ObjModel);
        }

        /// <summary>
        /// 获得一个DataRow对象
        /// </summary>
        /// <param name="id">相关的ID值</param>
        /// <returns></returns>
        public DataRow GetDataRow(long id)
        {
            // Searches by the "ID" column.
            return GetDataRow("ID", id);
        }

        /// <summary>
        /// 获得一个DataRow对象，用于解析各个属性值
        /// </summary>
        /// <param name="id">相关的ID值</param>
        /// <returns></returns>
        public DataRow GetDataRow(int id)
        {
            // Same as the long overload, for int IDs.
            return GetDataRow("ID", id);
        }

        /// <summary>
        /// 获得一个DataRow对象，用于解析各个属性值
        /// </summary>
        /// <param name="whereString">自定义视图的Where条件；筛选条件：注意这里的字段是字段的名称,不是字段的值。，如：Cus_ID=1012459 等任何条件</param>
        /// <returns></returns>
        public DataRow GetDataRow(string whereString)
        {
            // A blank condition returns null without querying.
            if (whereString.Trim().Length > 0)
            {
                StringBuilder strSql = new StringBuilder();
                // Only the columns in TableFieldNameStr are fetched, and "top 1" keeps only the
                // first match.
                strSql.Append("select  top 1 " + TableFieldNameStr + " from " + TableName + " ");
                strSql.Append(" where  " + whereString);
                DataSet ds = SQLHelper.Query(strSql.ToString());
                // Returns null when the query finds no row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0];
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 根据指定的字段和值获取一行记录
        /// </summary>
        /// <param name="filterFieldName">字段（列）的名称</param>
        /// <param name="filterValue">需要过滤的值</param>
        /// <param name="operators">条件字段的运算，默认为等于号</param>
        /// <returns></returns>
        public DataRow GetDataRow(string filterFieldName, object filterValue, string operators = "=")
        {
            // An empty field name or a null value returns null.
            if (filterFieldName != "" && filterValue != null)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  top 1 " + TableFieldNameStr + " from " + TableName + " ");
                // With operator ">=" and field Age this reads "where 1=1 and Age>=@Age".
                strSql.Append(" where 1=1 and " + filterFieldName + operators + "@" + filterFieldName + " ");
                SqlParameter[] parameters = {
					new SqlParameter("@"+filterFieldName,filterValue)
			    };

                // Only the first row of the first table is used.
                DataSet ds = SQLHelper.Query(strSql.ToString(), parameters);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0];
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 根据指定的字段和值获取一行记录
        /// </summary>
        /// <param name="filterFieldName">字段（列）的名称</param>
        /// <param name="filterValue">需要过滤的值</param>
        /// <returns></returns>
        public DataRow GetDataRow(string filterFieldName, object filterValue)
        {
            // A call with only a field and a value binds here, because C# prefers the overload
            // that needs no default argument.
            return GetDataRow(filterFieldName, filterValue, "=");
        }



        /// <summary>
        /// 根据传入的{Model}和数据行，将数据值赋予传入的Model对象
        /// </summary>
        /// <param name="row">数据库的记录行</param>
        /// <param name="model">Model类，中属的属性字段是与数据库中的表的列名是对等的</param>
        /// <returns>Model</returns>
        public object DataRowToModel(DataRow row, object model)
        {
            if (row != null)
            {
                // PropertyInfos is evaluated again on each pass, including for the loop bound.
                for (int i = 0; i < PropertyInfos.Length; i++)
                {
                    // If the row has no column named after a property, the indexer throws; the
                    // catch skips that property and keeps the rest.
                    try
                    {
                        PropertyInfo pro = this.PropertyInfos[i];
                        //字段名称
                        string name = pro.Name;
                        // A database NULL arrives as DBNull, which is not null, so it is still
                        // passed on to SetPropertyValue.
                        if (row[name] != null)
                        {
                            object value = row[name];
                            // CustomPublicMethod.SetPropertyValue assigns the value to the
                            // property.
                            CustomPublicMethod.SetPropertyValue(model, pro, value);
                        }
                    }
                    catch
                    {

                    }

                }
            }
            // The same model instance is returned. It is unchanged when the row is null.
            return model;
        }

        #endregion

        #region 获取相关的记录、数据集

        /// <summary>
        /// 获取用户指定筛选的记录的集合
        /// </summary>
        /// <param name="strWhere">筛选条件</param>
        /// <param name="filedOrder">排序条件，如：Cus_ID DESC</param>
        /// <returns>DataSet</returns>
        public DataSet GetList(string strWhere, string filedOrder = "ID asc")
        {
            // A Top of 0 means no row limit.
            return GetList(0, strWhere, filedOrder);
        }


        /// <summary>
        /// 获取活动表所有记录的集合
        /// </summary>
        /// <param name="filedOrder">排序条件，如：Cus_ID DESC</param>
        /// <returns>DataSet</returns>
        public DataSet GetAllList(string filedOrder = "ID asc")
        {
            // An empty condition adds no where clause, so every row is returned.
            return GetList("", filedOrder);
        }


        /// <summary>
        /// 获取用户指定筛选的记录的集合
        /// </summary>
        /// <param name="Top">显示前几条记录，如：TOP 1</param>
        /// <param name="strWhere">筛选条件</param>
        /// <param name="filedOrder">排序条件，如：Cus_ID DESC</param>
        /// <returns>DataSet</returns>
        public DataSet GetList(int Top, string strWhere, string filedOrder = "ID asc")
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Zero or negative values leave out the top clause.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            // The select list comes from TableFieldNameStr, so it falls back to "*" when no names
            // are known.
            strSql.Append(" " + TableFieldNameStr + " from " + TableName + " ");
            if (strWhere.Trim() != "")
            {
                // For example, GetList(5, "Age>3", "ID asc") produces "select  top 5 [..] from T
                // where 1=1 and  (Age>3) order by ID asc".
                strSql.Append(" where 1=1 and  (" + strWhere + ")");
            }
            // The order clause is always added. An empty filedOrder leaves a bare "order by".
            strSql.Append(" order by " + filedOrder);
            DataSet ds = SQLHelper.Query(strSql.ToString());
            // The first table is renamed to TableName so callers can find it by name.
            ds.Tables[0].TableName = this.TableName;
            return ds;
        }

        /// <summary>
        /// 获取特定条件的记录数量
        /// </summary>
        /// <param name="strWhere">筛选的条件（Where之后的语句）</param>
        /// <returns>记录数量</returns>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) over the optionally filtered table.
            strSql.Append("select count(1) FROM " + TableName + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where 1=1 and  (" + strWhere + ")");
            }
            object obj = SQLHelper.GetSingle(strSql.ToString());
            // A null scalar counts as 0. Any other value is converted with Convert.ToInt32.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 获取总的页数
        /// </summary>
        /// <param name="strWhere">筛选的条件（Where之后的语句）</param>
        /// <param name="pageSize">上限记录数(最大一页有多少条记录)</param>
        /// <returns>int类型，指多少页</returns>
        public int GetByPageCount(string strWhere, int pageSize)
        {
            int pagecount = 0;
            // A page size of zero or less gives 0 pages without counting.
            if (pageSize > 0)
            {
                int n = GetRecordCount(strWhere);
                // This is a ceiling division. 45 rows with a size of 10 gives 4, and because 40 <
                // 45 the result becomes 5.
                pagecount = n / pageSize;
                if (pagecount * pageSize < n)
                {
                    pagecount++;
                }
            }
            return pagecount;
        }


        /// <summary>
        /// 获取总的页数
        /// </summary>
        /// <param name="strWhere">筛选的条件（Where之后的语句）</param>
        /// <param name="pageSize">上限记录数(最大一页有多少条记录)</param>
        /// <param name="totalCount">返回 总记录数</param>
        /// <returns>int类型，指多少页</returns>
        public int GetByPageCount(string strWhere, int pageSize, ref int totalCount)
        {
            // With a page size of zero or less, totalCount is left unchanged and 0 is returned.
            int pagecount = 0;
            if (pageSize > 0)
            {
                int n = GetRecordCount(strWhere);
                // The total comes from the same count that the page count is computed from, so the
                // two values always agree.
                totalCount = n;
                pagecount = n / pageSize;
                if (pagecount * pageSize < n)
                {
                    pagecount++;
                }
            }
            return pagecount;
        }

        /// <summary>
        /// 根据筛选记录和分页条件获取记录
        /// </summary>
        /// <param name="strWhere">筛选条件，如：Cus_ID=1001</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="orderby">排序，如：Cus_ID DESC</param>
        /// <returns></returns>
        public DataSet GetListByPage(string strWhere, int pageIndex, int pageSize, string orderby = "id desc")
        {
            // Converts a 1-based page number to row bounds: page 3 of size 10 gives start 20 and
            // end 30, that is, rows 21 to 30.
            return GetListByPage(strWhere, orderby, (pageIndex - 1) * pageSize, pageIndex * pageSize);
        }



        /// <summary>
        /// 根据筛选记录和分页条件获取记录
        /// </summary>
        /// <param name="strWhere">筛选条件，如：Cus_ID=1001</param>
        /// <param name="orderby">排序，如：Cus_ID DESC</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageCount">返回 总页数</param>
        /// <returns></returns>
        public DataSet GetListByPage(string strWhere, string orderby, int pageIndex, int pageSize, ref int pageCount)
        {
            // Counting and fetching are two separate queries. pageIndex is 1-based, as in the
            // four-argument overload.
            pageCount = GetByPageCount(strWhere, pageSize);
            return GetListByPage(strWhere, orderby, (pageIndex - 1) * pageSize, pageIndex * pageSize);
        }
        /// <summary>
        /// 根据筛选记录和分页条件获取记录
        /// </summary>
        /// <param name="strWhere">筛选条件，如：Cus_ID=1001</param>
        /// <param name="orderby">排序，如：Cus_ID DESC</param>
        /// <param name="startIndex">开始趴数</param>
        /// <param name="endIndex">结束条数</param>
        /// <returns></returns>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The where and order texts get their keywords only when they are non-blank, so either
            // one may be empty.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strWhere = " Where " + strWhere;
            }
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                orderby = " Order By " + orderby;
            }
            StringBuilder strSql = new StringBuilder();
            // Returns all columns, not TableFieldNameStr. Paging relies on ID identifying rows
            // uniquely.
            strSql.Append("SELECT * FROM " + TableName + " Where ID Not IN ");
            // This excludes the first startIndex IDs in the requested order. On page 1 this is
            // "Top 0", so nothing is excluded.
            strSql.Append("(Select Top " + startIndex + " ID From  " + TableName + " " + strWhere + orderby + ")");
            strSql.Append(" And ID In ");
            // This keeps only IDs among the first endIndex. The difference between the two sets is
            // the requested page, and the filter applies through both subqueries.
            strSql.Append("(Select Top " + endIndex + " ID From  " + TableName + " " + strWhere + orderby + ")");
            // The outer ordering matches the subqueries, so rows come back in page order.
            strSql.Append(orderby);
            var ds = SQLHelper.Query(strSql.ToString());
            // The first table is renamed to TableName, as in GetList.
            ds.Tables[0].TableName = this.TableName;
            return ds;
        }
        #endregion

        #region  获取数据库的指定的数据类型
        /// <summary>
        /// 根据类型获取数据库的数据类型
        /// </summary>
        /// <param name="type">数据字段的类型</param>
        /// <returns></returns>
        public static System.Data.SqlDbType GetDbType(System.Type type)
        {
            // Types not listed below map to NVarChar.
            SqlDbType result = SqlDbType.NVarChar;
            // Enums map to Int together with int.
            if (type.Equals(typeof(int)) || type.IsEnum)
                result = SqlDbType.Int;
            else if (type.Equals(typeof(Int64))) //客户端64位整数类型
                result = SqlDbType.Int;
            else if (type.Equals(typeof(double)) || type.Equals(typeof(Double)))
                result = SqlDbType.Decimal;
            else if (type.Equals(typeof(DateTime)))
                result = SqlDbType.DateTime;
            else if (type.Equals(typeof(bool)))
                result = SqlDbType.Bit;
            else if (type.Equals(typeof(string)))
                result = SqlDbType.NVarChar;
            else if (type.Equals(typeof(decimal)))
                result = SqlDbType.Decimal;
            else if (type.Equals(typeof(byte[])))
                result = SqlDbType.Image;
            else if (type.Equals(typeof(Guid)))
                result = SqlDbType.UniqueIdentifier;
            return result;
        }
        #endregion

        /// <summary>
        /// Builds an update from the properties of the generic type T, as returned by
        /// ReflectionHelper. The dictionary keys become column and parameter names, while matching
        /// against the overlook and filter lists uses each property's own name.
        /// </summary>
        public CommandInfo GetUpdateCommandInfoByEntity<T>(T date, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null, EffentNextType type = EffentNextType.None)
        {
            Dictionary<String, System.Reflection.PropertyInfo> properties = ReflectionHelper.GetProperties(typeof(T));
            StringBuilder strSql = new StringBuilder();
            Dictionary<String, System.Reflection.PropertyInfo> filterWhereproperties = new Dictionary<string, PropertyInfo>();
            strSql.Append("update " + this.TableName + " set ");
            List<SqlParameter> plist = new List<SqlParameter>();

            HashSet<String> overlookTmp = new HashSet<string>();
            HashSet<String> filterTmp = new HashSet<string>();
            // List entries are not trimmed, so in "ID, Name" the entry " Name" matches no
            // property.
            if (!string.IsNullOrEmpty(overlookFieldList))
            {
                foreach (string temp in overlookFieldList.Split(','))
                {
                    overlookTmp.Add(temp);
                }
            }
            if (!string.IsNullOrEmpty(filterFieldName))
            {
                // filterFieldName may hold several comma-separated columns, and all of them go
                // into the where clause.
                foreach (string temp in filterFieldName.Split(','))
                {
                    filterTmp.Add(temp);
                }
            }

            foreach (var property in properties)
            {
                //忽略的字段，不修改
                var queryFieldName = overlookTmp.SingleOrDefault(x => x.Equals(property.Value.Name, StringComparison.CurrentCultureIgnoreCase));
                var queryWhereFieldName = filterTmp.SingleOrDefault(x => x.Equals(property.Value.Name, StringComparison.CurrentCultureIgnoreCase));
                // Filter properties are collected before the overlook check, so a column can be
                // both kept out of the set list and used in the where clause, as "ID" is by
                // default.
                if (queryWhereFieldName != null)
                {
                    filterWhereproperties.Add(property.Key, property.Value);

                }

                if (queryFieldName != null)
                    continue;

                Type tp = ReflectionHelper.GetPropertyType(property.Value);
                // Any property whose type name contains "list", such as List`1, is left out of the
                // update.
                if (tp.Name.ToLower().IndexOf("list") != -1)//对List集合类型跳出本次循环，不加入更新的队伍中
                {
                    continue;
                }
                Object value = ReflectionHelper.GetPropertyValue(date, property.Value);
                // A null value leaves the column out, so this builder never writes NULL, unlike
                // GetUpdateCommandInfo.
                if (value == null)//Object值为空，也跳出本次循环，不加入更新的队伍中
                {
                    continue;
                }
                // DateTime values whose text contains "0001", or that are at or before
                // GetNullDateTime(), are left out of the update.
                if (value != null && tp.Name.ToLower().Equals("datetime") && value.ToString().Contains("0001"))
                {
                    continue;
                }

                if (value != null && tp.Name.ToLower().Equals("datetime") && (Convert.ToDateTime(value) <= CustomPublicMethod.GetNullDateTime()))//对于字段为时间类型的值，还需要加一道判断逻辑，小于1800，说明为时间无效值，也需要设置为null
                {
                    continue;
                }

                if (value != null)
                {
                    strSql.Append(property.Key + "=@" + property.Key + ",");
                    var aqParameter = new SqlParameter("@" + property.Key, value);
                    plist.Add(aqParameter);
                }

            }
            // Removes the trailing comma after the last assignment.
            if (strSql.ToString().LastIndexOf(",") == (strSql.Length - 1))
            {
                strSql.Remove(strSql.Length - 1, 1);
            }

            if (whereStr == null)
            {
                //字段是一定需要过滤的，不能为空
                if (filterFieldName != "" && operators != "")
                {
                    string strWhereLst = "";
                    // Each filter column gets the same operator, and the columns are joined with "
                    // and ". With "Hosp_ID,Cus_ID" this gives "where Hosp_ID=@Hosp_ID and
                    // Cus_ID=@Cus_ID".
                    foreach (var filters in filterWhereproperties)
                    {
                        if (!string.IsNullOrEmpty(strWhereLst))
                        {
                            strWhereLst += " and ";
                        }
                        strWhereLst += filters.Key + operators + "@" + filters.Key;
                        // The where values are read from the same entity that supplies the new
                        // values.
                        object obj = ReflectionHelper.GetPropertyValue(date, filters.Value);
                        plist.Add(new SqlParameter("@" + filters.Key, obj));
                    }

                    strSql.Append(" where " + strWhereLst);

                }
            }
            else
            {
                // A custom condition replaces all filter columns and is wrapped in parentheses.
                strSql.Append(" where 1=1 and (" + whereStr + ")");
            }

            SqlParameter[] parameters = plist.ToArray();
            return new CommandInfo(strSql.ToString(), parameters, type);
        }
        /// <summary>
        /// 添加一条数据通过实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="date"></param>
        /// <param name="overlookFieldList"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public CommandInfo GetAddCommandInfoByEntity<T>(T date, string overlookFieldList = "ID", EffentNextType type = EffentNextType.None)
        {
            StringBuilder strSql = new StringBuilder();
            // The insert is built from the properties of T rather than ObjModel, with the same
            // skip rules as GetUpdateCommandInfoByEntity: overlooked names, "list" types, nulls
            // and empty dates are left out.
            Dictionary<String, System.Reflection.PropertyInfo> properties = ReflectionHelper.GetProperties(typeof(T));
            StringBuilder strFieldCollection = new StringBuilder();
            StringBuilder strParaCollection = new StringBuilder();
            List<SqlParameter> plist = new List<SqlParameter>();

            HashSet<String> CmpTmp = new HashSet<string>();
            if (!string.IsNullOrEmpty(overlookFieldList))
            {
                foreach (string temp in overlookFieldList.Split(','))
                {
                    CmpTmp.Add(temp);
                }
            }



            foreach (var property in properties)
            {
                var queryFieldName = CmpTmp.SingleOrDefault(x => x.Equals(property.Value.Name, StringComparison.CurrentCultureIgnoreCase));
                // Overlooked names are skipped before the ID check below. With the default "ID", a
                // long ID is therefore never generated; that happens only when the caller's list
                // leaves ID out.
                if (queryFieldName != null)
                    continue;
                Type tp = ReflectionHelper.GetPropertyType(property.Value);
                if (tp.Name.ToLower().IndexOf("list") != -1)
                {
                    continue;
                }
                Object value = ReflectionHelper.GetPropertyValue(date, property.Value);
                if (value == null)
                {
                    continue;
                }
                if (value != null && tp.Name.ToLower().Equals("datetime") && value.ToString().Contains("0001"))
                {
                    continue;
                }

                if (value != null && tp.Name.ToLower().Equals("datetime") && (Convert.ToDateTime(value) <= CustomPublicMethod.GetNullDateTime()))//对于字段为时间类型的值，还需要加一道判断逻辑，小于1800，说明为时间无效值，也需要设置为null
                {
                    continue;
                }

                // A long "id" property that holds 0 is replaced by
                // CustomPublicMethod.GenerateId().
                if (property.Key.ToLower() == "id" && tp == typeof(Int64) && (value == null || Convert.ToInt64(value) == 0))
                {
                    value = CustomPublicMethod.GenerateId();
                }
                if (value != null)
                {
                    strFieldCollection.Append(property.Key + ",");
                    strParaCollection.Append("@" + property.Key + ",");
                    var aqParameter = new SqlParameter("@" + property.Key, value);
                    plist.Add(aqParameter);
                }

            }
            // Both lists lose their trailing comma, so columns and parameters stay paired.
            if (strFieldCollection.ToString().LastIndexOf(",") == (strFieldCollection.Length - 1))
            {
                strFieldCollection.Remove(strFieldCollection.Length - 1, 1);
            }
            if (strParaCollection.ToString().LastIndexOf(",") == (strParaCollection.Length - 1))
            {
                strParaCollection.Remove(strParaCollection.Length - 1, 1);
            }

            strSql.Append("insert into " + this.TableName + "(");
            strSql.Append(strFieldCollection.ToString() + ")");
            strSql.Append(" values (");
            strSql.Append(strParaCollection.ToString() + ")");
            // Like GetAddCommandInfo, the statement ends by selecting @@IDENTITY.
            strSql.Append(";select @@IDENTITY"); //自动ID值

            SqlParameter[] parameters = plist.ToArray();
            return new CommandInfo(strSql.ToString(), parameters, type);
        }

        /// <summary>
        /// Returns the three-argument result, typed as object, with EffentNextType.None.
        /// </summary>
        public object GetAddCommandInfoByEntity<T>(T date, string overlookFieldList = "ID")
        {
            return GetAddCommandInfoByEntity<T>(date, overlookFieldList, EffentNextType.None);
        }

        /// <summary>
        /// Returns the six-argument result, typed as object, with EffentNextType.None.
        /// </summary>
        public object GetUpdateCommandInfoByEntity<T>(T date, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID", string whereStr = null)
        {
            return GetUpdateCommandInfoByEntity<T>(date, filterFieldName, operators, overlookFieldList, whereStr, EffentNextType.None);
        }

        /// <summary>
        /// 将DataTable通过Json转换成实体类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public T GetListToEntity<T>(DataTable dt)
        {
            JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
            // Null properties in the JSON are ignored, so the matching members of T keep their
            // defaults.
            jsonSetting.NullValueHandling = NullValueHandling.Ignore;
            // This instance is replaced on the next line.
            T entity = Activator.CreateInstance<T>();
            // Json.NET writes a DataTable as an array of row objects, so T is expected to be a
            // collection or array of the row type.
            entity = JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(dt),jsonSetting);
            return entity;
        }

        /// <summary>
        /// 执行查询语句并将结果转换成实体类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql"></param>
        /// <returns></returns>
        public T GetListToEntity<T>(String sql)
        {
            // Runs the SQL unchanged and converts only the first result table.
            DataTable dt = GetViewDataSetByCustomer(sql).Tables[0];
            return GetListToEntity<T>(dt);
        }

        /// <summary>
        /// 获取相关的记录、数据集
        /// </summary>
        /// <param name="Totalcount">返回 总记录数</param>
        /// <returns>DataSet</returns>
        public DataSet GetListByPage(string strWhere, string orderby, int pageIndex, int pageSize, ref int pageCount, ref int Totalcount)
        {
            // Gets the page count and the total row count from a single count query, then fetches
            // the page with 1-based pageIndex bounds.
            pageCount = GetByPageCount(strWhere, pageSize, ref Totalcount);
            return GetListByPage(strWhere, orderby, (pageIndex - 1) * pageSize, pageIndex * pageSize);
        }
    }
}
