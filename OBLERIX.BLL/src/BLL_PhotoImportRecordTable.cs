/*
 * Business layer for the photo import records of each store and order. Basic create, read, update
 * and delete calls go to DAL_PhotoImportRecordTable, directly or through BaseBllOperate via IDal.
 * Query methods return raw DataTables filtered by store and directory type.
 * UpdatePhotoImportRecordTable loads the record for a store and order, or starts a new one. It
 * then sets the status and time columns for one directory type and one operation, and updates the
 * row if it has an ID above zero, otherwise inserts it. DeletePhotoImportRecordTable removes that
 * record if it exists.
 */
using System.Data;
using System.Collections.Generic;

using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public class BLL_PhotoImportRecordTable : BaseBllOperate
    {
        /// <summary>
        /// A single DAL instance is used both by this class's own methods and by the base class
        /// through IDal.
        /// </summary>
        protected readonly DAL_PhotoImportRecordTable dal = new DAL_PhotoImportRecordTable();
        public BLL_PhotoImportRecordTable()
        { }

        /// <summary>
        /// The base class's generic helpers (Add, GetModelObjByCache, GetDataTableToOblList) reach
        /// this table through this property.
        /// </summary>
        protected override StandardInterface.IBaseDataLaye IDal
        {
            get { return this.dal; }
        }



        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_PhotoImportRecordTable model)
        {
            // Goes through BaseBllOperate.Add, which reaches the DAL through IDal.
            return base.Add(model);
        }

        ///<summary>
        ///增加一条数据
        ///</summary>
        ///<param name="model">数据模型</param>
        ///<param name="overlookFieldList">忽略的字段列表--默认为自(加)增列，多字段用"，"分割</param>
        ///<returns>成功：true，失败：false</returns>
        public bool Add(Model_PhotoImportRecordTable model, string overlookFieldList = "ID")
        {
            // A call that passes only the model binds to the one-argument Add above. This overload
            // runs only when overlookFieldList is given explicitly.
            return dal.Add(model, overlookFieldList);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_PhotoImportRecordTable model)
        {
            return dal.Delete(model);
        }

        ///<summary>
        ///更新一条数据
        ///</summary>
        ///<param name="model">数据模型</param>
        ///<param name="filterFieldName">筛选列名--默认为ID（主键）</param>
        ///<param name="operators">筛选符号--默认为“=”</param>
        ///<param name="overlookFieldList">忽略的字段列表--默认为自(加)增列，多字段用"，"分割</param>
        ///<returns>成功：true，失败：false</returns>
        public bool Update(Model_PhotoImportRecordTable model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 获得数据实体
        /// </summary>
        public Model_PhotoImportRecordTable GetModel(long ID)
        {
            // An int argument selects the int overload below, so this one runs only for long
            // values.
            return dal.GetModel(ID);
        }

        ///<summary>
        ///获得数据实体
        ///</summary>
        public new Model_PhotoImportRecordTable GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        ///<summary>
        ///获得数据实体
        ///</summary>
        ///<param name="filterFieldName">筛选列名--默认为ID（主键）</param>
        ///<param name="filterValue">筛选值</param>
        public new Model_PhotoImportRecordTable GetModel(string filterFieldName, object filterValue)
        {
            // The object returned by GetModelObject is cast, so a result of another type would
            // throw InvalidCastException.
            return (Model_PhotoImportRecordTable)dal.GetModelObject(filterFieldName, filterValue);
        }

        ///<summary>
        ///得到一个实体对象
        ///</summary>
        public new Model_PhotoImportRecordTable DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public new Model_PhotoImportRecordTable GetModelByCache(int ID)
        {
            // The lookup goes through the base class's cache helper with this table's IDal.
            return (Model_PhotoImportRecordTable)GetModelObjByCache(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_PhotoImportRecordTable> GetModelList(string strWhere)
        {
            // strWhere is passed through as a raw condition. Rows come sorted by ascending ID, and
            // only the first table of the DataSet is read.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }

        ///<summary>
        ///将DataTabel的轩列转化为数据实体集合
        ///</summary>
        ///<param name="dt">DataTabel</param>
        ///<returns>数据实体集合</returns>
        public new List<Model_PhotoImportRecordTable> DataTableToList(DataTable dt)
        {
            List<Model_PhotoImportRecordTable> modelList = new List<Model_PhotoImportRecordTable>();
            List<object> oblList = GetDataTableToOblList(dt);
            // The loop casts each element, so an object of another type in the list throws
            // InvalidCastException.
            foreach (Model_PhotoImportRecordTable model in oblList)
            {
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion
        
        #region  ExtensionMethod
        /// <summary>
        /// 获得照片导入记录表
        /// </summary>
        /// <param name="ImportStoreID">导入门店</param>
        /// <param name="dirType">文件目录类型</param>
        /// <returns></returns>
        public DataTable GetPhotoImportRecordTable(string ImportStoreID, Model_ErpOrder.DirectoryType dirType)
        {
            // The directory type picks which column set the DAL filters on; this method only
            // passes its arguments through.
            return dal.GetPhotoImportRecordTable(ImportStoreID, dirType);
        }
        /// <summary>
        /// 获得最近未导入和已备份照片导入记录表
        /// </summary>
        /// <param name="ImportStoreID">导入门店</param>
        /// <param name="dirType">文件目录类型</param>
        /// <returns></returns>
        public DataTable GetPhotoImportOrBackupRecordTable(string ImportStoreID, Model_ErpOrder.DirectoryType dirType)
        {
            return dal.GetPhotoImportOrBackupRecordTable(ImportStoreID, dirType);
        }

        /// <summary>
        /// 获得最近x天的照片导入记录表
        /// </summary>
        /// <param name="ImportStoreID">导入门店</param>
        /// <param name="dirType">文件目录类型</param>
        /// <param name="xDay">相片取件在最近几天</param>
        /// <returns></returns>
        public DataTable GetPickupDayPhotoImportRecordTable(string ImportStoreID, Model_ErpOrder.DirectoryType dirType, int xDay)
        {
            // xDay is passed unchanged to the DAL as the number of recent days to include.
            return dal.GetPickupDayPhotoImportRecordTable(ImportStoreID, dirType, xDay);
        }
        /// <summary>
        /// 获得最近x天的已备份照片导入记录表
        /// </summary>
        /// <param name="ImportStoreID">导入门店</param>
        /// <param name="dirType">文件目录类型</param>
        /// <param name="xDay">相片取件在最近几天</param>
        /// <returns></returns>
        public DataTable GetPickupDayBakPhotoImportRecordTable(string ImportStoreID, Model_ErpOrder.DirectoryType dirType, int xDay)
        {
            return dal.GetPickupDayBakPhotoImportRecordTable(ImportStoreID, dirType, xDay);
        }
        /// <summary>
        /// 更新相片导入记录
        /// </summary>
        /// <param name="dType">目录类型</param>
        /// <param name="_ImportStoreID">门店编号</param>
        /// <param name="_OrderNumber">订单号</param>
        /// <param name="status">导入状态：大于等于0成功还是导入中或备份中，小于0失败，大于1需提示是否覆盖；其中-1为服务器,-2为本地服务器</param>
        /// <param name="iType">状态标记：0为导入，1为备份，2为删除</param>
        /// <returns></returns>
        public static bool UpdatePhotoImportRecordTable(Model_ErpOrder.DirectoryType dType, string _ImportStoreID, string _OrderNumber, int status, PhotoImportRecordType iType)
        {
            // A static method cannot use the instance field, so it creates its own DAL.
            DAL_PhotoImportRecordTable dal = new DAL_PhotoImportRecordTable();
            bool _result = false;
            Model_PhotoImportRecordTable model = null;

            // An existing record is updated in place, so each store and order keeps a single row
            // across imports, backups and deletes.
            if (dal.ExistsImportRecord(_ImportStoreID, _OrderNumber))
            {
                model = dal.GetImportRecordModel(_ImportStoreID, _OrderNumber);//返回此订单的导入记录
            }
            else
            {
                // A new model gets only its store, order and creation time here. It reaches Add at
                // the end only if its ID is not above zero.
                model = new Model_PhotoImportRecordTable();
                model.ImportStoreID = _ImportStoreID;
                model.OrderNumber = _OrderNumber;
                model.CreatedTime = SDateTime.NowToLong;
            }

            // Each directory type has one status column and three time columns. A value outside
            // the four cases changes nothing, but the record is still saved, and a new one is
            // inserted with only the fields set above.
            switch (dType)
            {
                case Model_ErpOrder.DirectoryType.PrimitivePicture:
                    // The old status is read before it is overwritten, because a Delete merges the
                    // old and new values.
                    model.PrimitivePicture = GetPhotoImportStatus(model.PrimitivePicture, status, iType);
                    switch (iType)
                    {
                        case PhotoImportRecordType.Import: model.PrimitivePictureImportTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Backup: model.PrimitivePictureBackupTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Delete: model.PrimitivePictureDeleteTime = SDateTime.NowToLong; break;
                    }
                    break;
                case Model_ErpOrder.DirectoryType.EarlyRetouchImages:
                    model.EarlyRetouch = GetPhotoImportStatus(model.EarlyRetouch, status, iType);
                    switch (iType)
                    {
                        case PhotoImportRecordType.Import: model.EarlyRetouchImportTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Backup: model.EarlyRetouchBackupTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Delete: model.EarlyRetouchDeleteTime = SDateTime.NowToLong; break;
                    }
                    break;
                case Model_ErpOrder.DirectoryType.FineRetouchImages:
                    model.FineRetouch = GetPhotoImportStatus(model.FineRetouch, status, iType);
                    switch (iType)
                    {
                        case PhotoImportRecordType.Import: model.FineRetouchImportTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Backup: model.FineRetouchBackupTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Delete: model.FineRetouchDeleteTime = SDateTime.NowToLong; break;
                    }
                    break;
                case Model_ErpOrder.DirectoryType.DesignPiece:
                    model.DesignPiece = GetPhotoImportStatus(model.DesignPiece, status, iType);
                    switch (iType)
                    {
                        case PhotoImportRecordType.Import: model.DesignPieceImportTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Backup: model.DesignPieceBackupTime = SDateTime.NowToLong; break;
                        case PhotoImportRecordType.Delete: model.DesignPieceDeleteTime = SDateTime.NowToLong; break;
                    }
                    break;
            }
            // The ID decides the write: a loaded record with an ID above zero is updated, anything
            // else is inserted.
            if (model.ID > 0)
            {
                _result = dal.Update(model);
            }
            else
            {
                _result = dal.Add(model);
            }
            return _result;
        }

        /// <summary>
        /// 获得相片导入状态
        /// </summary>
        /// <param name="oldStatus">旧状态</param>
        /// <param name="newStatus">新状态</param>
        /// <param name="iType">标记</param>
        /// <returns></returns>
        private static int GetPhotoImportStatus(int oldStatus, int newStatus, PhotoImportRecordType iType)
        {
            // The new status wins, except on Delete. There, one of -1 and -2 followed by the other
            // gives -3. For example, old -1 and new -2 gives -3. Old -3 and new -1 gives -1,
            // because only the exact pair is merged.
            int _status = newStatus;

            if (iType == PhotoImportRecordType.Delete)
            {
                if ((oldStatus == -1 && newStatus == -2) || (oldStatus == -2 && newStatus == -1)) _status = -3;
            }
            return _status;
        }
        /// <summary>
        /// 删除相片导入记录
        /// </summary>
        /// <param name="_ImportStoreID">门店编号</param>
        /// <param name="_OrderNumber">订单号</param>
        /// <returns></returns>
        public static bool DeletePhotoImportRecordTable(string _ImportStoreID, string _OrderNumber)
        {
            // A missing record counts as success, so deleting twice also returns true.
            DAL_PhotoImportRecordTable dal = new DAL_PhotoImportRecordTable();
            bool _result = false;

            Model_PhotoImportRecordTable model = null;

            if (dal.ExistsImportRecord(_ImportStoreID, _OrderNumber))
            {
                model = dal.GetImportRecordModel(_ImportStoreID, _OrderNumber);//返回此订单的导入记录
                // The result is whatever the DAL's Delete reports for the loaded model.
                _result = dal.Delete(model);
            }
            else
            {
                _result = true;
            }
            return _result;
        }
        #endregion ExtensionMethod
    }
}
