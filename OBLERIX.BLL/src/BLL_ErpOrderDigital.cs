/*
 * Manages the sub-order rows of tb_ErpOrderDigital, one or more per order, each keyed by a vice
 * number built from the order number plus a suffix such as "_001". Most write paths do not touch
 * the database themselves. They fill a Model_ErpOrderDigital, turn it into insert or update
 * CommandInfo entries and return the list in a Result, so the caller can run it together with
 * other commands through BaseBllOperate.ExecuteSqlTran. BindOrderDigitalData supplies the blank
 * names and "0" statuses that new rows start with, and BindOrderDigitalDataMain and
 * BindErpOrderDigitalData set numbering and quantities around it. DigitalIsNullAddOrderDigital and
 * SaveDigitalDataByReservation run their own ExecuteSqlTran call; the latter also writes a change
 * log row and may send a text. Lookups and status updates forward to the inherited dal object or
 * to BLL_ErpOrder.GetView_Custom.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBLERIX.Model;
using System.ComponentModel;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.Model.API;

namespace OBLERIX.BLL
{
    /// <summary>
	/// BLL_ErpOrderDigital
	/// </summary>
    public class BLL_ErpOrderDigital : BaseBLL_ErpOrderDigital
	{
        public BLL_ErpOrderDigital()
		{
		}

        /// <summary>
        /// Exposes the inherited dal instance so other classes can call its data methods directly.
        /// </summary>
        public DAL_ErpOrderDigital DAL
        {
            get
            {
                return dal;
            }
        }

        /// <summary>
        /// Backfills one sub-order row for every order whose Ord_Class is not 0 and that has no row
        /// in tb_ErpOrderDigital; the left join finds these because Ordv_ViceNumber comes back null
        /// for them. It returns true when nothing is missing or when ExecuteSqlTran reports more
        /// than 0, and false otherwise. Progress is reported once, at 0, and only when a worker is
        /// passed in.
        /// </summary>
        public static bool DigitalIsNullAddOrderDigital(BackgroundWorker backgroundWorker = null)
        {
            List<CommandInfo> lstCommandinfo = new List<CommandInfo>();
            //查询订单信息是否为空
            DataTable erpOrderDateTable = new BLL_ErpOrder().GetView_Custom("tb_ErpOrder Left Join tb_ErpOrderDigital on Ordv_Number = Ord_Number "
                , "Ord_Class != 0 And Ordv_ViceNumber is null"
                , ""
                , "Ord_Number,Ord_CreateName", -1, "").Tables[0];
            if (erpOrderDateTable.Rows.Count > 0)
            {
                if (backgroundWorker != null)
                {
                    backgroundWorker.ReportProgress(0, "正在升级订单数据 ...");
                }
                // The timestamp is taken once, before the loop, so every backfilled row gets the
                // same Ordv_CreateDatetime.
                DateTime sqlDateTime = SDateTime.Now;
                BLL_ErpOrderDigital digitalBll = new BLL_ErpOrderDigital();
                Model_ErpOrderDigital addDigitalModel = null;
                for (int i = 0; i < erpOrderDateTable.Rows.Count; i++)
                {
                    addDigitalModel = new Model_ErpOrderDigital();
                         addDigitalModel.Ordv_Number = erpOrderDateTable.Rows[i]["Ord_Number"].ToString().Trim();
                         // Each backfilled order gets a single sub-order numbered 1: order A100
                         // becomes vice number A100_001, the same first number
                         // BindOrderDigitalDataMain gives a new order.
                         addDigitalModel.Ordv_ViceNumber = addDigitalModel.Ordv_Number + "_001";
                         addDigitalModel.Ordv_DigitalNumber = 1;
                         // Unlike BindOrderDigitalData, this inline set also zeroes the register
                         // and bottom quantities and their package counts, which
                         // BindOrderDigitalData leaves to its callers.
                         addDigitalModel.Ordv_IntoRegisterQuantity = 0;
                         addDigitalModel.Ordv_IntoBottomQuantity = 0;
                         addDigitalModel.Ordv_IntoRegisterQuantityPackage = 0;
                         addDigitalModel.Ordv_IntoBottomQuantityPackage = 0;
                         addDigitalModel.Ordv_IntoBottomAddPickQuantity = 0;
                         addDigitalModel.Ordv_IntoRegisterAddPickQuantity = 0;
                         addDigitalModel.Ordv_ClothingDispatcher = "";
                         addDigitalModel.Ordv_ClothingName = "";
                         addDigitalModel.Ordv_ClothingRemark = "";
                         addDigitalModel.Ordv_ClothingStatus = "0";
                         addDigitalModel.Ordv_DesignerDispatcher = "";
                         addDigitalModel.Ordv_DesignerName = "";
                         addDigitalModel.Ordv_DesignerStatus = "0";
                         addDigitalModel.Ordv_DesignValidation = "";
                         addDigitalModel.Ordv_EarlyRepairDispatcher = "";
                         addDigitalModel.Ordv_EarlyRepairName = "";
                         addDigitalModel.Ordv_EarlyRepairStatus = "0";
                         addDigitalModel.Ordv_FilmSelectionDispatcher = "";
                         addDigitalModel.Ordv_FilmSelectionName = "";
                         addDigitalModel.Ordv_FilmSelectionStatus = "0";
                         addDigitalModel.Ordv_LookDesignClaim = "";
                         addDigitalModel.Ordv_LookDesignDispatcher = "";
                         addDigitalModel.Ordv_LookDesignName = "";
                         addDigitalModel.Ordv_LookDesignStatus = "0";
                         addDigitalModel.Ordv_RefinementDispatcher = "";
                         addDigitalModel.Ordv_RefinementName = "";
                         addDigitalModel.Ordv_RefinementStatus = "0";
                         addDigitalModel.Ordv_ReservationClothingName = "";
                         addDigitalModel.Ordv_ReservationDesignerName = "";
                         addDigitalModel.Ordv_ReservationEarlyRepairName = "";
                         addDigitalModel.Ordv_ReservationFilmSelectionName = "";
                         addDigitalModel.Ordv_ReservationLookDesignName = "";
                         addDigitalModel.Ordv_ReservationRefinementName = "";
                         addDigitalModel.Ordv_ReservationSendPhotoName = "";
                         addDigitalModel.Ordv_ReservationSendPhotoStatus = "0";
                         addDigitalModel.Ordv_SelectionDesign = "";
                         addDigitalModel.Ordv_SelectionFilm = "";
                         addDigitalModel.Ordv_UpdateName = "";
                         addDigitalModel.Ordv_CreateDatetime = sqlDateTime;
                         // The creator is copied from the order row, not from a current user, and
                         // is trimmed like the order number.
                         addDigitalModel.Ordv_CreateName = erpOrderDateTable.Rows[i]["Ord_CreateName"].ToString().Trim();
                    // The loop only collects commands; the database is written once, when the
                    // whole list goes to ExecuteSqlTran.
                    lstCommandinfo.Add(digitalBll.GetAddCommandInfo(addDigitalModel, "ID"));
                }
                if (lstCommandinfo.Count > 0)
                {
                    // The return of ExecuteSqlTran is treated as a count: anything above 0 counts
                    // as success.
                    if (BaseBllOperate.ExecuteSqlTran(lstCommandinfo) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 根据副订单编号得到一个对象实体
        /// </summary>
        public Model_ErpOrderDigital GetModel(string viceNumber)
        {
            // Matches on Ordv_ViceNumber, so this expects a vice number such as A100_001, not the
            // plain order number.
            return (Model_ErpOrderDigital)dal.GetModelObject("Ordv_ViceNumber", viceNumber);
        }

        /// <summary>
        /// 绑定副单资料
        /// </summary>
        public Result BindErpOrderDigitalData(Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, DataTable dt_oldDigital, DataRow dtRow_Digital, string ViceNumber, int i)
        {
            // Builds the command for the sub-order at position i of erpOrder.OrderSightData, so i
            // must be a valid index into it. When dtRow_Digital holds a stored row, the result is
            // an update. Otherwise a new row is filled and an insert is queued. Nothing is
            // executed here: the single command comes back in clist with the model in Data, and
            // StatusCode 1 means update while 2 means insert.
            List<CommandInfo> lstCommandinfo = new List<CommandInfo>();
            Model_ErpOrderDigital model_Digital;
            int StatusCode = -1;
            if (dtRow_Digital != null)
            {
                model_Digital = DataRowToModelByEntity(dtRow_Digital);
                model_Digital.Ordv_ViceNumber = ViceNumber;
                // Positions are zero-based and sub-order numbers start at 1, so i = 0 gives
                // Ordv_DigitalNumber 1 and i = 2 gives 3.
                model_Digital.Ordv_DigitalNumber = i + 1;
                model_Digital.Ordv_IntoRegisterQuantity = Convert.ToInt32(erpOrder.OrderSightData[i].RegisterNumber);
                model_Digital.Ordv_IntoBottomQuantity = Convert.ToInt32(erpOrder.OrderSightData[i].BottomNumber);
                // Only the vice number, numbering, quantities and update stamp are overwritten;
                // every other column keeps the stored row's value.
                model_Digital.Ordv_UpdateDateTime = erpOrder.strTime;
                model_Digital.Ordv_UpdateName = erpOrder.strUserID;
                lstCommandinfo.Add(GetUpdateCommandInfoByEntity(model_Digital, "ID"));
                // dtRow_Digital must belong to dt_oldDigital. Removing it changes the caller's
                // table, so a later lookup in that table cannot return the same row again.
                dt_oldDigital.Rows.Remove(dtRow_Digital);
                StatusCode = 1;
            }
            else
            {
                model_Digital = new Model_ErpOrderDigital();
                model_Digital.Ordv_ViceNumber = ViceNumber;
                model_Digital.Ordv_DigitalNumber = i + 1;
                model_Digital.Ordv_IntoRegisterQuantity = Convert.ToInt32(erpOrder.OrderSightData[i].RegisterNumber);
                model_Digital.Ordv_IntoBottomQuantity = Convert.ToInt32(erpOrder.OrderSightData[i].BottomNumber);
                 // BindOrderDigitalData adds the order number, creator and default blank fields;
                 // it does not touch the vice number or the quantities set just above.
                 BindOrderDigitalData(erpOrder,modelOrder,ref model_Digital);
                lstCommandinfo.Add(GetAddCommandInfoByEntity(model_Digital, "ID"));
                StatusCode = 2;
            }

            return new Result<Model_ErpOrderDigital>()
            {
                clist = lstCommandinfo,
                Data = model_Digital,
                Status = true,
                StatusCode = StatusCode,
                StatusMsg = "成功"
            };
        }

        /// <summary>
        /// 数据行转换为副单实体
        /// </summary>
        private Model_ErpOrderDigital DataRowToModelByEntity(DataRow dtRow_Digital)
        {
            // Maps the columns of a raw DataRow onto a new model through the dal's generic mapper.
            return (Model_ErpOrderDigital)dal.DataRowToModel<Model_ErpOrderDigital>(dtRow_Digital);
        }

        /// <summary>
        /// Queues a first sub-order for modelOrder only when tb_ErpOrderDigital has no row with its
        /// Ord_Number; if any row exists, the Result carries an empty clist. Either way Status is
        /// true and StatusCode is 1, so callers must check clist to learn whether anything will be
        /// written. Quantities come from a default Api_RegisterAndBottomQuantity, and the work goes
        /// to the digitalBll and digitalStatusBll passed in rather than to this instance.
        /// </summary>
        public Result SaveErpOrderDigitalData(BLL_ErpOrder orderBll, BLL_ErpOrderDigital digitalBll, BLL_ErpOrderDigitalStatus digitalStatusBll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder)
        {
            List<CommandInfo> lstCommandinfo = new List<CommandInfo>();
            // Single quotes in the order number are doubled before the number is placed inside the
            // quoted filter text.
            DataTable dt = orderBll.GetView_Custom("tb_ErpOrderDigital", "Ordv_Number = '" + Convert.ToString(modelOrder.Ord_Number).Replace("'", "''") + "'", "", "ID", -1, "").Tables[0];
            if (dt.Rows.Count <= 0)
            {
                Model_ErpOrderDigital addDigitalModel = new Model_ErpOrderDigital();
                // A new model goes in, so BindOrderDigitalDataMain takes its insert branch as long
                // as that model's ID is not above zero. That branch replaces it with its own
                // object, so addDigitalModel itself stays unfilled.
                Result<Model_ErpOrderDigital> resultDigitalChild = (Result<Model_ErpOrderDigital>)digitalBll.BindOrderDigitalDataMain(digitalStatusBll, erpOrder, modelOrder, new Api_RegisterAndBottomQuantity(), addDigitalModel);
                if (resultDigitalChild.Status)
                {
                    // If the child result reports failure, its commands are dropped, and the outer
                    // Result still reports success.
                    lstCommandinfo.AddRange(resultDigitalChild.clist);
                }
            }
            return new Result<Model_ErpOrderDigital>()
            {
                clist = lstCommandinfo,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }

        /// <summary>
        /// 绑定订单副单类里面主要数据
        /// </summary>
        /// <param name="ViceModel">订单副单类</param>
        /// <returns>Result</returns>
        public Result BindOrderDigitalDataMain(BLL_ErpOrderDigitalStatus digitalStatusBll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Api_RegisterAndBottomQuantity apiRABquantity, Model_ErpOrderDigital ViceModel)
        {
            // Chooses insert or update by ViceModel.ID: a value not above zero means a new first
            // sub-order, otherwise the given model is updated in place. Both branches copy the
            // four quantities from apiRABquantity and fold the package counts into the main
            // counts. Commands are only collected in clist, and Data is not set on this result.
            Result<Model_ErpOrderDigital> resultInfo = new Result<Model_ErpOrderDigital>();
            if (!(ViceModel.ID > 0))
            {
                // Reassigning the parameter leaves the caller's object untouched in this branch;
                // the insert uses this local object, numbered 1, with vice number Ord_Number +
                // "_001".
                ViceModel = new Model_ErpOrderDigital();
                ViceModel.Ordv_ViceNumber = modelOrder.Ord_Number + "_001";
                ViceModel.Ordv_DigitalNumber = 1;
                 BindOrderDigitalData(erpOrder, modelOrder, ref ViceModel);

                // BindOrderDigitalData writes none of these four fields, so they come only from
                // apiRABquantity. The package fields keep their raw values, and the main fields
                // become totals below.
                ViceModel.Ordv_IntoRegisterQuantity = apiRABquantity.IntoRegisterQuantity;
                ViceModel.Ordv_IntoBottomQuantity = apiRABquantity.IntoBottomQuantity;
                ViceModel.Ordv_IntoRegisterQuantityPackage = apiRABquantity.IntoRegisterQuantityPackage;
                ViceModel.Ordv_IntoBottomQuantityPackage = apiRABquantity.IntoBottomQuantityPackage;

                // The register total includes the package count: 20 plus a package of 5 stores 25,
                // while Ordv_IntoRegisterQuantityPackage stays 5.
                ViceModel.Ordv_IntoRegisterQuantity = ViceModel.Ordv_IntoRegisterQuantity + ViceModel.Ordv_IntoRegisterQuantityPackage;
                // Bottom is summed only when neither value is -1: bottom -1 with package 3 stays
                // -1, and bottom 10 with package -1 stays 10.
                if (ViceModel.Ordv_IntoBottomQuantity != -1 && ViceModel.Ordv_IntoBottomQuantityPackage != -1)
                {
                    ViceModel.Ordv_IntoBottomQuantity = ViceModel.Ordv_IntoBottomQuantity + ViceModel.Ordv_IntoBottomQuantityPackage;
                }

                resultInfo.clist.Add(GetAddCommandInfoByEntity(ViceModel, "ID"));

                // The status commands that BindDigitalStatusData builds from the new model are
                // queued after the sub-order insert, in the same list.
                resultInfo.clist.AddRange(((Result<Model_ErpOrderDigitalStatus>)digitalStatusBll.BindDigitalStatusData(ViceModel)).clist);
            }
            else
            {
                // The update branch applies the same quantity rules to the caller's object, so
                // that object holds the totals after the call returns.
                ViceModel.Ordv_IntoRegisterQuantity = apiRABquantity.IntoRegisterQuantity;
                ViceModel.Ordv_IntoBottomQuantity = apiRABquantity.IntoBottomQuantity;
                ViceModel.Ordv_IntoRegisterQuantityPackage = apiRABquantity.IntoRegisterQuantityPackage;
                ViceModel.Ordv_IntoBottomQuantityPackage = apiRABquantity.IntoBottomQuantityPackage;

                ViceModel.Ordv_IntoRegisterQuantity = ViceModel.Ordv_IntoRegisterQuantity + ViceModel.Ordv_IntoRegisterQuantityPackage;
                if (ViceModel.Ordv_IntoBottomQuantity != -1 && ViceModel.Ordv_IntoBottomQuantityPackage != -1)
                {
                    ViceModel.Ordv_IntoBottomQuantity = ViceModel.Ordv_IntoBottomQuantity + ViceModel.Ordv_IntoBottomQuantityPackage;
                }

                // No status commands are added on update; only the sub-order row is rewritten.
                resultInfo.clist.Add(GetUpdateCommandInfoByEntity(ViceModel, "ID"));
            }

            resultInfo.Status = true;
            resultInfo.StatusCode = 1;
            resultInfo.StatusMsg = "成功";
            return resultInfo;
        }

        /// <summary>
        /// 绑定订单副单类里面主要数据
        /// </summary>
        /// <param name="model_Digital">订单副单类</param>
        public void BindOrderDigitalData(Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, ref Model_ErpOrderDigital model_Digital)
        {
            // Fills the fields a brand-new sub-order starts with: the order number, a creator and
            // create time from erpOrder, zero add-pick counts, empty names and "0" for each
            // status. It leaves the vice number, digital number and register and bottom quantities
            // alone, so callers set those themselves. The body only assigns properties, so the ref
            // argument comes back as the same object.
            model_Digital.Ordv_Number = modelOrder.Ord_Number;
            model_Digital.Ordv_IntoBottomAddPickQuantity = 0;
            model_Digital.Ordv_IntoRegisterAddPickQuantity = 0;
            model_Digital.Ordv_ClothingDispatcher = "";
            model_Digital.Ordv_ClothingName = "";
            model_Digital.Ordv_ClothingRemark = "";
            model_Digital.Ordv_ClothingStatus = "0";
            // erpOrder.strTime and strUserID become the create stamp here; the update path in
            // BindErpOrderDigitalData uses the same two values as the update stamp.
            model_Digital.Ordv_CreateDatetime = erpOrder.strTime;
            model_Digital.Ordv_CreateName = erpOrder.strUserID;
            model_Digital.Ordv_DesignerDispatcher = "";
            model_Digital.Ordv_DesignerName = "";
            model_Digital.Ordv_DesignerStatus = "0";
            model_Digital.Ordv_DesignValidation = "";
            model_Digital.Ordv_EarlyRepairDispatcher = "";
            model_Digital.Ordv_EarlyRepairName = "";
            model_Digital.Ordv_EarlyRepairStatus = "0";
            model_Digital.Ordv_FilmSelectionDispatcher = "";
            model_Digital.Ordv_FilmSelectionName = "";
            model_Digital.Ordv_FilmSelectionStatus = "0";
            model_Digital.Ordv_LookDesignClaim = "";
            model_Digital.Ordv_LookDesignDispatcher = "";
            model_Digital.Ordv_LookDesignName = "";
            model_Digital.Ordv_LookDesignStatus = "0";
            model_Digital.Ordv_RefinementDispatcher = "";
            model_Digital.Ordv_RefinementName = "";
            model_Digital.Ordv_RefinementStatus = "0";
            model_Digital.Ordv_ReservationClothingName = "";
            model_Digital.Ordv_ReservationDesignerName = "";
            model_Digital.Ordv_ReservationEarlyRepairName = "";
            model_Digital.Ordv_ReservationFilmSelectionName = "";
            model_Digital.Ordv_ReservationLookDesignName = "";
            model_Digital.Ordv_ReservationRefinementName = "";
            model_Digital.Ordv_ReservationSendPhotoName = "";
            model_Digital.Ordv_ReservationSendPhotoStatus = "0";
            model_Digital.Ordv_SelectionDesign = "";
            model_Digital.Ordv_SelectionFilm = "";
            model_Digital.Ordv_UpdateName = "";
        }

         /// <summary>
        ///是否设置看版状态
        /// </summary>
        public bool SetLookDesignStatus(Model_ErpOrderDigital model)
        {
            return this.dal.SetLookDesignStatus(model);
        }

        /// <summary>
        /// Overload that takes the vice number and status directly instead of a whole model; both
        /// go straight to the dal.
        /// </summary>
        public bool SetLookDesignStatus(string ordv_ViceNumber, string status)
        {
            return this.dal.SetLookDesignStatus(ordv_ViceNumber, status);
        }

        /// <summary>
        /// 更新副单选图方式 0--常规选图，1极速选图
        /// </summary>
        /// <param name="ordv_ViceNumber"></param>
        /// <param name="_SelectedPhotoType"></param>
        /// <returns></returns>
        public bool UpadateSelectedPhotoType(string ordv_ViceNumber, string _SelectedPhotoType)
        {
            return this.dal.UpadateSelectedPhotoType(ordv_ViceNumber, _SelectedPhotoType);
        }

        /// <summary>
        ///修改订单云选片状态
        /// </summary>
        public bool UpadateCloudSelectFilmStatus(string ordv_ViceNumber, Model_ErpOrderDigital OrderDigital)
        {
            return this.dal.UpadateCloudSelectFilmStatus(ordv_ViceNumber, OrderDigital);
        }

        /// <summary>
        /// 修改订单云选片状态
        /// </summary>
        public bool UpadateCloudSelectFilmStatus(string ordv_ViceNumber, int status, int type, string CloudUniquelyIdentify = "")
        {
            // CloudUniquelyIdentify defaults to an empty string when callers leave it out.
            return this.dal.UpadateCloudSelectFilmStatus(ordv_ViceNumber, status, type, CloudUniquelyIdentify);
        }

        /// <summary>
        /// 获得云选图列表
        /// </summary>
        public DataTable GetCloudSelectFilmDataTable(string whereString)
        {
           // whereString reaches the dal unchanged, so any quoting of values inside it is up to
           // the caller.
           return this.dal.GetCloudSelectFilmDataTable(whereString);
        }

        /// <summary>
        /// 获得订单的景别与样式
        /// </summary>
        public DataTable GetErpOrderDigitalAndStatusData(string ordNumber)
        {
            return this.dal.GetErpOrderDigitalAndStatusData(ordNumber);
        }

        internal Model_ErpOrderDigital GetModelByEntity(string filterFieldName, string filterValue)
        {
            // Looks up a sub-order by any column name and value through the dal's generic entity
            // reader, not the GetModelObject call that GetModel uses.
            return (Model_ErpOrderDigital)dal.GetModelObjectByEntity<Model_ErpOrderDigital>(filterFieldName, filterValue);
        }

        /// <summary>
        /// 过单到选片选款看版和送礼服
        /// </summary>
        /// <param name="token"></param>
        /// <param name="dyJsonData"></param>
        /// <returns></returns>
        public Result SaveDigitalDataByReservation(TokenModel token, dynamic dyJsonData)
        {
            // Applies a reservation change to one sub-order from dyJsonData: Type picks the stage
            // ("选片", "看版" or "送礼服"), and SelectSignID holds the vice number. A non-empty DateTime
            // or SelectPersonID replaces that stage's time or person, the dispatch fields are
            // stamped with the token's employee, and an update is queued. When either value
            // actually differed, a work change log row is queued too, and both commands run in one
            // ExecuteSqlTran call, after which a text may be sent.
            List<CommandInfo> lstCommandinfo = new List<CommandInfo>();
            BLL_ErpOrderDigitalStatus digitalStatusBll = new BLL_ErpOrderDigitalStatus();
            BLL_ErpOrderWorkAnPaiRecord workAnPaiRecordBll = new BLL_ErpOrderWorkAnPaiRecord();
            if (dyJsonData.OrdNumber != null && !string.IsNullOrEmpty(Convert.ToString(dyJsonData.OrdNumber)))
            {
                bool changed = false;
                // DateTime must be present in the JSON, because a null value reaches
                // strDateTime.Trim below and throws.
                string strDateTime = dyJsonData.DateTime;
                Model_ErpOrderDigital erpOrderDigitalModel = GetModel("Ordv_ViceNumber", Convert.ToString(dyJsonData.SelectSignID));
                // The previous dispatcher, dispatch time and a readable summary are captured
                // before any field changes, so the log row records the state as it was.
                var agoPerson = erpOrderDigitalModel.Ordv_FilmSelectionDispatcher;
                var agoTime = erpOrderDigitalModel.Ordv_FilmSelectionDispatchTime;
                // The summary puts Type in front of a time label and a person label, filled from
                // the stored film selection time and the user name found for the stored film
                // selection person ID.
                string agoData = dyJsonData.Type + "时间：" + OtherCommonModel.DateTimeToString(erpOrderDigitalModel.Ordv_ReservationFilmSelectionTime, "") + "  " + dyJsonData.Type + "师：" + BLL_ErpOrderView.GetUserName(erpOrderDigitalModel.Ordv_ReservationFilmSelectionName);
                // An empty or whitespace DateTime leaves every reservation time as it was; only
                // the person and shop fields can change then.
                if (!string.IsNullOrEmpty(strDateTime.Trim()))
                {
                    if (Convert.ToString(dyJsonData.Type) == "选片")
                    {
                        // changed is set when the incoming value differs from the stored one. Only then is
                        // a change log row added below.
                        if (erpOrderDigitalModel.Ordv_ReservationFilmSelectionTime != Convert.ToDateTime(strDateTime))
                        {
                            changed = true;
                        }
                        erpOrderDigitalModel.Ordv_ReservationFilmSelectionTime = Convert.ToDateTime(strDateTime);
                    }
                    else if (Convert.ToString(dyJsonData.Type) == "看版")
                    {
                        if (erpOrderDigitalModel.Ordv_ReservationLookDesignTime != Convert.ToDateTime(strDateTime))
                        {
                            changed = true;
                        }
                        erpOrderDigitalModel.Ordv_ReservationLookDesignTime = Convert.ToDateTime(strDateTime);
                    }
                    else if (Convert.ToString(dyJsonData.Type) == "送礼服")
                    {
                        if (erpOrderDigitalModel.Ordv_ReservationClothingTime != Convert.ToDateTime(strDateTime))
                        {
                            changed = true;
                        }
                        erpOrderDigitalModel.Ordv_ReservationClothingTime = Convert.ToDateTime(strDateTime);
                    }
                }
                // The same rule holds for the person: an empty SelectPersonID keeps the stored
                // one, and only a different ID marks the save as changed. A Type matching none of
                // the three stages changes no time or person, so changed stays false.
                if (!string.IsNullOrEmpty(Convert.ToString(dyJsonData.SelectPersonID)))
                {
                    if (Convert.ToString(dyJsonData.Type) == "选片")
                    {
                        if (erpOrderDigitalModel.Ordv_ReservationFilmSelectionName != Convert.ToString(dyJsonData.SelectPersonID))
                        {
                            changed = true;
                        }
                        erpOrderDigitalModel.Ordv_ReservationFilmSelectionName = Convert.ToString(dyJsonData.SelectPersonID);
                    }
                    else if (Convert.ToString(dyJsonData.Type) == "看版")
                    {
                        if (erpOrderDigitalModel.Ordv_ReservationLookDesignName != Convert.ToString(dyJsonData.SelectPersonID))
                        {
                            changed = true;
                        }
                        erpOrderDigitalModel.Ordv_ReservationLookDesignName = Convert.ToString(dyJsonData.SelectPersonID);
                    }
                    else if (Convert.ToString(dyJsonData.Type) == "送礼服")
                    {
                        if (erpOrderDigitalModel.Ordv_ReservationClothingName != Convert.ToString(dyJsonData.SelectPersonID))
                        {
                            changed = true;
                        }
                        erpOrderDigitalModel.Ordv_ReservationClothingName = dyJsonData.SelectPersonID;
                    }
                }
                // The shop, and for gowns also the clothing number, is written on every save of a
                // known Type, even when the value is empty. These fields never set changed, so on
                // their own they do not create a log row.
                if (Convert.ToString(dyJsonData.Type) == "选片")
                {
                    erpOrderDigitalModel.Ordv_ReservationFilmSelectionDividedShop = Convert.ToString(dyJsonData.diviShop);
                }
                else if (Convert.ToString(dyJsonData.Type) == "看版")
                {
                    erpOrderDigitalModel.Ordv_ReservationLookDesignDividedShop = Convert.ToString(dyJsonData.diviShop);
                }
                else if (Convert.ToString(dyJsonData.Type) == "送礼服")
                {
                    erpOrderDigitalModel.Ordv_ReservationClothingDividedShop = Convert.ToString(dyJsonData.diviShop);
                    erpOrderDigitalModel.Ordv_ClothingNumber = Convert.ToString(dyJsonData.ClothingNumber);
                }
                // The FilmSelection dispatch fields are stamped for every Type, including 看版, 送礼服
                // and an unknown Type.
                erpOrderDigitalModel.Ordv_FilmSelectionDispatchTime = DateTime.Now;
                erpOrderDigitalModel.Ordv_FilmSelectionDispatcher = token.EmployeeID;
                // The update is queued first and the log insert after it, and both go to the same
                // ExecuteSqlTran call.
                lstCommandinfo.Add(this.GetUpdateCommandInfo(erpOrderDigitalModel, "ID"));
                if (changed)
                {
                    Model_ErpOrderWorkAnPaiRecord wapr = new Model_ErpOrderWorkAnPaiRecord();
                    // The log number is OWPR_ followed by a fresh client number; the work number
                    // and the vice number both take the sub-order's vice number.
                    wapr.Ordwr_Number = "OWPR_" + BLL_ErpCustomer.GetClientNumber();
                    wapr.Ordwr_WorkNumber = erpOrderDigitalModel.Ordv_ViceNumber;
                    wapr.Ordwr_OrdNumber = erpOrderDigitalModel.Ordv_Number;
                    wapr.Ordwr_ViceNumber = erpOrderDigitalModel.Ordv_ViceNumber;
                    wapr.Ordwr_ModuleName = EnumPublic.WorkAnPaiChangeLogEnum.Finalize.ToString();

                    // Sorting by ID desc puts the status row with the highest ID first, and its
                    // Ords_SightsName fills the log; with no status rows the name is empty.
                    DataTable sigehgouzDataTable = digitalStatusBll.GetList("Ords_ViceNumber = '" + Convert.ToString(erpOrderDigitalModel.Ordv_ViceNumber).Replace("'", "''") + "'","ID desc").Tables[0];
                    if (sigehgouzDataTable.Rows.Count>0)
                    {
                        wapr.Ordwr_UpdateOrderName = sigehgouzDataTable.Rows[0]["Ords_SightsName"].ToString().Trim();
                    }
                    else
                    {
                        wapr.Ordwr_UpdateOrderName = "";
                    }
                    // These three values come from the captures made before the edits, not from
                    // the updated model.
                    wapr.Ordwr_UpdateAgoPerson = agoPerson;
                    wapr.Ordwr_UpdateAgoTime = agoTime;
                    wapr.Ordwr_UpdateAgoData = agoData;
                    wapr.Ordwr_CreateDatetime = DateTime.Now;
                    wapr.Ordwr_CreateName = token.EmployeeID;
                    lstCommandinfo.Add(workAnPaiRecordBll.GetAddCommandInfo(wapr, "ID"));
                }
                if (lstCommandinfo.Count > 0)
                {
                    if (BaseBllOperate.ExecuteSqlTran(lstCommandinfo) > 0)
                    {
                        // A text is sent only after the transaction succeeds, and only when the
                        // reservation time formats to a date. Gown changes never send one.
                        var smsTime = Convert.ToString((object)dyJsonData.Type) == "看版" ? erpOrderDigitalModel.Ordv_ReservationLookDesignTime : erpOrderDigitalModel.Ordv_ReservationFilmSelectionTime;
                        // smsTime is the look-design time for 看版 and the film selection time for
                        // any other Type.
                        if (smsTime != null && !string.IsNullOrEmpty(Command_Validate.DateTimeToString(smsTime, "yyyy-MM-dd", false)))
                        {
                            SMSParameters tem = new SMSParameters();
                            BLL_SMSTemplates bLL_SMSTemplates = new BLL_SMSTemplates();
                            // The order number comes from the request, not the loaded model, and
                            // the shop passed on is the token's, not diviShop from the request.
                            tem.OrderNumber = dyJsonData.OrdNumber;
                            tem.AppointmentPhotographingTime = Convert.ToDateTime(smsTime);

                            // Any exception while generating the text is swallowed, so a committed
                            // save is still reported as 保存成功.
                            try
                            {
                                if (Convert.ToString(dyJsonData.Type) == "选片")
                                {
                                    bLL_SMSTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.选片预约修改成功, tem, token.diviShop);
                                }
                                else if (Convert.ToString(dyJsonData.Type) == "看版")
                                {
                                    bLL_SMSTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.看版预约修改成功, tem, token.diviShop);
                                }
                            }
                            catch { }

                        }
                        return new Result
                        {
                            Status = true,
                            StatusCode = 1,
                            StatusMsg = "保存成功"
                        };
                    }
                    else {
                        // A return of 0 or less from ExecuteSqlTran is reported as 保存失败 with
                        // StatusCode -1.
                        return new Result
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "保存失败"
                        };
                    }
                }
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "无数据，退出保存"
                };
            }
            else
            {
                // A missing or empty OrdNumber is rejected before the sub-order is loaded, so
                // nothing is read or written.
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "订单号不能为空"
                };
            }
        }

        /// <summary>
        /// 数码子订单表查询(查询列、条件不带where、排序)
        /// </summary>
        public DataSet GetListDigital(string ShowColumnName, string StrWhere, string filedOrder)
        {
            // The arguments reach GetView_Custom in a different order (table, StrWhere,
            // filedOrder, then ShowColumnName), so this method's first parameter becomes the last
            // argument there.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrderDigital", StrWhere, filedOrder, ShowColumnName);
        }

        /// <summary>
        /// 数码子订单表联合订单表查询(查询列、条件不带where、排序)
        /// </summary>
        public DataSet GetListOrderAndDigital(string ShowColumnName, string StrWhere, string filedOrder)
        {
            // The left join starts from the sub-order side, so sub-orders without a matching order
            // still come back, with null order columns.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number", StrWhere, filedOrder, ShowColumnName);
        }

        /// <summary>
        /// 数码子订单联合景点拍摄表(每个景点一行)查询(条件不带where、排序、查询列,空为全部列及景点拍摄行的 ID 作 JID、子单的 ID 作 VID)
        /// </summary>
        public DataSet GetView_DigitslAndTheScenery(string StrWhere, string filedOrder, string ShowColumnName)
        {
            // The left join keeps sub-orders that have no photography row, as a single row with
            // null photography columns; otherwise each photography entry gives its own row,
            // repeating the sub-order's columns.
            return new BLL_ErpOrder().GetView_Custom("tb_ErpOrderDigital Left Join tb_ErpOrdersPhotography on Ordpg_ViceNumber = Ordv_ViceNumber", StrWhere, filedOrder, string.IsNullOrEmpty(ShowColumnName) ? "*, tb_ErpOrdersPhotography.ID AS JID, tb_ErpOrderDigital.ID AS VID" : ShowColumnName);
        }
	}
}
