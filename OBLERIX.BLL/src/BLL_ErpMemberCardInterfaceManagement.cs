/*
 * Reads a member's interface switches. The setting row is found by member number, and its JSON
 * text is parsed into a table whose first row gives one true-or-false flag per column. A fixed
 * default set is used when no row exists, and either way the flags travel as the Data of a
 * successful Result.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using Newtonsoft.Json;
using System.Data;
using System.Dynamic;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardInterfaceManagement : BaseBLL_ErpMemberCardInterfaceManagement
    {
        #region ======构造函数======

        /// <summary>
        /// 构造函数
        /// </summary>
        public BLL_ErpMemberCardInterfaceManagement()
        {
        }

        #endregion

        /// <summary>
        /// Fetches one row matched on the given field and value, cast to the interface setting
        /// model.
        /// </summary>
        internal Model_ErpMemberCardInterfaceManagement GetModelByEntity(string filterFieldName, string filterValue)
        {
            return (Model_ErpMemberCardInterfaceManagement)dal.GetModelObjectByEntity<Model_ErpMemberCardInterfaceManagement>(filterFieldName, filterValue);
        }

        public Result GetMemberInterfaceManagement(string memberNumber)
        {
            dynamic dymanic = new ExpandoObject();

            var moduleModel = GetModel("Mcim_Number", memberNumber);
            if (moduleModel.ID > 0)
            {
                var dt = new Json.JsontoDataTable().toObject(moduleModel.Mcim_InterfaceName);
                Dictionary<string, bool> dict = new Dictionary<string, bool>();
                foreach (DataColumn column in dt.Columns)
                {
                    // Trimmed column names become the keys, so two names that are equal after
                    // trimming make Add throw.
                    dict.Add(column.ColumnName.Trim(), Convert.ToBoolean(dt.Rows[0][column.ColumnName]));
                }
                dymanic = dict;
            }
            else
            {
                // Without a stored row, only Points is switched on.
                dymanic.Points = true;
                dymanic.StoredValue = false;
                dymanic.BackCash = false;
                dymanic.Service = false;
                dymanic.NewTaken = false;
            }
            return new Result<object>() { Data = dymanic, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
