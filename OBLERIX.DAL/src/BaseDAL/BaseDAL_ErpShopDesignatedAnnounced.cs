/*
 * Gives typed access to tb_ErpShopDesignatedAnnounced through BaseDataOperate. The overrides
 * supply the table name and a model instance, and typed wrappers fix "ID" arguments before
 * delegating to base members. GetModelByIDCode adds a lookup by the Announced_announcement column
 * through the base's custom-query call.
 */
using System;
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
using System.Linq;
using OBLERIX.Helper;

namespace OBLERIX.DAL.BaseDAL
{
    public class BaseDAL_ErpShopDesignatedAnnounced : BaseDataOperate
    {

        /// <summary>
        /// 车间专人通知 
        /// </summary>
        private string _tableName = "tb_ErpShopDesignatedAnnounced";
        /// <summary>
        /// The _tableName initializer runs before the base constructor, so TableName is valid
        /// during base construction.
        /// </summary>
        public BaseDAL_ErpShopDesignatedAnnounced()
        {
            this.TableFieldNameString = "";

        }

        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public override object ObjModel
        {
            get
            {
                return CurrentModel;
            }
        }
        public Model_ErpShopDesignatedAnnounced CurrentModel
        {
            get
            {
                return new Model_ErpShopDesignatedAnnounced();
            }
        }

        private string _tableFieldNameString = "";

        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

            
        #region OverrideMethod 方法重写区
		public bool Add(Model.Model_ErpShopDesignatedAnnounced  model)
        {
            return Add(model, "ID");
        }
        public bool Add(Model.Model_ErpShopDesignatedAnnounced model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }
        public bool Delete(Model.Model_ErpShopDesignatedAnnounced model)
        {
            return this.Delete(model.ID);
        }
        public bool Update(Model.Model_ErpShopDesignatedAnnounced model)
        {
            return Update(model, "ID", "=", "ID");
        }
        /// <summary>
        /// The (object) cast binds to the base's object-typed Update; without it this overload
        /// would match itself and recurse endlessly.
        /// </summary>
        public bool Update(Model.Model_ErpShopDesignatedAnnounced model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return this.Update((object)model, filterFieldName, operators, overlookFieldList);
        }
      
        public new Model_ErpShopDesignatedAnnounced GetModel(int ID)
        {
            DataRow row = GetDataRow(ID);
            return this.DataRowToModel(row);
        }

        /// <summary>
        /// Matches on Announced_announcement, not on ID. Returns the first matching row as a model,
        /// or null when no row matches.
        /// </summary>
        public Model_ErpShopDesignatedAnnounced GetModelByIDCode(string IDCode)
        {
            // A null IDCode becomes an empty string, and each single quote is doubled so the value
            // stays one SQL literal. For example, a'b is sent as 'a''b'.
            string _strSql = "select * from tb_ErpShopDesignatedAnnounced where Announced_announcement='" + (IDCode ?? "").Replace("'", "''") + "'";
            // Only the first table of the returned DataSet is read.
            DataTable dt = GetViewDataSetByCustomer(_strSql).Tables[0];
            if (dt.Rows.Count > 0)
                return this.DataRowToModel(dt.Rows[0]);
            else
                return null;
        }
        #endregion

        #region 通用方法区

        /// <summary>
        /// 将一行数据转成Model模型
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public new Model.Model_ErpShopDesignatedAnnounced DataRowToModel(DataRow row)
        {
            // The as cast yields null instead of throwing when the base returns null or another
            // type.
            return DataRowToModelObject(row) as Model.Model_ErpShopDesignatedAnnounced;
        }
		
		#endregion

    }

}
