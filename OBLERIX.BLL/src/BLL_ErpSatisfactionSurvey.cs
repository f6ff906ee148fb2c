/*
 * Reads and reports customer satisfaction follow-up surveys for orders, working through the
 * data-access object inherited from the base class. Several members pass a filter or ID straight
 * through to that object. The rest build SQL text by joining order numbers, employee IDs and dates
 * after EscapeSql doubles their single quotes. GetIsSurveyComplete checks each follow-up stage: it
 * compares how many ratings an order should receive with how many were recorded, then reports the
 * result, closes the open follow-up task or stamps a date. The two statistics methods count survey
 * rows per employee and rating and shape them into dynamic objects for display.
 */
using System;
using System.Collections.Generic;
using OBLERIX.BLL.Common;
using OBLERIX.Model;
using System.Data;
using System.Linq;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 类名：BLL_ErpSatisfactionSurvey
    /// 描述：满意度调查--Bll层
    /// </summary>
    public class BLL_ErpSatisfactionSurvey : OBLERIX.BLL.BaseBLL.BaseBLL_ErpSatisfactionSurvey
    {
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public BLL_ErpSatisfactionSurvey() { }

        /// <summary>
        /// 查询数据集(视图)
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet Vw_ErpSatisfactionSurvey(string StrWhere)
        {
            // Passes the filter text unchanged to the inherited data-access object; the other
            // wrappers below do the same with their filter or ID.
            return dal.Vw_ErpSatisfactionSurvey(StrWhere);
        }

        /// <summary>
        /// 删除回访设置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteSurveySet(int id)
        {
            return dal.DeleteSurveySet(id);
        }

        /// <summary>
        /// 回访员工
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSatisfactionEmployeeName(string StrWhere)
        {
            return dal.GetSatisfactionEmployeeName(StrWhere);
        }

        /// <summary>
        /// 总满意度统计
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSatisfactionSumCount(string StrWhere)
        {
            return dal.GetSatisfactionSumCount(StrWhere);
        }

        /// <summary>
        /// 总满意度统计
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSatisfactionSumSumOut(string StrWhere)
        {
            return dal.GetSatisfactionSumSumOut(StrWhere);
        }

        /// <summary>
        /// 获取评分名称
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public string GetSatisfactionName(int Value)
        {
            return dal.GetSatisfactionName(Value);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取是否满意度是否回访完成
        /// </summary>
        /// <param name="StrSelectedTab">跟进任务项</param>
        /// <param name="StrOrdNumber">订单编号</param>
        /// <param name="StrViceNumber">辅单号</param>
        /// <param name="StrUserID">当前操作人</param>
        /// <param name="StrClientServiceDateTime">提示后执行的操作</param>
        public static bool GetIsSurveyComplete(EnumPublic.ClientServiceTaskItem StrSelectedTab, string StrOrdNumber, string StrViceNumber, string StrUserID, string SatisfactionModule,ref string StrClientServiceDateTime)
        {
            // BllErpOrder runs the multi-statement query batches, while BllErpClientServiceTask
            // maps and saves the task row.
            BLL_ErpOrder BllErpOrder = new BLL_ErpOrder();
            BLL_ErpClientServiceTask BllErpClientServiceTask = new BLL_ErpClientServiceTask();
            Boolean GetBool = false;

            // Both numbers are quoted into every SQL batch below, so their quotes are doubled
            // first; a null stays null and joins into the text as empty.
            StrOrdNumber = EscapeSql(StrOrdNumber);
            StrViceNumber = EscapeSql(StrViceNumber);

            string StrSql = "";
            // CountID holds how many ratings the stage expects and CountSurveyedID how many rated
            // survey rows exist; both stay 0 for an unmatched stage, and the later comparison then
            // treats it as complete.
            int CountID = 0;
            int CountSurveyedID = 0;
            DataSet ds = new DataSet();
            // dt starts as an empty table so the later dt.Rows.Count checks still work when no
            // query runs or no tables come back.
            DataTable dt = new DataTable();
            DataRow[] dr;
            switch (StrSelectedTab)
            {
                case EnumPublic.ClientServiceTaskItem.满意度回访_接单回访:
                    // Three statements: the earliest open, unexpired 接单回访 task for the order; the
                    // number of enabled type-0 survey items; and the number of type-0 survey rows
                    // already saved for the order. This stage matches on order number only, not
                    // vice number.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '接单回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                             "select Count(Sfss_Name) AS CountID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID " +
                             "Left Join tb_ErpOrdersPerson on OrdPe_OrderNumber = '" + StrOrdNumber + "' Where Sfss_Type = 0 And Sfrms_EnableStatus = 0;" +
                             "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_Type = 0";
                    // GetView_Custom runs the whole semicolon-separated batch in one call.
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    // Counts are read only when tables came back; each count statement is an
                    // aggregate, so its row 0 is expected to exist.
                    if (ds.Tables.Count > 0)
                    {
                        // The results are read by table name: ds holds the task row, and ds1 and
                        // ds2 each hold a single CountID row.
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        CountID = Convert.ToInt32(ds1.Rows[0]["CountID"]);
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_选衣回访:
                    // Follows the 接单回访 pattern but uses type 1 and also filters by vice number.
                    // Expected items count only while the digital order has a clothing name, and
                    // only saved rows with a rating (Sfs_RatingSetID > 0) count as done.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '选衣回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_ViceNumber = '" + StrViceNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                            "select Count(Sfss_Name) AS CountID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet Left Join tb_ErpOrderDigital on Ordv_ViceNumber = '" + StrViceNumber + "' on " +
                            "Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID Where Sfss_Type = 1 And Sfrms_EnableStatus = 0 And Ordv_ClothingName != '';" +
                            "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_OrderNumberDeputy = '" + StrViceNumber + "' And Sfs_Type = 1 And Sfs_RatingSetID > 0;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        CountID = Convert.ToInt32(ds1.Rows[0]["CountID"]);
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_拍照回访:
                    // Here the expected count depends on staffing. The CTE yields one row per
                    // filled staff role on the photography record, each tagged with a module
                    // label. The last statement lists the Sfss_MarkID of every type-2 item so
                    // roles can be matched in memory.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '拍照回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_ViceNumber = '" + StrViceNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                            "with t AS (select Ordpg_Photographer,'Photographer' AS Module from tb_ErpOrdersPhotography Where Ordpg_ViceNumber= '" + StrViceNumber + "' And Ordpg_Photographer != '' UNION ALL " +
                            "select Ordpg_PhotographyAssistant,'PhotographerAssistant' AS Module from tb_ErpOrdersPhotography Where Ordpg_ViceNumber= '" + StrViceNumber + "' And Ordpg_PhotographyAssistant != '' UNION ALL " +
                            "select Ordpg_MakeupArtist,'Makeup' AS Module from tb_ErpOrdersPhotography Where Ordpg_ViceNumber= '" + StrViceNumber + "' And Ordpg_MakeupArtist != '' UNION ALL " +
                            "select Ordpg_MakeupAssistant,'MakeupAssistant' AS Module from tb_ErpOrdersPhotography Where Ordpg_ViceNumber= '" + StrViceNumber + "' And Ordpg_MakeupAssistant != '' UNION ALL " +
                            "select Ordpg_BootDivision,'Boot' AS Module from tb_ErpOrdersPhotography Where Ordpg_ViceNumber= '" + StrViceNumber + "' And Ordpg_BootDivision != '' UNION ALL " +
                            "select Ordpg_BootDivisionAssistant,'BootAssistant' AS Module from tb_ErpOrdersPhotography Where Ordpg_ViceNumber= '" + StrViceNumber + "' And Ordpg_BootDivisionAssistant != '' )" +
                            "select Ordpg_Photographer,Module from t;" +
                            "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_OrderNumberDeputy = '" + StrViceNumber + "' And Sfs_Type = 2 And Sfs_RatingSetID > 0;" +
                            "select Sfss_MarkID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID Where Sfss_Type = 2;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        DataTable ds3 = ds.Tables["ds3"];
                        int countIDds1s3 = 0;
                        // Each filled role adds the number of survey items whose MarkID equals its
                        // label. Example: photographer and makeup artist filled, with three items
                        // marked Photographer and one marked Makeup, gives CountID 4.
                        for (int i = 0; i < ds1.Rows.Count; i++)
                        {
                            dr = ds3.Select("Sfss_MarkID = '" + ds1.Rows[i]["Module"].ToString().Trim() + "'");
                            countIDds1s3 += dr.Length;
                        }
                        CountID = countIDds1s3;
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_选片回访:
                    // Uses the same role-matching scheme as 拍照回访 with type 3; roles come from the
                    // non-empty retoucher and film-selection names on the digital order.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '选片回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_ViceNumber = '" + StrViceNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                             "with t AS (select '初修师' AS Module from tb_ErpOrderDigital Where Ordv_ViceNumber= '" + StrViceNumber + "' And Ordv_EarlyRepairName != '' UNION ALL " +
                             "select '选片师' AS Module from tb_ErpOrderDigital Where Ordv_ViceNumber= '" + StrViceNumber + "' And Ordv_FilmSelectionName != '' UNION ALL " +
                             "select '精修师' AS Module from tb_ErpOrderDigital Where Ordv_ViceNumber= '" + StrViceNumber + "' And Ordv_RefinementName != '')" +
                             "select Module from t;" +
                             "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_OrderNumberDeputy = '" + StrViceNumber + "' And Sfs_Type = 3 And Sfs_RatingSetID > 0;" +
                             "select Sfss_MarkID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID Where Sfss_Type = 3;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        DataTable ds3 = ds.Tables["ds3"];
                        int countIDds1s3 = 0;
                        for (int i = 0; i < ds1.Rows.Count; i++)
                        {
                            dr = ds3.Select("Sfss_MarkID = '" + ds1.Rows[i]["Module"].ToString().Trim() + "'");
                            countIDds1s3 += dr.Length;
                        }
                        CountID = countIDds1s3;
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_看版回访:
                    // Uses the same scheme with type 4; roles come from the designer and
                    // look-designer names.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '看版回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_ViceNumber = '" + StrViceNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                             "with t AS (select '设计师' AS Module from tb_ErpOrderDigital Where Ordv_ViceNumber= '" + StrViceNumber + "' And Ordv_DesignerName != '' UNION ALL " +
                             "select '看设计师' AS Module from tb_ErpOrderDigital Where Ordv_ViceNumber= '" + StrViceNumber + "' And Ordv_LookDesignName != '' )" +
                             "select Module from t;" +
                             "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_OrderNumberDeputy = '" + StrViceNumber + "' And Sfs_Type = 4 And Sfs_RatingSetID > 0;" +
                             "select Sfss_MarkID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID Where Sfss_Type = 4;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        DataTable ds3 = ds.Tables["ds3"];
                        int countIDds1s3 = 0;
                        for (int i = 0; i < ds1.Rows.Count; i++)
                        {
                            dr = ds3.Select("Sfss_MarkID = '" + ds1.Rows[i]["Module"].ToString().Trim() + "'");
                            countIDds1s3 += dr.Length;
                        }
                        CountID = countIDds1s3;
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_取件回访:
                    // Expected count is every type-5 item, with no enable-status filter; the done
                    // count requires both order and vice numbers.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '取件回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_ViceNumber = '" + StrViceNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                             "select Count(Sfss_Name) AS CountID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID Where Sfss_Type = 5;" +
                             "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_OrderNumberDeputy = '" + StrViceNumber + "' And Sfs_Type = 5 And Sfs_RatingSetID > 0;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        CountID = Convert.ToInt32(ds1.Rows[0]["CountID"]);
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_服务回访:
                    // Each non-empty service-person slot on the wedding service record yields a
                    // label. Joining those labels to survey items by Sfss_Name counts the items
                    // expected for the staffed slots.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '服务回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_ViceNumber = '" + StrViceNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                             "with t AS (select '服务人员1' AS Module from tb_ErpWeddingService Where Ws_Serviceman1 != '' And Ws_Number= '" + StrOrdNumber + "' And Ws_ViceNumber = '" + StrViceNumber + "' UNION ALL " +
                             "select '服务人员2' AS Module from tb_ErpWeddingService Where Ws_Serviceman2 != '' And Ws_Number= '" + StrOrdNumber + "' And Ws_ViceNumber = '" + StrViceNumber + "' )" +
                             "select Count(Module) AS CountID from t Left Join tb_ErpSatisfactionSurveySet on Module = Sfss_Name Left Join tb_ErpSatisfactionReturningMattersSet " +
                             "on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID Where Sfss_Name in ('服务人员1','服务人员2');" +
                             "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_OrderNumberDeputy = '" + StrViceNumber + "' And Sfs_Type = 6 And Sfs_RatingSetID > 0;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        CountID = Convert.ToInt32(ds1.Rows[0]["CountID"]);
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                case EnumPublic.ClientServiceTaskItem.满意度回访_其它回访:
                    // The enable-status test sits in the join, and the is-not-null test keeps only
                    // type-7 items that have an enabled matters entry. Like 接单回访, this stage
                    // ignores the vice number.
                    StrSql = "select Top 1 * from tb_ErpClientServiceTask Where Cst_TaskModule = '满意度回访' And Cst_TaskItem = '其它回访' And Cst_OrderNumber = '" + StrOrdNumber + "' And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime >= GetDate() Order By Cst_TaskTermTime;" +
                                  "select Count(Sfss_Name) AS CountID from tb_ErpSatisfactionSurveySet Left Join tb_ErpSatisfactionReturningMattersSet on Sfrms_SurveySetID = tb_ErpSatisfactionSurveySet.ID And Sfrms_EnableStatus = 0 Where Sfss_Type = 7 And tb_ErpSatisfactionReturningMattersSet.ID is not null;" +
                                  "select Count(ID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_OrderNumber = '" + StrOrdNumber + "' And Sfs_Type = 7 And Sfs_RatingSetID > 0;";
                    ds = BllErpOrder.GetView_Custom(StrSql);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables["ds"];
                        DataTable ds1 = ds.Tables["ds1"];
                        DataTable ds2 = ds.Tables["ds2"];
                        CountID = Convert.ToInt32(ds1.Rows[0]["CountID"]);
                        CountSurveyedID = Convert.ToInt32(ds2.Rows[0]["CountID"]);
                    }
                    break;
                default:
                    break;
            }

            // The stage is complete when recorded ratings reach or exceed the expected count. When
            // no tables come back both counts are 0, so 判断 still yields true.
            if (CountID <= CountSurveyedID)
            {
                switch (SatisfactionModule)
                {
                    // Only 判断 makes the method return true; the other modes act on the task and
                    // return false.
                    case "判断":
                        GetBool = true;
                        break;
                    case "调查":
                        if (dt.Rows.Count > 0)
                        {
                            // 调查 closes the open task found by the first statement: it is marked
                            // OK with status 1, given the same time for completion and update, and
                            // saved by ID.
                            OBLERIX.Model.Model_ErpClientServiceTask dtBody = BllErpClientServiceTask.DataRowToModel(dt.Rows[0]);
                            dtBody.Cst_CompletionStatus = "OK";
                            dtBody.Cst_CompletionIntStatus = 1;
                            dtBody.Cst_CompletionTime = SDateTime.Now;
                            dtBody.Cst_CompletionRemark = "";
                            dtBody.Cst_UpdateDateTime = dtBody.Cst_CompletionTime;
                            dtBody.Cst_UpdateName = StrUserID;
                            BllErpClientServiceTask.Update(dtBody, "ID", "=", "ID");
                        }
                        break;
                    case "任务":
                        // 任务 reports today's date through the ref argument only when an open task
                        // exists; otherwise the caller's value is left as it was.
                        if (dt.Rows.Count > 0)
                            StrClientServiceDateTime = SDateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    default:
                        break;
                }
            }
            return GetBool;
        }

        /// <summary>
        /// 满意度调查
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public List<dynamic> GetGetSatisfactionDegree(string startTime, string endTime, string employeeId)
        {
            // Both fragments get the same date-range and employee filters; whereSql goes to the
            // distinct-employee query and strSql to the grouped count query.
            string whereSql = "";
            string strSql = "";
            if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
            {
                whereSql += OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Sfs_CreateTime", EscapeSql(startTime), EscapeSql(endTime), 1, "And");
                strSql += OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Sfs_CreateTime", EscapeSql(startTime), EscapeSql(endTime), 1, "And");
            }
            if (!string.IsNullOrEmpty(employeeId))//查询某员工的满意度调查
            {
                whereSql += " And Sfs_EmployeeID='" + EscapeSql(employeeId) + "'";
                strSql += " And Sfs_EmployeeID='" + EscapeSql(employeeId) + "'";
            }

            DataTable dtEmployee = new DataTable();
            DataTable dtCount = new DataTable();
            // dtEmployee lists each employee ID seen in surveys together with a user name from the
            // user table; dtCount holds one count per rating ID and employee.
            dtEmployee = ((OBLERIX.DAL.BaseDataOperate)dal).GetViewDataSetByCustomer("select distinct Sfs_EmployeeID,User_Name from tb_ErpSatisfactionSurvey Left Join tb_ErpUser on User_EmployeeID = Sfs_EmployeeID " + whereSql).Tables[0];
            dtCount = ((OBLERIX.DAL.BaseDataOperate)dal).GetViewDataSetByCustomer("select Sfs_RatingSetID,Sfs_EmployeeID,Count(Sfs_EmployeeID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_EmployeeID != '' " + strSql + " Group By Sfs_RatingSetID,Sfs_EmployeeID").Tables[0];

            List<dynamic> resultList = new List<dynamic>();
            for (int i = 0; i < dtEmployee.Rows.Count; i++)
            {
                dynamic resultObjL = new System.Dynamic.ExpandoObject();
                // Rows with an empty employee ID are skipped, and when an employeeId is given,
                // every other employee is skipped too.
                if (string.IsNullOrEmpty(dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString()) ||
                    (!string.IsNullOrEmpty(employeeId) && !dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Equals(employeeId))) continue;
                resultObjL.EmployeeID = dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Trim();
                resultObjL.UserName = dtEmployee.Rows[i]["User_Name"].ToString().Trim();

                // Rating IDs 1 to 5 map to five fixed fields, each falling back to zero when no
                // group row exists. Example: counts of 4 for rating 1 and 1 for rating 2 give 非常满意
                // "4", 满意 "1" and zero for the rest.
                DataRow[] dr1 = dtCount.Select("Sfs_RatingSetID = 1 and Sfs_EmployeeID = '" + dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Trim() + "'");
                if (dr1.Length > 0)
                    resultObjL.非常满意 = dr1[0]["CountID"].ToString().Trim();
                else
                    resultObjL.非常满意 = "0";

                DataRow[] dr2 = dtCount.Select("Sfs_RatingSetID = 2 and Sfs_EmployeeID = '" + dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Trim() + "'");
                if (dr2.Length > 0)
                    resultObjL.满意 = dr2[0]["CountID"].ToString().Trim();
                else
                    resultObjL.满意 = "0";

                DataRow[] dr3 = dtCount.Select("Sfs_RatingSetID = 3 and Sfs_EmployeeID = '" + dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Trim() + "'");
                if (dr3.Length > 0)
                    resultObjL.一般 = dr3[0]["CountID"].ToString().Trim();
                else
                    resultObjL.一般 = "0";

                DataRow[] dr4 = dtCount.Select("Sfs_RatingSetID = 4 and Sfs_EmployeeID = '" + dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Trim() + "'");
                if (dr4.Length > 0)
                    resultObjL.不满意 = dr4[0]["CountID"].ToString().Trim();
                else
                    resultObjL.不满意 = "0";

                DataRow[] dr5 = dtCount.Select("Sfs_RatingSetID = 5 and Sfs_EmployeeID = '" + dtEmployee.Rows[i]["Sfs_EmployeeID"].ToString().Trim() + "'");
                if (dr5.Length > 0)
                    resultObjL.非常不满意 = dr5[0]["CountID"].ToString().Trim();
                else
                    resultObjL.非常不满意 = 0;

                // Each kept employee adds one object, in dtEmployee order.
                resultList.Add(resultObjL);
            }
            return resultList;
        }

        /// <summary>
        /// 满意度调查详细
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="employeeId">服务人员ID</param>
        /// <returns></returns>
        public dynamic GetGetSatisfactionDegreeDetail(string startTime, string endTime, string employeeId, string employeeName)
        {
            // Rating definitions come back ordered by ID, highest first; their row positions later
            // serve as the index for the overall rating name.
            DataTable dtRatingSet = ((OBLERIX.DAL.BaseDataOperate)dal).GetViewDataSetByCustomer(" select * from tb_ErpSatisfactionRatingSet order by ID DESC ").Tables[0];
            // startTime and endTime are expected as dates: times are appended so the between test
            // covers whole days, both ends included.
            DataTable dtCount = ((OBLERIX.DAL.BaseDataOperate)dal).GetViewDataSetByCustomer("select Sfs_RatingSetID,Sfs_EmployeeID,Count(Sfs_EmployeeID) AS CountID from tb_ErpSatisfactionSurvey Where Sfs_EmployeeID = '" + EscapeSql(employeeId) + "' And (Sfs_CreateTime between '" + EscapeSql(startTime) + " 00:00:00' and '" + EscapeSql(endTime) + " 23:59:59') Group By Sfs_RatingSetID,Sfs_EmployeeID").Tables[0];

            dynamic resultObjL = new System.Dynamic.ExpandoObject();
            resultObjL.人员ID = employeeId;
            resultObjL.服务人员 = employeeName;

            // Viewing the ExpandoObject as a dictionary lets each rating name from the database
            // become a property; a duplicate name, or one equal to an existing property, makes Add
            // throw.
            IDictionary<string, object> rsInfo = resultObjL;
            float TotalScore = 0;
            int TotalCount = 0;
            for (int j = 0; j < dtRatingSet.Rows.Count; j++)
            {
                DataRow[] dr = dtCount.Select(" Sfs_RatingSetID = '" + dtRatingSet.Rows[j]["ID"] + "' and Sfs_EmployeeID = '" + EscapeSql(employeeId) + "' ");
                if (dr.Length > 0)
                {
                    // The total weights each count by its rating's score. Example: 2 surveys
                    // scored 5 and 1 scored 3 give TotalScore 13 and TotalCount 3.
                    TotalScore = TotalScore + Convert.ToInt32(dr[0]["CountID"]) * Convert.ToSingle(dtRatingSet.Rows[j]["Sfrs_Scores"]);
                    TotalCount = TotalCount + Convert.ToInt32(dr[0]["CountID"]);
                    rsInfo.Add(dtRatingSet.Rows[j]["Sfrs_Name"].ToString(), dr[0]["CountID"].ToString());
                }
                else
                {
                    rsInfo.Add(dtRatingSet.Rows[j]["Sfrs_Name"].ToString(), "0");
                }
            }
            // The average is formatted with one decimal, so 13 over 3 gives 4.3. When no surveys
            // match, TotalCount is 0 and the float division yields NaN.
            resultObjL.总满意度分值 = Convert.ToSingle(TotalScore / TotalCount).ToString("0.0");
            try
            {
                // The rounded average is used as a row position in the descending rating list; for
                // example, 4.33 rounds to 4, the fifth row. An index outside the list, or NaN
                // failing the conversion, falls to the catch and leaves the name empty.
                resultObjL.总满意度 = dtRatingSet.Rows[Convert.ToInt32(TotalScore / TotalCount)]["Sfrs_Name"].ToString();
            }
            catch
            {
                resultObjL.总满意度 = "";
            }
            // Applies the same employee and whole-day filter as dtCount, this time to the detail
            // rows.
            var where = " Where Sfs_EmployeeID='" + EscapeSql(employeeId) + "' And  (Sfs_CreateTime between '" + EscapeSql(startTime) + " 00:00:00' and '" + EscapeSql(endTime) + " 23:59:59')";
            // Each survey row is joined to its survey item, matters entry, rating and customer
            // data. Columns are renamed to display headers, and a missing score shows as 0.
            var strsql = "SELECT Sfs_OrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Sfs_EmployeeID AS 调查对象,Sfss_Name AS 回访对象,Sfrms_Contents AS 回访事项,Sfrs_Name AS 满意度,isnull(Sfrs_Scores, 0) AS 满意分值,Sfs_Remark AS 备注,Sfs_CreateName AS 回访人,Sfs_CreateTime AS 回访时间 "
               + " FROM tb_ErpSatisfactionSurvey left join tb_ErpSatisfactionSurveySet on Sfs_SurveySetID = tb_ErpSatisfactionSurveySet.ID left join tb_ErpSatisfactionReturningMattersSet on tb_ErpSatisfactionReturningMattersSet.ID = Sfs_ReturningMattersSetID "
               + "left join tb_ErpSatisfactionRatingSet on Sfs_RatingSetID = tb_ErpSatisfactionRatingSet.ID Left Join tempTB_AggregationCustomer on GP_OrderNumber = Sfs_OrderNumber " + where;
            // The detail table is attached as List next to the summary fields.
            resultObjL.List = ((OBLERIX.DAL.BaseDataOperate)dal).GetViewDataSetByCustomer(strsql).Tables[0];

            return resultObjL;
        }
        #endregion
    }
}
