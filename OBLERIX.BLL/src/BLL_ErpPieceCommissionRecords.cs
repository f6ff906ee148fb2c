/*
 * Business access to piece-commission records. One query goes through
 * DAL_ErpPieceCommissionRecords, the other through DAL_ErpOrder's generic view reader on
 * Vw_ErpPieceCommissionRecords; the rest is inherited.
 */
using OBLERIX.DAL;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.BLL
{
    public class BLL_ErpPieceCommissionRecords : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPieceCommissionRecords
    {
        public BLL_ErpPieceCommissionRecords()
        { }

        /// <summary>
        /// 自定义查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet Vw_ErpPieceCommissionRecords(string StrWhere)
        {
            // A fresh DAL object is created per call, and the where text is passed on unchanged.
            DAL_ErpPieceCommissionRecords dal = new DAL_ErpPieceCommissionRecords();
            return dal.Vw_ErpPieceCommissionRecords(StrWhere);
        }

        /// <summary>
        /// 计件提成记录的全部列(条件不带where、不以and开头)
        /// </summary>
        public DataSet View_ErpPieceCommissionRecords(string StrWhere)
        {
            // A new DAL_ErpOrder is built on every call, and StrWhere reaches the view query
            // unchanged.
            return new DAL_ErpOrder().GetView_Custom("Vw_ErpPieceCommissionRecords", StrWhere);
        }

    }
}
