/*
 * Binds BaseDataOperate to tb_PhotoImportRecordTable and Model_PhotoImportRecordTable and adds
 * selection queries over photo import records per store. Each record carries four directory
 * stages, PrimitivePicture, EarlyRetouch, FineRetouch and DesignPiece, each with a numeric flag
 * column and a matching ImportTime column. The selection methods pick one stage by DirectoryType,
 * keep rows whose flag has given values, and require the stage's import time to lie before a
 * cutoff of now minus a grace period, converted with SDateTime.DateTimeToLong so it compares
 * against the stored long values. Lookups of a single record go by store ID plus order number.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>  
    /// DAL_PhotoImportRecordTable
    /// </summary>
    public class DAL_PhotoImportRecordTable : BaseDataOperate
    {
        #region 基本方法

        /// <summary>
        /// Table used by every inherited operation; the setter lets callers point the instance
        /// elsewhere.
        /// </summary>
        private string _tableName = "tb_PhotoImportRecordTable";
        private string _tableFieldNameString = "";

        public DAL_PhotoImportRecordTable()
        {
            TableFieldNameString = "";
        }

        /// <summary>
        /// 获得当前操作的数据库表名称
        /// </summary>
        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public override object ObjModel { get { return CurrentModel; } }

        /// <summary>
        /// A new empty model is created on each read, so ObjModel returns no shared state.
        /// </summary>
        public Model.Model_PhotoImportRecordTable CurrentModel { get { return new Model.Model_PhotoImportRecordTable(); } }


        /// <summary>
        /// 表的字段名字
        /// </summary>
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(Model.Model_PhotoImportRecordTable model)
        {
            // Forwards with "ID" so the identity column is skipped on insert.
            return Add(model, "ID");
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(Model.Model_PhotoImportRecordTable model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model.Model_PhotoImportRecordTable model)
        {
            // Delete uses only the model's ID.
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Model_PhotoImportRecordTable model)
        {
            // Filters ID = model.ID and keeps ID out of the updated columns.
            return Update(model, "ID", "=", "ID");
        }

        public bool Update(Model.Model_PhotoImportRecordTable model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Model_PhotoImportRecordTable GetModel(long ID)
        {
            // Two overloads exist so both long and int IDs resolve without a cast; both go through
            // GetDataRow and then DataRowToModel.
            return DataRowToModel(base.GetDataRow(ID));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Model_PhotoImportRecordTable GetModel(int ID)
        {
            return DataRowToModel(base.GetDataRow(ID));
        }

        public Model.Model_PhotoImportRecordTable DataRowToModel(DataRow row)
        {
            // Returns null rather than throwing if the object is not a
            // Model_PhotoImportRecordTable.
            return base.DataRowToModelObject(row) as Model.Model_PhotoImportRecordTable;
        }

        public DataTable GetPhotoImportRecordTable(string ImportStoreID, Model.Model_ErpOrder.DirectoryType dirType)
        {
            // A null store ID becomes '' and single quotes are doubled so the value stays inside
            // the literal; the trailing space lets the case clauses start with "and".
            string strWhere = " [ImportStoreID]='" + (ImportStoreID ?? "").Replace("'", "''") + "' ";
            // Cutoff is one hour back, so a stage imported at 10:15 is only returned once the
            // current time passes 11:15.
            long lngTime = SDateTime.DateTimeToLong(DateTime.Now.AddMinutes(-60));//给予60分钟的缓冲时间
            // Only the stage whose flag equals exactly 1 qualifies; a DirectoryType outside these
            // four cases adds no stage filter, leaving only the store condition.
            switch (dirType)
            {
                case Model.Model_ErpOrder.DirectoryType.底片:
                    strWhere = strWhere + "and [PrimitivePicture]=1 and [PrimitivePictureImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.初修:
                    strWhere = strWhere + "and [EarlyRetouch]=1 and [EarlyRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.精修:
                    strWhere = strWhere + "and [FineRetouch]=1 and [FineRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.设计片:
                    strWhere = strWhere + "and [DesignPiece]=1 and [DesignPieceImportTime]<" + lngTime.ToString();
                    break;
            }
            // Matching rows come back in ascending ID order.
            return GetList(strWhere, "ID asc").Tables[0];
        }

        public DataTable GetPhotoImportOrBackupRecordTable(string ImportStoreID, Model.Model_ErpOrder.DirectoryType dirType)
        {
            string strWhere = " [ImportStoreID]='" + (ImportStoreID ?? "").Replace("'", "''") + "' ";
            // Same shape as the previous query but with a 24-hour cutoff and any positive flag
            // value accepted.
            long lngTime = SDateTime.DateTimeToLong(DateTime.Now.AddHours(-24));//给予24小时的缓冲时间
            switch (dirType)
            {
                case Model.Model_ErpOrder.DirectoryType.底片:
                    strWhere = strWhere + "and [PrimitivePicture]>0 and [PrimitivePictureImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.初修:
                    strWhere = strWhere + "and [EarlyRetouch]>0  and [EarlyRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.精修:
                    strWhere = strWhere + "and [FineRetouch]>0  and [FineRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.设计片:
                    strWhere = strWhere + "and [DesignPiece]>0  and [DesignPieceImportTime]<" + lngTime.ToString();
                    break;
            }
            return GetList(strWhere, "ID asc").Tables[0];
        }

        public DataTable GetPickupDayPhotoImportRecordTable(string ImportStoreID, Model.Model_ErpOrder.DirectoryType dirType, int xDay)
        {
            // Reads the pickup status view rather than the table: PickupStatus must be 'OK' and
            // dayCount strictly greater than xDay, so xDay 30 excludes a record at exactly 30
            // days. ImportStoreID must be non-null here because it is trimmed before escaping.
            string sql = "  select id,ImportStoreID,OrderNumber,PickupTime,dayCount,PickupStatus,PrimitivePictureImportTime,EarlyRetouchImportTime,FineRetouchImportTime,DesignPieceImportTime from dbo.Vw_PhotoImportRecordPickupStatus where ImportStoreID='" + ImportStoreID.Trim().Replace("'", "''") + "' and PickupStatus='OK' and dayCount>" + xDay.ToString();
            // Twelve-hour grace period on the stage import time.
            long lngTime = SDateTime.DateTimeToLong(DateTime.Now.AddHours(-12));//给予12小时的缓冲时间
            switch (dirType)
            {
                case Model.Model_ErpOrder.DirectoryType.底片:
                    // A stage qualifies when its flag is positive or exactly -2; the flag columns
                    // are filtered on even though they are not in the select list.
                    sql = sql + " and ([PrimitivePicture]>0 or [PrimitivePicture]=-2) and [PrimitivePictureImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.初修:
                    sql = sql + " and ([EarlyRetouch]>0 or [EarlyRetouch]=-2)  and [EarlyRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.精修:
                    sql = sql + " and ([FineRetouch]>0 or [FineRetouch]=-2) and [FineRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.设计片:
                    sql = sql + " and ([DesignPiece]>0 or [DesignPiece]=-2)  and [DesignPieceImportTime]<" + lngTime.ToString();
                    break;
            }
            return SQLHelper.Query(sql).Tables[0];
        }

        public DataTable GetPickupDayBakPhotoImportRecordTable(string ImportStoreID, Model.Model_ErpOrder.DirectoryType dirType, int xDay)
        {
            // Same view, store, pickup status and dayCount filters as the query above, with the
            // same non-null requirement on ImportStoreID.
            string sql = "  select id,ImportStoreID,OrderNumber,PickupTime,dayCount,PickupStatus,PrimitivePictureImportTime,EarlyRetouchImportTime,FineRetouchImportTime,DesignPieceImportTime from dbo.Vw_PhotoImportRecordPickupStatus where ImportStoreID='" + ImportStoreID.Trim().Replace("'", "''") + "' and PickupStatus='OK' and dayCount>" + xDay.ToString();
            long lngTime = SDateTime.DateTimeToLong(DateTime.Now.AddHours(-12));//给予12小时的缓冲时间
            switch (dirType)
            {
                case Model.Model_ErpOrder.DirectoryType.底片:
                    // Differs from the previous method only in the extra accepted flag value, -1
                    // here instead of -2.
                    sql = sql + " and ([PrimitivePicture]>0 or [PrimitivePicture]=-1) and [PrimitivePictureImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.初修:
                    sql = sql + " and ([EarlyRetouch]>0 or [EarlyRetouch]=-1)  and [EarlyRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.精修:
                    sql = sql + " and ([FineRetouch]>0 or [FineRetouch]=-1) and [FineRetouchImportTime]<" + lngTime.ToString();
                    break;
                case Model.Model_ErpOrder.DirectoryType.设计片:
                    sql = sql + " and ([DesignPiece]>0 or [DesignPiece]=-1)  and [DesignPieceImportTime]<" + lngTime.ToString();
                    break;
            }
            return SQLHelper.Query(sql).Tables[0];
        }

        public bool ExistsImportRecord(string _ImportStoreID, string _OrderNumber)
        {
            // Both values fall back to '' when null and have quotes doubled before being matched
            // together.
            return Exists(" ImportStoreID='" + (_ImportStoreID ?? "").Replace("'", "''") + "' and OrderNumber='" + (_OrderNumber ?? "").Replace("'", "''") + "' ");
        }

        public Model.Model_PhotoImportRecordTable GetImportRecordModel(string _ImportStoreID, string _OrderNumber)
        {
            // A direct cast: a null result stays null, while an object of another type throws
            // InvalidCastException.
            return (Model.Model_PhotoImportRecordTable)GetModelObject(" ImportStoreID='" + (_ImportStoreID ?? "").Replace("'", "''") + "' and OrderNumber='" + (_OrderNumber ?? "").Replace("'", "''") + "' ");
        }
        #endregion  成员方法
    }
}
