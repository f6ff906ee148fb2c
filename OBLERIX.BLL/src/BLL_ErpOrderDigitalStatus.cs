/*
 * Rebuilds and saves the status summary for each sub-order of an order, and prepares default
 * summaries for new ones. UpdateDigitalStatus2 starts from the order's existing status rows, or
 * from its digital rows when none exist. It reads photography, pickup, product-completion and
 * wedding-service figures from views and ad hoc SQL and fills one model per row. It then passes
 * all resulting update or insert commands together to ExecuteSqlTran. BindDigitalStatusData only
 * builds a default model and its insert command for the caller to run, and GetSignByOrderNumber
 * reads back scene names for an order.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace OBLERIX.BLL
{
    public class BLL_ErpOrderDigitalStatus : BaseBLL.BaseBLL_ErpOrderDigitalStatus
    {
        public BLL_ErpOrderDigitalStatus()
        {
        }

        /// <summary>
        /// Convenience entry point that creates a new instance on each call and returns
        /// UpdateDigitalStatus2's result unchanged.
        /// </summary>
        public static bool UpdateDigitalStatus(string StrOrdNumber, EnumPublic.OrderDigitalStatusEnum OrderDigitalStatus)
        {
            return new BLL_ErpOrderDigitalStatus().UpdateDigitalStatus2(StrOrdNumber, OrderDigitalStatus);
        }

        /// <summary>
        /// Returns true only when at least one command was produced and ExecuteSqlTran reports a
        /// result above zero. An order with no status rows and no digital rows yields no commands
        /// and returns false.
        /// </summary>
        public bool UpdateDigitalStatus2(string StrOrdNumber, EnumPublic.OrderDigitalStatusEnum OrderDigitalStatus)
        {
            Model_ErpOrderDigitalStatus model_DigitalStatus = null;
            DAL_ErpOrder dal_order = new DAL_ErpOrder();
            List<CommandInfo> clist = new List<CommandInfo>();
            // A null order number becomes empty, and each single quote is doubled so the value can
            // sit inside the quoted SQL literals used by every query in this method.
            string safeOrdNumber = (StrOrdNumber ?? "").Replace("'", "''");

            // Existing status rows for the order. When this table has any rows, they drive the
            // whole run and the digital rows are ignored, so sub-orders without a status row are
            // not added in that call.
            DataTable DTDigitalStatusData = dal_order.GetView_Custom("tb_ErpOrderDigitalStatus", $"Ords_OrdNumber = '{safeOrdNumber}'", "Ords_DigitalNumber", "*", -1).Tables[0];

            // Digital rows for the order, used only when no status row exists yet; each one then
            // becomes a new status record.
            DataTable dt = dal_order.GetView_Custom("tb_ErpOrderDigital", $"Ordv_Number = '{safeOrdNumber}'", "Ordv_DigitalNumber", "Ordv_Number,Ordv_ViceNumber,Ordv_DigitalNumber").Tables[0];

            // Photography summary per sub-order. The staff columns are passed through
            // fn_CheckUserIDGetUserName and aliased back to their own names, which the lookups in
            // the loop read.
            DataTable DTPhotographStatus = dal_order.GetView_Custom("CView_OrderPhotographStatusVice", $"Ordpg_Number = '{safeOrdNumber}'", "", "Ordpg_ViceNumber,拍照状态,拍照状态Int,Ordpg_PhotographyTimeMax,Ordpg_PhotographyTimeMin,拍摄名称,dbo.fn_CheckUserIDGetUserName(摄影师) AS 摄影师,dbo.fn_CheckUserIDGetUserName(摄影师助理) AS 摄影师助理,dbo.fn_CheckUserIDGetUserName(化妆师) AS 化妆师,dbo.fn_CheckUserIDGetUserName(化妆师助理) AS 化妆师助理,dbo.fn_CheckUserIDGetUserName(引导师) AS 引导师,dbo.fn_CheckUserIDGetUserName(引导师助理) AS 引导师助理").Tables[0];

            // Pickup summary per sub-order, matched later on OPlist_ViceNumber.
            DataTable DTPickupStatus = dal_order.GetView_Custom("CView_OrderPickupStatusVice", $"OPlist_OrderNumber = '{safeOrdNumber}'", "", "OPlist_ViceNumber,TotalCount,发出状态,完成状态,取件状态,取件状态Int,取件时间,加急,加急日期").Tables[0];

            // For each digital row of the order, this counts its tb_ErpWeddingService rows: in
            // total (CountId, repeated as TotalCount), with Ws_Status '2' (CountIn) and with
            // Ws_Status '1' (CountOK). It also takes the latest non-null wedding date among the
            // status '1' rows.
            DataTable DTServiceStatus = dal_order.GetView_Custom($"select Ordv_ViceNumber,(select Count(ID) from tb_ErpWeddingService Where Ws_ViceNumber = Ordv_ViceNumber) AS CountId,(select Count(ID) from tb_ErpWeddingService Where Ws_ViceNumber = Ordv_ViceNumber And Ws_Status = '2') AS CountIn,(select Count(ID) from tb_ErpWeddingService Where Ws_ViceNumber = Ordv_ViceNumber And Ws_Status = '1') AS CountOK,(select Max(Ws_WeddingDate) from tb_ErpWeddingService Where Ws_ViceNumber = Ordv_ViceNumber And Ws_Status = '1' And Ws_WeddingDate is not null) AS ServiceMaxTime,(select Count(ID) from tb_ErpWeddingService Where Ws_ViceNumber = Ordv_ViceNumber) AS TotalCount from tb_ErpOrderDigital Where Ordv_Number = '{safeOrdNumber}'").Tables[0];

            // Latest completion time per sub-order across its product list rows; it is null when
            // no row in the group has a completion time.
            DataTable DTProductCompletedTime = dal_order.GetView_Custom($"select OPlist_ViceNumber,Max(OPlist_CompletedTime) AS OPlist_CompletedTime from tb_ErpOrderProductList where OPlist_OrderNumber = '{safeOrdNumber}' Group By OPlist_ViceNumber").Tables[0];

            // Maps each source DataRow to a tag naming the table it came from. The tag later
            // decides whether the model is filled from the stored row or built new, and whether an
            // update or an insert is queued. Hashtable enumeration order is not fixed, so commands
            // may be queued in any order.
            Hashtable ht = new Hashtable();
            if (DTDigitalStatusData.Rows.Count > 0)
            {
                for (int i = 0; i < DTDigitalStatusData.Rows.Count; i++)
                {
                    ht[DTDigitalStatusData.Rows[i]] = "DigitalStatus";
                }
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ht[dt.Rows[i]] = "Digital";
                }
            }

            foreach (DictionaryEntry de in ht)
            {
                if (de.Value.ToString().Trim() == "DigitalStatus")
                {
                    DataRow row = de.Key as DataRow;
                    // Existing row: start from the stored values, which the steps below then
                    // overwrite.
                    model_DigitalStatus = DataRowToModel(row);
                }
                else
                {
                    DataRow row = de.Key as DataRow;
                    model_DigitalStatus = new Model_ErpOrderDigitalStatus();
                    // New record: the number is ORDS followed directly by GetClientNumber's
                    // result, and the order, sub-order and digital numbers are copied from the
                    // digital row.
                    model_DigitalStatus.Ords_Number = $"ORDS{BLL_ErpCustomer.GetClientNumber()}";
                    model_DigitalStatus.Ords_OrdNumber = row["Ordv_Number"].ToString().Trim();
                    model_DigitalStatus.Ords_ViceNumber = row["Ordv_ViceNumber"].ToString().Trim();
                    model_DigitalStatus.Ords_DigitalNumber = Convert.ToInt32(row["Ordv_DigitalNumber"]);
                }

                // Only the first photography row for the sub-order is used; when none matches,
                // every photography field gets its default.
                DataRow[] DTPS = DTPhotographStatus.Select($"Ordpg_ViceNumber = '{model_DigitalStatus.Ords_ViceNumber}'");
                if (DTPS.Length > 0)
                {
                    model_DigitalStatus.Ords_PhotographStatus = DTPS[0]["拍照状态"].ToString().Trim();
                    model_DigitalStatus.Ords_PhotographIntStatus = Convert.ToInt32(DTPS[0]["拍照状态Int"]);
                    // A time is stored only when its raw text is non-empty and DateTimeToString
                    // also formats it to a non-empty string; otherwise the value from
                    // GetNullDateTime is used. The same two-part test guards the other time fields
                    // in this loop.
                    if (!string.IsNullOrEmpty(DTPS[0]["Ordpg_PhotographyTimeMax"].ToString().Trim()) && !string.IsNullOrEmpty(OtherCommonModel.DateTimeToString(DTPS[0]["Ordpg_PhotographyTimeMax"], "")))
                    {
                        model_DigitalStatus.Ords_PhotographMaxTime = Convert.ToDateTime(DTPS[0]["Ordpg_PhotographyTimeMax"]);
                    }
                    else
                    {
                        model_DigitalStatus.Ords_PhotographMaxTime = CustomPublicMethod.GetNullDateTime();
                    }
                    if (!string.IsNullOrEmpty(DTPS[0]["Ordpg_PhotographyTimeMin"].ToString().Trim()) && !string.IsNullOrEmpty(OtherCommonModel.DateTimeToString(DTPS[0]["Ordpg_PhotographyTimeMin"], "")))
                    {
                        model_DigitalStatus.Ords_PhotographMinTime = Convert.ToDateTime(DTPS[0]["Ordpg_PhotographyTimeMin"]);
                    }
                    else
                    {
                        model_DigitalStatus.Ords_PhotographMinTime = CustomPublicMethod.GetNullDateTime();
                    }

                    model_DigitalStatus.Ords_SightsName = DTPS[0]["拍摄名称"].ToString().Trim();
                    model_DigitalStatus.Ords_Photographer = DTPS[0]["摄影师"].ToString().Trim();
                    model_DigitalStatus.Ords_PhotographyAssistant = DTPS[0]["摄影师助理"].ToString().Trim();
                    model_DigitalStatus.Ords_MakeupArtist = DTPS[0]["化妆师"].ToString().Trim();
                    model_DigitalStatus.Ords_MakeupAssistant = DTPS[0]["化妆师助理"].ToString().Trim();
                    model_DigitalStatus.Ords_BootDivision = DTPS[0]["引导师"].ToString().Trim();
                    model_DigitalStatus.Ords_BootDivisionAssistant = DTPS[0]["引导师助理"].ToString().Trim();
                }
                else
                {
                    // Defaults for a sub-order without photography data: status text 未拍 with
                    // integer 0, empty staff and scene names, and GetNullDateTime for both times.
                    model_DigitalStatus.Ords_PhotographStatus = "未拍";
                    model_DigitalStatus.Ords_PhotographIntStatus = 0;
                    model_DigitalStatus.Ords_PhotographMaxTime = CustomPublicMethod.GetNullDateTime();
                    model_DigitalStatus.Ords_PhotographMinTime = CustomPublicMethod.GetNullDateTime();
                    model_DigitalStatus.Ords_SightsName = "";
                    model_DigitalStatus.Ords_Photographer = "";
                    model_DigitalStatus.Ords_PhotographyAssistant = "";
                    model_DigitalStatus.Ords_MakeupArtist = "";
                    model_DigitalStatus.Ords_MakeupAssistant = "";
                    model_DigitalStatus.Ords_BootDivision = "";
                    model_DigitalStatus.Ords_BootDivisionAssistant = "";
                }

                // Pickup figures come from the first matching row; when none matches, fixed
                // defaults with integer status 0 are used.
                DataRow[] DTPS1 = DTPickupStatus.Select($"OPlist_ViceNumber = '{model_DigitalStatus.Ords_ViceNumber}'");
                if (DTPS1.Length > 0)
                {
                    // Whatever is set here is replaced in the service step, which assigns either
                    // its TotalCount or 0.
                    model_DigitalStatus.Ords_ProductCount = Convert.ToInt32(DTPS1[0]["TotalCount"]);
                    model_DigitalStatus.Ords_ProductSendStatus = DTPS1[0]["发出状态"].ToString().Trim();
                    model_DigitalStatus.Ords_ProductCompletedStatus = DTPS1[0]["完成状态"].ToString().Trim();
                    model_DigitalStatus.Ords_ProductPickupStatus = DTPS1[0]["取件状态"].ToString().Trim();
                    model_DigitalStatus.Ords_ProductPickupIntStatus = Convert.ToInt32(DTPS1[0]["取件状态Int"]);
                    model_DigitalStatus.Ords_ProductIsExpedited = DTPS1[0]["加急"].ToString().Trim();

                    if (!string.IsNullOrEmpty(DTPS1[0]["取件时间"].ToString().Trim()) && !string.IsNullOrEmpty(OtherCommonModel.DateTimeToString(DTPS1[0]["取件时间"], "")))
                    {
                        model_DigitalStatus.Ords_ProductPickupTime = Convert.ToDateTime(DTPS1[0]["取件时间"]);
                    }
                    else
                    {
                        model_DigitalStatus.Ords_ProductPickupTime = CustomPublicMethod.GetNullDateTime();
                    }
                    if (!string.IsNullOrEmpty(DTPS1[0]["加急日期"].ToString().Trim()) && !string.IsNullOrEmpty(OtherCommonModel.DateTimeToString(DTPS1[0]["加急日期"], "")))
                    {
                        model_DigitalStatus.Ords_ProductExpeditedTime = Convert.ToDateTime(DTPS1[0]["加急日期"]);
                    }
                    else
                    {
                        model_DigitalStatus.Ords_ProductExpeditedTime = CustomPublicMethod.GetNullDateTime();
                    }
                }
                else
                {
                    model_DigitalStatus.Ords_ProductCount = 0;
                    model_DigitalStatus.Ords_ProductSendStatus = "未发";
                    model_DigitalStatus.Ords_ProductCompletedStatus = "未完";
                    model_DigitalStatus.Ords_ProductPickupStatus = "未取";
                    model_DigitalStatus.Ords_ProductPickupIntStatus = 0;
                    model_DigitalStatus.Ords_ProductPickupTime = CustomPublicMethod.GetNullDateTime();
                    model_DigitalStatus.Ords_ProductIsExpedited = "否";
                    model_DigitalStatus.Ords_ProductExpeditedTime = CustomPublicMethod.GetNullDateTime();
                }

                // Completion time comes from the per-sub-order maximum; both a missing group and a
                // null maximum give GetNullDateTime.
                DataRow[] DTPS2 = DTProductCompletedTime.Select($"OPlist_ViceNumber = '{model_DigitalStatus.Ords_ViceNumber}'");
                if (DTPS2.Length > 0)
                {
                    if (!string.IsNullOrEmpty(DTPS2[0]["OPlist_CompletedTime"].ToString().Trim()) && !string.IsNullOrEmpty(OtherCommonModel.DateTimeToString(DTPS2[0]["OPlist_CompletedTime"], "")))
                    {
                        model_DigitalStatus.Ords_ProductCompletedTime = Convert.ToDateTime(DTPS2[0]["OPlist_CompletedTime"]);
                    }
                    else
                    {
                        model_DigitalStatus.Ords_ProductCompletedTime = CustomPublicMethod.GetNullDateTime();
                    }
                }
                else
                {
                    model_DigitalStatus.Ords_ProductCompletedTime = CustomPublicMethod.GetNullDateTime();
                }
                // Service status starts as 未进行 / 0 and changes only when the sub-order appears in
                // the service query.
                DataRow[] DTPS3 = DTServiceStatus.Select($"Ordv_ViceNumber = '{model_DigitalStatus.Ords_ViceNumber}'");
                string strServiceStatus = "未进行";
                int intServiceStatus = 0;
                if (DTPS3.Length > 0)
                {
                    // Rules, checked in order: any status '2' row gives 进行中/1, no status '1' row
                    // gives 未进行/0, all rows at status '1' gives OK/2, and anything else gives
                    // 进行中/1. Example: CountId 3, CountIn 0 and CountOK 2 fall through to the last
                    // case and give 1; with CountOK 3 the result is 2.
                    if (Convert.ToInt32(DTPS3[0]["CountId"]) > 0)
                    {
                        if (Convert.ToInt32(DTPS3[0]["CountIn"]) > 0)
                        {
                            strServiceStatus = "进行中";
                            intServiceStatus = 1;
                        }
                        else if (Convert.ToInt32(DTPS3[0]["CountOK"]) == 0)
                        {
                            strServiceStatus = "未进行";
                            intServiceStatus = 0;
                        }
                        else if (Convert.ToInt32(DTPS3[0]["CountId"]) == Convert.ToInt32(DTPS3[0]["CountOK"]))
                        {
                            strServiceStatus = "OK";
                            intServiceStatus = 2;
                        }
                        else
                        {
                            strServiceStatus = "进行中";
                            intServiceStatus = 1;
                        }
                    }
                    else
                    {
                        // A sub-order with no service rows at all counts as OK/2.
                        strServiceStatus = "OK";
                        intServiceStatus = 2;
                    }
                    // Replaces the pickup product count with the number of service rows for the
                    // sub-order.
                    model_DigitalStatus.Ords_ProductCount = Convert.ToInt32(DTPS3[0]["TotalCount"]);
                    model_DigitalStatus.Ords_ServiceStatus = strServiceStatus;
                    model_DigitalStatus.Ords_ServiceIntStatus = intServiceStatus;
                    // Only the formatted text is tested here, unlike the other time fields, which
                    // also test the raw text.
                    if (OtherCommonModel.DateTimeToString(DTPS3[0]["ServiceMaxTime"], "").Length > 0)
                    {
                        model_DigitalStatus.Ords_ServiceMaxTime = Convert.ToDateTime(DTPS3[0]["ServiceMaxTime"]);
                    }
                    else
                    {
                        model_DigitalStatus.Ords_ServiceMaxTime = CustomPublicMethod.GetNullDateTime();
                    }
                }
                else
                {
                    model_DigitalStatus.Ords_ProductCount = 0;
                    model_DigitalStatus.Ords_ServiceStatus = "未进行";
                    model_DigitalStatus.Ords_ServiceIntStatus = 0;
                    model_DigitalStatus.Ords_ServiceMaxTime = CustomPublicMethod.GetNullDateTime();
                }

                // Rows that came from the status table are updated by matching ID; rows that came
                // from the digital table are inserted.
                if (de.Value.ToString().Trim() == "DigitalStatus")
                    clist.Add(GetUpdateCommandInfo(model_DigitalStatus, "ID", "="));
                else
                    clist.Add(GetAddCommandInfo(model_DigitalStatus));
            }

            bool flage = false;
            if (clist.Count > 0)
            {
                // All commands go to ExecuteSqlTran in one call, and only whether its result is
                // above zero is checked.
                if (BaseBllOperate.ExecuteSqlTran(clist) > 0)
                    flage = true;
            }
            return flage;
        }

        /// <summary>
        /// Builds a default status model for one digital record without touching the database. The
        /// single insert command is returned in clist so the caller can run it together with its
        /// own commands.
        /// </summary>
        public Result BindDigitalStatusData(Model_ErpOrderDigital model_Digital)
        {
            Model_ErpOrderDigitalStatus model_DigitalStatus = new Model_ErpOrderDigitalStatus();
            // Numbers built here use the prefix ORDS_, with an underscore, followed by
            // GetClientNumber's result.
            model_DigitalStatus.Ords_Number = $"ORDS_{BLL_ErpCustomer.GetClientNumber()}";
            model_DigitalStatus.Ords_OrdNumber = model_Digital.Ordv_Number;
            model_DigitalStatus.Ords_ViceNumber = model_Digital.Ordv_ViceNumber;
            model_DigitalStatus.Ords_DigitalNumber = model_Digital.Ordv_DigitalNumber;
            // These defaults match the ones UpdateDigitalStatus2 uses for a sub-order with no
            // data, plus the out-send repair fields, which that method does not set itself.
            model_DigitalStatus.Ords_OutSendEarlyRepairName = "";
            model_DigitalStatus.Ords_OutSendEarlyRepairQuantity = 0;
            model_DigitalStatus.Ords_OutSendEarlyRepairStatus = "未发";
            model_DigitalStatus.Ords_OutSendEarlyRepairVendor = "";
            model_DigitalStatus.Ords_OutSendEarlyRepairVendorQQ = "";
            model_DigitalStatus.Ords_PhotographStatus = "未拍";
            model_DigitalStatus.Ords_PhotographIntStatus = 0;
            model_DigitalStatus.Ords_SightsName = "";
            model_DigitalStatus.Ords_Photographer = "";
            model_DigitalStatus.Ords_PhotographyAssistant = "";
            model_DigitalStatus.Ords_MakeupArtist = "";
            model_DigitalStatus.Ords_MakeupAssistant = "";
            model_DigitalStatus.Ords_BootDivision = "";
            model_DigitalStatus.Ords_BootDivisionAssistant = "";
            model_DigitalStatus.Ords_ProductSendStatus = "未发";
            model_DigitalStatus.Ords_ProductCompletedStatus = "未完";
            model_DigitalStatus.Ords_ProductPickupStatus = "未取";
            model_DigitalStatus.Ords_ProductPickupIntStatus = 0;
            model_DigitalStatus.Ords_ProductIsExpedited = "否";
            model_DigitalStatus.Ords_ServiceStatus = "未进行";
            model_DigitalStatus.Ords_ServiceIntStatus = 0;
            return new Result<Model_ErpOrderDigitalStatus>
            {
                Status = true,
                Data = model_DigitalStatus,
                StatusCode = 1,
                StatusMsg = "成功",
                clist = new List<CommandInfo> { GetAddCommandInfoByEntity(model_DigitalStatus) }
            };
        }

        /// <summary>
        /// Returns the order number, sub-order number and scene name for every status row of the
        /// order. A null order number is treated as empty, and single quotes are doubled before it
        /// is embedded.
        /// </summary>
        public DataTable GetSignByOrderNumber(string orderNumber)
        {
            var sql = $" select Ords_OrdNumber,Ords_ViceNumber,Ords_SightsName from tb_ErpOrderDigitalStatus where Ords_OrdNumber = '{(orderNumber ?? "").Replace("'", "''")}'  ";
            return dal.GetViewDataSetByCustomer(sql).Tables[0];
        }
    }
}
