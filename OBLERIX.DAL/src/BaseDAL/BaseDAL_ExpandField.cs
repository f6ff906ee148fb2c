/*
 * Gives one data-access class per ERP table, each tying a fixed table name to one model type on
 * top of BaseDataOperate. Every typed method is a thin wrapper: it casts its model to object, or
 * reads its ID, and hands the work to the object-based operations it inherits. A read goes the
 * other way: GetModel fetches a DataRow by ID, DataRowToModel turns it into an object through
 * DataRowToModelObject, and an "as" cast narrows it back to the model type. Instances share no
 * state; each one keeps its own table name and field-name string, and ObjModel builds a fresh
 * empty model on every read.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.StandardInterface;
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// Binds the tb_ErpConfigureInfo table to Model_ErpConfigureInfo; each method below only
    /// forwards to an object-typed operation, so the SQL work itself happens in the inherited code.
    /// </summary>
    public class BaseDAL_ErpConfigureInfo : BaseDataOperate
    {
        #region 构造函数

        /// <summary>
        /// Assigns through the overridden property, so the value lands in this class's own
        /// _tableFieldNameString field rather than in any base storage.
        /// </summary>
        public BaseDAL_ErpConfigureInfo()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Per-instance backing field, so assigning TableName on one instance redirects only that
        /// instance and leaves every other BaseDAL_ErpConfigureInfo on tb_ErpConfigureInfo.
        /// </summary>
        private string _tableName = "tb_ErpConfigureInfo";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        /// <summary>
        /// Typed as object so inherited code can get a model instance without knowing the concrete
        /// type; it reads CurrentModel, so every call yields a new, separate instance.
        /// </summary>
        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Builds a brand-new empty model on each read and caches nothing, so changes made to one
        /// returned instance are not seen by the next caller.
        /// </summary>
        public OBLERIX.Model.Model_ErpConfigureInfo CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpConfigureInfo(); }
        }

        #endregion

        #region 类的字段名集合
        /// <summary>
        /// Starts empty and is set to empty again by the constructor; it changes only when a caller
        /// uses the setter below.
        /// </summary>
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        /// <summary>
        /// A one-argument call binds here rather than to the overload below, because C# prefers the
        /// candidate that needs no filled-in optional parameters, so this explicit "ID" is the
        /// value that is passed on.
        /// </summary>
        public bool Add(OBLERIX.Model.Model_ErpConfigureInfo model)
        {
            return this.Add(model, "ID");
        }

        /// <summary>
        /// The "ID" default on this overload is reached only when a caller names the parameter or
        /// passes a second argument, since a plain Add(model) resolves to the overload above.
        /// </summary>
        public bool Add(OBLERIX.Model.Model_ErpConfigureInfo model, string overlookFieldList = "ID")
        {
            // The cast to object is what routes the call to the object-typed Add; without it, C#
            // would pick this same typed overload again and recurse until the stack overflows.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        /// <summary>
        /// Reads model.ID before anything else runs, so a null model throws NullReferenceException
        /// and no delete takes place.
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpConfigureInfo model)
        {
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        /// <summary>
        /// Trace: Update(m) becomes Update(m, "ID", "=", "ID") below, which then becomes
        /// Update((object)m, "ID", "=", "ID").
        /// </summary>
        public bool Update(OBLERIX.Model.Model_ErpConfigureInfo model)
        {
            return this.Update(model, "ID", "=", "ID");
        }

        /// <summary>
        /// Passes the filter field, the operator and the overlook list through unchanged; as with
        /// Add, the cast to object keeps the call from resolving back to this method.
        /// </summary>
        public bool Update(OBLERIX.Model.Model_ErpConfigureInfo model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        /// <summary>
        /// Goes in two steps: GetDataRow finds a row for the ID, and DataRowToModel converts
        /// whatever it returns, so the outcome for a missing ID depends on those two calls.
        /// </summary>
        public OBLERIX.Model.Model_ErpConfigureInfo GetModel(int ID)
        {
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpConfigureInfo DataRowToModel(DataRow row)
        {

            // An "as" cast gives null instead of throwing when the converted object is null or of
            // another type, so callers of GetModel and DataRowToModel have to handle a null
            // result.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpConfigureInfo;
        }
        #endregion
        #endregion
        #endregion

    }


    /// <summary>
    /// Same wrapper pattern as above, bound to tb_ErpDepartment and Model_ErpDepartment; no method
    /// here adds a check or a transformation of its own.
    /// </summary>
    public class BaseDAL_ErpDepartment : BaseDataOperate
    {
        #region 构造函数

        /// <summary>
        /// Writes the empty string through the override, which is the same value the field
        /// initializer already set.
        /// </summary>
        public BaseDAL_ErpDepartment()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Can be changed through the setter after construction, and only this instance sees the
        /// change.
        /// </summary>
        private string _tableName = "tb_ErpDepartment";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        /// <summary>
        /// Returns the result of CurrentModel, so two reads give two distinct Model_ErpDepartment
        /// objects.
        /// </summary>
        public override object ObjModel
        { get { return this.CurrentModel; } }

        public OBLERIX.Model.Model_ErpDepartment CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDepartment(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDepartment model)
        {
            // Chosen over the optional-parameter overload for a one-argument call; it sends "ID"
            // as overlookFieldList.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDepartment model, string overlookFieldList = "ID")
        {
            // Casting to object sends the call to the object-typed Add instead of back into this
            // overload.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDepartment model)
        {
            // A null department model fails at the model.ID access, before any delete call is
            // made.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDepartment model)
        {
            // Fixes the filter field as "ID", the operator as "=" and the overlook list as "ID"
            // for the plain update.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDepartment model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Forwards all three strings as given; a caller can pass another filter field or
            // operator here.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDepartment GetModel(int ID)
        {
            // The ID is handed to GetDataRow as it is, with no range check here, so zero or
            // negative IDs reach the lookup unchanged.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDepartment DataRowToModel(DataRow row)
        {

            // Gives null when the converted object is not a Model_ErpDepartment.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDepartment;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpCompanyInfo and Model_ErpCompanyInfo, with the same forwarding flow as the
    /// classes above.
    /// </summary>
    public class BaseDAL_ErpCompanyInfo : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpCompanyInfo()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Instance field, so two BaseDAL_ErpCompanyInfo objects can point at different tables once
        /// one of them is reassigned.
        /// </summary>
        private string _tableName = "tb_ErpCompanyInfo";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Returns a fresh Model_ErpCompanyInfo each time, which ObjModel passes on as object.
        /// </summary>
        public OBLERIX.Model.Model_ErpCompanyInfo CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpCompanyInfo(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpCompanyInfo model)
        {
            // Example: Add(company) calls Add(company, "ID") here, which calls
            // Add((object)company, "ID").
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpCompanyInfo model, string overlookFieldList = "ID")
        {
            // Without the object cast this call would bind to itself and recurse.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpCompanyInfo model)
        {
            // Reads the ID from the model, so only that value reaches Delete, and a null model
            // throws first.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpCompanyInfo model)
        {
            // Resolves to the four-argument overload below with "ID", "=" and "ID".
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpCompanyInfo model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The object cast selects the object-typed Update; the typed overload cannot take an
            // object argument, so it drops out of resolution.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpCompanyInfo GetModel(int ID)
        {
            // Gives back a null model whenever DataRowToModelObject produces something that is not
            // a Model_ErpCompanyInfo.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpCompanyInfo DataRowToModel(DataRow row)
        {

            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpCompanyInfo;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpCommissionConfigure and Model_ErpCommissionConfigure, forwarding typed
    /// calls to object-based ones.
    /// </summary>
    public class BaseDAL_ErpCommissionConfigure : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpCommissionConfigure()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Default table for this instance; the setter replaces it for this instance only.
        /// </summary>
        private string _tableName = "tb_ErpCommissionConfigure";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// A new empty Model_ErpCommissionConfigure on every access, so no instance is shared.
        /// </summary>
        public OBLERIX.Model.Model_ErpCommissionConfigure CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpCommissionConfigure(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpCommissionConfigure model)
        {
            // Because this overload wins for one argument, the "ID" written here, not the default
            // below, is the value forwarded.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpCommissionConfigure model, string overlookFieldList = "ID")
        {
            // Casts so the object-typed Add handles the insert.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpCommissionConfigure model)
        {
            // The model's ID is the only value passed to Delete; its other properties are not
            // used.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpCommissionConfigure model)
        {
            // Trace: Update(cfg) becomes Update(cfg, "ID", "=", "ID"), then Update((object)cfg,
            // "ID", "=", "ID").
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpCommissionConfigure model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpCommissionConfigure GetModel(int ID)
        {
            // Fetches the row by ID, then converts it through DataRowToModel below.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpCommissionConfigure DataRowToModel(DataRow row)
        {

            // Null comes back when the converted object is missing or has another type.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpCommissionConfigure;
        }
        #endregion
        #endregion
        #endregion

    }

    /// <summary>
    /// Wrapper for tb_ErpCommissionPercentage and Model_ErpCommissionPercentage, with the same add,
    /// delete, update and read flow as the classes above.
    /// </summary>
    public class BaseDAL_ErpCommissionPercentage : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpCommissionPercentage()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Per-instance table name, changeable through the setter below.
        /// </summary>
        private string _tableName = "tb_ErpCommissionPercentage";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Each read allocates a new Model_ErpCommissionPercentage; ObjModel returns that same
        /// fresh instance as object.
        /// </summary>
        public OBLERIX.Model.Model_ErpCommissionPercentage CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpCommissionPercentage(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpCommissionPercentage model)
        {
            // Preferred by overload resolution for Add(model); it fills in "ID" explicitly.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpCommissionPercentage model, string overlookFieldList = "ID")
        {
            // The cast moves the call to the object-typed Add and so avoids self-recursion.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpCommissionPercentage model)
        {
            // A null model throws NullReferenceException here, before any delete is attempted.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpCommissionPercentage model)
        {
            // Plain update with "ID" as the filter field, "=" as the operator and "ID" as the
            // overlook list.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpCommissionPercentage model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Passes the caller's strings on unchanged after the cast to object.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpCommissionPercentage GetModel(int ID)
        {
            // ID flows to GetDataRow, and its row flows to DataRowToModel.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpCommissionPercentage DataRowToModel(DataRow row)
        {

            // The "as" cast turns a wrong-typed or null result into null instead of throwing.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpCommissionPercentage;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpContactRecord and Model_ErpContactRecord, following the same forwarding
    /// pattern.
    /// </summary>
    public class BaseDAL_ErpContactRecord : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpContactRecord()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Changing this through TableName affects only this instance.
        /// </summary>
        private string _tableName = "tb_ErpContactRecord";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Returns a new, unshared Model_ErpContactRecord on every read.
        /// </summary>
        public OBLERIX.Model.Model_ErpContactRecord CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpContactRecord(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpContactRecord model)
        {
            // Chosen for one-argument calls; it passes "ID" on to the overload below.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpContactRecord model, string overlookFieldList = "ID")
        {
            // Casting to object selects the object-typed Add.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpContactRecord model)
        {
            // Only the ID leaves this method, and a null model fails on the property access.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpContactRecord model)
        {
            // Resolves to the four-string overload with "ID", "=", "ID".
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpContactRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The object cast keeps overload resolution from choosing this method again.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpContactRecord GetModel(int ID)
        {
            // The record is looked up by ID and converted by DataRowToModel.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpContactRecord DataRowToModel(DataRow row)
        {

            // A null result means the converted object was not a Model_ErpContactRecord.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpContactRecord;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpCustomer and Model_ErpCustomer; each method adds only a cast or an ID read
    /// before forwarding.
    /// </summary>
    public class BaseDAL_ErpCustomer : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpCustomer()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Table name used by this instance until it is reassigned through the setter.
        /// </summary>
        private string _tableName = "tb_ErpCustomer";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// A fresh Model_ErpCustomer each time, so callers never share one instance through it.
        /// </summary>
        public OBLERIX.Model.Model_ErpCustomer CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpCustomer(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpCustomer model)
        {
            // Example: Add(customer) gives Add(customer, "ID"), which gives Add((object)customer,
            // "ID").
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpCustomer model, string overlookFieldList = "ID")
        {
            // The cast routes to the object-typed Add.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpCustomer model)
        {
            // Deletes by model.ID; a null customer throws before any delete call.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpCustomer model)
        {
            // Passes "ID", "=" and "ID" to the overload below.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpCustomer model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Forwards filter field, operator and overlook list unchanged.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpCustomer GetModel(int ID)
        {
            // The two-step read: GetDataRow for the ID, then DataRowToModel on its result.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpCustomer DataRowToModel(DataRow row)
        {

            // Null, not an exception, when the converted object is not a Model_ErpCustomer.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpCustomer;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpCustomerTrackLog and Model_ErpCustomerTrackLog, on the same pattern as the
    /// classes above.
    /// </summary>
    public class BaseDAL_ErpCustomerTrackLog : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpCustomerTrackLog()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Instance-level table name, so reassigning it leaves other instances untouched.
        /// </summary>
        private string _tableName = "tb_ErpCustomerTrackLog";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Builds a new Model_ErpCustomerTrackLog per access.
        /// </summary>
        public OBLERIX.Model.Model_ErpCustomerTrackLog CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpCustomerTrackLog(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpCustomerTrackLog model)
        {
            // Wins resolution over the optional-parameter overload for a single argument.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpCustomerTrackLog model, string overlookFieldList = "ID")
        {
            // The object cast sends the insert to the object-typed Add.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpCustomerTrackLog model)
        {
            // model.ID is read first, so a null log entry throws here.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpCustomerTrackLog model)
        {
            // Trace: Update(log) becomes Update(log, "ID", "=", "ID"), then the object-typed
            // Update.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpCustomerTrackLog model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpCustomerTrackLog GetModel(int ID)
        {
            // Looks up by ID and converts the returned row.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpCustomerTrackLog DataRowToModel(DataRow row)
        {

            // Gives null when the converted object is null or of another type.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpCustomerTrackLog;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressDepositReceivables and Model_ErpDressDepositReceivables, forwarding
    /// every call after a cast.
    /// </summary>
    public class BaseDAL_ErpDressDepositReceivables : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressDepositReceivables()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// This instance's table; only the setter changes it.
        /// </summary>
        private string _tableName = "tb_ErpDressDepositReceivables";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// A new Model_ErpDressDepositReceivables on each read.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressDepositReceivables CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressDepositReceivables(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressDepositReceivables model)
        {
            // Chosen for Add(model); it fills in "ID" explicitly.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressDepositReceivables model, string overlookFieldList = "ID")
        {
            // The cast keeps the call from resolving back to this typed overload.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressDepositReceivables model)
        {
            // Only the ID is passed on; a null model throws first.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressDepositReceivables model)
        {
            // Forwards "ID", "=" and "ID" as the filter field, operator and overlook list.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressDepositReceivables model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressDepositReceivables GetModel(int ID)
        {
            // Fetch by ID, then typed conversion through DataRowToModel.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressDepositReceivables DataRowToModel(DataRow row)
        {

            // The "as" cast returns null for a mismatched or null object.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressDepositReceivables;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressFrom and Model_ErpDressFrom, on the same forwarding pattern.
    /// </summary>
    public class BaseDAL_ErpDressFrom : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressFrom()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Per-instance table name with a public setter.
        /// </summary>
        private string _tableName = "tb_ErpDressFrom";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// A fresh Model_ErpDressFrom each access, exposed as object through ObjModel.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressFrom CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressFrom(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressFrom model)
        {
            // Binds for one argument and passes "ID".
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressFrom model, string overlookFieldList = "ID")
        {
            // Casts so the object-typed Add runs.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressFrom model)
        {
            // Deletes by ID alone, and a null model throws NullReferenceException.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressFrom model)
        {
            // Default update path using "ID", "=", "ID".
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressFrom model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressFrom GetModel(int ID)
        {
            // The row for the ID is converted by DataRowToModel below.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressFrom DataRowToModel(DataRow row)
        {

            // Null when the converted object is not a Model_ErpDressFrom.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressFrom;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressRefundRecord and Model_ErpDressRefundRecord, on the same pattern.
    /// </summary>
    public class BaseDAL_ErpDressRefundRecord : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressRefundRecord()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Reassigning the table affects only this instance.
        /// </summary>
        private string _tableName = "tb_ErpDressRefundRecord";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Returns a new, unshared Model_ErpDressRefundRecord each time.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressRefundRecord CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressRefundRecord(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressRefundRecord model)
        {
            // Example: Add(refund) becomes Add(refund, "ID"), then Add((object)refund, "ID").
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressRefundRecord model, string overlookFieldList = "ID")
        {
            // The object cast routes to the object-typed Add.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressRefundRecord model)
        {
            // A null refund record fails on model.ID before any delete.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressRefundRecord model)
        {
            // Resolves to the four-argument Update with "ID", "=", "ID".
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressRefundRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The cast keeps overload resolution from picking this method again.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressRefundRecord GetModel(int ID)
        {
            // Looks up the row for the ID and converts it.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressRefundRecord DataRowToModel(DataRow row)
        {

            // Null comes back instead of an exception on a type mismatch.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressRefundRecord;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressSaleRentalDetail and Model_ErpDressSaleRentalDetail, each method only
    /// forwarding.
    /// </summary>
    public class BaseDAL_ErpDressSaleRentalDetail : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressSaleRentalDetail()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Instance table name, replaceable through the setter.
        /// </summary>
        private string _tableName = "tb_ErpDressSaleRentalDetail";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Fresh Model_ErpDressSaleRentalDetail per read.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressSaleRentalDetail CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressSaleRentalDetail(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressSaleRentalDetail model)
        {
            // Preferred for single-argument calls; it passes "ID" on.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressSaleRentalDetail model, string overlookFieldList = "ID")
        {
            // The object cast selects the object-typed Add.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressSaleRentalDetail model)
        {
            // Only the detail's ID reaches Delete; null throws first.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressSaleRentalDetail model)
        {
            // Update with "ID" as the filter field, "=" as the operator and "ID" as the overlook
            // list.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressSaleRentalDetail model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressSaleRentalDetail GetModel(int ID)
        {
            // Fetch by ID, then convert to the detail model.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressSaleRentalDetail DataRowToModel(DataRow row)
        {

            // Null when the converted object is not a Model_ErpDressSaleRentalDetail.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressSaleRentalDetail;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressSaleRentalOrder and Model_ErpDressSaleRentalOrder, on the same
    /// pattern as the detail class.
    /// </summary>
    public class BaseDAL_ErpDressSaleRentalOrder : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressSaleRentalOrder()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Per-instance value, so reassigning it redirects only this object.
        /// </summary>
        private string _tableName = "tb_ErpDressSaleRentalOrder";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Builds a new Model_ErpDressSaleRentalOrder on every access.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressSaleRentalOrder CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressSaleRentalOrder(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressSaleRentalOrder model)
        {
            // Trace: Add(order) becomes Add(order, "ID"), then Add((object)order, "ID").
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressSaleRentalOrder model, string overlookFieldList = "ID")
        {
            // The cast avoids recursion into this overload.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressSaleRentalOrder model)
        {
            // Deletes by model.ID alone, and a null order throws first.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressSaleRentalOrder model)
        {
            // Passes "ID", "=" and "ID" to the overload below.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressSaleRentalOrder model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressSaleRentalOrder GetModel(int ID)
        {
            // The row for the ID is converted by DataRowToModel.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressSaleRentalOrder DataRowToModel(DataRow row)
        {

            // Gives null for a missing or wrong-typed converted object.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressSaleRentalOrder;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressSendWashDetail and Model_ErpDressSendWashDetail, forwarding typed
    /// calls.
    /// </summary>
    public class BaseDAL_ErpDressSendWashDetail : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressSendWashDetail()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// This instance's table, changeable through the setter.
        /// </summary>
        private string _tableName = "tb_ErpDressSendWashDetail";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// A fresh Model_ErpDressSendWashDetail on each read.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressSendWashDetail CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressSendWashDetail(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressSendWashDetail model)
        {
            // Binds for one argument and fills in "ID".
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressSendWashDetail model, string overlookFieldList = "ID")
        {
            // Cast to object so the object-typed Add runs.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressSendWashDetail model)
        {
            // A null model throws on the ID read before any delete.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressSendWashDetail model)
        {
            // Default update arguments "ID", "=" and "ID".
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressSendWashDetail model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressSendWashDetail GetModel(int ID)
        {
            // Lookup by ID, then typed conversion.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressSendWashDetail DataRowToModel(DataRow row)
        {

            // Null when the converted object is not a Model_ErpDressSendWashDetail.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressSendWashDetail;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpDressSendWashOrder and Model_ErpDressSendWashOrder, on the same pattern.
    /// </summary>
    public class BaseDAL_ErpDressSendWashOrder : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpDressSendWashOrder()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Instance-level table name; other instances keep their own.
        /// </summary>
        private string _tableName = "tb_ErpDressSendWashOrder";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// A new Model_ErpDressSendWashOrder on each access.
        /// </summary>
        public OBLERIX.Model.Model_ErpDressSendWashOrder CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpDressSendWashOrder(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpDressSendWashOrder model)
        {
            // Chosen over the optional-parameter overload when one argument is given.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpDressSendWashOrder model, string overlookFieldList = "ID")
        {
            // The object cast routes the insert to the object-typed Add.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpDressSendWashOrder model)
        {
            // Only the ID is forwarded; a null order throws NullReferenceException.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpDressSendWashOrder model)
        {
            // Trace: Update(order) becomes Update(order, "ID", "=", "ID"), then the object-typed
            // Update.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpDressSendWashOrder model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpDressSendWashOrder GetModel(int ID)
        {
            // Fetch by ID and convert through DataRowToModel.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpDressSendWashOrder DataRowToModel(DataRow row)
        {

            // The "as" cast yields null on a type mismatch.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpDressSendWashOrder;
        }
        #endregion
        #endregion
        #endregion

    }
    /// <summary>
    /// Wrapper for tb_ErpExpandField and Model_ErpExpandField, on the same forwarding pattern as
    /// every class above.
    /// </summary>
    public class BaseDAL_ErpExpandField : BaseDataOperate
    {
        #region 构造函数

        public BaseDAL_ErpExpandField()
        {
            this.TableFieldNameString = "";
        }
        #endregion

        #region 属性

        #region 表名
        /// <summary>
        /// Per-instance table name, replaced only through the setter.
        /// </summary>
        private string _tableName = "tb_ErpExpandField";
        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        #endregion

        #region 当前模型

        public override object ObjModel
        { get { return this.CurrentModel; } }

        /// <summary>
        /// Returns a new Model_ErpExpandField each time, so nothing is shared between reads.
        /// </summary>
        public OBLERIX.Model.Model_ErpExpandField CurrentModel
        {
            get { return new OBLERIX.Model.Model_ErpExpandField(); }
        }

        #endregion

        #region 类的字段名集合
        private string _tableFieldNameString = "";
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        #endregion
        #endregion

        #region 基本方法

        #region 增加
        public bool Add(OBLERIX.Model.Model_ErpExpandField model)
        {
            // Wins resolution for Add(model) and passes "ID" explicitly.
            return this.Add(model, "ID");
        }

        public bool Add(OBLERIX.Model.Model_ErpExpandField model, string overlookFieldList = "ID")
        {
            // The cast to object selects the object-typed Add instead of this method.
            return this.Add((object)model, overlookFieldList);
        }

        #endregion
        
        #region 删除方法

        public bool Delete(OBLERIX.Model.Model_ErpExpandField model)
        {
            // Deletes by model.ID, so a null model throws before any delete.
            return this.Delete(model.ID);
        }
        #endregion

        #region 修改方法

        public bool Update(OBLERIX.Model.Model_ErpExpandField model)
        {
            // Forwards "ID", "=" and "ID" to the four-argument overload.
            return this.Update(model, "ID", "=", "ID");
        }

        public bool Update(OBLERIX.Model.Model_ErpExpandField model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Passes the caller's filter field, operator and overlook list through after the cast.
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取实体



        public OBLERIX.Model.Model_ErpExpandField GetModel(int ID)
        {
            // The row for the ID goes through DataRowToModel below.
            return this.DataRowToModel(GetDataRow(ID));
        }


        #region  DataRow数据行转换实体
        /// <summary>
        /// 将数据行转换为实体
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实体对象</returns>
        public OBLERIX.Model.Model_ErpExpandField DataRowToModel(DataRow row)
        {

            // Null, not an exception, when the converted object is not a Model_ErpExpandField.
            return this.DataRowToModelObject(row) as OBLERIX.Model.Model_ErpExpandField;
        }
        #endregion
        #endregion
        #endregion

    }

    
}
