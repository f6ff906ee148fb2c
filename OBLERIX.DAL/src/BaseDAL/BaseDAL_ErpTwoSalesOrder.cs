/*
 * Ties the tb_ErpTwoSalesOrder table and Model_ErpTwoSalesOrder to the shared BaseDataOperate
 * operations. Typed Add, Update and Delete wrappers forward to the base class with "ID" as the
 * default field arguments, and GetModel reads a row by ID and narrows the base conversion result
 * with an as cast.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    /// <summary>
    /// 数据访问类:tb_ErpTwoSalesOrder
    /// </summary>
    public class BaseDAL_ErpTwoSalesOrder : BaseDataOperate
    {
        /// <summary>
        /// Starting table name; the public TableName setter can replace it.
        /// </summary>
        private string _tableName = "tb_ErpTwoSalesOrder";
        private string _tableFieldNameString = "";
        /// <summary>
        /// Sets the empty field-list string through the overridden setter, as the initializer
        /// already did.
        /// </summary>
        public BaseDAL_ErpTwoSalesOrder()
        {
            this.TableFieldNameString = "";
        }

        public override string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        /// <summary>
        /// Hands out a new Model_ErpTwoSalesOrder on each read via CurrentModel.
        /// </summary>
        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpTwoSalesOrder CurrentModel
        {
            get
            {
                return new Model_ErpTwoSalesOrder();
            }
        }
        public override string TableFieldNameString
        {
            get
            {
                return _tableFieldNameString;
            }
            set
            {
                _tableFieldNameString = value;
            }
        }

        public bool Add(Model_ErpTwoSalesOrder model)
        {
            // Binds to this class's two-argument Add, passing "ID" as the overlook list.
            return this.Add(model, "ID");
        }

        public bool Add(Model_ErpTwoSalesOrder model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(Model_ErpTwoSalesOrder model)
        {
            // Only model.ID is used; a null model throws NullReferenceException.
            return base.Delete(model.ID);
        }
        public bool Update(Model_ErpTwoSalesOrder model)
        {
            // Passes ID as filter field and overlook list with "=" as operator.
            return this.Update(model, "ID", "=", "ID");
        }
        public bool Update(Model_ErpTwoSalesOrder model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        public Model_ErpTwoSalesOrder GetModel(int ID)
        {
            // Reads the row by ID through the base class and converts it with the typed method
            // below.
            DataRow row = this.GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        public Model_ErpTwoSalesOrder DataRowToModel(DataRow row)
        {
            // Returns null for a null or mismatched base conversion result.
            return this.DataRowToModelObject(row) as Model_ErpTwoSalesOrder;
        }
    }
}
