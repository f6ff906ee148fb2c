/*
 * Exposes Model_ErpHospitalClient records to the business layer through a DAL_ErpHospitalClient
 * the class creates itself, casting the base class's object results back to the model type. The
 * IDal override returns that same DAL, so BaseBllOperate's inherited insert, cached lookup and
 * DataTable conversion run against the object the direct methods call. Two field-based lookups
 * exist: GetModel uses the DAL's object-returning GetModelObject, while GetModelByEntity uses the
 * generic GetModelObjectByEntity with the model type as its argument.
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
	///ERP_HospitalClient
	/// </summary>		
	public class BaseBLL_ErpHospitalClient:BaseBllOperate
	{
	    /// <summary>
	    /// Each BLL instance gets its own DAL from this initializer; IDal returns this object to
	    /// the base class.
	    /// </summary>
	    protected readonly DAL_ErpHospitalClient dal=new DAL_ErpHospitalClient();
        public BaseBLL_ErpHospitalClient()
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
        public bool Add(Model_ErpHospitalClient model)
        {
            // Add(model) with one argument binds here, since C# prefers the candidate that fills
            // in no default parameter; the insert runs in the base class.
            return base.Add(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  bool Add(Model_ErpHospitalClient model, string overlookFieldList = "ID")
        {
            // Only an explicit overlookFieldList reaches this overload; "ID" is the default field
            // list the DAL skips.
            return dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpHospitalClient model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpHospitalClient model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults give the DAL filter field "ID", operator "=" and skip list "ID".
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalClient GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalClient GetModel(string filterFieldName, object filterValue)
        {
            // The DAL returns object, so this cast throws InvalidCastException on a value of
            // another type.
            return (Model_ErpHospitalClient)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalClient GetModelByEntity(string filterFieldName, object filterValue)
        {
            // The same lookup through the generic method, which returns an object of
            // Model_ErpHospitalClient.
            return (Model_ErpHospitalClient)dal.GetModelObjectByEntity<Model_ErpHospitalClient>(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalClient DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalClient GetModelByCache(int ID)
        {
            // The cached lookup runs in the base class through IDal, so it uses the same dal as
            // GetModel.
            return (Model_ErpHospitalClient)GetModelObjByCache(ID);
        }
        /// <summary>
        ///得到一个对象实体,通过条件
        /// </summary>
        public List<Model_ErpHospitalClient> GetModelList(string strWhere)
        {
            // Orders rows "ID asc" and converts only the first table of the DataSet.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据转抽象模型，继承类性重载该方法，返回继承类对象
        /// </summary>
        public List<Model_ErpHospitalClient> DataTableToList(DataTable dt)
        {
            List<Model_ErpHospitalClient> modelList = new List<Model_ErpHospitalClient>();
            // The base class converts each row through IDal; the loop casts them in order, and an
            // empty object list gives an empty result.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object obj in oblList)
            {
                modelList.Add((Model_ErpHospitalClient)obj);
            }
            return modelList;
        }
	}
}
