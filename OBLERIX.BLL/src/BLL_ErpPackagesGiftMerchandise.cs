/*
 * Business logic for package gift merchandise. Each method creates a new
 * DAL_ErpPackagesGiftMerchandise and returns its DataSet. The two SELECT2 lookups pass their
 * filter through untouched, while GetListStage builds its own filter from a package number.
 */
using System;
using OBLERIX.DAL;
using System.Data;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 套系礼包。产品商品
    /// </summary>
    public class BLL_ErpPackagesGiftMerchandise:BaseBLL.BaseBLL_ErpPackagesGiftMerchandise
    {
        #region 构造   
        public BLL_ErpPackagesGiftMerchandise()
        { }
        #endregion

        #region 自定义的附加的方法
        #region 用于SELECT2的查询
        public DataSet View_tb_ErpPackagesGiftMerchandise(string StrWhere)
        {
            DAL_ErpPackagesGiftMerchandise dal = new DAL_ErpPackagesGiftMerchandise();
            // StrWhere is sent on verbatim, so the caller owns its SQL syntax and quoting.
            return dal.View_tb_ErpPackagesGiftMerchandise(StrWhere);
        }
        #endregion

        #region 用于SELECT2的查询的影楼系统的景
        public DataSet View_tb_ErpPackagesGiftMerchandise_tb_ErpTheScenery(string StrWhere)
        {
            DAL_ErpPackagesGiftMerchandise dal = new DAL_ErpPackagesGiftMerchandise();
            return dal.View_tb_ErpPackagesGiftMerchandise_tb_ErpTheScenery(StrWhere);
        }
        #endregion
        /// <summary>
        /// 根据套系编号查询套系服务信息
        /// </summary>
        /// <param name="PackagesNumber"></param>
        /// <returns></returns>
        public DataSet GetListStage(string PackagesNumber)
        {
            DAL_ErpPackagesGiftMerchandise dal = new DAL_ErpPackagesGiftMerchandise();
            // The filter begins with " and" and keeps only give type 3 rows. A null number becomes
            // an empty string, and single quotes are doubled so the value stays inside its SQL
            // literal.
            return dal.GetListStage(" and Pgm_GiveType='3' and Pgm_PackagesNumber='" + (PackagesNumber ?? "").Replace("'", "''") + "'");
        }
        #endregion
    }
}
