/*
 * Handles the detail lines of dress sale and rental orders. It offers a generic column-and-filter
 * query on the base table and a joined listing that adds order, customer name and rent price. It
 * also groups lines per dress to find the latest reservation back time, and updates a line's
 * return status. Filters are SQL fragments appended as given, while each value in the update is
 * quote-escaped.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
	/// <summary>
	/// 数据访问:礼服销售租赁单明细表
	/// </summary>
	public class DAL_ErpDressSaleRentalDetail:OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalDetail
	{
        public DAL_ErpDressSaleRentalDetail()
		{}
		#region  BasicMethod


        /// <summary>
        /// 获取礼服销售租赁单明细表
        /// </summary>
        /// <param name="ShowColumnName">要显示的列标题</param>
        /// <param name="StrWhere">查询条件</param>
        /// <returns></returns>
        public DataSet GetListDressSaleRentalDetail(string ShowColumnName, string StrWhere)
        {
            // A null StrWhere throws on Trim, and a blank one means no filter. Otherwise " and "
            // is prefixed, so "Dsrd_Number='5'" becomes " and Dsrd_Number='5'".
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            string strSql = "select " + ShowColumnName + " from " + TableName + " where 1=1 " + StrWhere;
            return SQLHelper.Query(strSql);
        }


        /// <summary>
        /// 查询礼服销售租赁单明细
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_DressSaleRentalDetail(string StrWhere)
        {
            // Left joins keep detail lines whose order, customer or dress row is missing, with
            // those columns null. Id is qualified by table name because the customer and dress
            // tables also have an ID column.
            string strSql = @" SELECT   tb_ErpDressSaleRentalDetail.Id,Dsrd_Number,Dsrd_DressNumber,Dsrd_DressName,Dsrd_SaleRentalQuantity,Dsrd_CostPrice,Dsrd_SalePrice,Dsrd_BackTime,Dsrd_BackStatus,Dsrd_BackRemark,Dsrd_CreateDateTime,Dsrd_CreateName,Dsrd_UpdateDateTime,Dsrd_UpdateName,Dsro_Number,Dsro_Type,Dsro_Amount,Dsro_MortgageAmount,Dsro_CustomerNumber,Dsro_TakeDressTime,Dsro_ReservationBackTime,Dsro_Remark,Dsro_CreateDateTime,Dsro_CreateName,Dsro_UpdateDateTime,Dsro_UpdateName,Cus_Name,Dsfm_RentPrice FROM tb_ErpDressSaleRentalDetail left join tb_ErpDressSaleRentalOrder on Dsrd_Number=Dsro_Number  left join tb_ErpCustomer on Dsro_CustomerNumber=Cus_CustomerNumber  left join tb_ErpDressFrom on Dsrd_DressNumber=Dsfm_DressNumber where 1=1 ";
            // StrWhere must carry its own leading " and ".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by tb_ErpDressSaleRentalDetail.ID desc";
            return SQLHelper.Query(strSql);
        }

       
        public DataSet View_DressSaleRentalDetailDay(string StrWhere)
        {
            // Groups View_DressSaleRentalDetail rows by dress, order type and back status,
            // returning the latest Dsro_ReservationBackTime per group as maxtime. For example, two
            // rentals of one dress with the same type and status, due back on the 3rd and the 9th,
            // give one row whose maxtime is the 9th.
            string strSql = @" select   max(Dsro_ReservationBackTime) as maxtime,Dsrd_DressNumber,Dsro_Type,Dsrd_BackStatus from View_DressSaleRentalDetail where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // StrWhere lands before GROUP BY, so it filters rows rather than groups, and it
                // must start with " and ".
                strSql += StrWhere;
            }
            strSql += @" GROUP BY Dsrd_DressNumber,Dsro_Type,Dsrd_BackStatus";
            return SQLHelper.Query(strSql);
        }


        public int UpdateflStatic(string Dsrd_BackStatus, string Dsrd_UpdateName, string Dsrd_BackTime, string Dsrd_Number, string Dsrd_DressNumber)
        {
            // Updates only the line matching both the order number and the dress number.
            // Dsrd_BackTime is written as quoted text, so it must be in a form the database can
            // convert for that column.
            string sql = " update tb_ErpDressSaleRentalDetail set Dsrd_BackStatus='" + SqlText.Escape(Dsrd_BackStatus) + "',Dsrd_UpdateName='" + SqlText.Escape(Dsrd_UpdateName) + "',Dsrd_BackTime='" + SqlText.Escape(Dsrd_BackTime) + "' where Dsrd_Number='" + SqlText.Escape(Dsrd_Number) + "' and Dsrd_DressNumber='" + SqlText.Escape(Dsrd_DressNumber) + "'";
            SQLHelper.ExecuteSql(sql);
            // Always returns 1, whatever ExecuteSql reports, so this value does not show whether a
            // line changed.
            return 1;
        }
		#endregion  BasicMethod
	}
}
