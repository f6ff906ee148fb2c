/*
 * Gives typed access to tb_ErpRolePermission on top of BaseDataOperate. It overrides TableName,
 * ObjModel and TableFieldNameString. Its Add, Delete, Update and GetModel forward to the base
 * methods, using Model_ErpRolePermission and the ID column. GetRolePermissionDataTable is
 * separate: it reads all rows with a fixed column list in ascending ID order.
 */
using System.Data;
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据表tb_ErpRolePermission的数据访问层
    /// </summary>
    public class DAL_ErpRolePermission : BaseDataOperate
    {
        /// <summary>
        /// 存储操作的表名
        /// </summary>
        private string _tableName = "tb_ErpRolePermission";
        /// <summary>
        /// 实现基类虚属性操作指定表名
        /// </summary>
        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }


        #region 构造函数

        public override object ObjModel
        {
            // CurrentModel builds a new empty Model_ErpRolePermission on every read, so ObjModel
            // never returns the same instance twice.
            get { return CurrentModel; }
        }
        public Model_ErpRolePermission CurrentModel
        {
            get
            {
                return new Model_ErpRolePermission();
            }
        }
        /// <summary>
        /// 存储表字段列表
        /// </summary>
        private string _tableFieldNameString = "";
        /// <summary>
        /// 表字段列表
        /// </summary>
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public DAL_ErpRolePermission()
        {
            TableFieldNameString = "";
        }

        #endregion

        #region 增、删、改操作

        /// <summary>
        /// A one-argument call Add(model) binds here rather than to the overload with a default,
        /// because C# prefers the candidate that needs no defaulted arguments. Both overloads pass
        /// ID as the column to leave out.
        /// </summary>
        public bool Add(Model_ErpRolePermission model)
        {
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增(指定不添加的列)
        /// </summary>
        /// <param name="model">实体模型</param>
        /// <param name="overlookFieldList">不添加的字段(多个字段是用英文状态下的半角逗号隔开)</param>
        /// <returns></returns>
        public bool Add(Model_ErpRolePermission model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">实体模型</param>
        public bool Delete(Model_ErpRolePermission model)
        {
            // Deletes by model.ID alone, and the model's other fields are ignored.
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">实体模型</param>
        public bool Update(Model_ErpRolePermission model)
        {
            // Updates the row whose ID equals model.ID and leaves the ID column out of the changed
            // fields. As with Add, a one-argument call binds here.
            return base.Update(model, "ID", "=", "ID");
        }

        /// <summary>
        /// 更新数据(指定条件与指定不更新的列)
        /// </summary>
        /// <param name="model">实体模型</param>
        /// <param name="filterFieldName">过滤字段名</param>
        /// <param name="operators">运算符：=,>,<,>=,<=,!=,<>,in等</param>
        /// <param name="overlookFieldList">不更新的字段</param>
        public bool Update(Model_ErpRolePermission model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 单表查询

        /// <summary>
        /// 根据ID号获取指定实体
        /// </summary>
        public Model_ErpRolePermission GetModel(int ID)
        {
            // The base class converts the row with DataRowToModelObject, and the as cast gives
            // null when the result is not a Model_ErpRolePermission.
            return DataRowToModel(GetDataRow(ID));
        }

        /// <summary>
        /// 根据DataRow数据行转换为实体对象
        /// </summary>
        public Model_ErpRolePermission DataRowToModel(DataRow row)
        {
            return DataRowToModelObject(row) as Model_ErpRolePermission;
        }

        #endregion

        /// <summary>
        /// 获取角色权限表中的所有角色名称数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetRolePermissionDataTable()
        {
            // Returns every role row with no filter, in ascending ID order.
            string sql = @"SELECT [ID],[Rp_Type],[Rp_RoleName],[Rp_RoleMark],[Rp_PermissionValue],[Rp_Description],[Rp_CreateDatetime],[Rp_CreateName],[Rp_UpdateDatetime],[Rp_UpdateName],[Rp_DividedShop] FROM [tb_ErpRolePermission] order by id asc ";

            DataSet ds = SQLHelper.Query(sql);
            return ds.Tables[0];
        }
    }
}
