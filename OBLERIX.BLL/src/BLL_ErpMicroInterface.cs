using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.Model;


namespace OBLERIX.BLL
{
    /// <summary>
    /// Business layer for ERP micro-interface records. It inherits the generic operations from
    /// BaseBllOperate via IDal.
    /// </summary>
    public class BLL_ErpMicroInterface : BaseBllOperate
    {
        protected readonly DAL_ErpMicroInterface dal = new DAL_ErpMicroInterface();
        protected override IBaseDataLaye IDal
         {
             get { return dal;}
         }

        /// <summary>
        /// 新增一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// 默认不添加的字段名 ID 
        public bool Add(Model_ErpMicroInterface model)
         {
             // This goes through IDal's Add(object), not a typed data-layer method. A one-argument
             // call lands here rather than on the overload with the "ID" default.
             return IDal.Add(model);
         }

        /// <summary>
        /// 新增一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// <param name="overlookFieldList">默认不添加的字段名 ID</param>
        public bool Add(Model_ErpMicroInterface model,string overlookFieldList="ID")
        {
            return IDal.Add(model, overlookFieldList);
        }
        
        /// <summary>
        /// 调用SQL语句 删除记录
        /// </summary>
        /// <param name="ID"></param>
        public bool Delete(Model_ErpMicroInterface model)
        {
            return IDal.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// <param name="filterFieldName">筛选字段名 默认 ID</param>
        /// <param name="overlookFieldList">默认不删除的字段名 ID  </param>
        /// <returns></returns>
        public bool Update(Model_ErpMicroInterface model)
        {
            // Filters on ID with "=" and leaves ID out of the updated fields.
            return IDal.Update(model, "ID","=","ID");
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="DataModel">参数对象</param>
        /// <param name="filterFieldName">筛选字段名 默认 ID</param>
        /// <returns></returns>
        public bool Update(Model_ErpMicroInterface model,string filterFieldName = "ID",string operators="=", string overlookFieldList = "ID")
        {
            return IDal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 根据主键ID获取一条记录，
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpMicroInterface GetModel(int ID)
        {
            DataRow dr = GetDataRow(ID) ;           
            return DataRowToModel(dr);
        }


        /// <summary>
        /// 把DataRow 转化为实体对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public Model_ErpMicroInterface DataRowToModel(DataRow row)
        {
            // The "as" cast turns a null row or a different result type into null.
            return DataRowToModelObject(row) as Model_ErpMicroInterface;
        }

        /// <summary>
        /// 返回所有数据集合
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllList()
        {
            return IDal.GetAllList("ID desc").Tables[0];
        }



        public Model_ErpMicroInterface GetModelMicroInterface(string _DividedShop)
        {
            // Looks the record up by the PrimitiveID column, not ID. The direct cast passes null
            // through but throws InvalidCastException for any other type.
            return (Model_ErpMicroInterface)IDal.GetModelObject("PrimitiveID", _DividedShop);
        }
    }
}
