/*
 * Wraps the data-access object for Model_ErpACVBSYS records in business-layer calls that return
 * typed models instead of plain objects. The class builds its own DAL_ErpACVBSYS and hands it to
 * BaseBllOperate through the IDal override, so inherited helpers (base.Add, GetModelObjByCache,
 * GetDataTableToOblList) and the direct dal calls reach the same store. List lookups fetch a
 * DataSet, read its first table and cast each converted row to the model type.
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
	///ERP_ACaseVB_SYS
	/// </summary>		
	public class BaseBLL_ErpACVBSYS:BaseBllOperate
	{
	    /// <summary>
	    /// Built once per BLL instance by the field initializer, so the empty constructor below
	    /// needs no setup; IDal returns this same object.
	    /// </summary>
	    protected readonly DAL_ErpACVBSYS dal=new DAL_ErpACVBSYS();
        public BaseBLL_ErpACVBSYS()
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
        public bool Add(Model_ErpACVBSYS model)
        {
            // A call with only a model binds here and not to the overload below, because C#
            // prefers the candidate that fills in no default parameter.
            return base.Add(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  bool Add(Model_ErpACVBSYS model, string overlookFieldList = "ID")
        {
            // Reached only when overlookFieldList is passed explicitly; "ID" is the default field
            // list the DAL is told to skip.
            return dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpACVBSYS model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpACVBSYS model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With all defaults the DAL gets filter field "ID", operator "=" and skip list "ID",
            // so any of the three can be overridden per call.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpACVBSYS GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpACVBSYS GetModel(string filterFieldName, object filterValue)
        {
            // The DAL returns object, so the direct cast throws InvalidCastException if it holds
            // any other type.
            return (Model_ErpACVBSYS)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpACVBSYS DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpACVBSYS GetModelByCache(int ID)
        {
            // The lookup runs in the base class, which reaches storage through IDal; the cast
            // fails the same way as in GetModel.
            return (Model_ErpACVBSYS)GetModelObjByCache(ID);
        }
        /// <summary>
        ///得到一个对象实体,通过条件
        /// </summary>
        public List<Model_ErpACVBSYS> GetModelList(string strWhere)
        {
            // "ID asc" fixes ascending ID order, and only Tables[0] of the result is read.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据转抽象模型，继承类性重载该方法，返回继承类对象
        /// </summary>
        public List<Model_ErpACVBSYS> DataTableToList(DataTable dt)
        {
            List<Model_ErpACVBSYS> modelList = new List<Model_ErpACVBSYS>();
            // The base class turns each row into an object through IDal; the loop keeps that
            // order, and an empty object list gives an empty result.
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (object obj in oblList)
            {
                modelList.Add((Model_ErpACVBSYS)obj);
            }
            return modelList;
        }
	}
}
