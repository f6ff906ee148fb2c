/*
 * Lists piece commission records, newest first, from a view that adds order, customer and
 * display-name columns.
 */
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpPieceCommissionRecords : BaseDAL.BaseDAL_ErpPieceCommissionRecords
    {
        public DAL_ErpPieceCommissionRecords() : base() { }

        public DataSet Vw_ErpPieceCommissionRecords(string StrWhere)
        {
            // StrWhere is appended bare after "where 1=1 ", so it must be empty or carry its own
            // leading "and". 总价格 is a view column selected by its Chinese name.
            string strSql = " SELECT  ID,Pcr_OrderNumber,Pcr_DigitalDivision,Pcr_Date,Pcr_CompletionContents,Pcr_Quantity,Pcr_CreateTime,Pcr_EntryPeople,Pcr_Type,Pcr_DigitalDivisionName,Pcr_CompletionContentsName,Pcr_EntryPeopleName,Ord_Type,Ord_Class,Cus_Name,Cus_Telephone,Ord_SeriesName,Ord_SeriesPrice,总价格  from Vw_ErpPieceCommissionRecords where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += "order by Id desc";
            return SQLHelper.Query(strSql);
        }
    }
}
