/*
 * Synchronises an order's stored photography sessions with the sight list of an incoming API
 * order, and builds database commands for the caller to run instead of running them.
 * GetOrderSightsValue first adds the commands for the order's digital record. It then loads the
 * order's existing session rows and matches each incoming sight by row ID or by sight name. A
 * matched sight gets an update, a new sight gets an insert, and every stored row left unmatched
 * gets a delete. When the sight list is empty, it either rejects the order through
 * CheckPaishiCiShu or deletes all stored sessions, depending on IsMagess.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model.API;
namespace OBLERIX.BLL
{
	public partial class BLL_ErpOrdersPhotography : BaseBLL_ErpOrdersPhotography
	{
		#region 拍摄次数

        /// <summary>
        /// 拍摄次数
        /// </summary>
        public Result GetOrderSightsValue(BLL_ErpOrder orderBll, BLL_ErpOrderDigital digitalBll, BLL_ErpOrderDigitalStatus digitalStatusBll, Api_RegisterAndBottomQuantity apiRABquantity, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, ref bool IsContinue, bool IsMagess = true)
        {
            List<CommandInfo> cList = new List<CommandInfo>();
            // The digital record is looked up by the order's first vice number, which is the order
            // number plus "_001". It feeds the digital bind and, when the sight list is empty,
            // decides whether stored sessions are deleted.
            Model_ErpOrderDigital modelOrdDigital = digitalBll.GetModelByEntity("Ordv_ViceNumber", modelOrder.Ord_Number + "_001");
            if (erpOrder.OrderSightData.Count > 0)
            {
                Result r = digitalBll.
                        BindOrderDigitalDataMain(digitalStatusBll, erpOrder,
                        modelOrder, apiRABquantity, modelOrdDigital);
                if (r.Status)
                {
                    // Only a successful bind adds commands. A failed bind is dropped, and this
                    // method still reports success.
                    cList.AddRange(((Result<Model_ErpOrderDigital>)r).clist);
                }

                Model_ErpOrdersPhotography model = null;
                // Quotes in the order number are doubled so the filter stays a single literal. A
                // null number becomes an empty string.
                DataTable tb = orderBll.GetView_Custom("tb_ErpOrdersPhotography",
                    "Ordpg_Number = '" + (modelOrder.Ord_Number ?? "").Replace("'", "''") + "'", "", "*", -1, "").Tables[0];
                // Keying on the sight name lets Rows.Find match sights that arrive without an ID.
                // ADO.NET throws here if this order's stored sight names repeat or are null.
                tb.PrimaryKey = new DataColumn[] { tb.Columns["Ordpg_Sights"] };
                for (int i = 0; i < erpOrder.OrderSightData.Count; i++)
                {
                    Api_StagesModel temp = erpOrder.OrderSightData[i];
                    // A sight with a non-blank ID is matched by ID. Otherwise it is matched by
                    // sight name.
                    if (!string.IsNullOrEmpty(temp.SightsOrderID) && temp.SightsOrderID.Trim().Length > 0)
                    {
                        DataRow[] rowss = tb.Select("ID = '" + temp.SightsOrderID.Trim() + "'");
                        // An ID that matches no stored row is treated as a new session and
                        // inserted, not rejected.
                        if (rowss.Length <= 0)
                        {
                            model = new Model_ErpOrdersPhotography();
                            model.Ordpg_IDNumber = "JD_" + BLL_ErpCustomer.GetClientNumber();
                            model.Ordpg_Number = modelOrder.Ord_Number;
                            model.Ordpg_ViceNumber = modelOrder.Ord_Number + "_001";
                            model.Ordpg_BootDivision = "";
                            model.Ordpg_BootDivisionAssistant = "";
                            model.Ordpg_Dispatcher = "";
                            model.Ordpg_ImportPhotoer = "";
                            model.Ordpg_MakeupArtist = "";
                            model.Ordpg_MakeupAssistant = "";
                            model.Ordpg_Photographer = "";
                            model.Ordpg_PhotographyAssistant = "";
                            model.Ordpg_PhotographyStatus = "0";
                            model.Ordpg_Remark = "";
                            model.Ordpg_ReservationBootDivision = "";
                            model.Ordpg_ReservationBootDivisionAssistant = "";
                            model.Ordpg_ReservationMakeupArtist = "";
                            model.Ordpg_ReservationMakeupAssistant = "";
                            model.Ordpg_ReservationPhotographyAssistant = "";
                            model.Ordpg_ReservationPhotographyName = "";
                            model.Ordpg_CreateName = erpOrder.strUserID;
                            model.Ordpg_CreateDateTime = erpOrder.strTime;
                            model.Ordpg_UpdateName = "";
                            model.Ordpg_OpenOrderSource = temp.Source;
                        }
                        else
                        {
                            model = DataRowToModelByEntity(rowss[0]);
                            model.Ordpg_UpdateDateTime = erpOrder.strTime;
                            model.Ordpg_UpdateName = erpOrder.strUserID;
                            // Removing the matched row marks it as kept, since any rows still in
                            // the table after the loop are deleted. It also stops a later sight
                            // from matching the same row again.
                            tb.Rows.Remove(rowss[0]);
                        }
                    }
                    else
                    {
                        DataRow row = tb.Rows.Find(temp.SightsOrderName);
                        if (row != null)
                        {
                            model = DataRowToModelByEntity(row);
                            model.Ordpg_UpdateDateTime = erpOrder.strTime;
                            model.Ordpg_UpdateName = erpOrder.strUserID;
                            tb.Rows.Remove(row);
                        }
                        else
                        {
                            model = new Model_ErpOrdersPhotography();
                            model.Ordpg_IDNumber = "JD_" + BLL_ErpCustomer.GetClientNumber();
                            model.Ordpg_Number = modelOrder.Ord_Number;
                            model.Ordpg_ViceNumber = modelOrder.Ord_Number + "_001";
                            model.Ordpg_BootDivision = "";
                            model.Ordpg_BootDivisionAssistant = "";
                            model.Ordpg_Dispatcher = "";
                            model.Ordpg_ImportPhotoer = "";
                            model.Ordpg_MakeupArtist = "";
                            model.Ordpg_MakeupAssistant = "";
                            model.Ordpg_Photographer = "";
                            model.Ordpg_PhotographyAssistant = "";
                            model.Ordpg_PhotographyStatus = "0";
                            model.Ordpg_Remark = "";
                            model.Ordpg_ReservationBootDivision = "";
                            model.Ordpg_ReservationBootDivisionAssistant = "";
                            model.Ordpg_ReservationMakeupArtist = "";
                            model.Ordpg_ReservationMakeupAssistant = "";
                            model.Ordpg_ReservationPhotographyAssistant = "";
                            model.Ordpg_ReservationPhotographyName = "";
                            model.Ordpg_CreateName = erpOrder.strUserID;
                            model.Ordpg_CreateDateTime = erpOrder.strTime;
                            model.Ordpg_UpdateName = "";
                            model.Ordpg_OpenOrderSource = temp.Source;
                        }
                    }
                    // These fields are overwritten on both new and existing sessions, so the
                    // incoming sight always wins. The sight remark is copied into both remark
                    // fields.
                    model.Ordpg_Sights = temp.SightsOrderName;
                    model.Ordpg_SightsRemark = temp.SightsRemark;
                    model.Ordpg_CostPrice = Convert.ToDecimal(temp.SightsCostPrice);
                    model.Ordpg_SalesPrice = Convert.ToDecimal(temp.SightsPrice);
                    model.Ordpg_ApparelQuantity = Convert.ToInt32(temp.WearCount);
                    model.Ordpg_OpenOrderRemark = temp.SightsRemark;
                    model.Ordpg_SightsLevel = temp.SightsLevel.Trim();
                    model.Ordpg_SightsType = temp.SightsType.Trim();

                    // A new model has ID 0 and gets an insert. A model loaded from a row keeps its
                    // positive ID and gets an update keyed on ID.
                    if (model.ID > 0)
                    {
                        cList.Add(GetUpdateCommandInfoByEntity(model, "ID", "=", "ID"));
                    }
                    else
                    {
                        cList.Add(GetAddCommandInfoByEntity(model, "ID"));
                    }
                }

                // Example: stored sessions A, B and C with incoming sights A and D give an update
                // for A, an insert for D, and deletes for B and C.
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    cList.Add(GetDeleteCommandInfo("ID", "=", tb.Rows[i]["ID"], null));
                }
            }
            else
            {
                if (IsMagess)
                {
                    // IsContinue is set to true before validation. This branch runs only with zero
                    // sights, so CheckPaishiCiShu always fails here and that failure is returned
                    // without any commands.
                    IsContinue = true;
                    Result r = CheckPaishiCiShu(erpOrder.OrderSightData.Count);
                    if (!r.Status)
                    {
                        return r;
                    }
                }
                else
                {
                    // With validation off, an empty sight list clears every stored session for the
                    // order, but only when its digital record exists with a positive ID.
                    if (modelOrdDigital.ID > 0)
                    {
                        DataTable storedSessions = orderBll.GetView_Custom("tb_ErpOrdersPhotography",
                            "Ordpg_Number = '" + (modelOrder.Ord_Number ?? "").Replace("'", "''") + "'", "", "*", -1, "").Tables[0];
                        for (int i = 0; i < storedSessions.Rows.Count; i++)
                        {
                            cList.Add(GetDeleteCommandInfo("ID", "=", storedSessions.Rows[i]["ID"], null));
                        }
                    }
                }
            }
            // The commands are only collected here; StatusCode 1 marks success.
            return new Result<Model_ErpOrdersPhotography>() { Status = true, StatusCode = 1, StatusMsg = "成功", clist = cList };
        }

        private Model_ErpOrdersPhotography DataRowToModelByEntity(DataRow dataRow)
        {
            // Maps a session row to a model through the data access layer's generic mapper. It is
            // used for both ID matches and name matches.
            return (Model_ErpOrdersPhotography)dal.DataRowToModel<Model_ErpOrdersPhotography>(dataRow);
        }

        /// <summary>
        /// 检测拍摄次数是否填写
        /// </summary>
        public Result CheckPaishiCiShu(int count)
        {
            // Only a count of exactly zero fails; any other count, including a negative one,
            // passes.
            if (count == 0)
            {
                // The enum value in Data lets callers tell this rejection apart from other
                // failures.
                return new Result<EnumReturnMsg>() { StatusCode = -1, Status = false, StatusMsg = "拍摄次数至少要有一项", Data = EnumReturnMsg.OrderPaishiCiShu };
            }
            else
            {
                return new Result() { StatusCode = 1, Status = true, StatusMsg = "通过" };
            }
        }

		#endregion
	}
}
