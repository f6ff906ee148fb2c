/*
 * Business-layer access to the ErpCallWizard data through a single data-access object. Every
 * public method forwards to that object, either directly through a cast to BaseDAL_ErpCallWizard
 * or BaseDataOperate, or through the BaseBllOperate base, which reaches it via the IDal override.
 * Reads return Model_ErpCallWizard instances. GetModelList pulls rows ordered by ID and relies on
 * DataTableToList to turn the first result table into a typed list. The class declares no state
 * besides that object, which exists as soon as the class is constructed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpCallWizard : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpCallWizard()
        public BaseBLL_ErpCallWizard() { }
        #endregion
        /// <summary>
        /// Created once per business object and shared by every method here. The readonly modifier
        /// stops it from being swapped after construction.
        /// </summary>
        protected readonly DAL_ErpCallWizard dal = new DAL_ErpCallWizard();
        protected override IBaseDataLaye IDal
        {
            // Gives the base class this same field, so base-class work and the typed calls below
            // use one data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpCallWizard model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpCallWizard model)
        {
            // Model-only calls land on this overload, since C# favours the candidate with no
            // omitted optional parameters. The work runs through BaseBllOperate.Add, with "ID" as
            // the field list.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpCallWizard.Add(Model_ErpCallWizard,string)"/>
        /// </summary>
        public bool Add(Model_ErpCallWizard model, string overlookFieldList = "ID")
        {
            // Runs only when a second argument is written out. The field list goes straight to the
            // typed DAL Add, without the base class.
            return ((BaseDAL_ErpCallWizard)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpCallWizard model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpCallWizard model)
        {
            // The DAL decides which values of the model select the row to remove; the boolean is
            // returned untouched.
            return ((BaseDAL_ErpCallWizard)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpCallWizard model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpCallWizard model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults send "ID", "=" and "ID" to the DAL, so the model's ID selects the row and
            // ID sits in the ignored list. Naming another filter field changes which column
            // selects the row.
            return ((BaseDAL_ErpCallWizard)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpCallWizard 实体对象 : Model_ErpCallWizard GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpCallWizard 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpCallWizard 实体对象</returns>
        public Model_ErpCallWizard GetModel(int ID)
        {
            return ((BaseDAL_ErpCallWizard)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpCallWizard DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpCallWizard 实体对象</returns>
        public Model_ErpCallWizard DataRowToModel(DataRow row)
        {
            // Column-to-property mapping is done entirely in the DAL; nothing is added here.
            return ((BaseDAL_ErpCallWizard)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpCallWizard 实体对象 : Model_ErpCallWizard GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpCallWizard 实体对象
        /// </summary>
        /// <returns>Model_ErpCallWizard 实体对象</returns>
        public Model_ErpCallWizard GetModelByCache(int ID)
        {
            // The cast leaves a null cache result as null, but an object of another type throws
            // InvalidCastException.
            return (Model_ErpCallWizard)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpCallWizard> GetModelList(string strWhere)
        public List<Model_ErpCallWizard> GetModelList(string strWhere)
        {
            // The filter text is passed on as given, and "ID asc" orders the rows, so IDs 12, 4
            // and 8 arrive as 4, 8, 12.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Reads Tables[0] only, which assumes GetList produced at least one table.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpCallWizard> DataTableToList(DataTable dt)
        public List<Model_ErpCallWizard> DataTableToList(DataTable dt)
        {
            List<Model_ErpCallWizard> modelList = new List<Model_ErpCallWizard>();
            // The base result must be a List<Object> at run time, or this cast throws.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Order is kept element by element, and a wrongly typed element throws
                // InvalidCastException.
                modelList.Add((Model_ErpCallWizard)model);
            }
            return modelList;
        }
        #endregion
    }
}
