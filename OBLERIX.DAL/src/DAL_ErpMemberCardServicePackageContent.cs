/*
 * Lists service package content rows together with each item's cost and sale price from the
 * service content definitions.
 */
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardServicePackageContent : BaseDAL_ErpMemberCardServicePackageContent
    {
        public DAL_ErpMemberCardServicePackageContent()
        {
        }

        /// <summary>
        /// 会员服务套餐
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetPackageContent_Left_ContentSet(string StrWhere)
        {
            // The package content table drives the left join, so items without a definition keep
            // null prices. An empty StrWhere means no filter; otherwise it is added after " and ".
            string strSql = "select MscPc_MemberServiceNumber,MscPc_MemberServiceContent,MscPc_MemberServiceCount,Msc_CostPrice,Msc_SalePrice,tb_ErpMemberCardServicePackageContent.ID from dbo.tb_ErpMemberCardServicePackageContent Left Join tb_ErpMemberCardServiceContentSet on MscPc_MemberServiceNumber = Msc_MemberServiceNumber where 1=1";
            if (StrWhere != "")
            {
                strSql = strSql + " and " + StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
    }
}
