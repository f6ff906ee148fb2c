/*
 * Saves, deletes and looks up hospital contact records, taking each request as a dynamic object
 * whose fields are read as strings. Saving checks the required fields and may mark one pending
 * client-service task as complete before inserting the record. Saving and deleting both queue
 * CommandInfo items in a list and pass the whole list to one BaseBllOperate.ExecuteSqlTran call.
 * Searching builds a WHERE term from ID and/or Hcr_Number, loads models through GetModelList and
 * returns them as ExpandoObjects with their dates converted to text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;
using Newtonsoft.Json;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    /// BLL_ErpHospitalContactRecord抽象方法继承方法类
    /// </summary>
    public class BLL_ErpHospitalContactRecord : BaseBLL_ErpHospitalContactRecord
    {
        /// <summary>
        /// 医院联络记录保存
        /// </summary>
        /// <param name="recordDynamic"> {"Hcr_Number":"医院联络记录单号","Hcr_CallTime":"致电时间","Hcr_CallDuration":"致电时长","Hcr_Homeaddress":"住址","Hcr_CallStaff":"致电人","Hcr_CallMode":"致电方式","Hcr_Remarks","备注","Hcr_CreateName":"添加人","Hcr_CreateDatetime":"添加时间"}</param>
        /// <returns></returns>
        public Command.Result SaveHospitalContactRecord(dynamic recordDynamic)
        {
            // The checks run in order and return at the first empty field, so the caller sees only
            // one missing field per call, always with StatusCode -1.
            if(String.IsNullOrEmpty(recordDynamic.Hcr_Number))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "[Hcr_Number]不能为空" };
            }
            if(String.IsNullOrEmpty(recordDynamic.Hcr_CallTime))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "[Hcr_CallTime]不能为空" };
            }
            if(String.IsNullOrEmpty(recordDynamic.Hcr_CallType))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "[Hcr_CallType]不能为空" };
            }
            if(String.IsNullOrEmpty(recordDynamic.Hcr_Homeaddress))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "[Hcr_Homeaddress]不能为空" };
            }
            if(String.IsNullOrEmpty(recordDynamic.Hcr_CallDuration))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "[Hcr_CallDuration]不能为空" };
            }
            string selectTerm = "";
            // The task type is chosen from Hcr_CallType. Only the exact text
            // "预约上门" selects the pre-sale on-site appointment task. Any other value selects the
            // extra follow-up contact-record task.
            if(recordDynamic.Hcr_CallType.Equals("预约上门"))
            {
                // Enum values concatenated into a string give their member names, so the term
                // compares Cst_TaskModule and Cst_TaskItem against those names as text.
                selectTerm = "Cst_TaskModule = '" + EnumPublic.ClientServiceTaskType.售前跟进 + "' And Cst_TaskItem = '" + EnumPublic.ClientServiceTaskItem.售前现场预约 + "'";
            }
            else
            {
                selectTerm = "Cst_TaskModule = '" + EnumPublic.ClientServiceTaskType.额外跟进 + "' And Cst_TaskItem = '" + EnumPublic.ClientServiceTaskItem.联络记录 + "'";
            }

            // The commands go in a fixed order: the optional task update first, then the record
            // insert, and both are passed in one list to ExecuteSqlTran.
            List<CommandInfo> list = new List<CommandInfo>();
            string taskNumber = "";
            // Only one task is closed, the one with the earliest Cst_TaskTermTime among the
            // pending ones of this client (Cst_OrderNumber) matching the module and item. If none
            // matches, the record is still saved with an empty Hcr_TaskNumber.
            DataTable dtTask = dal.GetViewDataSetByCustomer("select top 1 * from tb_ErpClientServiceTask where " + selectTerm + " And Cst_OrderNumber = '" + ((string)recordDynamic.Hcr_Number).Replace("'", "''") + "' And Cst_CompletionIntStatus = 0 Order By Cst_TaskTermTime").Tables[0];
            if(dtTask.Rows.Count > 0)
            {
                // The update below is keyed on the task's ID. Both its completion time and its
                // update time come from Hcr_CreateDatetime rather than Hcr_CallTime.
                Model_ErpClientServiceTask modelTask = new BLL_ErpClientServiceTask().DataRowToModel(dtTask.Rows[0]);
                modelTask.Cst_CompletionIntStatus = 1;
                modelTask.Cst_CompletionStatus = "OK";
                modelTask.Cst_CompletionTime = Convert.ToDateTime(recordDynamic.Hcr_CreateDatetime);
                modelTask.Cst_CompletionPerson = recordDynamic.Hcr_CreateName;
                modelTask.Cst_CompletionRemark = recordDynamic.Hcr_Remarks;
                modelTask.Cst_UpdateDateTime = Convert.ToDateTime(recordDynamic.Hcr_CreateDatetime);
                modelTask.Cst_UpdateName = recordDynamic.Hcr_CreateName;
                list.Add(new BLL_ErpClientServiceTask().GetUpdateCommandInfo(modelTask, "ID", "="));
                // The closed task's number is stored on the new record as Hcr_TaskNumber, which
                // links the contact record to that task.
                taskNumber = modelTask.Cst_Number;
            }


            Model_ErpHospitalContactRecord model = new Model_ErpHospitalContactRecord();
            model.Hcr_DividedShop = recordDynamic.Hcr_DividedShop;
            model.Hcr_Number = recordDynamic.Hcr_Number;
            model.Hcr_TaskNumber = taskNumber;
            model.Hcr_CallTime = Convert.ToDateTime(recordDynamic.Hcr_CallTime);
            // The duration is parsed as an integer and written back as text, so "05" is stored as
            // "5", and a non-numeric value such as "5m" makes Convert.ToInt32 throw a
            // FormatException.
            model.Hcr_CallDuration = Convert.ToInt32(recordDynamic.Hcr_CallDuration).ToString();
            model.Hcr_CallType = recordDynamic.Hcr_CallType;
            model.Hcr_Homeaddress = recordDynamic.Hcr_Homeaddress;
            model.Hcr_CallStaff = recordDynamic.Hcr_CallStaff;
            model.Hcr_Remarks = recordDynamic.Hcr_Remarks;
            model.Hcr_CallMode = recordDynamic.Hcr_CallMode;
            // Hcr_DispatchDoorID is optional. When it is missing or empty it is stored as 0.
            if (!String.IsNullOrEmpty(recordDynamic.Hcr_DispatchDoorID))
            {
                model.Hcr_DispatchDoorID = Convert.ToInt32(recordDynamic.Hcr_DispatchDoorID);
            }
            else
            {
                model.Hcr_DispatchDoorID = 0;
            }
            model.Hcr_CreateDatetime =  Convert.ToDateTime(recordDynamic.Hcr_CreateDatetime);
            model.Hcr_CreateName = recordDynamic.Hcr_CreateName;
            // Hcr_RemindTime is optional. When it is empty, the value from
            // CustomPublicMethod.GetNullDateTime is stored in its place.
            if (String.IsNullOrEmpty((string)recordDynamic.Hcr_RemindTime))
            {
                model.Hcr_RemindTime = CustomPublicMethod.GetNullDateTime();
            }
            else
            {
                model.Hcr_RemindTime = Convert.ToDateTime(recordDynamic.Hcr_RemindTime);
            }
            list.Add(dal.GetAddCommandInfo(model));
            // The save counts as successful only when ExecuteSqlTran returns a value greater than
            // zero.
            if (BaseBllOperate.ExecuteSqlTran(list) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功"};
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }

        /// <summary>
        /// 删除医院联络记录
        /// </summary>
        /// <param name="recordDynamic"> {"ID":"ID列表用逗号隔开"}</param>
        /// <returns></returns>
        public Command.Result DeleteContactRecord(dynamic recordDynamic)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // String.Split keeps empty entries, so an input such as "3,,4" or one with a trailing
            // comma yields an empty string, and Convert.ToInt32 throws on it. An input of "3,7"
            // yields two delete commands.
            List<string> IdList = new List<string>(((string)recordDynamic.ID).Split(','));
            int id;
            foreach (var IdString in IdList)
            {
                id = Convert.ToInt32(IdString);
                list.Add(dal.GetDeleteCommandInfo("ID", "=", id));
            }
            // All the delete commands go to one ExecuteSqlTran call, and the result is reported as
            // success when the returned value is greater than zero.
            if (BaseBllOperate.ExecuteSqlTran(list) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
        /// <summary>
        /// 查询医院联络记录
        /// </summary>
        /// <param name="recordDynamic">{"ID":"ID","Hcr_Number":"联络记录单号"}</param>
        /// <returns>[{ "ID": "ID", "Hcr_Number":"医院联络记录单号", "Hcr_CallTime":"致电时间", "Hcr_CallDuration":"致电时长", "Hcr_Homeaddress":"住址", "Hcr_CallStaff":"致电人", "Hcr_CallMode":"致电方式",  "Hcr_RemindTime":"提醒时间","Hcr_Remarks":"备注" }]}</returns>
        public Command.Result SearchContactRecord(dynamic recordDynamic)
        {
            string Id = (string)recordDynamic.ID;
            string hcr_Number = (string)recordDynamic.Hcr_Number;
            // At least one of ID or Hcr_Number must be given. The error message names only
            // Hcr_Number, even though it is returned only when both values are empty.
            if (String.IsNullOrEmpty(hcr_Number) && String.IsNullOrEmpty(Id))
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数错误，错误参数为[Hcr_Number]" };
            }
            string term = "";
            // When both values are given they are joined with And. For example, ID "12" and number
            // "A01" give the term ID = '12' And Hcr_Number = 'A01'.
            if (!String.IsNullOrEmpty(Id))
            {
                term = "ID = '" + Id.Replace("'", "''") + "'";
            }
            if (!String.IsNullOrEmpty(hcr_Number))
            {
                if (!String.IsNullOrEmpty(term))
                {
                    term += " And ";
                }
                term += "Hcr_Number = '" + hcr_Number.Replace("'", "''") + "'";
            }
            List<Model_ErpHospitalContactRecord> modelList = GetModelList(term);
            List<object> objList = new List<object>();
            foreach (var content in modelList)
            {
                // The recordDynamic variable is reused to hold each output object. This does not
                // affect the search, because its input values were already copied into Id and
                // hcr_Number.
                recordDynamic = new ExpandoObject();
                recordDynamic.ID = content.ID;
                recordDynamic.Hcr_Number = content.Hcr_Number;
                // Hcr_CallTime uses the default DateTime.ToString, so its text depends on the
                // current culture, while Hcr_RemindTime is formatted as yyyy-MM-dd.
                recordDynamic.Hcr_CallTime = content.Hcr_CallTime.ToString();
                recordDynamic.Hcr_CallDuration = content.Hcr_CallDuration;
                recordDynamic.Hcr_Homeaddress = content.Hcr_Homeaddress;
                recordDynamic.Hcr_CallStaff = content.Hcr_CallStaff;
                recordDynamic.Hcr_CallMode = content.Hcr_CallMode;
                recordDynamic.Hcr_RemindTime = Command_Validate.DateTimeToString(content.Hcr_RemindTime, "yyyy-MM-dd");
                recordDynamic.Hcr_Remarks = content.Hcr_Remarks;
                objList.Add(recordDynamic);
            }
            // When no rows match, the method still returns Status true, with an empty list as
            // Data.
            return new Result<object>() { Data = objList, Status=true, StatusCode=1, StatusMsg="成功"};
        }
    }
}
