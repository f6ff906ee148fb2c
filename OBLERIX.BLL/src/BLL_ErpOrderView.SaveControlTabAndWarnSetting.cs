/*
 * Saves satisfaction-survey answers for one order and reads the process-monitoring warning
 * settings. SaveControlTabInfo acts only when the type is "2": it maps the button name to a survey
 * type number, fills each answer with order, survey-set and creator data, and builds insert or
 * update commands that run together in one transaction. GetProcessMonitoringWarnSetting reads the
 * enabled warning settings, then reads a separate management setting whose JSON can switch
 * individual monitors off, and returns one dynamic object per monitor still on.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="Ord_Number"></param>
        /// <param name="Ordv_ViceNumber"></param>
        /// <param name="type"></param>
        /// <param name="btnType"></param>
        /// <param name="list"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public object SaveControlTabInfo(string Ord_Number, string Ordv_ViceNumber, string type, string btnType, List<OBLERIX.Model.Model_ErpSatisfactionSurvey> list, string userId)
        {
            string OrdId = "";
            string numbers = "";
            if (!string.IsNullOrEmpty(Ord_Number))
            {
                OrdId = Ord_Number.Trim();
            }
            if (!string.IsNullOrEmpty(Ordv_ViceNumber))
            {
                numbers = Ordv_ViceNumber.Trim();
            }
            // The type defaults to "1" when none is given, and in that case nothing is saved.
            string typeCode = "1";
            if (!string.IsNullOrEmpty(type))
            {
                typeCode = type.ToString().Trim();
            }
            string name = "OrderPerson";
            try
            {
                if (typeCode == "2")
                {
                    BLL_ErpOrder pobll = new BLL_ErpOrder();
                    BLL_ErpSatisfactionSurvey pbll = new BLL_ErpSatisfactionSurvey();
                    List<OBLERIX.Helper.CommandInfo> pcommand = new List<Helper.CommandInfo>();
                    OBLERIX.Model.Model_ErpSatisfactionSurvey p = null;
                    name = btnType.Trim();
                    DateTime dt = SDateTime.Now;
                    int surveyType = 0;
                    // Button names map to survey types 0 to 7. An unknown name keeps 0, the same
                    // value as "OrderPerson".
                    switch (name)
                    {
                        case "OrderPerson":
                            surveyType = 0;
                            break;
                        case "SelectedClothing":
                            surveyType = 1;
                            break;
                        case "Photograph":
                            surveyType = 2;
                            break;
                        case "SelectionFilm":
                            surveyType = 3;
                            break;
                        case "LookDesign":
                            surveyType = 4;
                            break;
                        case "Pickup":
                            surveyType = 5;
                            break;
                        case "Service":
                            surveyType = 6;
                            break;
                        case "Other":
                            surveyType = 7;
                            break;
                        default:
                            break;
                    }
                    foreach (var surveyItem in list)
                    {
                        int returningMattersSetId = Convert.ToInt32(surveyItem.Sfs_ReturningMattersSetID);
                        // Looks up the returning-matters set row for this answer to get its survey
                        // set ID. Answers with no matching row are skipped and produce no command.
                        DataTable dt2 = pobll.GetView_Custom("tb_ErpSatisfactionReturningMattersSet", "ID= '" + returningMattersSetId + "'", "", "Sfrms_SurveySetID", -1, "").Tables[0];
                        if (dt2.Rows.Count > 0)
                        {
                            p = surveyItem;
                            surveyItem.Sfs_OrderNumber = Ord_Number;
                            surveyItem.Sfs_Type = surveyType;
                            surveyItem.Sfs_SurveySetID = Convert.ToInt32(dt2.Rows[0]["Sfrms_SurveySetID"]);
                            // The count is reset to 0 here, so an update below always writes 1
                            // after the increment, whatever count was stored before.
                            surveyItem.Sfs_SurveyCount = 0;
                            surveyItem.Sfs_CreateName = userId;
                            surveyItem.Sfs_CreateTime = System.DateTime.Now;
                            // "Other" and "OrderPerson" answers belong to the main order only and
                            // get an empty deputy number. Every other button stores the vice order
                            // number.
                            switch (name)
                            {
                                case "Other":
                                case "OrderPerson":
                                    p.Sfs_OrderNumberDeputy = "";
                                    break;
                                default:
                                    p.Sfs_OrderNumberDeputy = Ordv_ViceNumber;
                                    break;
                            }
                            // An ID of 0 marks an answer not yet stored, so it gets an insert
                            // command. Any other ID gets an update keyed on ID.
                            if (p.ID == 0)
                            {
                                pcommand.Add(pbll.GetAddCommandInfo(p, "ID"));
                            }
                            else
                            {
                                p.Sfs_SurveyCount++;
                                p.Sfs_UpdateTime = dt;
                                p.Sfs_UpdateName = "";
                                pcommand.Add(pbll.GetUpdateCommandInfo(p, "ID", "=", "ID", null));
                            }
                        }
                    }
                    // All inserts and updates collected above run in a single transaction call.
                    BaseBllOperate.ExecuteSqlTran(pcommand);
                }
            }
            catch
            {
            }
            // The same success text is returned whether or not the type-2 branch ran.
            return "保存成功";
        }

        #region 过程监控

        /// <summary>
        /// This single static instance is shared by all callers of the static settings method.
        /// </summary>
        private static BLL_ErpOrder orbll = new BLL_ErpOrder();
        /// <summary>
        /// 获取过程监控预警时间设置项
        /// </summary>
        /// <returns></returns>
        public static List<Object> GetProcessMonitoringWarnSetting()
        {
            // Only enabled rows with these twelve monitor codes are read, ordered by ID, so the
            // returned list follows that order.
            string sql = @"select  * from tb_ErpSystemConfigure where Sconfig_Code in ('ProcessMonitor_NoShot' , 'ProcessMonitor_NoShotIn' , 'ProcessMonitor_NoRepair', 
                            'ProcessMonitor_NoSelected', 'ProcessMonitor_NoSelected2', 'ProcessMonitor_NoDesign' , 'ProcessMonitor_NoLook', 'ProcessMonitor_NoSend',
                             'ProcessMonitor_NoBack', 'ProcessMonitor_NoPickup', 'ProcessMonitor_NoSend2', 'ProcessMonitor_NoPickup2') and Sconfig_IsEnabled=1 order by ID
                            ";
            DataTable dt = orbll.GetView_Custom(sql).Tables[0];
            //处理过程监管接口的设置
            sql = @"select  top 1 [ID],[Sconfig_Code],[Sconfig_Name],[Sconfig_Value],[Sconfig_IsEnabled],[Sconfig_Remark],[Sconfig_Type],[Sconfig_Order],[Sconfig_CreateDatetime],[Sconfig_CreateName] 
                    from tb_ErpSystemConfigure  where 1=1 and Sconfig_Code='ProcessMonitorInterfaceManagement'";
            // The management row holds a JSON value that turns individual monitors on or off.
            DataTable processMonitorManagementDt = orbll.GetView_Custom(sql).Tables[0];
            IDictionary<string, string> processMonitorManagementDic = new Dictionary<string, string>();
            JArray proMonitorJArray = null;
            try
            {
                // Uses the value of the first row, or an empty string when there is no row. An
                // empty string leaves the dictionary empty, so every monitor is kept.
                string processMonitorManagementStr = processMonitorManagementDt.Rows.Count > 0
                    ? processMonitorManagementDt.Rows[0]["Sconfig_Value"].ToString()
                    : "";
                if (!string.IsNullOrEmpty(processMonitorManagementStr))
                {
                    // The first character of the stored value is dropped before the rest is parsed
                    // as a JSON array. Only the properties of the array's first object become
                    // dictionary entries.
                    proMonitorJArray = (JArray)JsonConvert.DeserializeObject(processMonitorManagementStr.Substring(1));
                    if (proMonitorJArray.Count > 0)
                    {
                        JObject proMonitorJObject = (JObject)proMonitorJArray[0];
                        foreach (var keyValue in proMonitorJObject)
                        {
                            processMonitorManagementDic.Add(keyValue.Key, (keyValue.Value).ToString());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            //返回设置数据
            List<object> erWarningSettingList = new List<object>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string code = dt.Rows[i]["Sconfig_Code"].ToString();
                //若配置管理中关闭了该项则跳过
                var tmpCode = code.Split('_')[1];
                // A monitor is skipped only when its key is present and its value converts to
                // false. Absent keys keep the monitor.
                if (processMonitorManagementDic.ContainsKey(tmpCode) && !Convert.ToBoolean(processMonitorManagementDic[tmpCode]))
                {
                    continue;
                }
                dynamic d = new System.Dynamic.ExpandoObject();
                // The type is the second underscore-separated part of the setting name, so the
                // name needs at least one underscore.
                d.Type = dt.Rows[i]["Sconfig_Name"].ToString().Split('_')[1];
                d.Day = dt.Rows[i]["Sconfig_Value"].ToString();
                // Each "几" in the remark is replaced by the day value, and then the second
                // underscore-separated part is kept. For example, with Day "3", every "几" becomes
                // "3" before the split.
                d.Remark = dt.Rows[i]["Sconfig_Remark"].ToString().Replace("几", d.Day).ToString().Split('_')[1];
                erWarningSettingList.Add(d);
            }
            return erWarningSettingList;
        }
        #endregion
    }
}
