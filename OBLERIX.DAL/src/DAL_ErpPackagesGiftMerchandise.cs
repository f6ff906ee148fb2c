/*
 * Lists package gift entries joined either to products or to scenery, and lists the distinct stage
 * names of gift entries. Both list methods take an optional condition, which is joined with " and
 * " after "where 1=1". GetListStage instead appends its fragment bare, so callers must supply the
 * connective themselves there.
 */
using System;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpPackagesGiftMerchandise : BaseDAL.BaseDAL_ErpPackagesGiftMerchandise
    {
        public DAL_ErpPackagesGiftMerchandise() : base() { }
        public DataSet View_tb_ErpPackagesGiftMerchandise(String StrWhere)
        {
            // The left joins keep gift rows that have no matching product or package and fill the
            // joined columns with nulls. Rows come back newest first.
            string strSql = "      select tb_ErpPackagesGiftMerchandise.ID,tb_ErpPackagesGiftMerchandise.Pgm_GiveType, tb_ErpPackagesGiftMerchandise.Pgm_ProductNumber,tb_ErpPackagesGiftMerchandise.Pgm_Quantity,  tb_ErpPackagesGiftMerchandise.Pgm_PackagesNumber,tb_ErpProduct.Prod_Name,tb_ErpPackages.Pak_Name,  tb_ErpProduct.Prod_CostPrice,tb_ErpProduct.Prod_SalesPrice,tb_ErpProduct.Prod_Number,Pgm_PackagesCode    from tb_ErpPackagesGiftMerchandise    left join tb_ErpProduct on tb_ErpPackagesGiftMerchandise.Pgm_ProductNumber=tb_ErpProduct.Prod_Number  left join tb_ErpPackages on tb_ErpPackagesGiftMerchandise.Pgm_PackagesNumber=tb_ErpPackages.Pak_PackagesID  where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }
            strSql += " order by tb_ErpPackagesGiftMerchandise.id desc ";

            return SQLHelper.Query(strSql);
        }


        public DataSet View_tb_ErpPackagesGiftMerchandise_tb_ErpTheScenery(String StrWhere)
        {
            // Here Pgm_ProductNumber is matched to the scenery ID, and that ID is aliased
            // Prod_Number so the result shares a column name with the product query. Rows come
            // back oldest first, unlike the product list.
            string strSql = " select tb_ErpPackagesGiftMerchandise.ID,tb_ErpPackagesGiftMerchandise.Pgm_GiveType,  tb_ErpPackagesGiftMerchandise.Pgm_ProductNumber,tb_ErpPackagesGiftMerchandise.Pgm_Quantity,    tb_ErpPackagesGiftMerchandise.Pgm_PackagesNumber,  tb_ErpTheScenery.Tsc_Name,tb_ErpPackages.Pak_Name,  tb_ErpTheScenery.Tsc_CostPrice,tb_ErpTheScenery.Tsc_SalesPrice ,tb_ErpPackagesGiftMerchandise.Pgm_StageNumber, tb_ErpTheScenery.ID as Prod_Number ,tb_ErpPackagesGiftMerchandise.Pgm_PackagesName ,tb_ErpPackagesGiftMerchandise.Pgm_StageName  from tb_ErpPackagesGiftMerchandise    left join tb_ErpTheScenery on tb_ErpPackagesGiftMerchandise.Pgm_ProductNumber=tb_ErpTheScenery.ID     left join tb_ErpPackages on tb_ErpPackagesGiftMerchandise.Pgm_PackagesNumber=tb_ErpPackages.Pak_PackagesID   where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }
            strSql += " order by tb_ErpPackagesGiftMerchandise.id asc ";

            return SQLHelper.Query(strSql);
        }

        public DataSet GetListStage(string StrWhere)
        {
            // StrWhere is appended right after "where 1=1 " with nothing added, so it must be
            // empty or start with "and". GROUP BY returns each stage name once, with NULL names
            // forming one group. TableName is inherited from the base class.
            return SQLHelper.Query("SELECT Pgm_StageName FROM " + TableName + " where 1=1 " + StrWhere + " group by Pgm_StageName");
        }

    }
}
