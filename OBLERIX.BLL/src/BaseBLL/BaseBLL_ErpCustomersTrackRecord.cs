/*
 * Turns DAL_ErpCustomersTrackRecord calls into typed operations on Model_ErpCustomersTrackRecord
 * for the business layer. The class owns one DAL, created with each instance, and returns it from
 * the IDal override so BaseBllOperate's inherited helpers work against the same object as the
 * direct methods. Single lookups and the cached lookup cast one object back to the model type;
 * list lookups fetch a DataSet ordered by ID, read its first table and cast each converted row.
 */
using System.Collections.Generic;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.StandardInterface;
using OBLERIX.DAL.BaseDAL;
namespace OBLERIX.BLL.BaseBLL
{
	/// <summary>
	///ERP_CustomersTrackRecord
	/// </summary>		
	public class BaseBLL_ErpCustomersTrackRecord:BaseBllOperate
	{
	    /// <summary>
	    /// Created by the field initializer, one per BLL instance, and handed to the base class
	    /// through IDal.
	    /// </summary>
	    protected readonly DAL_ErpCustomersTrackRecord dal=new DAL_ErpCustomersTrackRecord();
        public BaseBLL_ErpCustomersTrackRecord()
		{}
        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCustomersTrackRecord model)
        {
            // A one-argument Add(model) resolves here, because C# prefers the candidate that needs
            // no default parameter; the base class then runs the insert.
            return base.Add(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  bool Add(Model_ErpCustomersTrackRecord model, string overlookFieldList = "ID")
        {
            // Reached only when overlookFieldList is supplied explicitly; "ID" is the default list
            // of fields left out of the insert.
            return dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpCustomersTrackRecord model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpCustomersTrackRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With defaults the DAL filters on "ID" with "=" and skips "ID" in the update.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomersTrackRecord GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomersTrackRecord GetModel(string filterFieldName, object filterValue)
        {
            // The DAL result is object; the direct cast throws InvalidCastException if it is
            // another type.
            return (Model_ErpCustomersTrackRecord)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomersTrackRecord DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomersTrackRecord GetModelByCache(int ID)
        {
            // The cached lookup lives in the base class and reaches storage through IDal, so it
            // uses this class's dal.
            return (Model_ErpCustomersTrackRecord)GetModelObjByCache(ID);
        }
        /// <summary>
        ///得到一个对象实体,通过条件
        /// </summary>
        public List<Model_ErpCustomersTrackRecord> GetModelList(string strWhere)
        {
            // Rows are ordered "ID asc", and only Tables[0] of the DataSet is read.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据转抽象模型，继承类性重载该方法，返回继承类对象
        /// </summary>
        public List<Model_ErpCustomersTrackRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpCustomersTrackRecord> modelList = new List<Model_ErpCustomersTrackRecord>();
            // The base class builds one object per row; each is cast in order, so an empty object
            // list yields an empty list and a wrong type throws InvalidCastException.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object obj in oblList)
            {
                modelList.Add((Model_ErpCustomersTrackRecord)obj);
            }
            return modelList;
        }
	}
}
