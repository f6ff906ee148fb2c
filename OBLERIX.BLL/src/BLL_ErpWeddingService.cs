/*
 * Builds the database commands that keep an order's wedding-service rows in step with what the
 * caller sends, and runs queries over those rows. SceneIntro maps API service lines onto existing
 * or new rows and returns insert, update and delete commands in the Result's clist without running
 * them. BindSceneIntroGroupData picks each row's vice number (shooting group) from the caller's
 * group table. SaveWeddingServiceData gathers delete, inventory, save, piece-rate, change-log and
 * second-sale commands into one list and passes it to BaseBllOperate.ExecuteSqlTran in a single
 * call. After that call it starts a background thread that sends arrangement and completion SMS
 * per service date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.WinAPI;
using OBLERIX.Model.API;
using OBLERIX.BLL.Common;
using System.Threading;

namespace OBLERIX.BLL
{
    public class BLL_ErpWeddingService : BaseBLL.BaseBLL_ErpWeddingService
    {
        /// <summary>
        /// Only the flag value "1" marks Marriage as a lunar date, and then the date must convert
        /// to a solar date; an empty or null conversion gives a failed Result with StatusCode -1.
        /// Any other flag passes without looking at Marriage. MarriageLunar must not be null
        /// because it is trimmed first.
        /// </summary>
        public Result CheckSceneIntroMarriageLunar(string Marriage, string MarriageLunar)
        {
            if (MarriageLunar.Trim() == "1")
            {
                if (string.IsNullOrEmpty(BLL_Com_Data.GetLunarCalendarToSolarCalendar(Marriage)))
                {
                    return new Result<EnumReturnMsg>()
                    {
                        Status = false,
                        StatusMsg = "婚期日期:农历不存在" + Marriage + "此日期!",
                        StatusCode = -1,
                        Data = default(EnumReturnMsg)
                    };
                }
            }
            // Reached both for non-lunar flags and for lunar dates that convert.
            return new Result() { Status = true, StatusMsg = "成功", StatusCode = 1 };
        }

        /// <summary>
        /// 场布介绍
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <param name="htGroupList"></param>
        /// <param name="Marriage"></param>
        /// <param name="MarriageLunar"></param>
        /// <returns></returns>
        public Result SceneIntro(Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Hashtable htGroupList, string Marriage, string MarriageLunar)
        {
            // Holds the wedding date as solar "yyyy-MM-dd" text. It stays empty when Marriage is
            // empty or a lunar date fails to convert, and then no row's wedding date is changed in
            // the loop.
            string ModelerpMarriage = "";
            Result resultLunarCheck;
            List<Model_ErpWeddingService> ltServiceModel = new List<Model_ErpWeddingService>();


            if (Marriage != "")//婚期
            {
                if (MarriageLunar.Trim() == "1")//判断是否为农历
                {
                    // A failed lunar check is not returned to the caller; it only leaves
                    // ModelerpMarriage empty, so the services are still saved without a date
                    // change.
                    resultLunarCheck = CheckSceneIntroMarriageLunar(Marriage, MarriageLunar);
                    if (resultLunarCheck.Status)
                    {
                        // The converted solar text is parsed and reformatted to a date only, so
                        // any time part is dropped.
                        ModelerpMarriage = Convert.ToDateTime(BLL_Com_Data.GetLunarCalendarToSolarCalendar(Marriage)).ToString("yyyy-MM-dd");
                    }

                }
                else
                {
                    ModelerpMarriage = Convert.ToDateTime(Marriage).ToString("yyyy-MM-dd");
                }
            }


            
            List<CommandInfo> ClsqlList = new List<CommandInfo>();
            Model_ErpWeddingService model = null;
            // Loads every stored service row of this order, newest ID first; single quotes in the
            // order number are doubled so the value stays inside the SQL literal.
            DataTable dataserviceID = GetList("Ws_Number='" + (modelOrder.Ord_Number ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
            // The primary key lets Rows.Find look rows up by ID. Matched rows are removed from
            // this table as the loop runs, so what is left at the end are stored rows the caller
            // no longer sends, and those become deletes.
            dataserviceID.PrimaryKey = new DataColumn[] { dataserviceID.Columns["ID"] };
            bool IsNotGroup = false;
            for (int i = 0; i < erpOrder.OrderServiceData.Count; i++)//遍历服务
            {
                Api_ServiceModel columnModel = erpOrder.OrderServiceData[i];

                // Reset for each service line because BindSceneIntroGroupData only ever sets it to
                // true and skips its fallback when it is already true.
                bool IsFind = false;
                if (!string.IsNullOrEmpty(columnModel.ServiceOrderID))
                {
                    model = null;
                    // Only rows not yet claimed can be found; if two lines carry the same
                    // ServiceOrderID, the second finds nothing because the first removed the row,
                    // and the method fails below.
                    DataRow dr = dataserviceID.Rows.Find(columnModel.ServiceOrderID.Trim());
                    if (dr != null)
                    {
                        model = this.DataRowToModelByEntity(dr);
                        // Rows with status "1" keep their group and open-order remark; they still
                        // get the shared fields set further down.
                        if (model.Ws_Status.Trim() != "1")//完成或不成功不进行分组更改
                        {
                            BindSceneIntroGroupData(model, columnModel, modelOrder, htGroupList, ref IsFind, ref IsNotGroup);
                            model.Ws_OpenOrderRemark = columnModel.strRank.Trim();
                        }
                        // Removing the row marks it as kept so the delete loop at the end skips
                        // it.
                        dataserviceID.Rows.Remove(dr);
                    }

                    // A ServiceOrderID that is not among this order's unclaimed rows stops the
                    // whole method with a failure, and none of the commands built so far are
                    // returned.
                    if (model == null)
                    {
                        return new Result() { Status = false, StatusCode = -1, StatusMsg = "数据出错，重新点击保存试试！" };
                    }
                }
                else
                {
                    // A line without ServiceOrderID is a new service; the new model's ID is not
                    // above zero, so it is inserted below.
                    model = new Model_ErpWeddingService();
                    BindSceneIntroGroupData(model, columnModel, modelOrder, htGroupList, ref IsFind, ref IsNotGroup);
                    model.Ws_DividedShop = erpOrder.dividedShop;
                    model.Ws_ProdName = columnModel.ServiceName.Trim();
                    model.Ws_ProdNumber = columnModel.ServiceNumber;
                    model.Ws_ProdCostPrice = Convert.ToDecimal(columnModel.ServiceCostPrice);
                    model.Ws_OpenOrderSource = columnModel.Source;
                    model.Ws_Remark = "";
                    model.Ws_Serviceman1 = "";
                    model.Ws_Serviceman2 = "";
                    // Status "0" lets the wedding date below be applied to the new row.
                    model.Ws_Status = "0";
                    model.Ws_Type = "1"; //服务
                    model.Ws_UpdateName = "";
                    model.Ws_WeddingDispatcher = "";
                    model.Ws_OpenOrderRemark = columnModel.strRank.Trim();



                    model.Ws_ReservationServiceDividedShop = erpOrder.dividedShop;//预约服务门店编号=开单服务门店编号
                }


                  
                // The date is only written to rows still at status "0"; since the stored value is
                // solar, the lunar flag is set to "0".
                if (!string.IsNullOrEmpty(ModelerpMarriage))//婚期保存的时候才修改,防止时间修改
                {
                    // Dates not after the null sentinel from GetNullDateTime are ignored.
                    if (Convert.ToDateTime(ModelerpMarriage) > CustomPublicMethod.GetNullDateTime())
                    {
                        if (model.Ws_Status == "0")//进度未完成的才修改婚期
                        {
                             model.Ws_WeddingDate = Convert.ToDateTime(ModelerpMarriage);
                             model.Ws_WeddingDateLunar = "0";//不是农历日期
                        }
                    }
                }
                // Position in the API list, counted from 1: the third service line gets 3.
                model.Ws_OrderByNumber = i + 1;
                model.Ws_UpdateDateTime = erpOrder.strTime;
                model.Ws_Number = modelOrder.Ord_Number;
                model.Ws_ProdQuantity = Convert.ToInt32(columnModel.SerNumber);
                model.Ws_Unit = columnModel.ServiceUnit;
                // The sold price is taken from ServiceCostPrice, the same source as the cost price
                // given to new rows.
                model.Ws_ProdSoldPrice = Convert.ToDecimal(columnModel.ServiceCostPrice);
                // Rows loaded from the database have an ID and are updated by it; rows made here
                // are inserted.
                if (model.ID > 0)//修改
                {
                    ClsqlList.Add(this.GetUpdateCommandInfoByEntity(model, "ID", "=", "ID"));
                }
                else//增加
                {
                    ClsqlList.Add(this.GetAddCommandInfoByEntity(model, "ID"));
                }
                ltServiceModel.Add(model);
            }

            #region 迭代删除

            // Each stored row that no line claimed is deleted by ID. Example: stored IDs 5, 6 and
            // 7 with lines naming 5 and 7 give one delete, for 6.
            for (int i = 0; i < dataserviceID.Rows.Count; i++)
            {

                ClsqlList.Add(GetDeleteCommandInfo("ID", "=", dataserviceID.Rows[i]["ID"].ToString().Trim()));
            }

            #endregion

            // The commands are only returned; the caller must run clist, and no Data is set.
            return new Result<Model_ErpWeddingService>()
            {
                Status = true,
                clist = ClsqlList,
                StatusCode = 1,
                StatusMsg = "完成"
            };
        }



        /// <summary>
        /// 实体类转换
        /// </summary>
        /// <param name="dtRow">数据单行</param>
        /// <returns></returns>
        private Model_ErpWeddingService DataRowToModelByEntity(DataRow dtRow)
        {
            // Maps the row's columns onto a new model through the data layer's generic mapper.
            return (Model_ErpWeddingService)this.dal.DataRowToModel<Model_ErpWeddingService>(dtRow);
        }


        /// <summary>
        /// 绑定分组
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ColumnModel"></param>
        /// <param name="modelOrder"></param>
        /// <param name="htGroupList"></param>
        /// <param name="IsFind"></param>
        /// <param name="IsNotGroup"></param>
        private void BindSceneIntroGroupData(Model_ErpWeddingService model,
            Api_ServiceModel ColumnModel, Model_ErpOrder modelOrder, Hashtable htGroupList,
            ref bool IsFind, ref bool IsNotGroup)
        {
            // Resolution order: a named group found in htGroupList gives its value; the ungrouped
            // marker "未分组" sets IsNotGroup; any other or missing name falls through to the
            // fallback below.
            if (!string.IsNullOrEmpty(ColumnModel.GroupName))
            {
                if (ColumnModel.GroupName.Trim() != "未分组")//未分组不进行分组
                {
                    if (htGroupList.Count > 0)
                    {
                        if (htGroupList.ContainsKey(ColumnModel.GroupName.Trim()))
                        {
                            // Keys are looked up by trimmed group name and the stored value is
                            // trimmed before use.
                            model.Ws_ViceNumber = htGroupList[ColumnModel.GroupName.Trim()].ToString().Trim();
                            IsFind = true;
                        }
                    }
                }
                else //未分组数据
                {
                    IsNotGroup = true;
                }
            }

            if (!IsFind)
            {
                if (htGroupList.Count > 0)
                {
                    List<string> ls = new List<string>();
                    // Each value is cast to string, so htGroupList must hold only string values or
                    // the loop throws.
                    foreach (string groupNumber in htGroupList.Values)
                    {
                        ls.Add(groupNumber);
                    }
                    // Sorted with the default string comparer and the first entry taken: values
                    // "ORD1_002" and "ORD1_001" give "ORD1_001".
                    ls.Sort();
                    model.Ws_ViceNumber = ls[0];
                }
                else
                {
                    // With no groups at all the row gets the order number plus "_001", e.g. "ORD1"
                    // becomes "ORD1_001".
                    model.Ws_ViceNumber = modelOrder.Ord_Number + "_001";
                }
            }
        }


        /// <summary>
        /// 检查场布分组
        /// </summary>
        /// <param name="OrderServiceData"></param>
        /// <returns></returns>
        public Result CheckSceneGroupData(List<OBLERIX.Model.API.Api_ServiceModel> OrderServiceData)
        {
            // Matches the ungrouped marker exactly, without trimming, unlike
            // BindSceneIntroGroupData; lines with a null GroupName are skipped.
            List<OBLERIX.Model.API.Api_ServiceModel> loseGroupData = OrderServiceData.FindAll(p => p.GroupName != null && p.GroupName.Equals("未分组"));
            if (loseGroupData.Count > 0)
            {
                // Data carries IsAgainSave so the caller can ask the user to confirm before
                // saving; such lines then get the first sorted group.
                return new Result<EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "订单服务有未分组所属拍摄次数，若继续保存则会默认识别为第一次拍摄，是否要继续保存？",
                    Data = EnumReturnMsg.IsAgainSave
                };
            }

            return new Result()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "不存在未分组数据"
            };
        }

        /// <summary>
        /// 根据订单号获取服务数据
        /// </summary>
        /// <param name="ordNumber">订单号</param>
        /// <returns></returns>
        public DataTable GetWeddingServiceDataByOrderNumber(string ordNumber)
        {
            return dal.GetWeddingServiceDataByOrderNumber(ordNumber);
        }

        /// <summary>
        /// 保存服务数据
        /// </summary>
        /// <param name="tokenModel"></param>
        /// <param name="ordNumber">订单号</param>
        /// <param name="secondAmount">二销金额</param>
        /// <param name="secondText">二销内容</param>
        /// <param name="secondCategory">二销类别</param>
        /// <param name="openUserId">开单人</param>
        /// <param name="weddingServiceList">服务列表</param>
        /// <param name="deleteServiceIdList">要删除的服务ID</param>
        /// <returns></returns>
        public Result SaveWeddingServiceData(TokenModel tokenModel, string ordNumber, decimal secondAmount, string secondText, string secondCategory, string openUserId, List<Model_ExtendsErpWeddingService> weddingServiceList, List<int> deleteServiceIdList)
        {
            // A separate instance, rather than this one, builds all wedding-service commands and
            // reads rows in this method.
            BLL_ErpWeddingService bllService = new BLL_ErpWeddingService();
            BLL_SMSTemplates smsTemplates = new BLL_SMSTemplates();
            BLL_ErpOrderWorkAnPaiRecord bllAnPaiRecord = new BLL_ErpOrderWorkAnPaiRecord();
            BLL_ErpPieceCommissionRecords bllPieceCommission = new BLL_ErpPieceCommissionRecords();
            BLL_ErpPlusPickItems bllPlusPickItems = new BLL_ErpPlusPickItems();
            BLL_ErpOrder bllOrder = new BLL_ErpOrder();
            List<CommandInfo> ClsqlList = new List<CommandInfo>();
            // Each map keys a service date to comma-joined serviceman names; only the dates are
            // later used to send one SMS per date.
            Dictionary<DateTime, string> emssAnPai = new Dictionary<DateTime, string>();
            Dictionary<DateTime, string> emssOK = new Dictionary<DateTime, string>();
            // Set by any new item; one second-sale record is then written for the whole save.
            bool isAddService = false;

            // Deletes go first in the command list, before any save commands.
            foreach (int serviceId in deleteServiceIdList)
            {
                ClsqlList.Add(bllService.GetDeleteCommandInfo("ID", "=", serviceId.ToString().Trim()));
            }

            // Counts positions in weddingServiceList; it only sets the order number of new rows.
            int index = 0;
            foreach (Model_ExtendsErpWeddingService item in weddingServiceList)
            {
                string servicemanNames = "";
                Model_ErpWeddingService model;
                if (item.ID > 0)
                {
                    // Existing rows are reloaded so fields the item does not carry, such as the
                    // vice number, keep their stored values.
                    model = bllService.GetModel(item.ID);
                    model.Ws_UpdateName = tokenModel.EmployeeID;
                    model.Ws_UpdateDateTime = BLL_CommunicationToken.GetSington().GetDataTime();
                }
                else
                {
                    isAddService = true;
                    model = new Model_ErpWeddingService();
                    model.Ws_DividedShop = tokenModel.diviShop;
                    model.Ws_Number = ordNumber;
                    // Rows made here get type "2", while SceneIntro creates type "1".
                    model.Ws_Type = "2";
                    model.Ws_OrderByNumber = index + 1;
                    model.Ws_ProdNumber = item.Ws_ProdNumber;
                    model.Ws_ProdName = item.Ws_ProdName;
                    model.Ws_ProdCostPrice = item.Ws_ProdCostPrice;
                    model.Ws_ProdSoldPrice = item.Ws_ProdSoldPrice;
                }

                // Builds display text such as "A,B" from the two names; a serviceman ID is only
                // overwritten when its name is given, so an empty name keeps the stored ID.
                if (!string.IsNullOrEmpty(item.Ws_ServicemanName1))
                {
                    if (!string.IsNullOrEmpty(servicemanNames))
                    {
                        servicemanNames += ",";
                    }
                    servicemanNames += item.Ws_ServicemanName1;
                    model.Ws_Serviceman1 = item.Ws_Serviceman1;
                }
                if (!string.IsNullOrEmpty(item.Ws_ServicemanName2))
                {
                    if (!string.IsNullOrEmpty(servicemanNames))
                    {
                        servicemanNames += ",";
                    }
                    servicemanNames += item.Ws_ServicemanName2;
                    model.Ws_Serviceman2 = item.Ws_Serviceman2;
                }

                // A changed date after the null sentinel is applied and queued for an arrangement
                // SMS under the new date.
                if (item.Ws_WeddingDate != model.Ws_WeddingDate && item.Ws_WeddingDate > CustomPublicMethod.GetNullDateTime())//服务时间有改动
                {
                    model.Ws_WeddingDate = item.Ws_WeddingDate;
                    AppendServicemanNames(emssAnPai, model.Ws_WeddingDate.Value, servicemanNames);
                }

                // Queues a completion SMS only when the status changes to "1" and a date exists;
                // this must run before Ws_Status is overwritten just below.
                if (item.Ws_Status == "1" && model.Ws_Status != item.Ws_Status && model.Ws_WeddingDate.HasValue)//服务完成
                {
                    AppendServicemanNames(emssOK, model.Ws_WeddingDate.Value, servicemanNames);
                }

                model.Ws_Status = item.Ws_Status;
                model.Ws_ReservationServiceDividedShop = tokenModel.diviShop;
                // Ws_Status must be numeric text. The remark tested here is still the stored one,
                // because the item's remark is copied only afterwards.
                if (Convert.ToInt32(model.Ws_Status) > 0 || !string.IsNullOrEmpty(servicemanNames) || model.Ws_Remark.Trim() != "")
                {
                    model.Ws_WeddingDispatchDate = BLL_CommunicationToken.GetSington().GetDataTime();
                    model.Ws_WeddingDispatcher = tokenModel.EmployeeID;
                }
                model.Ws_ProdQuantity = item.Ws_ProdQuantity;
                model.Ws_Remark = item.Ws_Remark;
                // The model is passed by ref, so GetLessInventory can change it before the save
                // command is built; its inventory commands come first.
                ClsqlList.AddRange(bllOrder.GetLessInventory(tokenModel, ref model, BLL_CommunicationToken.GetSington().GetDataTime(), tokenModel.EmployeeID));
                // Existing services are updated by ID; new services are inserted.
                if (model.ID > 0)
                {
                    ClsqlList.Add(bllService.GetUpdateCommandInfo(model, "ID", "=", "ID"));
                }
                else
                {
                    ClsqlList.Add(bllService.GetAddCommandInfoByEntity(model, "ID"));
                }

                // When the setting is on and the item is at status "1", one piece-rate record is
                // added per filled serviceman slot, numbered 1 or 2; a null record is skipped.
                if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ServiceCompletedAddPieceRate && item.Ws_Status == "1")//服务完成计件
                {
                    if (!string.IsNullOrEmpty(item.Ws_Serviceman1))
                    {
                        Model_ErpPieceCommissionRecords pieceModel = BLL_Com_Data.GetPieceCommissionRecordsModel(item, 1, BLL_CommunicationToken.GetSington().GetDataTime(), tokenModel.EmployeeID, tokenModel.diviShop);
                        if (pieceModel != null)
                        {
                            ClsqlList.Add(bllPieceCommission.GetAddCommandInfo(pieceModel, "ID"));
                        }
                    }
                    if (!string.IsNullOrEmpty(item.Ws_Serviceman2))
                    {
                        Model_ErpPieceCommissionRecords pieceModel = BLL_Com_Data.GetPieceCommissionRecordsModel(item, 2, BLL_CommunicationToken.GetSington().GetDataTime(), tokenModel.EmployeeID, tokenModel.diviShop);
                        if (pieceModel != null)
                        {
                            ClsqlList.Add(bllPieceCommission.GetAddCommandInfo(pieceModel, "ID"));
                        }
                    }
                }

                if (item.ID > 0)
                {
                    // A second read of the stored row, taken before the transaction runs, is the
                    // "before" state for the change log.
                    Model_ErpWeddingService oldModel = bllService.GetModel(item.ID);
                    // A change in either serviceman or the date writes a log record holding the
                    // old dispatcher, dispatch time, date and serviceman names.
                    if (!oldModel.Ws_Serviceman1.Equals(model.Ws_Serviceman1)
                        || !oldModel.Ws_Serviceman2.Equals(model.Ws_Serviceman2)
                        || !oldModel.Ws_WeddingDate.Equals(model.Ws_WeddingDate))
                    {
                        Model_ErpOrderWorkAnPaiRecord anPaiRecord = new Model_ErpOrderWorkAnPaiRecord();
                        anPaiRecord.Ordwr_Number = "OWPR_" + BLL_ErpCustomer.GetClientNumber();
                        anPaiRecord.Ordwr_WorkNumber = model.ID.ToString().Trim();
                        anPaiRecord.Ordwr_OrdNumber = model.Ws_Number;
                        anPaiRecord.Ordwr_ViceNumber = model.Ws_ViceNumber;
                        anPaiRecord.Ordwr_ModuleName = EnumPublic.WorkAnPaiChangeLogEnum.WeddingService.ToString();
                        anPaiRecord.Ordwr_UpdateOrderName = model.Ws_ProdName;
                        anPaiRecord.Ordwr_UpdateAgoPerson = oldModel.Ws_WeddingDispatcher;
                        anPaiRecord.Ordwr_UpdateAgoTime = oldModel.Ws_WeddingDispatchDate;
                        anPaiRecord.Ordwr_UpdateAgoData = "服务时间：" + OtherCommonModel.DateTimeToString(oldModel.Ws_WeddingDate, "")
                            + "  服务人员1：" + BLL_ErpOrderView.GetUserName(oldModel.Ws_Serviceman1)
                            + "  服务人员2：" + BLL_ErpOrderView.GetUserName(oldModel.Ws_Serviceman2);
                        anPaiRecord.Ordwr_CreateDatetime = BLL_CommunicationToken.GetSington().GetDataTime();
                        anPaiRecord.Ordwr_CreateName = tokenModel.EmployeeID;
                        ClsqlList.Add(bllAnPaiRecord.GetAddCommandInfo(anPaiRecord, "ID"));
                    }

                    if (!BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ServiceCompletedAddPieceRate || model.Ws_Status != "1")
                    {
                        // The key is order number, product name and the item's update time to the
                        // millisecond, e.g. "ORD1_Makeup_" plus 17 digits in yyyyMMddHHmmssfff
                        // order; only the first matching piece record is deleted.
                        string markKey = model.Ws_Number + "_" + model.Ws_ProdName + "_" + item.Ws_UpdateDateTime.ToString("yyyyMMddHHmmssfff");
                        DataTable dtPiece = bllOrder.GetView_Custom("tb_ErpPieceCommissionRecords", "Pcr_MarkKey = '" + markKey.Replace("'", "''") + "'", "", "ID", -1, "").Tables[0];
                        if (dtPiece.Rows.Count > 0)
                        {
                            ClsqlList.Add(bllPieceCommission.GetDeleteCommandInfo("ID", "=", dtPiece.Rows[0]["ID"]));
                        }
                    }
                }
                index++;
            }

            // One second-sale record per save, however many services were added, using the amount,
            // text and category from the caller.
            if (isAddService)//新增服务记二销
            {
                Model_ErpPlusPickItems plusModel = new Model_ErpPlusPickItems();
                plusModel.Plu_OrdNumber = ordNumber;
                plusModel.Plu_DividedShop = tokenModel.diviShop;
                plusModel.Plu_Amount = secondAmount;
                plusModel.Plu_Goods = secondText;
                plusModel.Plu_GoodsCosts = "0";
                plusModel.Plu_SourceType = "0";
                plusModel.Plu_OpenSingle = openUserId;
                plusModel.Plu_TwoPinsCategory = secondCategory;
                plusModel.Plu_RecordedPerson = tokenModel.EmployeeID;
                plusModel.Plu_CreateTime = BLL_CommunicationToken.GetSington().GetDataTime();
                ClsqlList.Add(bllPlusPickItems.GetAddCommandInfo(plusModel, "ID"));
            }

            if (ClsqlList.Count > 0)
            {
                // A return of zero or less counts as failure; the digital status is not updated
                // and no SMS is sent.
                if (!(BaseBllOperate.ExecuteSqlTran(ClsqlList) > 0))
                {
                    return new Result() { Status = false, StatusMsg = "添加收收款项目失败;", StatusCode = -1 };
                }
                // Runs only after the commands succeed, so the order's status follows the saved
                // data.
                BLL_ErpOrderDigitalStatus.UpdateDigitalStatus(ordNumber, EnumPublic.OrderDigitalStatusEnum.WeddingService);
            }

            if (emssAnPai.Count > 0 || emssOK.Count > 0)
            {
                // The SMS is sent on a separate thread so the save returns without waiting; the
                // two maps are not changed after this point.
                Thread smsThread = new Thread(() => SendWeddingServiceSMS(smsTemplates, tokenModel, ordNumber, emssAnPai, emssOK));
                smsThread.Start();
            }

            return new Result() { Status = true, StatusMsg = "保存成功", StatusCode = 1 };
        }

        /// <summary>
        /// 按服务时间累加服务人员
        /// </summary>
        private static void AppendServicemanNames(Dictionary<DateTime, string> dateNames, DateTime serviceDate, string servicemanNames)
        {
            // Joins names for a date already present: "A" then "B,C" gives "A,B,C".
            if (dateNames.ContainsKey(serviceDate))
            {
                dateNames[serviceDate] = dateNames[serviceDate] + "," + servicemanNames;
            }
            else
            {
                dateNames.Add(serviceDate, servicemanNames);
            }
        }

        /// <summary>
        /// 发送服务安排及服务完成短信
        /// </summary>
        private static void SendWeddingServiceSMS(BLL_SMSTemplates smsTemplates, TokenModel tokenModel, string ordNumber, Dictionary<DateTime, string> emssAnPai, Dictionary<DateTime, string> emssOK)
        {
            // One arrangement event per distinct date; a failing send is swallowed so the
            // remaining dates are still tried.
            foreach (DateTime serviceDate in emssAnPai.Keys)
            {
                SMSParameters parameters = new SMSParameters();
                parameters.OrderNumber = ordNumber;
                parameters.AppointmentPhotographingTime = serviceDate;
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.WeddingServiceArrange, parameters, tokenModel.diviShop);
                }
                catch
                {
                }
            }
            // Completion events follow the same per-date pattern after all arrangement events.
            foreach (DateTime serviceDate in emssOK.Keys)
            {
                SMSParameters parameters = new SMSParameters();
                parameters.OrderNumber = ordNumber;
                parameters.AppointmentPhotographingTime = serviceDate;
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.WeddingServiceCompleted, parameters, tokenModel.diviShop);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 婚庆服务内容(商品名称)列表,不重复
        /// </summary>
        public DataSet GetListWeddingService()
        {
            // No filter, with Ws_ProdName as both the sort field and the only column read.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpWeddingService", "", "Ws_ProdName", "Ws_ProdName", -1, "Ws_ProdName");
        }

        /// <summary>
        /// 婚庆服务表联合订单表查询(查询列、条件不带where、排序)
        /// </summary>
        public DataSet GetListWeddingServiceAndOrder(string ShowColumnName, string StrWhere, string filedOrder)
        {
            // A left join keeps service rows that have no matching order; the other three
            // arguments are forwarded unchanged.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpWeddingService Left Join tb_ErpOrder on Ord_Number = Ws_Number", StrWhere, filedOrder, ShowColumnName);
        }
    }
}
