/*
 * Builds read-only SQL queries for wage, payment, photography, retouching and income reporting,
 * runs them through SQLHelper.Query and hands the raw DataSet or DataTable back to the caller.
 * Most methods share one pattern: a fixed select over a table or view, a "where 1=1" anchor, an
 * optional caller condition appended after " and ", and for list queries an order by. The caller's
 * condition is inserted verbatim, so it must be a complete SQL boolean expression written against
 * the columns of the queried view. Count and sum methods return a one-row set whose single column
 * carries the alias in the select, so callers read it as Tables[0].Rows[0]["count"], ["he"] and so
 * on. GetDressDepositSum is the only method that turns its aggregates into a decimal itself.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using OBLERIX.Model;
using OBLERIX.Helper;



namespace OBLERIX.DAL
{
    public class DAL_ErpWagesSet : BaseDAL.BaseDAL_ErpWagesSet
    {
        public DAL_ErpWagesSet() { }

        /// <summary>
        /// 获取工资设置数据
        /// </summary>
        public DataTable GetWagesDataTable(string where = "1=1")
        {
            // The left join starts from tb_ErpUser, so every matching user appears even without a
            // wage setting; for those users the Ws_ columns come back null. The "1=1" default only
            // applies when the argument is omitted, so callers passing their own text must pass a
            // non-empty condition, because it is placed directly after "where". Rows are grouped
            // by shop and then sorted by user name within each shop.
            string sql = " select User_EmployeeID,[User_Name],User_Department,User_DividedShop,Ws_StaffCode,Ws_BasicWage,Ws_Remark from tb_ErpUser " +
                    " left join tb_ErpWagesSet  on tb_ErpUser.User_EmployeeID=tb_ErpWagesSet.Ws_StaffCode " +
                    " where " + where + " order by User_DividedShop,[user_name]";

            // Only the first result table is returned; the query produces exactly one.
            return SQLHelper.Query(sql).Tables[0];
        }

        /// <summary>
        /// Lists wage settings from View_WagesSet joined with user and class names, newest Id
        /// first.
        /// </summary>
        public DataSet GetView_WagesSet(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select User_EmployeeID,User_Name,Sc_ClassName1,Sc_ClassName2,ID,Ws_StaffCode,Ws_BasicWage,Ws_EarlyCommissionScheme,Ws_PhotographyMakeupCommissionScheme,Ws_Remark ");
            strSql.Append(" from View_WagesSet where 1=1 ");
            // Null or empty conditions are skipped; the "1=1" anchor lets any condition be joined
            // with " and " without checking whether a where clause already exists. Example:
            // StrWhere "Ws_StaffCode='A1'" gives "... from View_WagesSet where 1=1 and
            // Ws_StaffCode='A1' order by Id desc".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by Id desc");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns photography-assignment rows with their staff ids, names and order details from
        /// View_WageOne, newest Id first.
        /// </summary>
        public DataSet View_WageOne(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ID,OrdPg_OrderNumber,OrdPg_Sights,OrdPg_SightsLevel,OrdPg_ApparelQuantity,OrdPg_Photographer,OrdPg_PhotographerName,OrdPg_PhotographyTime,OrdPg_PhotographyStatus,OrdPg_PhotographyAssistant,OrdPg_PhotographyAssistantName,OrdPg_MakeupArtist,OrdPg_MakeupArtistName,OrdPg_MakeupAssistant,OrdPg_MakeupAssistantName,OrdPg_BootDivision,OrdPg_Remark,Ordpg_Dispatcher,Ordpg_DispatchDate,Ordpg_ImportPhotoer,Ordpg_ImportPhotoDate,OrdPg_UpdateDatetime,OrdPg_UpdateName,Ord_CustomerName1,Ord_CustomerName2,Ord_SeriesName,Ord_SeriesPrice,Ord_PhotographyCategory,Sc_ClassName,Ord_Type  ");
            strSql.Append(" from View_WageOne where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by Id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns payment rows with order customer and series details from View_WageTwo, largest
        /// Pay_AmountOf first.
        /// </summary>
        public DataSet View_WageTwo(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select  ID,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_OpenSingleName,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_ReceivableProject,Pay_Remark,Pay_CreateDatetime,Pay_Category,Pay_TwoPinsCategory,Ord_CustomerName1,Ord_CustomerName2,Ord_SeriesName,Pay_PaymentMethodName,Pay_TwoPinsCategoryName,Ord_Type  ");
            strSql.Append(" from View_WageTwo where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by Pay_AmountOf desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Combines the photography columns of View_WageOne with the payment columns of
        /// View_WageTwo in one row set from View_WageThree, largest Pay_AmountOf first.
        /// </summary>
        public DataSet View_WageThree(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ID,OrdPg_OrderNumber,OrdPg_Sights,OrdPg_SightsLevel,OrdPg_ApparelQuantity,OrdPg_Photographer,OrdPg_PhotographerName,OrdPg_PhotographyTime,OrdPg_PhotographyStatus,OrdPg_PhotographyAssistant,OrdPg_PhotographyAssistantName,OrdPg_MakeupArtist,OrdPg_MakeupArtistName,OrdPg_MakeupAssistant,OrdPg_MakeupAssistantName,OrdPg_BootDivision,OrdPg_Remark,Ordpg_Dispatcher,Ordpg_DispatchDate,Ordpg_ImportPhotoer,Ordpg_ImportPhotoDate,OrdPg_UpdateDatetime,OrdPg_UpdateName,Ord_CustomerName1,Ord_CustomerName2,Ord_SeriesName,Ord_SeriesPrice,Ord_PhotographyCategory,Sc_ClassName,Ord_Type,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_OpenSingleName,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_ReceivableProject,Pay_Remark,Pay_CreateDatetime,Pay_Category,Pay_TwoPinsCategory,Pay_PaymentMethodName,Pay_TwoPinsCategoryName  ");
            strSql.Append(" from View_WageThree where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by Pay_AmountOf desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Payment records with audit, shop and customer fields; Pay_OrdNumber only orders rows
        /// that share the same id.
        /// </summary>
        public DataSet Vw_OrdersWagePaymentRecords(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ID,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_ReceivableProject,Pay_Remark,Pay_CreateDatetime,Pay_Category,Pay_TwoPinsCategory,Pay_UserName,Pay_ThePayeeName,Pay_PaymentMethodName,Pay_TwoPinsCategoryName,Pay_FinancialAuditdPeople,Pay_FinancialAudit,Pay_FinancialAuditdPeopleName,Pay_ShootingName,Pay_Type,Ord_DividedShop,Ord_Type,Ord_CustomerName1,Ord_CustomerName2,Tsorder_Name,Tsorder_CustomerName,Cus_Name,Ord_CreateDatetime,Ord_SeriesName from Vw_OrdersWagePaymentRecords where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by id desc, Pay_OrdNumber desc");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns retouching rows from View_OrdersWage, where each stage (clothing, early repair,
        /// refinement, designer) has its own worker id, name, status and time columns.
        /// </summary>
        public DataSet View_OrdersWage(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Id,Ordv_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ordv_ClothingNameId,Ordv_ClothingTime,Ordv_EarlyRepairNameId,Ordv_EarlyRepairTime,Ordv_RefinementNameId,Ordv_RefinementTime,Ordv_DesignerNameId,Ordv_DesignerTime,Ordv_ClothingName,Ordv_EarlyRepairName,Ordv_RefinementName,Ordv_DesignerName,Ordv_ClothingStatus,Ordv_EarlyRepairStatus,Ordv_RefinementStatus,Ordv_DesignerStatus,Ord_Number,Ord_Type,Ord_PhotographyCategory,Ord_SeriesName,Ord_SeriesPrice,OrdPg_Sights,Ord_CustomerName1,Ord_CustomerName2  ");
            strSql.Append(" from View_OrdersWage where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by id desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns one row with a single column aliased [count]; the brackets let the function name
        /// serve as a column name. No order by is needed for a single aggregate row.
        /// </summary>
        public DataSet GetPersonCount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select count(*) as [count] from tb_ErpOrdersPerson where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Same one-row [count] shape as GetPersonCount, over tb_ErpOrdersPhotography.
        /// </summary>
        public DataSet GetAttractionsRatingCount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select count(*) as [count] from tb_ErpOrdersPhotography where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Photography work rows with both the actual and the reserved staff for each sight, newest
        /// ID first.
        /// </summary>
        public DataSet Vw_OrdersWagePhotography(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ID,Ordpg_Number,Ordpg_ViceNumber,Ord_Type,Ord_Class,Ord_CustomerName1,Ord_CustomerName2,Ord_PhotographyCategory,Ord_SeriesName,Ord_SeriesPrice,Ordpg_Sights,Ordpg_SightsLevel,Sc_ClassName,Ordpg_SightsType,Ordpg_ApparelQuantity,Ordpg_Photographer,OrdPg_PhotographerName,Ordpg_PhotographyTime,Ordpg_PhotographyStatus,OrdPg_PhotographyStatusName,Ordpg_PhotographyAssistant,OrdPg_PhotographyAssistantName,Ordpg_MakeupArtist,OrdPg_MakeupArtistName,Ordpg_MakeupAssistant,OrdPg_MakeupAssistantName,Ordpg_BootDivision,OrdPg_BootDivisionName,Ordpg_ReservationPhotographyName,Ordpg_ReservationPhotographyTime,Ordpg_ReservationPhotographyAssistant,Ordpg_ReservationMakeupArtist,Ordpg_ReservationMakeupAssistant,Ordpg_ReservationBootDivision ");
            strSql.Append(" from Vw_OrdersWagePhotography where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by ID desc,Ordpg_Number desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts over the same view as Vw_OrdersWagePhotography, so passing the same StrWhere to
        /// both gives the total size of the listed set.
        /// </summary>
        public DataSet GetPhotographyCount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select count(*) as [count] from Vw_OrdersWagePhotography where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Ord_SeriesPrice is cast before summing; in SQL Server a bare decimal has scale 0, so
        /// fractional parts do not survive. The result column is "he", and it is NULL when no row
        /// matches.
        /// </summary>
        public DataSet GetPhotographySum(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select sum(cast(Ord_SeriesPrice as decimal)) as he from Vw_OrdersWagePhotography where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Sums payment amounts over the same view that Vw_OrdersWagePaymentRecords lists; the
        /// alias reuses the column name and the value is NULL when nothing matches.
        /// </summary>
        public DataSet GetTwoPieSum(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("   select sum(Pay_AmountOf) as Pay_AmountOf from Vw_OrdersWagePaymentRecords where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts retouching rows over the same view as View_OrdersWage, so both can share one
        /// filter.
        /// </summary>
        public DataSet GetRetouchingCount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select count(*) as [count] from View_OrdersWage where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Wide row set joining each payment with the order's photography staff and every
        /// retouching stage, newest ID first.
        /// </summary>
        public DataSet View_OrdersWagePaymentDigital(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ID,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_ReceivableProject,Pay_Remark,Pay_CreateDatetime,Pay_Category,Pay_TwoPinsCategory,Pay_UserName,Pay_ThePayeeName,Pay_PaymentMethodName,Pay_TwoPinsCategoryName,Pay_FinancialAuditdPeople,Pay_FinancialAudit,Pay_FinancialAuditdPeopleName,Pay_ShootingName,Ord_Number,Ord_Type,Ord_PhotographyCategory,Ord_SeriesName,Ord_SeriesPrice,Ord_CustomerListID,Ord_OrdersPerson,Ord_OrdersPersonID,OrdPg_Photographer,OrdPg_PhotographerName,OrdPg_PhotographyAssistant,OrdPg_PhotographyAssistantName,OrdPg_PhotographyTime,OrdPg_PhotographyStatus,OrdPg_MakeupArtist,OrdPg_MakeupArtistName,OrdPg_MakeupAssistant,OrdPg_MakeupAssistantName,Ordv_EarlyRepairNameID,Ordv_EarlyRepairName,Ordv_EarlyRepairStatus,Ordv_EarlyRepairTime,Ordv_RefinementNameID,Ordv_RefinementName,Ordv_RefinementStatus,Ordv_RefinementTime,Ordv_DesignerNameID,Ordv_DesignerName,Ordv_DesignerStatus,Ordv_DesignerTime,Ord_CustomerName1,Ord_CustomerName2,OrdPg_BootDivision,OrdPg_BootDivisionName,OrdPg_Sights,OrdPg_SightsLevel,Sc_ClassName,Ordv_ClothingNameID,Ordv_ClothingName,Ordv_ClothingStatus,Ordv_ClothingTime ");
            strSql.Append(" from View_OrdersWagePaymentDigital where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by ID desc,Pay_OrdNumber desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Payment rows with customer contact fields, the photography staff ids and
        /// PickupStatusCount, newest ID first.
        /// </summary>
        public DataSet View_OrdersWagePaymentRecords_Wedding(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ID,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_CustomNumber,Pay_ReceivableProject,Pay_CreateDatetime,Pay_Category,Pay_TwoPinsCategory,Pay_UserName,Pay_ThePayeeName,Pay_PaymentMethodName,Pay_TwoPinsCategoryName,Ord_Number,Ord_DividedShop,Ord_Type,Ord_SeriesName,Ord_SeriesPrice,Ord_Class,Ord_CustomerName1,Ord_CustomerSex1,Ord_CustomerTelephone1,Ord_CustomerName2,Ord_CustomerTelephone2,Ord_OrdersPerson,Ord_OrdersPersonID,Ord_CreateDatetime,PickupStatusCount,Ordpg_PhotographerId,Ordpg_PhotographyAssistantId,Ordpg_MakeupArtistId,Ordpg_MakeupAssistantId,OrdPg_PhotographyTime,OrdPg_PhotographyStatus ");
            strSql.Append(" from View_OrdersWagePaymentRecords_Wedding where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by ID desc,Pay_OrdNumber desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// This view is listed without an ID column and is ordered only by Ordpg_Number, so rows of
        /// the same order come back in no fixed order.
        /// </summary>
        public DataSet View_OrdersWagePaymentRecords_Child(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Ordpg_Number,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_SightsLevel,Ordpg_SightsType,Ordpg_ApparelQuantity,Ordpg_Photographer,Ordpg_PhotographyTime,Ordpg_PhotographyStatus,Ordpg_PhotographyAssistant,Ordpg_MakeupArtist,Ordpg_MakeupAssistant,Ordpg_BootDivision,Ordpg_ReservationPhotographyName,Ordpg_ReservationPhotographyTime,Ordpg_ReservationPhotographyAssistant,Ordpg_ReservationMakeupArtist,Ordpg_ReservationMakeupAssistant,Ordpg_ReservationBootDivision,Ordpg_Remark,Ordpg_Dispatcher,Ordpg_DispatchTime,Ordpg_ImportPhotoer,Ordpg_ImportPhotoTime,Ordpg_CreateDateTime,Ordpg_CreateName,Ordpg_UpdateDateTime,Ordpg_UpdateName,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_ReceivableProject,Pay_CustomNumber,Pay_Remark,Pay_CreateDatetime,Pay_Category,Pay_TwoPinsCategory,Pay_UserName,Pay_ThePayeeName,Pay_PaymentMethodName,Pay_TwoPinsCategoryName,Pay_FinancialAuditdPeople,Pay_FinancialAudit,Pay_FinancialAuditdPeopleName,Pay_ShootingName,Ord_Number,Ord_SinceOrderNumber,Ord_Mc_Number,Ord_DividedShop,Ord_Type,Ord_Class,Ord_CustomerName1,Ord_CustomerName2,Ord_CustomerTelephone1,Ord_CustomerTelephone2,Ord_CustomerAddress1,Ord_CustomerAddress2,Ord_CustomerRegion1,Ord_CustomerRegion2,Ord_SeriesName,Ord_SeriesPrice,Ord_TakePiecesStatus,Ord_OrdersPerson,name1,name2,Ord_OrdersPersonID,Ord_CreateDateTime,Ordpg_PhotographerId,Ordpg_PhotographyAssistantId,Ordpg_MakeupArtistId,Ordpg_MakeupAssistantId,Ordpg_BootDivisionId ");
            strSql.Append(" from View_OrdersWagePaymentRecords_Child where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            strSql.Append(" order by Ordpg_Number desc ");
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取其他收入统计
        /// </summary>
        public DataSet GetOtherIncomeSum(string StrWhere)
        {
            // Totals Oiae_Money over the filtered rows; the single column is NULL when no row
            // matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("   select sum(Oiae_Money) as Oiae_Money from View_ErpOtherIncomeAndExpenses where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取会员卡充值统计
        /// </summary>
        public DataSet GetMembersRechargeSum(string StrWhere)
        {
            // Totals recharge amounts directly from the recharge table rather than through a view;
            // NULL when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("   select sum(Mcrr_RechargeAmount) as Mcrr_RechargeAmount from tb_ErpMemberCardRechargeRecord where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        public DataSet GetDigitalSum(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Same scale-0 cast and "he" alias as GetPhotographySum, applied to the retouching
            // view.
            strSql.Append(" select sum(cast(Ord_SeriesPrice as decimal)) as he from View_OrdersWage where 1=1 ");

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取订单统计
        /// </summary>
        public DataSet GetOrderCount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // count(id) counts only rows with a non-null id; the result column is CountSum.
            strSql.Append("   select count(id) as CountSum from Vw_Customer_PaymentOrders where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取婚纱出租销售未退款押金金额
        /// </summary>
        public decimal GetDressDepositSum()
        {
            // Outstanding deposit is the sum of all Dsro_MortgageAmount minus the sum of all
            // refund records; neither query is filtered.
            decimal dTotalSum;
            decimal dDressDepositSum;
            decimal dDressRefundSum;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select sum(Dsro_MortgageAmount) as Dsro_MortgageAmount from View_DressSaleRentalOrder");
            DataTable dtDressSum = SQLHelper.Query(strSql.ToString()).Tables[0];
            // A sum over no rows is NULL, which arrives as DBNull whose ToString is empty, so that
            // case is taken as 0 instead of reaching Convert.ToDecimal.
            if (!string.IsNullOrEmpty(dtDressSum.Rows[0]["Dsro_MortgageAmount"].ToString()))
            {
                dDressDepositSum = Convert.ToDecimal(dtDressSum.Rows[0]["Dsro_MortgageAmount"].ToString());
            }
            else
            {
                dDressDepositSum = 0;
            }

            // A fresh builder keeps the refund query from being appended to the deposit query.
            strSql = new StringBuilder();
            strSql.Append(" select sum(DRR_Money) as DRR_Money from tb_ErpDressRefundRecord");
            dtDressSum = SQLHelper.Query(strSql.ToString()).Tables[0];
            if (!string.IsNullOrEmpty(dtDressSum.Rows[0]["DRR_Money"].ToString()))
            {
                dDressRefundSum = Convert.ToDecimal(dtDressSum.Rows[0]["DRR_Money"].ToString());
            }
            else
            {
                dDressRefundSum = 0;
            }
            // Example: deposits 3000 and refunds 1200 give 1800; with no refund rows the result is
            // 3000. The result can be negative if refunds exceed deposits.
            dTotalSum = dDressDepositSum - dDressRefundSum;
            return dTotalSum;
        }
    }
}
