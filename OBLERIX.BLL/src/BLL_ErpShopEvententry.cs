/*
 * Lists, reads, creates, audits and deletes matter entries, turning request values into model
 * fields and returning Result objects with status codes. GetShopEvententry builds a where string
 * from a condition dictionary, fetches one page through dal, and projects each row into an
 * anonymous object whose fields depend on the matter type. CreateShopEvententry starts every entry
 * at MatterState 0. UpdateShopEvententry either stores the supplied status or, for 事前审批, forces
 * state 1 and keeps the supplied status as the category. The ctdal field serves detele and Name;
 * the other methods use the dal and Delete members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
using System.Dynamic;

namespace OBLERIX.BLL
{
    ///<summary>
    ///事件录入
    ///</summary>
    public class BLL_ErpShopEvententry : BaseBLL.BaseBLL_ErpShopEvententry
    {
        /// <summary>
        /// A separate DAL_ErpShopEvententry used only by detele and Name; the rest of the class
        /// goes through dal.
        /// </summary>
        DAL_ErpShopEvententry ctdal = new DAL_ErpShopEvententry();
        public BLL_ErpShopEvententry()
        {

        }

        //删除
        public string detele(string ID)
        {
            // Hands back ctdal's string as is, with no Result wrapping and no status code.
            return ctdal.detele(ID);
        }
        //查询
        public string Name(string ID)
        {
            return ctdal.Name(ID);
        }
        #region//事件录入分页方法
        /// <summary>
        /// 事件录入查询或者单据查询
        /// </summary>
        /// <returns></returns>
        public Result GetShopEvententry(Dictionary<string, object> conditionDictionary, int pageIndex,int pageCount)
        {
            // MatterType is required: a missing key throws KeyNotFoundException and an unknown
            // name throws ArgumentException. A number such as "9" always parses, even if no member
            // has that value, and then falls to the default branch below.
            EnumPublic.MatterType erpEnumType = (EnumPublic.MatterType)(Enum.Parse(typeof(EnumPublic.MatterType), conditionDictionary["MatterType"].ToString()));
            // The type is filtered by its number, so "请假" and its numeric value give the same
            // clause, for example Matter_Type = '2' for value 2.
            string strWhere = "Matter_Type = '" + (int)erpEnumType + "'";
            EnumPublic.MatterState erpEnumStatus;
            if (conditionDictionary.ContainsKey("MatterStatus"))
            {
                // Matter_state is compared by member name, so a numeric status such as "1" becomes
                // the name of member 1, the same form CreateShopEvententry and
                // UpdateShopEvententry store.
                erpEnumStatus = (EnumPublic.MatterState)(Enum.Parse(typeof(EnumPublic.MatterState), conditionDictionary["MatterStatus"].ToString()));
                strWhere += " And Matter_state = '" + erpEnumStatus.ToString().Trim() + "'";
            }
            bool isMyAudit = false;
            if (conditionDictionary.ContainsKey("IsMyAudit"))
            {
                // Any value Convert.ToBoolean rejects, such as the string "1", is swallowed and
                // leaves isMyAudit false.
                try
                {
                    isMyAudit = Convert.ToBoolean(conditionDictionary["IsMyAudit"]);
                }
                catch { }
            }
            // Quotes are doubled so the id stays inside its literal: a'b becomes a''b. A missing
            // key throws, while a null value becomes an empty string.
            string strUserId = Convert.ToString(conditionDictionary["UserId"]).Replace("'", "''");
            // False lists entries the user created. True matches Matter_UpdateName, which holds
            // the auditor named at creation and is replaced by whoever audits.
            if (!isMyAudit)
            {
                strWhere += " And Matter_CreateName = '" + strUserId + "'";
            }
            else
            {
                strWhere += " And Matter_UpdateName = '" + strUserId + "'";
            }
            // The date range is added only when both keys are present; either one alone is
            // ignored.
            if (conditionDictionary.ContainsKey("ApplicationTimeStart") && conditionDictionary.ContainsKey("ApplicationTimeEnd"))
            {
                strWhere += OtherCommonModel.GetDateTime("Matter_CreateDatetime", DateText(conditionDictionary["ApplicationTimeStart"]), DateText(conditionDictionary["ApplicationTimeEnd"]), 1);
            }
            // pageIndex and pageCount go to dal unchanged; this method returns only that one page.
            DataTable tbShopEvententry = dal.GetShopEvententry(strWhere, pageIndex, pageCount);
            // One tbTemp is passed by ref to every SystemCodeGetSystemName call, so whatever table
            // that method leaves in it carries over from row to row.
            DataTable tbTemp = new DataTable();
            List<dynamic> getList = new List<dynamic>();
            // Each type builds a differently shaped object; only 请假 carries the leave start and
            // end times, and Mattertime always holds Matter_opinion.
            switch (erpEnumType)
            {
                case EnumPublic.MatterType.日常事务:
                    foreach (DataRow row in tbShopEvententry.Rows)
                    {
                        getList.Add(new
                        {
                            ID = row["ID"].ToString().Trim(),
                            MatterTitle = row["Matter_Title"].ToString().Trim(),
                            Mattercontent = row["Matter_content"].ToString().Trim(),
                            MatterCategory = BLL_ErpOrder.SystemCodeGetSystemName(ref tbTemp, row["Matter_Category"].ToString().Trim()),
                            MatterState = row["Matter_state"].ToString().Trim(),
                            MatterCreateName = BLL_ErpOrderView.GetUserName(row["Matter_CreateName"]),
                            MatterCreateDatetime = OtherCommonModel.DateTimeToString(row["Matter_CreateDatetime"]),
                            MatterUpdateName = BLL_ErpOrderView.GetUserName(row["Matter_UpdateName"]),
                            MatterUpdateDatetime = OtherCommonModel.DateTimeToString(row["Matter_UpdateDatetime"]),
                            Mattertime = row["Matter_opinion"].ToString().Trim(),
                            MatterLeadershipInstruction = row["Matter_LeadershipInstruction"].ToString().Trim(),
                            MatterInstructedPeople = BLL_ErpOrderView.GetUserName(row["Matter_InstructedPeople"]),
                            MatterInstructedTime = OtherCommonModel.DateTimeToString(row["Matter_InstructedTime"])
                        });
                    }
                    break;
                case EnumPublic.MatterType.请假:
                    foreach (DataRow row in tbShopEvententry.Rows)
                    {
                        getList.Add(new
                        {
                            ID = row["ID"].ToString().Trim(),
                            MatterTitle = row["Matter_Title"].ToString().Trim(),
                            Mattercontent = row["Matter_content"].ToString().Trim(),
                            MatterCategory = BLL_ErpOrder.SystemCodeGetSystemName(ref tbTemp, row["Matter_Category"].ToString().Trim()),
                            MatterStarLeaveTime = OtherCommonModel.DateTimeToString(row["Matter_StarLeaveTime"]),
                            MatterEndLeaveTime = OtherCommonModel.DateTimeToString(row["Matter_EndLeaveTime"]),
                            MatterState = row["Matter_state"].ToString().Trim(),
                            MatterCreateName = BLL_ErpOrderView.GetUserName(row["Matter_CreateName"]),
                            MatterCreateDatetime = OtherCommonModel.DateTimeToString(row["Matter_CreateDatetime"]),
                            MatterUpdateName = BLL_ErpOrderView.GetUserName(row["Matter_UpdateName"]),
                            MatterUpdateDatetime = OtherCommonModel.DateTimeToString(row["Matter_UpdateDatetime"]),
                            Mattertime = row["Matter_opinion"].ToString().Trim(),
                            MatterLeadershipInstruction = row["Matter_LeadershipInstruction"].ToString().Trim(),
                            MatterInstructedPeople = BLL_ErpOrderView.GetUserName(row["Matter_InstructedPeople"]),
                            MatterInstructedTime = OtherCommonModel.DateTimeToString(row["Matter_InstructedTime"]),
                        });
                    }
                    break;
                case EnumPublic.MatterType.事前审批:
                    foreach (DataRow row in tbShopEvententry.Rows)
                    {
                        getList.Add(new
                        {
                            ID = row["ID"].ToString().Trim(),
                            MatterTitle = row["Matter_Title"].ToString().Trim(),
                            Mattercontent = row["Matter_content"].ToString().Trim(),
                            MatterState = row["Matter_state"].ToString().Trim(),
                            MatterCreateName = BLL_ErpOrderView.GetUserName(row["Matter_CreateName"]),
                            MatterCreateDatetime = OtherCommonModel.DateTimeToString(row["Matter_CreateDatetime"]),
                            MatterCategory = BLL_ErpOrder.SystemCodeGetSystemName(ref tbTemp, row["Matter_Category"].ToString().Trim()),
                            MatterUpdateName = BLL_ErpOrderView.GetUserName(row["Matter_UpdateName"]),
                            MatterUpdateDatetime = OtherCommonModel.DateTimeToString(row["Matter_UpdateDatetime"]),
                            Mattertime = row["Matter_opinion"].ToString().Trim(),
                            MatterLeadershipInstruction = row["Matter_LeadershipInstruction"].ToString().Trim(),
                            MatterInstructedPeople = BLL_ErpOrderView.GetUserName(row["Matter_InstructedPeople"]),
                            MatterInstructedTime = OtherCommonModel.DateTimeToString(row["Matter_InstructedTime"])
                        });
                    }
                    break;
                // A type with no case still returns Status true with an empty Data list, although
                // the query has already run.
                default:
                    break;
            }
            return new Result<object> { Data = getList, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 取日期条件文本，非空时必须是有效日期
        /// </summary>
        private static string DateText(object value)
        {
            // Convert.ToString turns null into an empty string, which is returned without any date
            // check.
            string text = Convert.ToString(value);
            if (text.Trim().Length > 0)
            {
                // The parse is only a check: non-date text throws FormatException out of
                // GetShopEvententry, and whitespace-only text such as "  " skips the check
                // entirely.
                Convert.ToDateTime(text);
            }
            // The caller gets the text as typed, not the parsed date, so its format reaches
            // OtherCommonModel.GetDateTime unchanged.
            return text;
        }

        /// <summary>
        /// 查询数据详情
        /// </summary>
        /// <param name="Id">编号</param>
        /// <returns></returns>
        public Result GetShopEvententryDetails(int Id)
        {
            Model_ErpShopEvententry erpShopEvententry = dal.GetModel(Id);
            // ExpandoObject lets the fields be added one by one. MatterCategory here is the raw
            // stored code, unlike the list, which maps it through SystemCodeGetSystemName.
            dynamic getData = new ExpandoObject();
            getData.ID = erpShopEvententry.ID;
            getData.MatterCategory = erpShopEvententry.Matter_Category;
            getData.MatterCreateName = BLL_ErpOrderView.GetUserName(erpShopEvententry.Matter_CreateName);
            getData.MatterTitle = erpShopEvententry.Matter_Title;
            getData.Mattercontent = erpShopEvententry.Matter_content;
            getData.MatterLeadershipInstruction = erpShopEvententry.Matter_LeadershipInstruction;
            return new Result<dynamic> { Data = getData, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        #endregion
        #region//事件录入页面保存
        /// <summary>
        /// 更新申请
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="strSubmitType"></param>
        /// <param name="strUserId"></param>
        /// <param name="strAuditStatus"></param>
        /// <param name="strAuditRemark"></param>
        /// <returns></returns>
        public Result UpdateShopEvententry(int Id, string strSubmitType, string strUserId, string strAuditStatus, string strAuditRemark)
        {
            // strSubmitType must not be null, since ToLower is called on it.
            Model_ErpShopEvententry erpShopEvententry = dal.GetModel(Id);
            // The input is lower-cased, so "auditBatch" arrives as "auditbatch"; any other type
            // falls through and saves the record unchanged.
            switch (strSubmitType.ToLower())
            {
                // A plain audit records the auditor and time in the Update fields and keeps the
                // remark as Matter_opinion.
                case "audit":
                    erpShopEvententry.Matter_UpdateName = strUserId;
                    erpShopEvententry.Matter_UpdateDatetime = DateTime.Now;
                    erpShopEvententry.Matter_opinion = strAuditRemark;
                    // Matter_Type is stored as an integer and parsed back here; a value matching
                    // no case leaves the state as it was.
                    switch ((EnumPublic.MatterType)(Enum.Parse(typeof(EnumPublic.MatterType), erpShopEvententry.Matter_Type.ToString())))
                    {
                        case EnumPublic.MatterType.日常事务:
                        case EnumPublic.MatterType.请假:
                            // The status is stored exactly as given: "1" stays "1", whereas
                            // auditbatch would store the name of member 1.
                            erpShopEvententry.Matter_state = strAuditStatus;
                            break;
                        case EnumPublic.MatterType.事前审批:
                            // 事前审批 always moves to MatterState 1, whatever was chosen; the chosen
                            // value is kept as the category instead.
                            erpShopEvententry.Matter_state = ((EnumPublic.MatterState)1).ToString().Trim();
                            erpShopEvententry.Matter_Category = strAuditStatus;
                            break;
                    }
                    break;
                case "auditbatch":
                    // A batch audit writes the instruction fields, so the auditor, time and
                    // opinion from an earlier plain audit stay in place.
                    erpShopEvententry.Matter_InstructedPeople = strUserId;
                    erpShopEvententry.Matter_InstructedTime = DateTime.Now;
                    erpShopEvententry.Matter_LeadershipInstruction = strAuditRemark;
                    switch ((EnumPublic.MatterType)(Enum.Parse(typeof(EnumPublic.MatterType), erpShopEvententry.Matter_Type.ToString())))
                    {
                        case EnumPublic.MatterType.日常事务:
                        case EnumPublic.MatterType.请假:
                            // The state is stored by name, whether given as its name or its number.
                            erpShopEvententry.Matter_state = Enum.Parse(typeof(EnumPublic.MatterState), strAuditStatus).ToString();
                            break;
                        case EnumPublic.MatterType.事前审批:
                            // As in a plain audit, 事前审批 is forced to state 1 and the supplied
                            // status becomes its category.
                            erpShopEvententry.Matter_state = ((EnumPublic.MatterState)1).ToString().Trim();
                            erpShopEvententry.Matter_Category = strAuditStatus;
                            break;
                    }
                    break;
            }
            // Update runs for every submit type, so an unknown type writes the record back without
            // changes.
            if (dal.Update(erpShopEvententry))
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "保存成功" };
            }
            else return new Result { Status = false, StatusCode = -1, StatusMsg = "保存失败" };
        }
        /// <summary>
        /// 新增申请
        /// </summary>
        /// <param name="strCreateType">类型：日常事务，请假，事前审批</param>
        /// <param name="strMatterType">子项类别</param>
        /// <param name="strAuditName">代审核人员</param>
        /// <param name="strMatterTitle">标题</param>
        /// <param name="strMatterContent">内容</param>
        /// <param name="strMatterStarLeaveTime">请假开始时间(可为空)</param>
        /// <param name="strMatterEndLeaveTime">请假结束实际(可为空)</param>
        /// <param name="strUserId">用户编号</param>
        /// <returns></returns>
        public Result CreateShopEvententry(string strCreateType, string strAuditName, string strMatterTitle, string strMatterContent, string strMatterType, string strMatterStarLeaveTime, string strMatterEndLeaveTime, string strUserId)
        {
            Model_ErpShopEvententry erpEntry = new Model_ErpShopEvententry();
            // strCreateType may be a member name or a number; it is stored as the integer and
            // parsed again for the checks below.
            erpEntry.Matter_Type = (int)(Enum.Parse(typeof(EnumPublic.MatterType), strCreateType));
            // The auditor picked at creation goes into Matter_UpdateName, which is the field
            // GetShopEvententry's IsMyAudit filter matches.
            erpEntry.Matter_UpdateName = strAuditName;
            erpEntry.Matter_Title = strMatterTitle;
            erpEntry.Matter_content = strMatterContent;
            // Every new entry starts at MatterState 0, stored by name.
            erpEntry.Matter_state = ((EnumPublic.MatterState)0).ToString().Trim();
            erpEntry.Matter_CreateName = strUserId;
            erpEntry.Matter_CreateDatetime = DateTime.Now;
            // Holds the name of the first missing field only; an empty value means every check
            // passed.
            string strRequiredItem = "";
            switch ((EnumPublic.MatterType)(Enum.Parse(typeof(EnumPublic.MatterType), strCreateType)))
            {
                // 事前审批 has no case here, so its strMatterType is ignored and the category stays
                // unset until an audit fills it.
                case EnumPublic.MatterType.日常事务:
                case EnumPublic.MatterType.请假:
                    // strMatterType must not be null, because Trim is called before the emptiness
                    // test.
                    if (strMatterType.Trim().Length <= 0)
                    {
                        strRequiredItem = "[MatterType]";
                    }
                    else
                    {
                        erpEntry.Matter_Category = strMatterType.Trim();
                        if ((EnumPublic.MatterType)(Enum.Parse(typeof(EnumPublic.MatterType), strCreateType)) == EnumPublic.MatterType.请假)
                        {
                            // The start time is checked first, so when both times are empty only
                            // [MatterStarLeaveTime] is reported.
                            if (strMatterStarLeaveTime.Trim().Length <= 0)
                            {
                                strRequiredItem = "[MatterStarLeaveTime]";
                            }
                            else if (strMatterEndLeaveTime.Trim().Length <= 0)
                            {
                                strRequiredItem = "[MatterEndLeaveTime]";
                            }
                            else
                            {
                                // Text that is not a date throws FormatException here instead of
                                // producing the -6 result.
                                erpEntry.Matter_StarLeaveTime = Convert.ToDateTime(strMatterStarLeaveTime);
                                erpEntry.Matter_EndLeaveTime = Convert.ToDateTime(strMatterEndLeaveTime);
                            }
                        }
                    }
                    break;
            }
            // Returns before anything is added, with the missing field appended, such as
            // 参数错误[MatterEndLeaveTime].
            if (strRequiredItem.Length > 0)
            {
                return new Result { Status = false, StatusCode = -6, StatusMsg = "参数错误" + strRequiredItem };
            }
            if (dal.Add(erpEntry))
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "新增成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "新增失败" };
            }
        }
        /// <summary>
        /// 通过Id删除申请
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public Result DeleteShopEvententry(int Id)
        {
            // Delete is the inherited member; a false result becomes status -1.
            if (Delete(Id))
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "删除成功" };
            }
            else return new Result { Status = false, StatusCode = -1, StatusMsg = "删除失败" };
        }
        #endregion
    }
}
