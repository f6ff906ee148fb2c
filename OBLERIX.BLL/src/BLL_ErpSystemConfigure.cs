/*
 * Stores and reads system configuration records keyed by Sconfig_Code, holding each setting as
 * text in Sconfig_Value. The process-monitor setting is built from "name_value" strings into a
 * one-row table of bool columns, saved as JSON, and parsed back into a DataTable when read. The
 * App interface setting is an object with AppUrlPath and AppEnId, serialized with Newtonsoft.Json
 * and read back into ModelAPPInterface. Both writers look the record up first, then update it when
 * its ID is positive and add it otherwise. The remaining methods pass their arguments straight to
 * the data layer or to the shared hashtable editor.
 */
using System;
using System.Data;
using System.Dynamic;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;
using System.Collections;
using Json;
namespace OBLERIX.BLL
{
    /// <summary>
    /// ErpSystemConfigure
    /// </summary>
    public class BLL_ErpSystemConfigure : BaseBLL_ErpSystemConfigure
    {

        public BLL_ErpSystemConfigure()
        { }
        /// <summary>
        /// 获取精确流程的监控接口设置
        /// </summary>
        /// <returns></returns>
        public DataTable GetProcessMonitorInterfaceManagement()
        {
            var model = GetModel("Sconfig_Code", "ProcessMonitorInterfaceManagement");
            // A record with ID 0, or a blank value, means the setting was never saved, so an empty
            // table with no columns is returned.
            if (model.ID > 0 && !string.IsNullOrEmpty(model.Sconfig_Value.Trim()))
            {
                return new JsontoDataTable().toObject(model.Sconfig_Value.Trim());

            }
            else
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// 更新精确流程的监控接口设置
        /// </summary>
        /// <param name="mlist"></param>
        /// <returns></returns>
        public Boolean UpdateProcessMonitorInterfaceManagement(List<string> mlist)
        {
            DataTable dt = new DataTable();
            // Each entry must look like "name_value", and the text before the first underscore
            // becomes a bool column; a repeated name makes Columns.Add throw.
            for (int i = 0; i < mlist.Count; i++)
            {
                string[] ll = mlist[i].Trim().Split('_');
                dt.Columns.Add(ll[0].Trim(), typeof(bool));
            }
            // All columns are added before NewRow, because the row takes the table's schema at
            // that moment; this is why the entries are split twice.
            DataRow dr = dt.NewRow();
            for (int i = 0; i < mlist.Count; i++)
            {
                string[] ll = mlist[i].Trim().Split('_');
                // The text after the underscore is stored into a bool column, so it must convert
                // to true or false. For example, ["Audit_true","Print_false"] gives one row with
                // Audit=true and Print=false.
                dr[ll[0].Trim()] = ll[1].Trim();
            }
            dt.Rows.Add(dr);

            // Every descriptive field is rewritten on each save, whether or not the record already
            // exists.
            var model = GetModel("Sconfig_Code", "ProcessMonitorInterfaceManagement");
            model.Sconfig_Code = "ProcessMonitorInterfaceManagement";
            model.Sconfig_Value = new JsontoDataTable().toJson(dt);
            model.Sconfig_IsEnabled = true;
            model.Sconfig_Name = "流程把控的界面设置";
            model.Sconfig_Order = 0;
            model.Sconfig_Remark = "流程把控的界面设置";
            model.Sconfig_Type = "";
            // An ID of 0 means no stored record was found, so the record is inserted instead of
            // updated.
            if (model.ID > 0)
            {
                return dal.Update(model);
            }
            else
            {
                return dal.Add(model);
            }
        }


        public int UpdateErpSystemConfigure(string StrWhere, string Sconfig_Code)
        {
            return this.dal.UpdateErpSystemConfigure(StrWhere, Sconfig_Code);
        }
        public Model_ErpSystemConfigure GetModel(string Sconfig_Code)
        {
            return GetModel("Sconfig_Code", Sconfig_Code);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetSystemConfigure(string ShowColumnName, string Sconfig_Code)
        {
            return this.dal.GetSystemConfigure(ShowColumnName, Sconfig_Code);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetSystemConfigureCustom(string ShowColumnName, string StrWhere)
        {
            return this.dal.GetSystemConfigureCustom(ShowColumnName, StrWhere);
        }

        public int UpdateToErpSystemConfigure(Hashtable htData)
        {
            return this.dal.UpdateToErpSystemConfigure(htData);
        }

        /// <summary>
        /// 修改系统设置(htdata:Value 等,htwhere:Code 等,键不带 Sconfig_ 前缀),ReturnFlag 为是否修改成功
        /// </summary>
        public Hashtable EditToErpSystemConfigure(Hashtable htData)
        {
            return Common.BLL_HashtableEdit.Edit(TableName, htData, "Sconfig");
        }

        internal Model_ErpSystemConfigure GetModelByEntity(string filterFieldName, string filterValue)
        {
            // Fetches the record through the data layer's generic lookup on one field and value,
            // then casts the result to the configuration model.
            return (Model_ErpSystemConfigure)dal.GetModelObjectByEntity<Model_ErpSystemConfigure>(filterFieldName, filterValue);
        }
        /// <summary>
        /// 更新APP接口设置
        /// </summary>
        /// <param name="webUrl">接口地址</param>
        /// <param name="eid">企业编号</param>
        /// <returns>true/false</returns>
        public Boolean UpdateAPPInterface(string webUrl, string eid)
        {
            // Using an ExpandoObject means the stored JSON holds exactly two properties,
            // AppUrlPath and AppEnId.
            dynamic modelJson = new ExpandoObject();
            modelJson.AppUrlPath = webUrl;
            modelJson.AppEnId = eid;
            var model = (Model_ErpSystemConfigure)dal.GetModelObject("Sconfig_Code", "AppInterface");
            // When the record is missing or has no ID, a new one is built with default fields and
            // a creation time. An existing record keeps its fields, and only its value changes.
            if (model == null || model.ID <= 0)
            {
                model = new Model_ErpSystemConfigure
                {
                    Sconfig_Code = "AppInterface",
                    Sconfig_Name = "App接口配置",
                    Sconfig_IsEnabled = true,
                    Sconfig_Remark = "App接口配置",
                    Sconfig_Order = 1,
                    Sconfig_Type = "System",
                    Sconfig_CreateDatetime = DateTime.Now
                };
            }
            model.Sconfig_Value = Newtonsoft.Json.JsonConvert.SerializeObject(modelJson);
            if (model.ID > 0)
            {
                return dal.Update(model);
            }
            else
            {
                return dal.Add(model);
            }
        }
        /// <summary>
        /// 获取App接口设置
        /// </summary>
        /// <returns></returns>
        public ModelAPPInterface GetModelAPPInterface()
        {
            ModelAPPInterface model = new ModelAPPInterface();
            Model_ErpSystemConfigure model2 = (Model_ErpSystemConfigure)dal.GetModelObject("Sconfig_Code", "AppInterface");
            try
            {
                // A value one character long or shorter is not parsed. A null value or a parse
                // failure is caught, and the default ModelAPPInterface is returned.
                if (model2 != null && model2.Sconfig_Value.Length > 1)
                {
                    model = (ModelAPPInterface)Newtonsoft.Json.JsonConvert.DeserializeObject(model2.Sconfig_Value, typeof(ModelAPPInterface));
                }
            }
            catch
            {
            }
            return model;
        }
    }
}
