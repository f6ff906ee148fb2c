/*
 * Seven data-access classes, one per table, each tie a fixed table name and a model type to the
 * shared BaseDataOperate operations and add typed wrappers around them. Each class reports its
 * table through the overridden TableName, a newly built empty model through ObjModel, and a
 * field-list string through TableFieldNameString, which every constructor sets to an empty string.
 * The typed Add, Update and Delete overloads fill in "ID" as the default field arguments and
 * forward to the base methods, so the base class carries out each operation. GetModel chains the
 * base GetDataRow with the typed DataRowToModel, which casts the base conversion result back to
 * the class's own model type.
 */
#region BaseDAL_SMSRecord类（短消息记录数据访问操作父类）

using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;
namespace OBLERIX.DAL.BaseDAL
{
     #region 数据访问类:tb_SMSRecords

    /// <summary>
    /// 数据访问类:tb_SMSRecords
    /// </summary>
    public class BaseDAL_SMSRecord : BaseDataOperate
    {
        /// <summary>
        /// Table the base operations run against; it is only a starting value, since the public
        /// TableName setter can replace it on any instance.
        /// </summary>
        private string _tableName = "tb_SMSRecords";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Assigns the empty string through the overridden property setter, which writes the same
        /// value the field initializer already gave, so a new instance starts with an empty
        /// field-list string either way.
        /// </summary>
        public BaseDAL_SMSRecord()
        {
            this.TableFieldNameString = "";
        }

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
        /// <summary>
        /// Each read goes through CurrentModel and so yields a separate, newly built
        /// Model_SMSRecord; anything set on one returned object is not seen on the next read.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_SMSRecord CurrentModel
        {
            get
            {
                return new Model_SMSRecord();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        /// <summary>
        /// A call with one argument binds to this overload rather than the two-argument one,
        /// because C# prefers the candidate that needs no default value filled in; it then passes
        /// "ID" explicitly.
        /// </summary>
        public bool Add(Model_SMSRecord model)
        {
            // With two arguments the call binds to the typed overload below rather than to a base
            // Add, since an applicable method declared in the derived class hides base candidates.
            return this.Add(model, "ID");
        }

        /// <summary>
        /// Single-argument calls never reach the "ID" default here because the overload above wins
        /// for them; callers use this overload to name other fields for the base Add to overlook.
        /// </summary>
        public bool Add(Model_SMSRecord model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_SMSRecord model)
        {
            // Only the model's ID reaches the base call; a null model throws
            // NullReferenceException here before the base Delete runs.
            return base.Delete(model.ID);
        }
        public bool Update(Model_SMSRecord model)
        {
            // Passes ID as the filter field, "=" as the operator and ID as the overlook list, the
            // same values the next overload uses as defaults.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_SMSRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// Fetches the row by ID through the base class, then converts it with this class's typed
        /// DataRowToModel.
        /// </summary>
        public Model_SMSRecord GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        /// <summary>
        /// The as cast yields null instead of throwing when DataRowToModelObject returns null or an
        /// object that is not a Model_SMSRecord, so a caller of GetModel can receive null.
        /// </summary>
        public Model_SMSRecord DataRowToModel(DataRow row)
        {
            return this.DataRowToModelObject(row) as Model_SMSRecord;
        }

    }
    #endregion
}

#endregion

#region BaseDAL_ErpSMSTemplates类（短消息模板数据访问操作父类）

namespace OBLERIX.DAL.BaseDAL
{
    #region 数据访问类:tb_ErpSMSTemplates

    /// <summary>
    /// 数据访问类:tb_ErpSMSTemplates
    /// </summary>
    public class BaseDAL_ErpSMSTemplates : BaseDataOperate
    {
        /// <summary>
        /// Initial table name; because TableName has a public setter, a caller can point this
        /// instance at a different table after construction.
        /// </summary>
        private string _tableName = "tb_ErpSMSTemplates";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Goes through the overridden TableFieldNameString setter rather than the field directly,
        /// leaving the string empty as the field initializer already did.
        /// </summary>
        public BaseDAL_ErpSMSTemplates()
        {
            this.TableFieldNameString = "";
        }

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
        /// <summary>
        /// Returns CurrentModel, which allocates a new Model_ErpSMSTemplates on every read, so the
        /// base class never receives a shared instance from here.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSMSTemplates CurrentModel
        {
            get
            {
                return new Model_ErpSMSTemplates();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpSMSTemplates model)
        {
            // The explicit "ID" makes this call resolve to the two-argument overload in this
            // class, not to the base Add.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSMSTemplates model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSMSTemplates model)
        {
            // Only the ID of the model is passed, so no other field of the model affects which
            // record the base Delete acts on.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSMSTemplates model)
        {
            // Supplies the same ID filter, "=" operator and ID overlook list that the next
            // overload has as defaults.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSMSTemplates model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSMSTemplates GetModel(int ID)
        {
            // GetDataRow and the conversion both live in the base class; this method only adds the
            // typed cast step.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        /// <summary>
        /// Because of the as cast, a null or differently typed result from the base conversion
        /// comes back as null rather than as an exception.
        /// </summary>
        public Model_ErpSMSTemplates DataRowToModel(DataRow row)
        {
            return this.DataRowToModelObject(row) as Model_ErpSMSTemplates;
        }

    }
    #endregion
}

#endregion

#region BaseDAL_ErpStyle类（款号数据访问操作父类）

namespace OBLERIX.DAL.BaseDAL
{
    #region 数据访问类:tb_ErpStyle

    /// <summary>
    /// 数据访问类:tb_ErpStyle
    /// </summary>
    public class BaseDAL_ErpStyle : BaseDataOperate
    {
        /// <summary>
        /// Starting table name for this instance; the overridden TableName returns and replaces
        /// this field.
        /// </summary>
        private string _tableName = "tb_ErpStyle";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Sets the empty field-list string via the property, matching the field's initial value.
        /// </summary>
        public BaseDAL_ErpStyle()
        {
            this.TableFieldNameString = "";
        }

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
        /// <summary>
        /// Yields a fresh Model_ErpStyle on each read because CurrentModel constructs one every
        /// time.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpStyle CurrentModel
        {
            get
            {
                return new Model_ErpStyle();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpStyle model)
        {
            // Forwards to the typed two-argument overload with "ID" as the field list for the base
            // Add to overlook.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpStyle model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpStyle model)
        {
            // Reads model.ID before calling the base, so a null model fails with
            // NullReferenceException here.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpStyle model)
        {
            // For a model whose ID is 12, the base Update receives filter field ID, operator "="
            // and overlook list ID, along with the model holding 12.
            return this.Update(model, "ID", "=", "ID");
        }
        /// <summary>
        /// Callers that need a different filter column or comparison pass them here; all values go
        /// to the base Update unchanged.
        /// </summary>
        public bool Update(Model_ErpStyle model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpStyle GetModel(int ID)
        {
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpStyle DataRowToModel(DataRow row)
        {
            // Converts a row through the base class and narrows it to Model_ErpStyle, giving null
            // when the result is not of that type.
            return this.DataRowToModelObject(row) as Model_ErpStyle;
        }
    }
    #endregion
}

#endregion

#region BaseDAL_ErpSystemCategory类（系统参数大类表数据访问操作父类）

namespace OBLERIX.DAL.BaseDAL
{
    #region 数据访问类:tb_ErpSystemCategory

    /// <summary>
    /// 数据访问类:tb_ErpSystemCategory
    /// </summary>
    public class BaseDAL_ErpSystemCategory : BaseDataOperate
    {
        /// <summary>
        /// Starting value of TableName; a caller may overwrite it through the public setter.
        /// </summary>
        private string _tableName = "tb_ErpSystemCategory";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Assigns the empty string through the overridden setter, so the property reads empty
        /// after construction.
        /// </summary>
        public BaseDAL_ErpSystemCategory()
        {
            this.TableFieldNameString = "";
        }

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
        /// <summary>
        /// Each read builds a new Model_ErpSystemCategory through CurrentModel, so callers never
        /// share state through it.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSystemCategory CurrentModel
        {
            get
            {
                return new Model_ErpSystemCategory();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpSystemCategory model)
        {
            // Resolves to this class's two-argument Add, passing "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSystemCategory model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSystemCategory model)
        {
            // Deletes by the model's ID alone; a null model throws before the base call.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSystemCategory model)
        {
            // Uses ID as both the filter field and the overlook list, with "=" as the comparison.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSystemCategory model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSystemCategory GetModel(int ID)
        {
            // Reads the row by ID and hands it to the typed conversion below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSystemCategory DataRowToModel(DataRow row)
        {
            // Returns null when the base conversion gives null or a type other than
            // Model_ErpSystemCategory.
            return this.DataRowToModelObject(row) as Model_ErpSystemCategory;
        }

    }
    #endregion
}

#endregion

#region BaseDAL_ErpSystemConfigure类（系统参数小类表数据访问操作父类）

namespace OBLERIX.DAL.BaseDAL
{
    #region 数据访问类:tb_ErpSystemConfigure

    /// <summary>
    /// 数据访问类:tb_ErpSystemConfigure
    /// </summary>
    public class BaseDAL_ErpSystemConfigure : BaseDataOperate
    {
        /// <summary>
        /// Initial table for this accessor; the overridden TableName exposes and replaces it.
        /// </summary>
        private string _tableName = "tb_ErpSystemConfigure";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Routes the empty string through the overridden property setter, same as the field
        /// initializer.
        /// </summary>
        public BaseDAL_ErpSystemConfigure()
        {
            this.TableFieldNameString = "";
        }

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
        /// <summary>
        /// Hands out a new Model_ErpSystemConfigure on every read, since CurrentModel constructs
        /// one each time.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSystemConfigure CurrentModel
        {
            get
            {
                return new Model_ErpSystemConfigure();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpSystemConfigure model)
        {
            // Calls the typed two-argument overload with "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSystemConfigure model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSystemConfigure model)
        {
            // Only model.ID is used; a null model throws NullReferenceException.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSystemConfigure model)
        {
            // Passes the ID filter with "=" and ID as the overlook list to the typed overload,
            // which forwards them to the base Update.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSystemConfigure model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSystemConfigure GetModel(int ID)
        {
            // Row lookup by ID happens in the base class; the result is then narrowed to
            // Model_ErpSystemConfigure.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSystemConfigure DataRowToModel(DataRow row)
        {
            // The as cast returns null rather than throwing on a null or mismatched base result.
            return this.DataRowToModelObject(row) as Model_ErpSystemConfigure;
        }

    }
    #endregion
}

#endregion

#region BaseDAL_ErpSystemInfo类（系统自身参数表数据访问操作父类）

namespace OBLERIX.DAL.BaseDAL
{
    #region 数据访问类:tb_ErpSystemInfo

    /// <summary>
    /// 数据访问类:tb_ErpSystemInfo
    /// </summary>
    public class BaseDAL_ErpSystemInfo : BaseDataOperate
    {
        /// <summary>
        /// Initial table name; replaceable through the public TableName setter.
        /// </summary>
        private string _tableName = "tb_ErpSystemInfo";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Uses the property setter to leave the field-list string empty.
        /// </summary>
        public BaseDAL_ErpSystemInfo()
        {
            this.TableFieldNameString = "";
        }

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

        /// <summary>
        /// Returns a newly constructed Model_ErpSystemInfo each time it is read.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }

        public Model_ErpSystemInfo CurrentModel
        {
            get
            {
                return new Model_ErpSystemInfo();
            }
        }

        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpSystemInfo model)
        {
            // Forwards with "ID" as the overlook list to the two-argument overload here.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSystemInfo model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSystemInfo model)
        {
            // Deletes by the model's ID only; null input throws here.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSystemInfo model)
        {
            // Supplies ID filter, "=" and ID overlook list to the typed overload.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSystemInfo model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSystemInfo GetModel(int ID)
        {
            // Gets the row by ID through the base class and converts it with the typed method
            // below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSystemInfo DataRowToModel(DataRow row)
        {
            // Yields null if the base conversion returns null or another type.
            return this.DataRowToModelObject(row) as Model_ErpSystemInfo;
        }

    }
    #endregion
}

#endregion

#region BaseDAL_ErpSystemLogs类（系统日志表数据访问操作父类）

namespace OBLERIX.DAL.BaseDAL
{
    #region 数据访问类:tb_ErpSystemLogs

    /// <summary>
    /// 数据访问类:tb_ErpSystemLogs
    /// </summary>
    public class BaseDAL_ErpSystemLogs : BaseDataOperate
    {
        /// <summary>
        /// Initial table for this accessor; the TableName setter can change it.
        /// </summary>
        private string _tableName = "tb_ErpSystemLogs";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Sets the empty field-list string through the overridden setter.
        /// </summary>
        public BaseDAL_ErpSystemLogs()
        {
            this.TableFieldNameString = "";
        }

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
        /// <summary>
        /// Every read gives a new Model_ErpSystemLogs, so nothing is shared between reads.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpSystemLogs CurrentModel
        {
            get
            {
                return new Model_ErpSystemLogs();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpSystemLogs model)
        {
            // Resolves to this class's two-argument Add with "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpSystemLogs model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpSystemLogs model)
        {
            // Passes only model.ID; a null model throws NullReferenceException.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpSystemLogs model)
        {
            // Uses ID as filter field and overlook list with the "=" operator.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpSystemLogs model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpSystemLogs GetModel(int ID)
        {
            // Reads the row by ID and converts it through the typed method below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpSystemLogs DataRowToModel(DataRow row)
        {
            // The as cast gives null when the base result is null or not a Model_ErpSystemLogs.
            return this.DataRowToModelObject(row) as Model_ErpSystemLogs;
        }


    }
    #endregion
}

#endregion
