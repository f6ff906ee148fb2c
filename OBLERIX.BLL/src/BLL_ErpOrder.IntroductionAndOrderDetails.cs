/*
 * Builds order-preview data for a customer or an order by running SQL through GetView_Custom and
 * reshaping the results. GetIntroductionDetail turns each order row of customers introduced by one
 * customer into a dynamic object with Chinese-named properties. GetOrderDetails reads the order's
 * type first, then collects one or four DataTables into a dictionary. It binds most of those
 * tables against one user table loaded at the start. The class also holds a static order-number
 * field and a reusable SQL condition string.
 */
using OBLERIX.BLL.Common;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder
    {
        #region 子工作台

        /// <summary>
        /// 根据客户编号获取介绍客户详情(站长应用--订单预览-介绍明细)
        /// </summary>
        /// <param name="strNumber">客户编号</param>
        /// <returns></returns>
        public List<Object> GetIntroductionDetail(string strNumber)
        {
            // Doubling single quotes keeps the customer number inside the quoted SQL literals
            // below. A null number becomes "" so Replace cannot throw.
            string strSafeNumber = (strNumber ?? "").Replace("'", "''");
            // The order number falls back to Ord_Number when Ord_SinceOrderNumber is ''. 接单人 joins
            // every taker's user name with FOR XML PATH, and stuff drops the leading comma, so
            // ",A,B" becomes "A,B". 欠款 treats null amounts as 0, so 3000 + null - 1000 gives 2000.
            string strSql = "SELECT CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,Ord_SeriesName AS 套系名称, Ord_SeriesPrice AS 套系价格,(select stuff((select ',' + dbo.fn_CheckUserIDGetUserName(OrdPe_OrdersPerson) from tb_ErpOrdersPerson where OrdPe_OrderNumber = Ord_Number for xml path('')),1,1,'')) as 接单人,(套系金额 + (case when 加挑金额 is not null then 加挑金额 else 0 end) - (case when 收款金额 is not null then 收款金额 else 0 end)) AS 欠款 FROM dbo.tb_ErpOrder Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number WHERE Ord_Class = '1' And GP_IntroducerCustomerID = '" + strSafeNumber + "';" +
                "select Cus_Name,(case when Cus_Sex = 0 then '男' else '女' end) AS Cus_Sex,Cus_Telephone from tb_ErpCustomer Where Cus_CustomerNumber = '" + strSafeNumber + "'";
            // Both statements run in one batch, so the DataSet carries two tables, which are read
            // by the names "ds" and "ds1".
            DataSet ds = GetView_Custom(strSql);
            DataTable dtOrder = ds.Tables["ds"];
            DataTable dtCus = ds.Tables["ds1"];
            List<dynamic> list = new List<dynamic>();
            // Each order row becomes one ExpandoObject. DBNull.ToString() yields "", so null
            // columns end up as empty strings instead of throwing.
            foreach (DataRow item in dtOrder.Rows)
            {
                dynamic orderEntry = new ExpandoObject();
                orderEntry.订单号 = item["订单号"].ToString().Trim();
                orderEntry.订单类型 = item["订单类型"].ToString().Trim();
                orderEntry.客户姓名 = item["客户姓名"].ToString().Trim();
                orderEntry.客户性别 = item["客户性别"].ToString().Trim();
                orderEntry.客户电话 = item["客户电话"].ToString().Trim();
                orderEntry.套系名称 = item["套系名称"].ToString().Trim();
                orderEntry.套系价格 = item["套系价格"].ToString().Trim();
                orderEntry.接单人 = item["接单人"].ToString().Trim();
                orderEntry.欠款 = item["欠款"].ToString().Trim();
                list.Add(orderEntry);
            }
            // A List<dynamic> is a List<object> at runtime, so it matches the declared
            // List<Object> return type.
            return list;
        }
        #endregion

        /// <summary>
        /// 根据订单编号获取订单详情(站长管理--订单预览)
        /// </summary>
        /// <param name="strNumber">订单编号</param>
        /// <returns></returns>
        public Dictionary<string, DataTable> GetOrderDetails(string strNumber)
        {
            //获取用户所有数据
            DataTable dtUser = new BLL_ErpUser().GetAllList("ID desc").Tables[0];
            // dtUser is read once, and the same table is passed to every BindDataTableUserName
            // call below.
            BLL_ErpOrder bllOrder = new BLL_ErpOrder();
            // Ord_Type on this model decides which tables and keys the result dictionary gets.
            Model_ErpOrder modelOrder = bllOrder.GetModel(strNumber);
            Dictionary<string, DataTable> Dic_OrderDetails = new Dictionary<string, DataTable>();
            string strSafeNumber = (strNumber ?? "").Replace("'", "''");
            string strField;
            DataTable dt;
            // Type "1" yields only the "Sign" key. Every other type yields "Sign", "Digital",
            // "Product" and "Service", so callers must check which keys exist.
            if (modelOrder.Ord_Type == "1")
            {
                strField = "tb_ErpOrdersPhotography.ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_PhotographyStatus,Ordpg_PhotographyTime,Ordpg_ReservationPhotographyTime,Ordpg_Photographer,Ordpg_ReservationPhotographyName,Ordpg_MakeupArtist,Ordpg_ReservationMakeupArtist,Ordpg_BootDivision,Ordpg_ReservationBootDivision,Ordpg_PhotographyAssistant,Ordpg_ReservationPhotographyAssistant,Ordpg_MakeupAssistant,Ordpg_ReservationMakeupAssistant,tb_ErpOrderDigital.ID,Ordv_Number,Ordv_ViceNumber,Ordv_EarlyRepairName,Ordv_EarlyRepairTime,Ordv_EarlyRepairStatus,Ordv_ReservationEarlyRepairName,Ordv_ReservationEarlyRepairTime,Ordv_FilmSelectionName,Ordv_FilmSelectionTime,Ordv_FilmSelectionStatus,Ordv_ReservationFilmSelectionName,Ordv_ReservationFilmSelectionTime,Ordv_RefinementName,Ordv_RefinementTime,Ordv_RefinementStatus,Ordv_ReservationRefinementName,Ordv_ReservationRefinementTime,Ordv_DesignerName,Ordv_DesignerTime,Ordv_DesignerStatus,Ordv_ReservationDesignerName,Ordv_ReservationDesignerTime,Ordv_LookDesignName,Ordv_LookDesignTime,Ordv_LookDesignStatus,Ordv_ReservationLookDesignName,Ordv_ReservationLookDesignTime,Ordpg_BootDivisionAssistant,Ordpg_ReservationPhotographyAssistant";
                // The left join keeps photography rows that have no digital row, pairing the two
                // on the vice number.
                dt = bllOrder.GetView_Custom("tb_ErpOrdersPhotography Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber", "Ordpg_Number = '" + strSafeNumber + "'", "", strField).Tables[0];
                BLL_Com_Data.BindDataTableUserName(dt, dtUser);
                Dic_OrderDetails.Add("Sign", dt);
            }
            else
            {
                strField = "ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_PhotographyStatus,Ordpg_PhotographyTime,Ordpg_ReservationPhotographyTime,Ordpg_Photographer,Ordpg_ReservationPhotographyName,Ordpg_MakeupArtist,Ordpg_ReservationMakeupArtist,Ordpg_BootDivision,Ordpg_ReservationBootDivision,Ordpg_PhotographyAssistant,Ordpg_ReservationPhotographyAssistant,Ordpg_MakeupAssistant,Ordpg_ReservationMakeupAssistant,Ordpg_BootDivisionAssistant,Ordpg_ReservationPhotographyAssistant";
                // Without the join, the same photography columns are read alone, filtered by the
                // order number.
                dt = bllOrder.GetView_Custom("tb_ErpOrdersPhotography", "Ordpg_Number = '" + strSafeNumber + "'", "", strField).Tables[0];
                BLL_Com_Data.BindDataTableUserName(dt, dtUser);
                Dic_OrderDetails.Add("Sign", dt);

                strField = "tb_ErpOrderDigital.ID,Ordv_Number,Ordv_ViceNumber,Ordv_EarlyRepairName,Ordv_EarlyRepairTime,Ordv_EarlyRepairStatus,Ordv_ReservationEarlyRepairName,Ordv_ReservationEarlyRepairTime,Ordv_FilmSelectionName,Ordv_FilmSelectionTime,Ordv_FilmSelectionStatus,Ordv_ReservationFilmSelectionName,Ordv_ReservationFilmSelectionTime,Ordv_RefinementName,Ordv_RefinementTime,Ordv_RefinementStatus,Ordv_ReservationRefinementName,Ordv_ReservationRefinementTime,Ordv_DesignerName,Ordv_DesignerTime,Ordv_DesignerStatus,Ordv_ReservationDesignerName,Ordv_ReservationDesignerTime,Ordv_LookDesignName,Ordv_LookDesignTime,Ordv_LookDesignStatus,Ordv_ReservationLookDesignName,Ordv_ReservationLookDesignTime,Ordv_IntoRegisterQuantity,Ordv_IntoBottomQuantity\t,Ordv_IntoRegisterAddPickQuantity,Ordv_IntoBottomAddPickQuantity";
                // Digital rows are filtered on Ordv_Number, and "Ordv_DigitalNumber" goes in the
                // third argument.
                dt = bllOrder.GetView_Custom("tb_ErpOrderDigital", "Ordv_Number = '" + strSafeNumber + "'", "Ordv_DigitalNumber", strField).Tables[0];
                BLL_Com_Data.BindDataTableUserName(dt, dtUser);
                Dic_OrderDetails.Add("Digital", dt);

                // Only product rows with OPlist_Type '2' and a non-empty vice number are kept.
                // This table is not passed to BindDataTableUserName.
                dt = bllOrder.GetView_Custom("tb_ErpOrderProductList", "OPlist_OrderNumber = '" + strSafeNumber + "' And OPlist_Type = '2' And OPlist_ViceNumber != ''", "ID", "oplist_prodName,oplist_prodQuantity,OPlist_PickupTime,OPlist_PickupName,OPlist_ViceNumber").Tables[0];
                Dic_OrderDetails.Add("Product", dt);

                // "*" returns every wedding-service column for the order.
                dt = bllOrder.GetView_Custom("tb_ErpWeddingService", "Ws_Number = '" + strSafeNumber + "'", "ID", "*").Tables[0];
                BLL_Com_Data.BindDataTableUserName(dt, dtUser);
                Dic_OrderDetails.Add("Service", dt);
            }
            return Dic_OrderDetails;
        }

        #region 销售金额数据计算
        /// <summary>
        /// Static, so a single value is shared by every BLL_ErpOrder instance and thread.
        /// </summary>
        private static string _CurrentSelectedOrderNumber = "";

        /// <summary>
        /// 总收入查询Sql
        /// </summary>
        public static string FinancialTotalIncomeSqlWhere = " 项目类别 not in ('摄友会返还款','会员返现','财务支出','店面支出','礼服押金') And 付款方式查询 not in ('储值卡扣款','代金券') And 收支 not in ('退押金')";
        #endregion
    }
}
