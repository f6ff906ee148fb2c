/*
 * Turns the sight entries of an incoming API order into insert, update and delete commands for
 * photography rows, their digital service-order rows and those rows' status records, and also
 * offers a few read helpers for photography rows. CheckAndBindScenicData chooses the path by order
 * type. For service reservations, GetOrderStagesValue loads the order's stored rows and matches
 * each incoming sight to one of them by ID or by name. It then hands the sight to
 * BindStageSightsData, which either builds a new row with the next sub-number or updates the
 * matched row, calling SaveOrderStagesValueData for the digital row and
 * CheckAndBindAppointmentTime to cap bookings per day. Matched old photography rows are removed
 * from the loaded table during the loop, and every row left in either loaded table afterwards
 * becomes a delete command.
 */
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Model.API;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 景点订单 BLL
    /// </summary>
    public partial class BLL_ErpOrdersPhotography : BaseBLL.BaseBLL_ErpOrdersPhotography
    {
        public BLL_ErpOrdersPhotography() {

        }        

        /// <summary>
        /// 根据订单编号获取数据
        /// </summary>
        /// <param name="viceNumber"></param>
        /// <returns></returns>
        public List<Model_ErpOrdersPhotography> GetViceNumberToModel(string viceNumber) { 
            // The vice number is embedded in the SQL filter with single quotes doubled. A null
            // argument concatenates as an empty string, so it matches rows whose vice number is
            // empty. Rows come back ordered by ID and are converted one by one through the base
            // DAL's DataRowToModel. No match gives an empty list, never null.
            DataSet ds = dal.GetList("Ordpg_ViceNumber='" + (viceNumber == null ? null : viceNumber.Replace("'", "''")) + "'", "ID asc");
            List<Model_ErpOrdersPhotography> modelList = new List<Model_ErpOrdersPhotography>();
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                modelList.Add(((DAL.BaseDAL.BaseDAL_ErpOrdersPhotography)dal).DataRowToModel(ds.Tables[0].Rows[j]));
            }
            return modelList;
        }

        /// <summary>
        /// 校驗時間是否已經滿足預拍條件
        /// </summary>
        /// <param name="orderBLL"></param>
        /// <param name="StrPreShotDateTime"></param>
        /// <param name="model_Sights"></param>
        /// <param name="OrderSight"></param>
        /// <param name="ChildCount"></param>
        /// <returns></returns>
        public Result CheckAndBindAppointmentTime(BLL.BLL_ErpOrder orderBLL, string StrPreShotDateTime, Model_ErpOrdersPhotography model_Sights, Api_StagesModel OrderSight, int ChildCount)
        {
            // An empty or null requested date skips every check and falls through to success,
            // leaving the model's stored date untouched.
            if (!string.IsNullOrEmpty(StrPreShotDateTime))
            {
                bool isAppointmentTime = true;//表示預拍時間發生改變
                // The quota is only checked when the date really changes. If the sight already has
                // a stored reservation on the same day as the request, isAppointmentTime goes
                // false. Only the day is compared, so moving from 10:00 to 15:00 on one day needs
                // no check. Convert.ToDateTime throws if the requested string cannot be parsed.
                if (!string.IsNullOrEmpty(Command_Validate.DateTimeToString(model_Sights.Ordpg_ReservationPhotographyTime, "yyyy-MM-dd", false)))
                {
                    if (Convert.ToDateTime(StrPreShotDateTime).ToString("yyyy-MM-dd") == Command_Validate.DateTimeToString(model_Sights.Ordpg_ReservationPhotographyTime, "yyyy-MM-dd", false))
                    {
                        isAppointmentTime = false;
                    }
                }
                if (isAppointmentTime)
                {
                    // Counts sights of type '1' orders booked in the date range that
                    // BLL_Com_Data.GetDateTime builds from the requested date. The current sight's
                    // own vice number is excluded so that it does not count against itself, and
                    // that number is quote-doubled before it is embedded.
                    string whereStr = "Ord_Type = '1' And Ordpg_ViceNumber != '" + (OrderSight.StagesViceNumber == null ? null : OrderSight.StagesViceNumber.Replace("'", "''")) + "'"
                        + BLL.Common.BLL_Com_Data.GetDateTime("Ordpg_ReservationPhotographyTime", StrPreShotDateTime, StrPreShotDateTime, 1, "And");

                    // The order table join supplies Ord_Type for the filter. The digital-order
                    // join supplies Ordv_ViceNumber, which serves as both the selected column and
                    // the key column of the custom view.
                    string fromTableName = "tb_ErpOrdersPhotography Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber Left Join tb_ErpOrder on Ord_Number = Ordpg_Number";
                    string keyColumns = "Ordv_ViceNumber";
                    DataTable dt_ChildCount = orderBLL.GetView_Custom(fromTableName, whereStr, "", keyColumns, -1, keyColumns).Tables[0];//已经消费的次数
                    // ChildCount is the daily limit. Example: with a limit of 5 and 5 rows already
                    // found for that day, 5 >= 5 refuses the booking with StatusCode -1. A limit
                    // of 0 refuses any new or changed date, because 0 rows already satisfies 0 >=
                    // 0.
                    if (dt_ChildCount.Rows.Count >= ChildCount)
                    {
                        return new Result
                        {
                            StatusCode = -1,
                            Status = false,
                            StatusMsg = "拍摄名称‘" + model_Sights.Ordpg_Sights + "’\r\n预拍日期‘" + StrPreShotDateTime + "’\r\n可安排的‘儿童单：" + ChildCount + "单’已满。",
                        };
                    }
                }
            }
            return new Result
            {
                StatusCode = 1,
                Status = true,
                StatusMsg = "成功",
            };
        }



        /// <summary>
        /// 绑定景点数据
        /// </summary>
        /// <param name="model_Sights"></param>
        /// <param name="modelOrder"></param>
        /// <returns></returns>
        public Result BindStageSightsData(
            BLL.BLL_ErpOrder orderBll, BLL.BLL_ErpOrderDigital digitalBll, BLL.BLL_ErpOrderDigitalStatus digitalStatusBll,
            ref Model_ErpOrdersPhotography model_Sights, Model_ErpOrder modelOrder, ref Model_ErpOrderDigital model_Digital, ref Model_ErpOrderDigitalStatus modelStatus,
            Api_ErpOrderModel erpOrder, int i, DataRow dtRow_Sights, DataTable dt_oldDigital, DataTable dt_oldSights, int ChildCount, ref int numberIndx)
        {
            // result collects every command produced for this sight. cList is passed by ref to
            // SaveOrderStagesValueData, which appends the digital and status commands to it before
            // they are copied into result.clist.
            Result<Model_ErpOrdersPhotography> result = new Result<Model_ErpOrdersPhotography>() { clist = new List<CommandInfo>() };
            List<CommandInfo> cList = new List<CommandInfo>();

            if (dtRow_Sights == null)//新增
            {
                // For a new sight the sub-number counter is advanced first and then formatted with
                // three digits. Example: order A100 with numberIndx going from 7 to 8 gives vice
                // number A100_008, which is also looked up on dt_oldDigital's Ordv_ViceNumber key
                // to reuse an existing digital row. Because numberIndx is by ref, the caller's
                // next new sight gets A100_009.
                numberIndx++;
                // model_Digital is by ref and may still hold the previous sight's digital model.
                // Clearing it lets the null check below detect that SaveOrderStagesValueData
                // produced nothing for this sight.
                model_Digital = null;
                this.SaveOrderStagesValueData(digitalBll, digitalStatusBll, ref model_Digital, ref modelStatus, erpOrder, modelOrder, dt_oldDigital, i, dt_oldDigital.Rows.Find(modelOrder.Ord_Number + "_" + numberIndx.ToString("d3")), modelOrder.Ord_Number + "_" + numberIndx.ToString("d3"), ref cList);
                result.clist.AddRange(cList);
                if (model_Digital == null)
                {
                    // Returning a plain Result here drops the commands already gathered in
                    // result.clist, and the caller stops its loop on this failure.
                    return new Result
                    {
                        StatusCode = -1,
                        Status = false,
                        StatusMsg = "服务订单数据绑定失败",
                    };
                }

                // The photography row takes its order number and vice number from the digital
                // model. This way both rows share the vice number that later lookups and deletes
                // key on.
                model_Sights.Ordpg_IDNumber = "JD_" + BLL_ErpCustomer.GetClientNumber();
                model_Sights.Ordpg_Number = model_Digital.Ordv_Number;
                model_Sights.Ordpg_ViceNumber = model_Digital.Ordv_ViceNumber;
                // Cost price is only overwritten when the API sent a non-empty string;
                // Convert.ToDecimal throws on text that is not a number.
                if (!string.IsNullOrEmpty(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsCostPrice))
                {
                    model_Sights.Ordpg_CostPrice = Convert.ToDecimal(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsCostPrice);
                }
                model_Sights.Ordpg_ApparelQuantity = ((Api_SightsModel)erpOrder.OrderSightData[i]).WearCount;
                model_Sights.Ordpg_OpenOrderRemark = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsRemark;
                model_Sights.Ordpg_OpenOrderSource = ((Api_SightsModel)erpOrder.OrderSightData[i]).Source;


                model_Sights.Ordpg_SightsLevel = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsLevel;
                model_Sights.Ordpg_SightsType = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsType;

                //結合客戶編號檢查是否存在預拍時間
                if (erpOrder.OrderSightData[i].StagesReservationPhotographyTime != "")
                {
                    string str_PreShotDateTime = erpOrder.OrderSightData[i].StagesReservationPhotographyTime;
                    // The date is checked against the daily limit before it is stored. On refusal,
                    // the failure result is passed straight back and no commands for this sight
                    // are returned.
                    Result result_AndBindAppointmentTime = this.CheckAndBindAppointmentTime(orderBll, str_PreShotDateTime, model_Sights, erpOrder.OrderSightData[i], ChildCount);
                    if (!result_AndBindAppointmentTime.Status)
                    {
                        return result_AndBindAppointmentTime;
                    }
                    model_Sights.Ordpg_ReservationPhotographyTime = Convert.ToDateTime(str_PreShotDateTime);
                    // The divided shop is only set together with a reservation date; when no date
                    // is sent, it keeps its earlier value.
                    model_Sights.Ordpg_ReservationPhotographyDividedShop = erpOrder.dividedShop;

                }
                else
                {
                    // When no date is sent, the reservation is reset to whatever
                    // CustomPublicMethod.GetNullDateTime returns.
                    model_Sights.Ordpg_ReservationPhotographyTime = WinAPI.CustomPublicMethod.GetNullDateTime();
                }

                model_Sights.Ordpg_OpenOrderSource = ((Api_SightsModel)erpOrder.OrderSightData[i]).Source;
                // A new row starts with every staff and name field set to empty and photography
                // status "0", so none of these string columns is null in the insert.
                model_Sights.Ordpg_BootDivision = "";
                model_Sights.Ordpg_BootDivisionAssistant = "";
                model_Sights.Ordpg_CreateName = "";
                model_Sights.Ordpg_Dispatcher = "";
                model_Sights.Ordpg_ImportPhotoer = "";
                model_Sights.Ordpg_MakeupArtist = "";
                model_Sights.Ordpg_MakeupAssistant = "";
                model_Sights.Ordpg_Photographer = "";
                model_Sights.Ordpg_PhotographyAssistant = "";
                model_Sights.Ordpg_PhotographyStatus = "0";
                model_Sights.Ordpg_Remark = "";
                model_Sights.Ordpg_ReservationBootDivision = "";
                model_Sights.Ordpg_ReservationBootDivisionAssistant = "";
                model_Sights.Ordpg_ReservationMakeupArtist = "";
                model_Sights.Ordpg_ReservationMakeupAssistant = "";
                model_Sights.Ordpg_ReservationPhotographyAssistant = "";
                model_Sights.Ordpg_ReservationPhotographyName = "";
                model_Sights.Ordpg_UpdateName = "";
                result.Status = true;
                result.StatusCode = 1;
                result.clist.Add(GetAddCommandInfo(model_Sights, "ID"));
            }
            else
            {
                // For an existing sight, only cost price, reservation date, divided shop and
                // apparel quantity are refreshed here. Name and remark were set by the caller, and
                // other fields keep the values read from the database.
                if (!string.IsNullOrEmpty(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsCostPrice))
                {
                    model_Sights.Ordpg_CostPrice = Convert.ToDecimal(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsCostPrice);
                }
                //結合客戶編號檢查是否存在預拍時間
                if (erpOrder.OrderSightData[i].StagesReservationPhotographyTime != "")
                {
                    // Unlike the new-sight branch, the date string is trimmed before it is checked
                    // and parsed.
                    string str_PreShotDateTime = erpOrder.OrderSightData[i].StagesReservationPhotographyTime.Trim();
                    Result result_AndBindAppointmentTime = this.CheckAndBindAppointmentTime(orderBll, str_PreShotDateTime, model_Sights, erpOrder.OrderSightData[i], ChildCount);
                    if (!result_AndBindAppointmentTime.Status)
                    {
                        return result_AndBindAppointmentTime;
                    }
                    model_Sights.Ordpg_ReservationPhotographyTime = Convert.ToDateTime(str_PreShotDateTime);
                    model_Sights.Ordpg_ReservationPhotographyDividedShop = erpOrder.dividedShop;

                }
                else
                {
                    model_Sights.Ordpg_ReservationPhotographyTime = WinAPI.CustomPublicMethod.GetNullDateTime();
                }
                model_Sights.Ordpg_ApparelQuantity = ((Api_SightsModel)erpOrder.OrderSightData[i]).WearCount;

                // Removing the matched row from dt_oldStages is what keeps it alive, because the
                // caller turns every row still in that table into a delete command after the loop.
                // If the date check above fails, the method returns before this removal.
                dt_oldSights.Rows.Remove(dtRow_Sights);
                // The existing vice number is reused as the digital key, so the photography row
                // and its digital row stay paired. model_Digital is passed on as it stands, and
                // SaveOrderStagesValueData only replaces it on success.
                this.SaveOrderStagesValueData(digitalBll, digitalStatusBll, ref model_Digital, ref modelStatus, erpOrder, modelOrder, dt_oldDigital, i, dt_oldDigital.Rows.Find((string)model_Sights.Ordpg_ViceNumber), model_Sights.Ordpg_ViceNumber, ref cList);
                result.clist.AddRange(cList);


                result.Status = true;
                result.StatusCode = 1;
                // The update command targets the stored row whose ID equals the model's ID.
                result.clist.Add(GetUpdateCommandInfoByEntity<Model_ErpOrdersPhotography>(model_Sights, "ID", "=", "ID", null));
            }
            return result;
        }
        /// <summary>
        /// 校驗和綁定服務訂單數據
        /// </summary>
        /// <param name="digitalBll"></param>
        /// <param name="digitalStatusBll"></param>
        /// <param name="model_Digital"></param>
        /// <param name="modelStatus"></param>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <param name="dt_oldDigital"></param>
        /// <param name="i"></param>
        /// <param name="dtRow_Digital"></param>
        /// <param name="ViceNumber"></param>
        /// <param name="clist"></param>
        public void SaveOrderStagesValueData(BLL.BLL_ErpOrderDigital digitalBll, BLL.BLL_ErpOrderDigitalStatus digitalStatusBll, ref Model_ErpOrderDigital model_Digital, ref Model_ErpOrderDigitalStatus modelStatus,
            Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, DataTable dt_oldDigital, int i, DataRow dtRow_Digital, string ViceNumber, ref List<CommandInfo> clist)
        {
            //插入服务订单数据
            Result result = digitalBll.BindErpOrderDigitalData(erpOrder, modelOrder, dt_oldDigital, dtRow_Digital, ViceNumber, i);
            // When the digital binding fails, nothing is appended and model_Digital and
            // modelStatus keep their incoming values. This is why BindStageSightsData nulls
            // model_Digital beforehand for new sights. The casts assume a successful result is a
            // Result<Model_ErpOrderDigital>.
            if (result.Status)
            {
                clist.AddRange(((Result<Model_ErpOrderDigital>)result).clist);

                model_Digital = ((Result<Model_ErpOrderDigital>)result).Data;
                // StatusCode 2 marks a newly inserted digital row, and only then is a status
                // record built for it. Updates of existing digital rows therefore leave their
                // status rows alone.
                if (result.StatusCode == 2)//插入数据
                {
                    result = digitalStatusBll.BindDigitalStatusData(model_Digital);

                    clist.AddRange(((Result<Model_ErpOrderDigitalStatus>)result).clist);

                    modelStatus = ((Result<Model_ErpOrderDigitalStatus>)result).Data;
                }
            }

        }
        /// <summary>
        /// 校验并绑定景点数据
        /// </summary>
        /// <param name="orderBll"></param>
        /// <param name="digitalBll"></param>
        /// <param name="digitalStatusBll"></param>
        /// <param name="sgbll"></param>
        /// <param name="apiRABquantity"></param>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <returns></returns>
        public Result CheckAndBindScenicData(
            BLL.BLL_ErpOrder orderBll, BLL.BLL_ErpOrderDigital digitalBll, BLL.BLL_ErpOrderDigitalStatus digitalStatusBll,
            BLL.BLL_ErpSystemConfigure sgbll, Api_RegisterAndBottomQuantity apiRABquantity, Api_ErpOrderModel erpOrder,
            Model_ErpOrder modelOrder)
        {
            // htGroupList is only filled on the service-reservation path; the family and
            // graduation path returns it empty.
            Hashtable htGroupList = new Hashtable();
            Result clist = new Result();
            // The cast assumes erpOrder.orderType holds an EnumPublic.OrderType value. Any other
            // order type, or a null OrderSightData, skips both cases and ends in the generic
            // success at the bottom with no commands.
            switch ((EnumPublic.OrderType)erpOrder.orderType)
            {
                case EnumPublic.OrderType.Family_portrait:
                case EnumPublic.OrderType.Graduation_photo:
                    if (erpOrder.OrderSightData != null)
                    {
                        bool isContinue = false;
                        // If isContinue comes back true after a successful call, this path does
                        // not return here. It breaks out to the generic success result, and the
                        // commands in clist are not passed on.
                        clist = GetOrderSightsValue(orderBll, digitalBll, digitalStatusBll, apiRABquantity, erpOrder, modelOrder, ref isContinue, false);
                        if (!clist.Status)
                        {
                            return clist;
                        }
                        else if (!isContinue)
                        {
                            return new Result<Hashtable>
                            {
                                clist = ((Result<Model_ErpOrdersPhotography>)clist).clist,
                                Status = true,
                                StatusCode = 1,
                                StatusMsg = "成功",
                                Data = htGroupList,
                            };
                        }
                    }
                    break;
                case EnumPublic.OrderType.ServiceReservation:
                    if (erpOrder.OrderSightData != null)
                    {
                        bool isContinue = false;
                        // IsMagess is false, so GetOrderStagesValue never sets isContinue here,
                        // and an empty sight list simply yields success with no commands. On
                        // success, its commands and the sight-name to vice-number map are returned
                        // together.
                        clist = this.GetOrderStagesValue(orderBll, digitalBll, digitalStatusBll, sgbll, apiRABquantity, erpOrder, modelOrder, ref htGroupList, ref isContinue, false);
                        if (clist.Status)
                        {
                            return new Result<Hashtable>
                            {
                                clist = ((Result<Model_ErpOrdersPhotography>)clist).clist,
                                Status = true,
                                StatusCode = 1,
                                StatusMsg = "成功",
                                Data = htGroupList,
                            };
                        }
                        else
                        {
                            return clist;
                        }
                    }
                    break;
            }
            return new Result()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "进入服务订单或婚庆订单"
            };
        }

        /// <summary>
        /// 获得服务订单数据
        /// </summary>
        /// <param name="orderBll"></param>
        /// <param name="digitalBll"></param>
        /// <param name="digitalStatusBll"></param>
        /// <param name="sgbll"></param>
        /// <param name="apiRABquantity"></param>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <param name="htGroupList"></param>
        /// <param name="IsContinue"></param>
        /// <returns></returns>
        public Result GetOrderStagesValue(BLL.BLL_ErpOrder orderBll, BLL.BLL_ErpOrderDigital digitalBll, BLL.BLL_ErpOrderDigitalStatus digitalStatusBll, BLL.BLL_ErpSystemConfigure sgbll,
            Api_RegisterAndBottomQuantity apiRABquantity, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, ref Hashtable htGroupList, ref bool IsContinue,
            bool IsMagess = true)
        {
            List<CommandInfo> clist = new List<CommandInfo>();
            List<Model_ErpOrdersPhotography> modelList = new List<Model_ErpOrdersPhotography>();
            DataTable dt_oldStages = new DataTable();
            DataTable dt_oldDigital = new DataTable();

            // With no order number there is nothing stored to compare against. Both tables are
            // created empty, so every incoming sight becomes an insert.
            if (!string.IsNullOrEmpty(modelOrder.Ord_Number))
            {
                //从数据库中提取旧数据
                dt_oldStages = orderBll.GetView_Custom("tb_ErpOrdersPhotography", "Ordpg_Number ='" + modelOrder.Ord_Number.Replace("'", "''") + "'",
                "Ordpg_ViceNumber Asc", "*", -1, "").Tables[0];
                dt_oldDigital = orderBll.GetView_Custom("tb_ErpOrderDigital", "Ordv_Number ='" + modelOrder.Ord_Number.Replace("'", "''") + "'",
                "Ordv_DigitalNumber Asc", "*", -1, "").Tables[0];

                //获得不在修改数据范围内的数据
                var deleteRowsDigital = dt_oldStages.AsEnumerable().Where(d => !erpOrder.OrderSightData.Select(c => c.StagesViceNumber).ToList().Contains(d.Field<string>("Ordpg_ViceNumber")));
                var i = 0;
                foreach (var item in deleteRowsDigital)
                {
                    item["Ordpg_Sights"] = item["Ordpg_Sights"] + "-delete" + i;
                    i++;
                }
                // The stage table is keyed on sight name and the digital table on vice number, so
                // Rows.Find works on each. Setting a key throws if the column still holds
                // duplicate or null values.
                dt_oldStages.PrimaryKey = new DataColumn[1] { dt_oldStages.Columns["Ordpg_Sights"] };
                dt_oldDigital.PrimaryKey = new DataColumn[1] { dt_oldDigital.Columns["Ordv_ViceNumber"] };
            }
            else
            {
                // The empty tables still need the columns that the lookups below match on.
                dt_oldStages.Columns.Add("ID");
                dt_oldStages.PrimaryKey = new DataColumn[1] { dt_oldStages.Columns.Add("Ordpg_Sights") };
                dt_oldDigital.PrimaryKey = new DataColumn[1] { dt_oldDigital.Columns.Add("Ordv_ViceNumber") };
            }

            // OrderSightData must be non-null here and above; CheckAndBindScenicData checks this
            // before calling.
            if (erpOrder.OrderSightData.Count > 0)
            {
                //获得预拍次数
                var ChildCount = 0;
                // The daily limit comes from the DayRemind configuration value, a '|'-separated
                // list of comma pairs of which only the first pair's second part is read. Example:
                // "x,3|y,0" gives 3. A missing record, empty value or empty second part leaves the
                // limit at 0, and a non-numeric part makes Convert.ToInt32 throw.
                Model_ErpSystemConfigure modelDayRemind = sgbll.GetModelByEntity("Sconfig_Code", "DayRemind");
                if (modelDayRemind.ID > 0 && !string.IsNullOrEmpty(modelDayRemind.Sconfig_Value))
                {
                    string strDayRemind = modelDayRemind.Sconfig_Value.Trim();
                    string[] arrayDayRemind = strDayRemind.Split('|');//2015-09-08,0|2015-09-08,0
                    string[] array = arrayDayRemind[0].Trim().Split(',');
                    if (array.Length >= 2 && array[1].Trim().Length > 0)
                    {
                        ChildCount = Convert.ToInt32(array[1].Trim());
                    }
                }
                Model_ErpOrderDigital model_Digital = null;
                Model_ErpOrdersPhotography model_Sights = null;
                Model_ErpOrderDigitalStatus modelStatus = null;
                // The highest existing vice number seeds the sub-number counter by parsing the
                // part after the first underscore. For example, A100_007 gives 7, so the next new
                // sight gets 008. The three-digit padding keeps the descending string sort in
                // numeric order up to 999. Rows marked -delete still count, so their numbers are
                // not reused in the same batch. In the empty-table case there are no rows, so the
                // missing Ordpg_ViceNumber column is never read.
                List<string> keyList = dt_oldStages.AsEnumerable().OrderByDescending(d => d.Field<string>("Ordpg_ViceNumber")).Select(d => d.Field<string>("Ordpg_ViceNumber")).ToList();
                int numberIndx = 0;
                if (keyList.Count > 0)
                {
                    string orderCode = keyList[0];
                    numberIndx = Convert.ToInt32(orderCode.Split('_')[1]);
                }
                for (int i = 0; i < erpOrder.OrderSightData.Count; i++)
                {
                    //循环贴附子单
                    Result result = null;
                    //获得注册单编号和底单编号
                    string RegisterNumber = erpOrder.OrderSightData[i].RegisterNumber.ToString();
                    string BottomNumber = erpOrder.OrderSightData[i].BottomNumber.ToString();
                    // A non-blank SightsOrderID selects the stored row by ID, which lets a renamed
                    // sight keep its row; an ID with no stored match is treated as a new sight.
                    // Without an ID, the sight is matched by name through the Ordpg_Sights key.
                    if (((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderID != null && ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderID.Trim().Length > 0)
                    {
                        DataRow[] drRow = dt_oldStages.Select("ID = '" + ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderID.Trim().Replace("'", "''") + "'");//当前对应编号的数据进行更新
                        if (drRow.Length > 0)
                        {
                            model_Sights = DataRowToModelByEntity(drRow[0]);
                        }
                        else
                        {
                            model_Sights = new Model_ErpOrdersPhotography();
                        }
                        model_Sights.Ordpg_Sights = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderName;

                        model_Sights.Ordpg_Sights = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderName;
                        model_Sights.Ordpg_OpenOrderRemark = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsRemark;
                        result = BindStageSightsData(
                            orderBll, digitalBll, digitalStatusBll,
                            ref model_Sights, modelOrder, ref model_Digital, ref modelStatus, erpOrder,
                             i, drRow.Length > 0 ? drRow[0] : null, dt_oldDigital, dt_oldStages, ChildCount, ref numberIndx);
                    }
                    else
                    {
                        DataRow dtRow_Sights = dt_oldStages.Rows.Find(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderName);//根据景点获得数据库中相对应的数据
                        if (dtRow_Sights == null)//新的数据
                        {
                            model_Sights = new Model_ErpOrdersPhotography();
                        }
                        else//已经存在数据
                        {
                            model_Sights = DataRowToModelByEntity(dtRow_Sights);
                        }


                        model_Sights.Ordpg_Sights = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsOrderName;
                        model_Sights.Ordpg_SightsRemark = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsRemark;
                        if (!string.IsNullOrEmpty(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsCostPrice))
                        {
                            model_Sights.Ordpg_CostPrice = Convert.ToDecimal(((Api_SightsModel)erpOrder.OrderSightData[i]).SightsCostPrice);
                        }
                        // WearCount must be convertible to Int32 here, and SightsRemark must be
                        // non-null because it is trimmed.
                        model_Sights.Ordpg_ApparelQuantity = Convert.ToInt32(((Api_SightsModel)erpOrder.OrderSightData[i]).WearCount);
                        model_Sights.Ordpg_OpenOrderRemark = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsRemark.Trim();
                        model_Sights.Ordpg_SightsLevel = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsLevel; ;
                        model_Sights.Ordpg_SightsType = ((Api_SightsModel)erpOrder.OrderSightData[i]).SightsType;
                        result = BindStageSightsData(
                            orderBll, digitalBll, digitalStatusBll,
                            ref model_Sights, modelOrder, ref model_Digital, ref modelStatus, erpOrder,
                            i, dtRow_Sights, dt_oldDigital, dt_oldStages, ChildCount, ref numberIndx);
                    }
                    // The first failing sight ends the whole method, and the commands gathered for
                    // earlier sights are discarded with it.
                    if (!result.Status)
                    {
                        return result;
                    }
                    // Maps each sight name to its vice number; a later sight with the same name
                    // overwrites the earlier entry.
                    htGroupList[model_Sights.Ordpg_Sights] = model_Sights.Ordpg_ViceNumber;
                    if (result != null && result.Status)
                    {
                        clist.AddRange(((Result<Model_ErpOrdersPhotography>)result).clist);
                    }
                }
                //移除老数据中新数据没有的数据 之前已经修改过的数据
                while (dt_oldDigital.Rows.Count > 0)
                {
                    // Every digital row still left in dt_oldDigital gets a delete by ID plus a
                    // delete of its status records by vice number. The loop keeps removing row 0
                    // until the table is empty.
                    clist.Add(digitalBll.GetDeleteCommandInfo("ID", "=", dt_oldDigital.Rows[0]["ID"].ToString().Trim()));

                    clist.Add(digitalStatusBll.GetDeleteCommandInfo("Ords_ViceNumber", "=", dt_oldDigital.Rows[0]["Ordv_ViceNumber"].ToString().Trim()));

                    dt_oldDigital.Rows.RemoveAt(0);
                }

                //移除老数据中新数据没有的数据 之前已经修改过的数据
                while (dt_oldStages.Rows.Count > 0)
                {
                    // Rows still in dt_oldStages are those not matched during the loop, including
                    // the ones renamed with -delete, and each is deleted by ID.
                    clist.Add(GetDeleteCommandInfo("ID", "=", dt_oldStages.Rows[0]["ID"].ToString().Trim()));
                    dt_oldStages.Rows.RemoveAt(0);
                }
            }
            else
            {
                // With an empty sight list no delete commands are produced, so stored rows stay as
                // they are. When IsMagess is true, IsContinue is raised and CheckPaishiCiShu is
                // called with a count of 0, and its failure is passed back.
                if (IsMagess)
                {
                    IsContinue = true;
                    Result ra = this.CheckPaishiCiShu(erpOrder.OrderSightData.Count);
                    if (!ra.Status)
                    {
                        return ra;
                    }
                }
            }

            // The result carries only the command list and no Data; callers cast it to
            // Result<Model_ErpOrdersPhotography> to read clist.
            return new Result<Model_ErpOrdersPhotography>
            {
                clist = clist,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功！",
            };
        }


        /// <summary>
        /// 订单景点拍摄表查询(查询列、条件不带where)
        /// </summary>
        public DataSet GetListPhotography(string ShowColumnName, string StrWhere)
        {
            // StrWhere and ShowColumnName are passed through unchanged, so callers must escape any
            // values they embed. A new BLL_ErpOrder is created on each call.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrdersPhotography", StrWhere, "", ShowColumnName);
        }

        /// <summary>
        /// 订单景点拍摄表联合订单表查询(查询列、条件不带where、排序)
        /// </summary>
        public DataSet GetListPhotographyAndOrder(string ShowColumnName, string StrWhere, string filedOrder)
        {
            // The left join keeps photography rows that have no matching order, with the order
            // columns null.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrdersPhotography Left Join tb_ErpOrder on Ord_Number = Ordpg_Number", StrWhere, filedOrder, ShowColumnName);
        }
    }
}
