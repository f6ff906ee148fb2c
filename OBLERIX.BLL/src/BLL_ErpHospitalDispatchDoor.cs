/*
 * Validates, saves, deletes and looks up hospital dispatch door records, each method taking a
 * dynamic bag of string fields and returning a Result with Status, StatusCode and StatusMsg.
 * Saving checks required fields, builds a new Model_ErpHospitalDispatchDoor or loads an existing
 * one, splits the door time into a date and an HH:mm period, and hands one add or update command
 * to BaseBllOperate.ExecuteSqlTran. Deleting builds one delete command per comma-separated ID and
 * sends them to the same executor. Searching builds a WHERE clause from ID and Hdr_Number, loads
 * matching models through the inherited GetModelList, and rejoins date and period into one text
 * field per record.
 */
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    using System;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using OBLERIX.Model;
    using OBLERIX.BLL.BaseBLL;
    using OBLERIX.DAL;
    using OBLERIX.Helper;
    using OBLERIX.Command;
    using System.Dynamic;

    /// <summary>
    /// 医院调度门档-业务操作类
    /// </summary>
   public class BLL_ErpHospitalDispatchDoor : BaseBLL_ErpHospitalDispatchDoor
    {
       /// <summary>
       /// 医院调度门档-业务操作类构造函数
       /// </summary>
       public BLL_ErpHospitalDispatchDoor()
       {
        }

       /// <summary>
       /// 方法描述：新增或者更改医院调度门档
       /// </summary>
       /// <param name="dispatchDoorDynamic">字典对象</param>
       /// <returns>包含bool类型标量、int类型状态码以及string类型说明文字的Result类</returns>
       public Result SaveHospitalDispatchDoor(dynamic dispatchDoorDynamic)
       {
           // Validation runs in order and stops at the first failure, returning StatusCode -1 with
           // the offending field name in the message; no model is built and nothing is written
           // until every required field passes.
           if (string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_HomeState))
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "[Hdr_HomeState]不能为空" };
           }
           // Only the exact strings "0" and "1" pass, so the Convert.ToInt32 further down only
           // ever sees one of those two values.
           if (dispatchDoorDynamic.Hdr_HomeState != "0" && dispatchDoorDynamic.Hdr_HomeState != "1")
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "[Hdr_HomeState]值只能为0或1" };
           }

           if (string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_DoorPersonOne))
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "[Hdr_DoorPersonOne]不能为空" };
           }

           if (string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_DoorTime))
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "[Hdr_DoorTime]不能为空" };
           }

           Model_ErpHospitalDispatchDoor Model_ErpHospitalDispatchDoor = null;
           // An empty ID means a new record; the creation fields, shop and number are set only in
           // this branch, so an update keeps whatever values were loaded for them.
           if (string.IsNullOrEmpty(dispatchDoorDynamic.ID))//代表新增记录
           {
               if (string.IsNullOrEmpty((string)dispatchDoorDynamic.Hdr_CreateDatetime))
               {
                   return new Result { Status = false, StatusCode = -1, StatusMsg = "[Hdr_CreateDatetime]不能为空" };
               }
               if (string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_CreateName))
               {
                   return new Result { Status = false, StatusCode = -1, StatusMsg = "[Hdr_CreateName]不能为空" };
               }
               Model_ErpHospitalDispatchDoor = new Model_ErpHospitalDispatchDoor();
               Model_ErpHospitalDispatchDoor.Hdr_DividedShop = dispatchDoorDynamic.Hdr_DividedShop;
               Model_ErpHospitalDispatchDoor.Hdr_Number = dispatchDoorDynamic.Hdr_Number;
               Model_ErpHospitalDispatchDoor.Hdr_CreateDatetime = Convert.ToDateTime(dispatchDoorDynamic.Hdr_CreateDatetime);
               Model_ErpHospitalDispatchDoor.Hdr_CreateName = dispatchDoorDynamic.Hdr_CreateName;
           }
           else
           {
               // Loads the stored row so that fields not assigned below keep their saved values.
               Model_ErpHospitalDispatchDoor = dal.GetModel(Convert.ToInt32(dispatchDoorDynamic.ID));
           }
           // The door time is split in two: an input whose time part is 14:05 stores its date at
           // midnight in Hdr_DoorTime and the text "14:05" in Hdr_DoorPeriod; SearchDispatchDoor
           // joins them back together.
           DateTime curdate = Convert.ToDateTime(dispatchDoorDynamic.Hdr_DoorTime);

           Model_ErpHospitalDispatchDoor.Hdr_DoorTime = Convert.ToDateTime(curdate.ToString("yyyy-MM-dd"));
           Model_ErpHospitalDispatchDoor.Hdr_DoorPeriod = curdate.ToString("HH:mm");
           Model_ErpHospitalDispatchDoor.Hdr_HomeState = Convert.ToInt32(dispatchDoorDynamic.Hdr_HomeState);
           Model_ErpHospitalDispatchDoor.Hdr_DoorPersonOne = dispatchDoorDynamic.Hdr_DoorPersonOne;
           // Optional fields that arrive null or empty are stored as empty strings rather than
           // null, here and for the following person, vehicle and remark fields.
           if (!string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_DoorPersonTwo))
           {
               Model_ErpHospitalDispatchDoor.Hdr_DoorPersonTwo = dispatchDoorDynamic.Hdr_DoorPersonTwo;
           }
           else
           {
               Model_ErpHospitalDispatchDoor.Hdr_DoorPersonTwo = "";
           }

           if (!string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_DoorPersonThree))
           {
               Model_ErpHospitalDispatchDoor.Hdr_DoorPersonThree = dispatchDoorDynamic.Hdr_DoorPersonThree;
           }
           else
           {
               Model_ErpHospitalDispatchDoor.Hdr_DoorPersonThree = "";
           }

           if (!string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_DoorPersonFour))
           {
               Model_ErpHospitalDispatchDoor.Hdr_DoorPersonFour = dispatchDoorDynamic.Hdr_DoorPersonFour;
           }
           else
           {
               Model_ErpHospitalDispatchDoor.Hdr_DoorPersonFour = "";
           }

           if (!string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_Vehicle))
           {
               Model_ErpHospitalDispatchDoor.Hdr_Vehicle = dispatchDoorDynamic.Hdr_Vehicle;
           }
           else
           {
               Model_ErpHospitalDispatchDoor.Hdr_Vehicle = "";
           }


           if (!string.IsNullOrEmpty(dispatchDoorDynamic.Hdr_DispatchDoorRemark))
           {
               Model_ErpHospitalDispatchDoor.Hdr_DispatchDoorRemark = dispatchDoorDynamic.Hdr_DispatchDoorRemark;
           }
           else
           {
               Model_ErpHospitalDispatchDoor.Hdr_DispatchDoorRemark = "";
           }
           List<CommandInfo> Sql = new List<CommandInfo>();
           // The model's own ID picks the command: a row loaded by a positive ID is updated where
           // its ID column matches, otherwise an add command is built with ID passed as the key
           // column.
           if (Model_ErpHospitalDispatchDoor.ID > 0)
           {
               Sql.Add(GetUpdateCommandInfo(Model_ErpHospitalDispatchDoor, "ID", "=", "ID", null));
           }
           else
           {
               Sql.Add(GetAddCommandInfo(Model_ErpHospitalDispatchDoor, "ID"));
           }


           // Any return value above zero counts as success; zero or less gives the generic failure
           // result.
           if (BaseBllOperate.ExecuteSqlTran(Sql) > 0)
           {
               return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
           }
           else
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
           }
       }

       /// <summary>
       /// 方法描述：删除医院调度门档
       /// </summary>
       /// <param name="dispatchDoorDynamic">字典对象</param>
       /// <returns>包含bool类型标量、int类型状态码以及string类型说明文字的Result类</returns>
       public Result DeleteHospitalDispatchDoor(dynamic dispatchDoorDynamic)
       {
           List<CommandInfo> cmdList = new List<CommandInfo>();
           // ID holds a comma-separated list, so "3,7" produces two delete commands sent in one
           // call; a non-numeric or empty piece, as in "3,,7", makes Convert.ToInt32 throw before
           // any command is executed.
           List<string> strIDList = new List<string>(((string)dispatchDoorDynamic.ID).Split(','));
           int intId;
           foreach (string strId in strIDList)
           {
               intId = Convert.ToInt32(strId);
               cmdList.Add(dal.GetDeleteCommandInfo("ID", "=", intId));
           }

           if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
           {
               return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
           }
           else
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
           }
       }

       /// <summary>
       /// 方法描述：查询医院调度门档
       /// </summary>
       /// <param name="recordDynamic">字典对象</param>
       /// <returns>包含bool类型标量、int类型状态码以及string类型说明文字的Result类</returns>
       public Result SearchDispatchDoor(dynamic recordDynamic)
       {
           string ID = (string)recordDynamic.ID;
           string strHdrNumber = (string)recordDynamic.Hdr_Number;

           // At least one of ID and Hdr_Number is required; when both are given they are joined
           // with And, so both must match.
           if (string.IsNullOrEmpty(strHdrNumber) && string.IsNullOrEmpty(ID))
           {
               return new Result { Status = false, StatusCode = -1, StatusMsg = "参数错误，错误参数为[Hdr_Number]" };
           }

           string strWhere = "";
           if (!string.IsNullOrEmpty(ID))
           {
               // Single quotes in the value are doubled, as SQL string literals require; ID 5 with
               // number A yields "ID = '5' And Hdr_Number = 'A'".
               strWhere = "ID = '" + ID.Replace("'", "''") + "'";

           }

           if (!string.IsNullOrEmpty(strHdrNumber))
           {
               if (!string.IsNullOrEmpty(strWhere))
               {
                   strWhere += " And ";
               }
               strWhere += "Hdr_Number = '" + strHdrNumber.Replace("'", "''") + "'";
           }

           List<Model_ErpHospitalDispatchDoor> Model_ErpHospitalDispatchDoorList = GetModelList(strWhere);
           List<dynamic> dispatchDoorList = new List<dynamic>();
           foreach (Model_ErpHospitalDispatchDoor Model_ErpHospitalDispatchDoor in Model_ErpHospitalDispatchDoorList)
           {
               // The parameter variable is reused for each output record; its ID and Hdr_Number
               // were already copied into locals above, so overwriting it does not change the
               // filter.
               recordDynamic = new ExpandoObject();
               recordDynamic.ID = Model_ErpHospitalDispatchDoor.ID;
               recordDynamic.Hdr_Number = Model_ErpHospitalDispatchDoor.Hdr_Number;

               // Rebuilds the single door time text from the stored date and the trimmed HH:mm
               // period that SaveHospitalDispatchDoor wrote separately.
               recordDynamic.Hdr_DoorTime = OtherCommonModel.DateTimeToString(Model_ErpHospitalDispatchDoor.Hdr_DoorTime) + " " + Model_ErpHospitalDispatchDoor.Hdr_DoorPeriod.Trim();
               // Stored state 1 becomes "未上门" and any other value becomes "已上门"; the save method
               // only ever stores 0 or 1.
               recordDynamic.Hdr_HomeState = Model_ErpHospitalDispatchDoor.Hdr_HomeState == 1 ? "未上门" : "已上门";
               recordDynamic.Hdr_DoorPersonOne = Model_ErpHospitalDispatchDoor.Hdr_DoorPersonOne;
               recordDynamic.Hdr_DoorPersonTwo = Model_ErpHospitalDispatchDoor.Hdr_DoorPersonTwo;
               recordDynamic.Hdr_DoorPersonThree = Model_ErpHospitalDispatchDoor.Hdr_DoorPersonThree;
               recordDynamic.Hdr_DoorPersonFour = Model_ErpHospitalDispatchDoor.Hdr_DoorPersonFour;
               recordDynamic.Hdr_Vehicle = Model_ErpHospitalDispatchDoor.Hdr_Vehicle;
               recordDynamic.Hdr_DispatchDoorRemark = Model_ErpHospitalDispatchDoor.Hdr_DispatchDoorRemark;

               dispatchDoorList.Add(recordDynamic);
           }
           // When nothing matches, the result still reports success, with an empty Data list.
           return new Result<dynamic> { Data = dispatchDoorList, Status = true, StatusCode = 1, StatusMsg = "成功" };

       }



    }
}
