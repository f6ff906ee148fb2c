/*
 * Lists dress send-wash orders joined to their detail lines, filtered by an optional fragment,
 * with the newest order first.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
	/// <summary>
	/// 数据访问:礼服送洗订单明细表
	/// </summary>
	public class DAL_ErpDressSendWashDetail:OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSendWashDetail
	{
        public DAL_ErpDressSendWashDetail()
		{}
		#region  BasicMethod

		
		/// <summary>
        /// 查询礼服送洗订单及明细
		/// </summary>
		/// <param name="StrWhere"></param>
		/// <returns></returns>
        public DataSet View_DressSendWashDetail(string StrWhere)
		{
            // The left join from order to detail yields one row per detail line. An order with no
            // lines still gives one row, with null detail columns. ID is the order's ID.
            string strSql = @" SELECT  tb_ErpDressSendWashOrder.ID,Dswo_Number,Dswo_SendWashTime,Dswo_ReservationBackTime,Dswo_Remark,Dswo_CreateDateTime,Dswo_CreateName,Dswo_UpdateDateTime,Dswo_UpdateName,Dswd_Number,Dswd_DressNumber,Dswd_DressName,Dswd_SendWashQuantity,Dswd_CostPrice,Dswd_SalePrice,Dswd_BackTime,Dswd_BackStatus,Dswd_BackRemark,Dswd_CreateDatetime,Dswd_CreateName,Dswd_UpdateDatetime,Dswd_UpdateName FROM tb_ErpDressSendWashOrder left join tb_ErpDressSendWashDetail on Dswo_Number=Dswd_Number where 1=1 ";
            // StrWhere must include its own leading " and ".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by tb_ErpDressSendWashOrder.ID desc";
			return SQLHelper.Query(strSql);
		}
		#endregion  BasicMethod
	}
}
