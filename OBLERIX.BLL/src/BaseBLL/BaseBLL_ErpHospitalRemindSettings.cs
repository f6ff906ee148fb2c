/*
 * Forwards business-layer calls for Model_ErpHospitalRemindSettings records to a
 * DAL_ErpHospitalRemindSettings the class creates itself, turning object results into typed
 * models. The IDal override returns that same DAL, so BaseBllOperate's inherited insert, cached
 * lookup and DataTable conversion use the object the direct methods call. Writes pass their
 * arguments through unchanged; single reads cast one object, and list reads take the first table
 * of a DataSet ordered by ID and cast every converted row.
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
	///ERP_HospitalRemindSettings
	/// </summary>		
	public class BaseBLL_ErpHospitalRemindSettings:BaseBllOperate
	{
	    /// <summary>
	    /// Initialized once per BLL instance, and the same object is handed to the base class
	    /// through IDal.
	    /// </summary>
	    protected readonly DAL_ErpHospitalRemindSettings dal=new DAL_ErpHospitalRemindSettings();
        public BaseBLL_ErpHospitalRemindSettings()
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
        public bool Add(Model_ErpHospitalRemindSettings model)
        {
            // A one-argument Add(model) resolves here, because C# prefers the candidate that needs
            // no default parameter; the base class does the insert.
            return base.Add(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  bool Add(Model_ErpHospitalRemindSettings model, string overlookFieldList = "ID")
        {
            // Only an explicit overlookFieldList selects this overload; the default "ID" is the
            // field list the DAL leaves out.
            return dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpHospitalRemindSettings model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpHospitalRemindSettings model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With defaults the DAL filters on "ID" with "=" and skips "ID"; pass other values to
            // match on a different field or operator.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalRemindSettings GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalRemindSettings GetModel(string filterFieldName, object filterValue)
        {
            // The DAL result is object, and this direct cast throws InvalidCastException if it is
            // another type.
            return (Model_ErpHospitalRemindSettings)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalRemindSettings DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalRemindSettings GetModelByCache(int ID)
        {
            // The cached lookup runs in the base class through IDal, so it reads through this
            // class's dal.
            return (Model_ErpHospitalRemindSettings)GetModelObjByCache(ID);
        }
        /// <summary>
        ///得到一个对象实体,通过条件
        /// </summary>
        public List<Model_ErpHospitalRemindSettings> GetModelList(string strWhere)
        {
            // Rows come back ordered "ID asc", and only the first table in the DataSet is
            // converted.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据转抽象模型，继承类性重载该方法，返回继承类对象
        /// </summary>
        public List<Model_ErpHospitalRemindSettings> DataTableToList(DataTable dt)
        {
            List<Model_ErpHospitalRemindSettings> modelList = new List<Model_ErpHospitalRemindSettings>();
            // The base class turns each row into an object through IDal; the loop casts them in
            // order, so an empty object list yields an empty list.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object obj in oblList)
            {
                modelList.Add((Model_ErpHospitalRemindSettings)obj);
            }
            return modelList;
        }
	}
}
