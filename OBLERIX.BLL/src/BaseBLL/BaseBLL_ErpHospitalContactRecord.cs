/*
 * Wraps DAL_ErpHospitalContactRecord so the business layer can insert, delete, update and read
 * Model_ErpHospitalContactRecord records as typed models. The DAL is created with each BLL
 * instance and returned from the IDal override, so the inherited BaseBllOperate helpers (base.Add,
 * GetModelObjByCache, GetDataTableToOblList) and the direct dal calls share one object. Object
 * results from the DAL or base class are cast to the model type, and list queries read only the
 * first table of the returned DataSet.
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
	///ERP_HospitalContactRecord
	/// </summary>		
	public class BaseBLL_ErpHospitalContactRecord:BaseBllOperate
	{
	    /// <summary>
	    /// One DAL per BLL instance, set by the field initializer and handed to the base class
	    /// through IDal.
	    /// </summary>
	    protected readonly DAL_ErpHospitalContactRecord dal=new DAL_ErpHospitalContactRecord();
        public BaseBLL_ErpHospitalContactRecord()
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
        public bool Add(Model_ErpHospitalContactRecord model)
        {
            // A one-argument Add(model) binds to this overload, because C# prefers the candidate
            // that fills in no default; the base class performs the insert.
            return base.Add(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  bool Add(Model_ErpHospitalContactRecord model, string overlookFieldList = "ID")
        {
            // Callers reach this only by passing overlookFieldList; its default "ID" names the
            // field the DAL leaves out.
            return dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpHospitalContactRecord model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpHospitalContactRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults pass "ID", "=" and "ID" as filter field, operator and skip list; override
            // them to match on another field.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalContactRecord GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalContactRecord GetModel(string filterFieldName, object filterValue)
        {
            // A direct cast of the DAL's object result, which throws InvalidCastException if the
            // type differs.
            return (Model_ErpHospitalContactRecord)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalContactRecord DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpHospitalContactRecord GetModelByCache(int ID)
        {
            // The base class performs the cached lookup via IDal, so the result comes from this
            // class's dal.
            return (Model_ErpHospitalContactRecord)GetModelObjByCache(ID);
        }
        /// <summary>
        ///得到一个对象实体,通过条件
        /// </summary>
        public List<Model_ErpHospitalContactRecord> GetModelList(string strWhere)
        {
            // Rows come back ordered "ID asc", and only Tables[0] is converted.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据转抽象模型，继承类性重载该方法，返回继承类对象
        /// </summary>
        public List<Model_ErpHospitalContactRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpHospitalContactRecord> modelList = new List<Model_ErpHospitalContactRecord>();
            // Rows become objects in the base class through IDal; each is cast in order, so an
            // empty object list yields an empty list.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object obj in oblList)
            {
                modelList.Add((Model_ErpHospitalContactRecord)obj);
            }
            return modelList;
        }
	}
}
