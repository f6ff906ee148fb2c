/*
 * Checks a dynamic hospital-tracking client payload, then either creates a new record or updates
 * the one matching the submitted odd number. It writes the record and a system log entry together
 * in one transaction. Validation is a chain of early returns, and each failure gives a Result with
 * Status false, StatusCode -1 and a message naming the field. A blank Hct_Oddnumber selects
 * creation: a new number is generated and an SMS may be generated. Otherwise the stored record is
 * loaded and its deal fields are changed. Both paths then copy the shared fields, set the birthday
 * fields by birthday type, and choose insert or update by the model's ID.
 */
using System;
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.BLL.Common;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 医院跟踪客户操作
    /// </summary>
    public partial class BLL_ErpHospitalClient : BaseBLL.BaseBLL_ErpHospitalClient
    {
        /// <summary>
        /// Returns StatusCode 1 only when the transaction reports more than zero affected rows.
        /// Every other outcome is a -1 Result, apart from exceptions raised by the conversions
        /// below, which are not caught here.
        /// </summary>
        public Result SaveHospitalClient(dynamic orderDynamic)
        {

            //判断客户姓名是否为空
            string customerName = orderDynamic.Hct_CustomerName;
            if (string.IsNullOrEmpty(customerName))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "客户姓名不能为空"

                };
            }

            //判断生日类型是否为空
            string Hct_BirthdayType = orderDynamic.Hct_BirthdayType;
            // Only an exact empty string is rejected here. Values other than "0" and "1" pass and
            // skip both of the extra checks below.
            if (Hct_BirthdayType == "")
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "生日类型不能为空[Hct_BirthdayType]"

                };
            }

            //判断生日类型
            if (Hct_BirthdayType == "0")
            {
                // The Hct_BirthdayType variable is reused to hold the baby name and then the baby
                // sex, so after this branch it no longer holds the type. The code at the end reads
                // the type from the payload again for that reason.
                Hct_BirthdayType = orderDynamic.Hct_BabyName;
                if (Hct_BirthdayType == "")
                {
                    return new Result
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "宝贝姓名不能为空[Hct_BabyName]"

                    };
                }

                Hct_BirthdayType = orderDynamic.Hct_BabySex;
                if (Hct_BirthdayType == "")
                {
                    return new Result
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "宝贝性别不能为空[Hct_BabySex]"

                    };
                }
            }
            else if (Hct_BirthdayType == "1")
            {
                // For type "1" the pregnant-day value must be present and must not be "0". Both ""
                // and "0" are rejected.
                Hct_BirthdayType = orderDynamic.Hct_PregnantDay;
                if (Hct_BirthdayType == "0" || Hct_BirthdayType == "")
                {
                    return new Result
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "怀孕天数不能为空"

                    };
                }

            }

            //判断来单日期
            string Hct_SingleDatetime = orderDynamic.Hct_SingleDatetime;
            // Only presence is checked here. The string is parsed later by Convert.ToDateTime when
            // it is copied into the model.
            if (string.IsNullOrEmpty(Hct_SingleDatetime))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "来单日期不能为空"

                };
            }

            //判断客户类型是否为空
            string Hct_CustomerGroups = orderDynamic.Hct_CustomerGroups;
            if (string.IsNullOrEmpty(Hct_CustomerGroups))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "客户类别不能为空"

                };
            }

            //门市人员是否空操作
            string Hct_Retail = orderDynamic.Hct_Retail;
            if (string.IsNullOrEmpty(Hct_Retail))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "门市人员不能为空"

                };
            }

            //判断医院是否为空操作
            string Hct_SingleHospital = orderDynamic.Hct_SingleHospital;
            if (string.IsNullOrEmpty(Hct_SingleHospital))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "来单医院不能为空"

                };
            }

            //判断生日格式
            if (Common.BLL_Com_Data.CheckDateValue((string)orderDynamic.Hct_BabyBirthday, orderDynamic.Hct_AreLunar) > 0)
            {
                // A positive return from CheckDateValue counts as a bad birthday or a bad
                // lunar/solar combination. Zero or a negative value lets the save go on.
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "宝贝生日格式或（农历公历日期有有错）"

                };
            }

            // A null or empty odd number means a new record; any other value is the key used to
            // load the stored record.
            string oddnumber = orderDynamic.Hct_Oddnumber;
            // The display user name is looked up from the submitted creator and is used only in
            // the log entry.
            string userName = new BLL_ErpUser().GetUserName(orderDynamic.Hct_CreateName);
            Model_ErpHospitalClient model = null;
            // This initial instance is replaced by GetWriteLogModel in both branches below.
            Model_ErpSystemLogs WriteLogModel = new Model_ErpSystemLogs();
            if (string.IsNullOrEmpty(oddnumber))
            {
                model = new Model_ErpHospitalClient();
                model.Hct_DividedShop = orderDynamic.Hct_DividedShop; //门市部
                // New records start with deal status 0, an empty lost remark and an empty order
                // number. The update path overwrites these only from the payload.
                model.Hct_CustomerOrders = 0;//成交状态
                model.Hct_LostRemark = "";//流失备注
                model.Hct_OrderNumber = ""; //订单号
                // The number is generated before the SMS block so the SMS parameters and the log
                // text refer to the same number.
                model.Hct_Oddnumber = GenerationNumber();//单号
                model.Hct_CreateDatetime = orderDynamic.Hct_CreateDatetime;//录入时间
                model.Hct_CreateName = orderDynamic.Hct_CreateName; //录入人姓名

                // The SMS is generated only when the flag equals the literal "是" ("yes"). Any
                // other value, including null, skips it.
                if (orderDynamic.Hct_MessageSingle == "是")//是否发送单胞胎信息
                {
                    //发送sms短信
                    Model.SMSParameters smsP = new SMSParameters();
                    smsP.OrderNumber = model.Hct_Oddnumber;
                    smsP.IsHospitalTrackingSystem = true;
                    // Any exception from SMS generation is swallowed, so a messaging failure never
                    // stops the record from being saved.
                    try
                    {
                        new BLL_SMSTemplates().GenerateEventSMS(EnumPublic.SmsSendEvent.医院跟踪短信, smsP, orderDynamic.Hct_DividedShop);
                    }
                    catch { }
                }
                WriteLogModel = BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.增加医院跟踪客户, "增加医院跟踪客户,来单批号为：" + model.Hct_Oddnumber + ",客户姓名为：" + (string)orderDynamic.Hct_CustomerName, model.Hct_CreateName, userName, model.Hct_DividedShop, "-");

            }
            else
            {
                // On the update path the deal status is required; the create path sets it to 0
                // itself.
                if (string.IsNullOrEmpty(orderDynamic.Hct_CustomerOrders))//成交状态
                {
                    return new Result
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "成交状态不能为空"

                    };
                }
                model = GetModel("Hct_Oddnumber", oddnumber);
                model.Hct_CustomerOrders = orderDynamic.Hct_CustomerOrders; //成交状态
                model.Hct_LostRemark = orderDynamic.Hct_LostRemark; //流失备注
                model.Hct_Oddnumber = orderDynamic.Hct_Oddnumber; //单号
                // The submitted creator name and creation time are stored as the update name and
                // time. The stored creator fields are left as they were.
                model.Hct_UpdateDatetime = orderDynamic.Hct_CreateDatetime; ///更新时间
                model.Hct_UpdateName = orderDynamic.Hct_CreateName; //更新人姓名
                // The log text uses model.Hct_CustomerName, which still holds the stored name here
                // because the submitted name is copied in afterward. The log's creator argument is
                // the stored creator, not the person updating.
                WriteLogModel = BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.更新医院跟踪客户, "更新医院跟踪客户,来单批号为：" + model.Hct_Oddnumber + ",客户姓名为：" + model.Hct_CustomerName, model.Hct_CreateName, userName, model.Hct_DividedShop, "-");
            }

            // From here on, fields are copied the same way for both new and updated records.
            model.Hct_CustomerName = orderDynamic.Hct_CustomerName; //客户姓名
            model.Hct_BabyName = orderDynamic.Hct_BabyName; //宝贝姓名
            model.Hct_BabySex = orderDynamic.Hct_BabySex; //宝贝性别
            model.Hct_MessageSingle = orderDynamic.Hct_MessageSingle;//是否发送单胞胎信息
            model.Hct_BabyFeeding = orderDynamic.Hct_BabyFeeding; //计划喂养方式
            model.Hct_SingleDatetime = Convert.ToDateTime(orderDynamic.Hct_SingleDatetime); //来单日期
            model.Hct_CustomerGroups = orderDynamic.Hct_CustomerGroups; ///客户类型
            model.Hct_Retail = orderDynamic.Hct_Retail; //门市人员
            model.Hct_SingleHospital = orderDynamic.Hct_SingleHospital; //来单医院
            // A blank pregnant-day value becomes 0; otherwise it is converted, so "120" becomes
            // 120. A non-numeric value makes Convert.ToInt32 throw.
            model.Hct_PregnantDay = string.IsNullOrEmpty(Convert.ToString(orderDynamic.Hct_PregnantDay)) ? 0 : Convert.ToInt32(orderDynamic.Hct_PregnantDay); //怀孕天数
            model.Hct_CustomerRegions = orderDynamic.Hct_CustomerRegions; //所在区域
            model.Hct_QQ = orderDynamic.Hct_QQ; //QQ
            model.Hct_Remarks = orderDynamic.Hct_Remarks; //备注
            model.Hct_MyselfMobile = orderDynamic.Hct_MyselfMobile; //宝妈手机
            model.Hct_HusbandMobile = orderDynamic.Hct_HusbandMobile; //宝爸手机
            model.Hct_FamilyPhone = orderDynamic.Hct_FamilyPhone; //家庭座机
            model.Hct_Husbandphone = orderDynamic.Hct_Husbandphone; //老公座机
            model.Hct_Maidenphone = orderDynamic.Hct_Maidenphone; //娘家
            model.Hct_HomeAddress = orderDynamic.Hct_HomeAddress; //居住的详细地址
            model.Hct_HomePostcode = orderDynamic.Hct_HomePostcode; //居住的邮政编码
            model.Hct_HusbandAddress = orderDynamic.Hct_HusbandAddress; //老公详细地址
            model.Hct_HusbandPostcode = orderDynamic.Hct_HusbandPostcode; //老公邮政编码
            model.Hct_MaidenAddress = orderDynamic.Hct_MaidenAddress; //娘家详细地址
            model.Hct_MaidenPostcode = orderDynamic.Hct_MaidenPostcode; //娘家邮政编码
            model.Hcr_BusinessType = orderDynamic.Hcr_BusinessType; //生意类型
            model.Hct_BusinessIntention = orderDynamic.Hct_BusinessIntention; //生意意向


            // The type is read from the payload again because the local variable was reused. "0"
            // takes this branch, and any other value that converts to an integer is stored as 1.
            if (Convert.ToInt32(orderDynamic.Hct_BirthdayType) == 0)
            {

                model.Hct_BirthdayType = 0; //婴儿生日类型,0,单胞胎.1,双胞胎
                model.Hct_BabyBirthday = orderDynamic.Hct_BabyBirthday; //宝贝生日
                // The lunar flag is kept only for type 0 and is converted with Convert.ToBoolean.
                model.Hct_AreLunar = Convert.ToBoolean(orderDynamic.Hct_AreLunar); //1为农历,0为公历

            }
            else
            {
                model.Hct_BirthdayType = 1; //婴儿生日类型,0,单胞胎.1,双胞胎
                model.Hct_BabyBirthday = orderDynamic.Hct_BabyBirthday; //宝贝生日
                // For any type other than 0 the lunar flag is always stored as false, whatever the
                // payload says.
                model.Hct_AreLunar = false; //1为农历,0为公历
            }

            List<CommandInfo> commandList = new List<CommandInfo>();
            // A model with an ID above zero is updated, keyed on ID; otherwise an insert command
            // is built.
            if (model.ID > 0)
            {
                commandList.Add(GetUpdateCommandInfo(model, "ID"));
            }
            else
            {
                commandList.Add(GetAddCommandInfo(model, "ID"));
            }
            // The log insert goes into the same command list, so the record change and the log
            // entry run in one transaction.
            commandList.Add(new BLL_ErpSystemLogs().GetAddCommandInfo(WriteLogModel, "ID"));
            // Success is decided only by a positive count returned from ExecuteSqlTran.
            if (BaseBllOperate.ExecuteSqlTran(commandList) > 0)
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
    }
}
