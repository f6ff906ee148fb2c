/*
 * Turns flat category lists into nested trees, and saves one customer communication record. For
 * the tree, a top level is picked by code length and each node's children are found by code
 * prefix, recursively. SaveTraceData first runs CheckTraceData, then reads the form values. It
 * queues up to three commands: a customer group reminder update, closing the earliest matching
 * open service task, and inserting a track record. All queued commands then run in a single
 * ExecuteSqlTran call. GetPhotographyDataListByOrderNumber hands the order number straight to the
 * data layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
using System.Data;
using OBLERIX.Command;
using OBLERIX.Helper;
using System.Data.SqlClient;
using OBLERIX.WinAPI;
using System.Web.Script.Serialization;
using System.Dynamic;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 拍照派单表
    /// </summary>
    public partial class BLL_ErpOrdersPhotography : BaseBLL_ErpOrdersPhotography
    {
        /// <summary>
        /// 把分类数据转换成树列表型数据
        /// (用于即时开单界面)
        /// </summary>
        /// <param name="categoryList"></param>
        /// <param name="classCode"></param>
        /// <returns></returns>
        private List<object> GetCategoryListByJsonList(List<Model_ErpSystemCategory> categoryList, string classCode)
        {
            List<object> list = new List<object>();
            // Only the length of classCode is compared, not its content, so "00001" selects every
            // five-character code as a top-level node whatever its prefix.
            List<Model_ErpSystemCategory> selectCategoryList = categoryList.FindAll(mod => mod.Sc_ClassCode.Length == classCode.Length);

            list = GetCategoryListByJsonList(selectCategoryList, categoryList);

            return list;
        }

        /// <summary>
        /// 把分类数据转换成树列表型数据
        /// (用于即时开单界面)
        /// </summary>
        /// <param name="selectCategoryList">要显示的数据(顶级数据)</param>
        /// <param name="allCategoryList">所有数据(用于存储子级数据)</param>
        /// <returns></returns>
        private List<dynamic> GetCategoryListByJsonList(List<Model_ErpSystemCategory> selectCategoryList, List<Model_ErpSystemCategory> allCategoryList)
        {
            // A node's children are the codes that start with its code and are exactly five
            // characters longer. For example, "00001" gets "0000100002" but not "000010000200003",
            // which becomes a child of "0000100002" at the next recursion level. Recursion stops
            // when no such codes exist, and an empty input list yields an empty list.
            List<dynamic> showList = new List<dynamic>();//新建一个要返回的数据集合
            dynamic temp;//声明动态参数(用于装添要返回的数据)
            List<dynamic> tempList;

            //遍历顶级数据
            foreach (Model_ErpSystemCategory mod in selectCategoryList)
            {
                //添加要显示的商品分类数据
                temp = new ExpandoObject();//新建一个动态类型数据
                // Each node is an ExpandoObject with CategoryName, CategoryCode, ID and ChildList,
                // read dynamically by the caller.
                temp.CategoryName = mod.Sc_ClassName;
                temp.CategoryCode = mod.Sc_ClassCode;
                temp.ID = mod.ID;

                //找出当前数据的子级数据
                List<Model_ErpSystemCategory> list = allCategoryList.FindAll(dbk => dbk.Sc_ClassCode.StartsWith(mod.Sc_ClassCode) && dbk.Sc_ClassCode.Length == mod.Sc_ClassCode.Length + 5);
                //递归调用：获取子级数据
                tempList = GetCategoryListByJsonList(list, allCategoryList);

                //如果子级数据的数量大于0，则表名此数据存在子级数据，添加一个子级数据列表（如果没有子级数据，则表明此数据是处于最底层的分类）
                if (tempList.Count > 0)
                {
                    // ChildList is set on every node, as an empty list for leaf categories, so
                    // consumers can walk the tree without null checks.
                    temp.ChildList = tempList;
                }
                else
                {
                    //否则，添加一个空集合
                    temp.ChildList = new List<dynamic>();
                }

                //把当前数据添加到要返回的数据集合中
                showList.Add(temp);
            }

            return showList;
        }

        /// <summary> 
        /// 保存沟通信息 
        /// </summary> 
        /// <param name="valueData"></param> 
        /// <returns></returns> 
        public Result SaveTraceData(IDictionary valueData, DateTime sDateTime, string localUserID, string diviShopCode)
        {

            // Validation runs before any read or query; on failure its Result is returned
            // unchanged and nothing is written.
            Result r = CheckTraceData(valueData);
            if (!r.Status)
            {
                return r;
            }

            List<CommandInfo> cmdList = new List<CommandInfo>();
            BLL_ErpClientServiceTask bllService = new BLL_ErpClientServiceTask();
            BLL_ErpCustomersTrackRecord bllTrackRecord = new BLL_ErpCustomersTrackRecord();

            string taskNumber = "";

            // Every key read below must be present with a non-null value, because ToString is
            // called on each one.
            string cusType = valueData["CusType"].ToString();
            string selectNumber = valueData["SelectNumber"].ToString();
            string cusName = valueData["CusName"].ToString();
            string cusNumber = valueData["CusNumber"].ToString();
            string cusId = valueData["CusId"].ToString();
            string groupId = valueData["CusGroupID"].ToString();
            string traceTime = valueData["TraceTime"].ToString();
            string communicateType = valueData["CommunicateType"].ToString();//沟通类型 
            string communicateTypeName = valueData["communicateTypeName"].ToString();
            string specificText = valueData["SpecificText"].ToString();//具体事项 
            string communicateMode = valueData["CommunicateMode"].ToString();//沟通方式 
            string communicateTime = valueData["CommunicateTime"].ToString();//沟通时间 
            string remindTime = valueData["RemindTime"].ToString();
            string remindMsg = valueData["RemindMsg"].ToString();

            // Single quotes are doubled before the values are put into the SQL text.
            string serviceWhere = "Cst_ClientGroupNumber = '" + selectNumber.Replace("'", "''") + "'";
            // Matches unfinished tasks (status 0) for this group with the same task item whose
            // term time is at most 7 days past. A term 3 days ago gives 3 and matches, 10 days ago
            // gives 10 and is excluded, and a future term gives a negative value and matches.
            serviceWhere += " And Cst_TaskItem = '" + specificText.Replace("'", "''") + "' And Cst_CompletionIntStatus = 0 And DATEDIFF(day, Cst_TaskTermTime, GETDATE()) <= 7";

            // Sorting by term time, then ID, makes row 0 the earliest-due matching task.
            DataTable serviceDt = dal.GetViewDataSetByCustomer("select * from tb_ErpClientServiceTask where " + serviceWhere + " order by Cst_TaskTermTime,ID ").Tables[0];
            //修改回访日期 
            if (!string.IsNullOrEmpty(remindTime))
            {
                // The group is looked up by GP_CustomerGroupID equal to SelectNumber, and the
                // update is keyed on its ID.
                BLL_ErpCustomerGroup bllGroup = new BLL_ErpCustomerGroup();
                Model_ErpCustomerGroup mod_group = bllGroup.GetModel("GP_CustomerGroupID", selectNumber);
                // Convert.ToDateTime throws on text it cannot parse, so a bad RemindTime raises an
                // exception before anything is saved.
                mod_group.GP_ReminderTime = Convert.ToDateTime(remindTime.Trim());
                mod_group.GP_RemindEvent = specificText.ToString();
                cmdList.Add(bllGroup.GetUpdateCommandInfo(mod_group, "ID", "=", "ID"));
            }
            // Only the first matching task is closed. Its Cst_Number links the new track record to
            // it; with no match, taskNumber stays empty.
            if (serviceDt.Rows.Count > 0)
            {
                Model_ErpClientServiceTask mod_service = bllService.DataRowToModel(serviceDt.Rows[0]);
                // The task is marked complete (1, "OK") by the current user at sDateTime, with the
                // reminder message as its completion remark.
                mod_service.Cst_CompletionIntStatus = 1;
                mod_service.Cst_CompletionStatus = "OK";
                mod_service.Cst_CompletionTime = sDateTime;
                mod_service.Cst_CompletionPerson = localUserID;
                mod_service.Cst_CompletionRemark = remindMsg;
                mod_service.Cst_UpdateDateTime = sDateTime;
                mod_service.Cst_UpdateName = localUserID;
                cmdList.Add(bllService.GetUpdateCommandInfo(mod_service, "ID", "=", "ID"));

                taskNumber = mod_service.Cst_Number;
            }

            // The track record is always inserted, whether or not a task or reminder was updated.
            Model_ErpCustomersTrackRecord mod_TrackRecord = new Model_ErpCustomersTrackRecord();
            mod_TrackRecord.TR_DividedShop = diviShopCode;
            mod_TrackRecord.TR_CustomerGroupID = selectNumber;
            mod_TrackRecord.TR_CustomerID = cusId;
            mod_TrackRecord.TR_TracePersonID = localUserID;
            mod_TrackRecord.TR_TraceDateTime = Convert.ToDateTime(traceTime.Trim());
            mod_TrackRecord.TR_TraceWay = communicateMode.ToString();
            // Communication length is optional, but when given it must be integer text, or
            // Convert.ToInt32 throws.
            if (communicateTime.Trim() != "")
            {
                mod_TrackRecord.TR_TraceTimeLength = Convert.ToInt32(communicateTime.Trim());
            }
            mod_TrackRecord.TR_TraceInputTypes = 4;
            mod_TrackRecord.TR_TraceType = communicateTypeName.Trim().ToString();
            mod_TrackRecord.TR_Communicationstatus = "已沟通"; //跟踪状态 
            mod_TrackRecord.TR_Remark = remindMsg.Trim().ToString();
            // An empty RemindTime stores the null-date value from CustomPublicMethod instead of
            // leaving the field unset.
            if (remindTime != "")
            {
                mod_TrackRecord.TR_NextRemindTime = Convert.ToDateTime(remindTime.Trim());
            }
            else
            {
                mod_TrackRecord.TR_NextRemindTime = CustomPublicMethod.GetNullDateTime();
            }
            mod_TrackRecord.TR_SpecificMatters = specificText.Trim().ToString();
            mod_TrackRecord.TR_CreateDateTime = sDateTime;
            mod_TrackRecord.TR_UpdateDateName = localUserID;
            mod_TrackRecord.TR_TaskNumber = taskNumber;

            // The insert is queued last, after the optional group update and task update.
            cmdList.Add(bllTrackRecord.GetAddCommandInfo(mod_TrackRecord, "ID"));

            // Any positive result from ExecuteSqlTran is reported as success, and zero or less as
            // a save failure.
            if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }

            return new Result { Status = false, StatusCode = -1, StatusMsg = "保存失败" };

        }

        /// <summary> 
        /// 检查沟通信息数据 
        /// </summary> 
        /// <param name="valueData"></param> 
        /// <returns></returns> 
        private Result CheckTraceData(IDictionary valueData)
        {

            // Only these six fields are checked here. SelectNumber, CusId, CusNumber and the other
            // values read by SaveTraceData are not checked.
            string cusType = valueData["CusType"].ToString();
            string cusName = valueData["CusName"].ToString();
            string traceTime = valueData["TraceTime"].ToString();
            string communicateType = valueData["CommunicateType"].ToString();//沟通类型 
            string specificText = valueData["SpecificText"].ToString();//具体事项 
            string communicateMode = valueData["CommunicateMode"].ToString();//沟通方式 

            int type = 0;
            // If parsing fails, type stays 0 and passes the range check, so non-numeric text such
            // as "abc" is accepted, while "5" is rejected.
            int.TryParse(cusType, out type);

            // Checks run in this order and only the first failure is returned. CusType must lie in
            // 0 to 3, and the remaining fields must be non-empty.
            if (type < 0 || type > 3)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "数据类型有误！" };
            }
            else if (string.IsNullOrEmpty(cusName))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "客户姓名不能为空！" };
            }
            else if (string.IsNullOrEmpty(traceTime))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "沟通时间不能为空！" };
            }
            else if (string.IsNullOrEmpty(communicateType))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "沟通类型不能为空！" };
            }
            else if (string.IsNullOrEmpty(specificText))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "具体事项不能为空！" };
            }
            else if (string.IsNullOrEmpty(communicateMode))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "沟通方式不能为空！" };
            }

            return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };

        }

        /// <summary>
        /// 读取拍照清单数据
        /// </summary>
        /// <param name="ordNumber"></param>
        /// <returns></returns>
        public DataTable GetPhotographyDataListByOrderNumber(string ordNumber)
        {
            // No filtering or shaping happens here; the data layer's table is returned as is.
            return dal.GetPhotographyDataListByOrderNumber(ordNumber);
        }
    }
}
