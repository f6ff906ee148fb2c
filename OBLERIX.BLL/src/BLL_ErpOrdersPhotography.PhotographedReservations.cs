/*
 * Reads one day's photography bookings and counts them per staff member in each of six roles. It
 * also saves edits to one order's photography bookings. Saving loads each booking, overwrites its
 * time and any staff fields that were supplied, and queues an update command. When the time or
 * staff changed, it also queues a change-log command holding the previous values. All queued
 * commands run in one transaction, and only if that reports affected rows does a background thread
 * send text notices built from two hashtables filled during the loop; failures there are only
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;
using OBLERIX.DAL;
using System.Collections;
using OBLERIX.Model;
using OBLERIX.Helper;
using System.Data.SqlClient;
using System.Threading;
using OBLERIX.BLL.Common;
using OBLERIX.Model.API;
using OBLERIX.Command;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 拍摄申请
    /// </summary>
    public partial class BLL_ErpOrdersPhotography : BaseBLL.BaseBLL_ErpOrdersPhotography
    {
        #region 根据拍摄日期获取订单
        /// <summary>
        /// Returns six lists of { one = staff code, two = booking count }, one per role column, all
        /// from the same result set. A null table gives a failure result, but an empty table still
        /// succeeds with six empty lists. Rows with no value in a role column are grouped together
        /// under a null key.
        /// </summary>
        public Result GetPhotographyDataListByTime(string time)
        {
            // The same string is passed as both the lower and the upper bound of the range built
            // on the reservation time column.
            string strWhere = Common.BLL_Com_Data.GetDateTime("Ordpg_ReservationPhotographyTime", time, time, 1, "And");
            DataTable dt = dal.GetPhotographyDataListByTime(strWhere);
            if (dt == null)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "查询不到数据" };
            }
            else
            {
                #region 摄影师统计
                // Example: rows with photographer codes A, A, B give [{one = A, two = 2}, {one =
                // B, two = 1}]. The other five lists are built the same way from their own
                // columns.
                var cameramanCodeList = dt.AsEnumerable().GroupBy(d => d.Field<string>("Ordpg_ReservationPhotographyName")).Select(g => new { one = g.Key, two = g.Count() }).ToList();
                #endregion
                #region 摄影助理统计
                var cAssistantCodeList = dt.AsEnumerable().GroupBy(d => d.Field<string>("Ordpg_ReservationPhotographyAssistant")).Select(g => new { one = g.Key, two = g.Count() }).ToList();
                #endregion
                #region 化妆师统计
                var makeUpCodeList = dt.AsEnumerable().GroupBy(d => d.Field<string>("Ordpg_ReservationMakeupArtist")).Select(g => new { one = g.Key, two = g.Count() }).ToList();
                #endregion
                #region 化妆助理统计
                var makeUpAssCodeList = dt.AsEnumerable().GroupBy(d => d.Field<string>("Ordpg_ReservationMakeupAssistant")).Select(g => new { one = g.Key, two = g.Count() }).ToList();
                #endregion
                #region 引导师统计
                var bootDivisionCodeList = dt.AsEnumerable().GroupBy(d => d.Field<string>("Ordpg_ReservationBootDivision")).Select(g => new { one = g.Key, two = g.Count() }).ToList();
                #endregion
                #region 引导助理统计
                var bootAssistant = dt.AsEnumerable().GroupBy(d => d.Field<string>("Ordpg_ReservationBootDivisionAssistant")).Select(g => new { one = g.Key, two = g.Count() }).ToList();
                #endregion

                // The ExpandoObject lets the six lists go out under fixed property names without a
                // declared result type, so callers read them by these names.
                dynamic photographyData = new ExpandoObject();
                photographyData.phtData = cameramanCodeList;
                photographyData.phtAssData = cAssistantCodeList;
                photographyData.makeupData = makeUpCodeList;
                photographyData.makeupAssData = makeUpAssCodeList;
                photographyData.bootData = bootDivisionCodeList;
                photographyData.bootAssData = bootAssistant;
                return new Result<object>() { Data = photographyData, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
        }
        #endregion

        #region 保存拍摄预约或修改预约
        /// <summary>
        /// The list must hold at least one item, and every item is treated as belonging to the
        /// order of the first, since only that order is loaded and used for the notices. Each
        /// item's ID must name an existing booking row.
        /// </summary>
        public Result SavePhotographedReservation(TokenModel token, List<Model_ErpOrdersPhotography> apiPhotographyList)
        {
            BLL_ErpOrdersPhotography photographyBLL = new BLL_ErpOrdersPhotography();
            BLL_ErpOrderWorkAnPaiRecord anPaiRecordBLL = new BLL_ErpOrderWorkAnPaiRecord();
            BLL_ErpOrder orderBLL = new BLL_ErpOrder();
            // For order type "1", keys are sub-numbers and values read "数码|time". For other types,
            // keys are days as DateTime and values read "时间|sub-number|time".
            Hashtable htDataSMS = new Hashtable();//记录要发送的短信通知信息
            Hashtable htDataServicePerson = new Hashtable();//记录客服人员名字键值对 key name，value 类型: 摄影师 引导 化妆师 摄影助理 化妆助理 引导
            // Collects every update and log command so that they all run together in one
            // transaction at the end.
            List<CommandInfo> infoList = new List<CommandInfo>();
            //订单信息
            Model_ErpOrder order = orderBLL.GetOrderModel(apiPhotographyList[0].Ordpg_Number);
            //修改内容
            foreach (var apiPhotography in apiPhotographyList)
            {
                // Set when a time or any staff member is supplied, and only then is a change-log
                // row written.
                bool isUpdateStatus = false; //是否修改安排表
                Model_ErpOrdersPhotography model = photographyBLL.GetModel(apiPhotography.ID);
                // The previous dispatcher, dispatch time and a readable snapshot with user names
                // are taken before the model changes, because the log row records the state before
                // this save.
                var agoPerson = model.Ordpg_Dispatcher;
                var agoTime = model.Ordpg_DispatchTime;
                string agoData = "拍摄时间：" + model.Ordpg_ReservationPhotographyTime.DateTimeToString() + "  摄影师：" + BLL_ErpOrderView.GetUserName(model.Ordpg_ReservationPhotographyName) + "  摄影助理：" + BLL_ErpOrderView.GetUserName(model.Ordpg_ReservationPhotographyAssistant) + "  化妆师：" + BLL_ErpOrderView.GetUserName(model.Ordpg_ReservationMakeupArtist) + "  化妆助理：" + BLL_ErpOrderView.GetUserName(model.Ordpg_ReservationMakeupAssistant) + "  引导师：" + BLL_ErpOrderView.GetUserName(model.Ordpg_ReservationBootDivision) + "  引导助理：" + BLL_ErpOrderView.GetUserName(model.Ordpg_ReservationBootDivisionAssistant);
                // A time at or below the null-date value counts as not set, and the stored time is
                // then cleared to that value rather than kept.
                if (apiPhotography.Ordpg_ReservationPhotographyTime > CustomPublicMethod.GetNullDateTime())
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationPhotographyTime = apiPhotography.Ordpg_ReservationPhotographyTime;
                }
                else
                {
                    model.Ordpg_ReservationPhotographyTime = CustomPublicMethod.GetNullDateTime();
                }
                //只有和订单一致时间才发短信
                if (model.Ordpg_ReservationPhotographyTime > CustomPublicMethod.GetNullDateTime() && Convert.ToDateTime(model.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd")) >= Convert.ToDateTime(SDateTime.Now.ToString("yyyy-MM-dd")))
                {
                    // Only bookings with a real time dated today or later reach this point. For
                    // type "1" each sub-number gets its own entry, so the customer branch later
                    // sends one notice per sub-number.
                    if (order.Ord_Type.Trim() == "1")
                    {
                        htDataSMS[apiPhotography.Ordpg_ViceNumber] = "数码|" + apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd HH:mm");
                    }
                    else if (!string.IsNullOrEmpty(order.Ord_Type))
                    {
                        // Other types keep one entry per day holding that day's earliest booking.
                        // Example: 14:00 then 09:30 on the same day leaves the 09:30 time with its
                        // sub-number, and the reverse order also keeps 09:30.
                        if (htDataSMS.Count > 0)
                        {
                            bool isHaveTime = false;
                            foreach (DictionaryEntry item in htDataSMS)
                            {
                                // Keys are days in this branch, because the order, and so its
                                // type, is the same for every item.
                                if (Convert.ToDateTime(item.Key).ToString("yyyy-MM-dd") == apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd"))
                                {
                                    isHaveTime = true;
                                    string newMes = item.Value.ToString().Trim();
                                    string[] mesArr = newMes.Split('|');
                                    // mesArr[2] is the stored time, and the entry is replaced only
                                    // when the new booking is earlier.
                                    if (Convert.ToDateTime(mesArr[2].Trim()) > apiPhotography.Ordpg_ReservationPhotographyTime)
                                    {
                                        htDataSMS[Convert.ToDateTime(apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd"))] = "时间|" + apiPhotography.Ordpg_ViceNumber + "|" + apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd HH:mm");
                                        isHaveTime = true;
                                        // Leaving the loop right after writing stops it from
                                        // enumerating a Hashtable that has just changed.
                                        break;
                                    }
                                }
                            }
                            if (!isHaveTime)
                            {
                                htDataSMS[Convert.ToDateTime(apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd"))] = "时间|" + apiPhotography.Ordpg_ViceNumber + "|" + apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd HH:mm");
                            }
                        }
                        else {
                            // The first qualifying item always creates an entry. With entries
                            // already present, an entry is written only when the block above
                            // matched a later time on the same day or no entry exists for that day.
                            htDataSMS[Convert.ToDateTime(apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd"))] = "时间|" + apiPhotography.Ordpg_ViceNumber + "|" + apiPhotography.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                }

                // Staff fields arrive as "code|name": the code is stored on the booking and the
                // name becomes a key in htDataServicePerson. A blank field leaves the stored
                // person unchanged. A non-blank value must contain '|' for the [1] index to exist.
                if (!string.IsNullOrEmpty(apiPhotography.Ordpg_ReservationPhotographyName.Trim()))
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationPhotographyName = apiPhotography.Ordpg_ReservationPhotographyName.Split('|')[0];
                    // A person named in several roles in this save keeps only the last role
                    // written, because the name is the key.
                    htDataServicePerson[apiPhotography.Ordpg_ReservationPhotographyName.Split('|')[1]] = "摄影师";
                }
                if (!string.IsNullOrEmpty(apiPhotography.Ordpg_ReservationPhotographyAssistant.Trim()))
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationPhotographyAssistant = apiPhotography.Ordpg_ReservationPhotographyAssistant.Split('|')[0];
                    htDataServicePerson[apiPhotography.Ordpg_ReservationPhotographyAssistant.Split('|')[1]] = "摄影助理";
                }
                if (!string.IsNullOrEmpty(apiPhotography.Ordpg_ReservationMakeupArtist.Trim()))
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationMakeupArtist = apiPhotography.Ordpg_ReservationMakeupArtist.Split('|')[0];
                    htDataServicePerson[apiPhotography.Ordpg_ReservationMakeupArtist.Split('|')[1]] = "化妆师";
                }
                if (!string.IsNullOrEmpty(apiPhotography.Ordpg_ReservationMakeupAssistant.Trim()))
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationMakeupAssistant = apiPhotography.Ordpg_ReservationMakeupAssistant.Split('|')[0];
                    htDataServicePerson[apiPhotography.Ordpg_ReservationMakeupAssistant.Split('|')[1]] = "化妆助理";
                }
                if (!string.IsNullOrEmpty(apiPhotography.Ordpg_ReservationBootDivision.Trim()))
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationBootDivision = apiPhotography.Ordpg_ReservationBootDivision.Split('|')[0];
                    htDataServicePerson[apiPhotography.Ordpg_ReservationBootDivision.Split('|')[1]] = "引导师";
                }
                if (!string.IsNullOrEmpty(apiPhotography.Ordpg_ReservationBootDivisionAssistant.Trim()))
                {
                    isUpdateStatus = true;
                    model.Ordpg_ReservationBootDivisionAssistant = apiPhotography.Ordpg_ReservationBootDivisionAssistant.Split('|')[0];
                    htDataServicePerson[apiPhotography.Ordpg_ReservationBootDivisionAssistant.Split('|')[1]] = "引导助理";
                }
                // Remark, dispatcher and update stamps are written on every item, even when no
                // time or staff was supplied.
                model.Ordpg_Remark = apiPhotography.Ordpg_Remark.Trim();
                model.Ordpg_DispatchTime = DateTime.Now;
                model.Ordpg_Dispatcher = token.EmployeeID;
                model.Ordpg_UpdateDateTime = DateTime.Now;
                model.Ordpg_UpdateName = token.EmployeeID;
                // Only the command is built here, and the database is not touched until the
                // transaction below.
                infoList.Add(photographyBLL.GetUpdateCommandInfo(model));

                if (isUpdateStatus)
                {
                    var logModel = new Model_ErpOrderWorkAnPaiRecord();
                    logModel.Ordwr_Number = "OWPR_" + BLL_ErpCustomer.GetClientNumber();
                    logModel.Ordwr_WorkNumber = model.Ordpg_IDNumber;//订单主编号
                    logModel.Ordwr_OrdNumber = model.Ordpg_Number;  //订单编号
                    logModel.Ordwr_ViceNumber = model.Ordpg_ViceNumber;//订单子编号
                    logModel.Ordwr_ModuleName = EnumPublic.WorkAnPaiChangeLogEnum.拍摄.ToString();//业务模块名称
                    logModel.Ordwr_UpdateOrderName = model.Ordpg_Sights;//修改订单名称
                    logModel.Ordwr_UpdateAgoPerson = agoPerson;//修改前操作人
                    logModel.Ordwr_UpdateAgoTime = agoTime;//修改前操作时间
                    // The snapshot shows user names rather than codes, taken before any field of
                    // the model was overwritten.
                    logModel.Ordwr_UpdateAgoData = agoData;//修改前数据
                    logModel.Ordwr_CreateDatetime = DateTime.Now;//操作时间
                    logModel.Ordwr_CreateName = token.EmployeeID;//操作人
                    infoList.Add(anPaiRecordBLL.GetAddCommandInfo(logModel));
                }
            }
            // All commands run in one transaction. Notices are sent only when it reports affected
            // rows; otherwise nothing is sent and a failure is returned.
            if (BaseBllOperate.ExecuteSqlTran(infoList) > 0)
            {
                //发送短信
                if (htDataSMS.Count > 0)
                {
                    // The order number is copied into a local that the thread uses for its
                    // order-table query.
                    string ShowNumber = order.Ord_Number;
                    // The notices run on a separate thread started here, so the method returns
                    // without waiting. The thread reads the hashtables, order, token and input
                    // list after the method has returned.
                    Thread thread = new Thread(delegate()
                    {
                        try
                        {
                        // This is the default text used when no notification template is
                        // configured. A configured template replaces it, with the customer name
                        // and employee ID already filled in.
                        string SMSContent = "客户" + order.Ord_Brand + order.Ord_CusName + "您的拍摄安排已更新，请登录网站查收（工号：TA";
                        DataTable dt = BLL_ErpWorkSettings_SendMessage.SelectOnly("Wsm_SetType", ((int)EnumPublic.WorkSetType.客户沟通通知).ToString());
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            SMSContent = dt.Rows[0]["Wsm_Content"].ToString().Replace("【客户姓名】", order.Ord_Brand + order.Ord_CusName).Replace("【工号】", token.EmployeeID);
                        }
                        #region 发送短信
                            // SMSContent is reassigned inside this loop, so placeholders replaced
                            // for one entry are already filled for the entries after it.
                            foreach (DictionaryEntry item in htDataSMS)
                            {
                                string mobile = string.Empty;
                                string employeeName = "";
                                string content = "";
                                string clothLocation = "";
                                string[] mesArr = item.Value.ToString().Split('|');
                                // In the customer branch the entry key is the sub-number, and the
                                // notice goes to the order's contact mobile.
                                if (mesArr[0] == "数码")
                                {
                                    // Reads the order row by order number to get its theme, then
                                    // the theme's settings row for clothing text. If either lookup
                                    // is empty, clothLocation stays empty.
                                    DataTable ztTab = dal.GetTable(new OBLERIX.Helper.QueryInfo() { Columns = "*", WhereInfo = new List<WhereInfo>() { new WhereInfo() { Column = "Ord_Number", Operator = "=", Value = ShowNumber } } }, TableName);
                                    if(ztTab != null && ztTab.Rows.Count>0)
                                    {
                                        BLL_WebDesignPhotoClassesSettingList bll_photoClasses = new BLL_WebDesignPhotoClassesSettingList();
                                        QueryInfo modelQuery = new QueryInfo();
                                        DataTable Registrationtable = new DataTable();
                                        modelQuery.Columns = "*";
                                        modelQuery.WhereInfo = new List<WhereInfo>();
                                        modelQuery.WhereInfo.Add(new WhereInfo() { Column = "Pcl_MovieThemeID", Operator = "=", Value = ztTab.Rows[0]["Ord_Theme"].ToString(), RelationSymbol = "" });
                                        Registrationtable = bll_photoClasses.ExecSearchSql(modelQuery);
                                       
                                        if (Registrationtable != null && Registrationtable.Rows.Count > 0)
                                        {
                                            clothLocation = "_"+Registrationtable.Rows[0]["Pcl_Clothing"].ToString();
                                        }
                                    }
                                    for (int i = 0; i < apiPhotographyList.Count; i++)
                                    {
                                        // Takes the remark of the first input item whose
                                        // sub-number matches the entry key.
                                        if (apiPhotographyList[i].Ordpg_ViceNumber == item.Key.ToString())
                                        {
                                            content = "。" + apiPhotographyList[i].Ordpg_Remark;
                                            break;
                                        }
                                    }
                                    DataSet dsStyle = OBLERIX.BLL.Common.BLL_ErpCompanyCategory.GetTable(OBLERIX.EnumPublic.CategoryNonCoreEnum.产品风格, token.SecondCompID, false);
                                    //获取订单下的订单子编号对应的门店拍摄信息
                                    var PhotoAddress = GetAddressTable();
                                    // Finds the address row for this sub-number and replaces the
                                    // store-location placeholder with what List returns for that
                                    // address from the style categories.
                                    var photoAddress = PhotoAddress.ToList();
                                    for (int i = 0; i < photoAddress.Count; i++) {
                                        if (photoAddress[i].Ord_ViceNumber == item.Key.ToString()) {
                                            string location = List(dsStyle.Tables[0], "Sc_ClassParentID", photoAddress[i].Ord_Address.ToString());
                                            SMSContent = SMSContent.Replace("【门店定位】", location);
                                            break;
                                        }
                                    }
                                    
                                    SMSContent = SMSContent.Replace("【客户姓名】", order.Ord_Brand + order.Ord_CusName).Replace("【工号】", token.EmployeeID).Replace("【服装1】", clothLocation).Replace("【服装2】", clothLocation);
                                    mobile = order.Ord_ContactAMobile;
                                }
                                else
                                {
                                    // Staff branch. The sub-number comes from the entry value, and
                                    // the notice goes to the employee who made the arrangement.
                                    for (int i = 0; i < apiPhotographyList.Count; i++)
                                    {
                                        if (apiPhotographyList[i].Ordpg_ViceNumber == mesArr[1])
                                        {
                                            content = "。备注：" + apiPhotographyList[i].Ordpg_Remark;
                                            break;
                                        }
                                    }
                                    // clothLocation is reset for each entry, so the clothing
                                    // placeholders are cleared for staff entries.
                                    SMSContent = SMSContent.Replace("【客户姓名】", order.Ord_Brand + order.Ord_CusName).Replace("【工号】", token.EmployeeID).Replace("【服装1】", clothLocation).Replace("【服装2】", clothLocation);
                                    employeeName = BLL_ErpOrderView.GetUserName(token.EmployeeID);
                                    mobile = BLL_ErpOrder.GetUserMobile(token.EmployeeID);
                                }
                                // The last part of the value is the booking time in both formats.
                                // employeeName stays empty for customer entries, so the
                                // editor-name placeholder is cleared there. The title is the first
                                // part plus "通知".
                                string SMSContentNew = SMSContent.Replace("【修改人姓名】", employeeName).Replace("【修改内容】", "拍摄安排为:" + mesArr[mesArr.Length - 1]).Replace("【备注】", content);
                                SMSAndMQ.AddMessageInfomation(token.SecondCompID, mesArr[0] + "通知", SMSContentNew, 3, mobile);
                            }
                            //修改人名字 加客户名字
                            SendSMSHelper.SendSMSMultiObjectAsync(token.SecondCompID, token.EmployeeID, htDataServicePerson, (int)EnumPublic.WorkSetType.客户沟通通知, SMSContent);
                        }
                        catch (Exception e)
                        {
                            // Any exception inside the thread is only logged, since the save
                            // result was decided before the thread started.
                            Log.LogClass.WriteLogFile("日志：发送短信预约异常，其信息为" + e.ToString());
                        }
                        #endregion
                    });
                    thread.Start();
                }
                // Success is returned as soon as the transaction commits, before any notice is
                // sent.
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "保存失败" };
            }
        }
        #endregion
    }
}
