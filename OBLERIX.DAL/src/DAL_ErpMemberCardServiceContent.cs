/*
 * Reads member service content in two ways: joined with its service definitions under a caller
 * filter, or totaled per content item for one member.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardServiceContent : BaseDAL_ErpMemberCardServiceContent
    {
        public DAL_ErpMemberCardServiceContent()
        {
        }

        /// <summary>
        /// 会员服务内容
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetServiceContent_Left_ServiceContentSet(string strWhere)
        {
            string strShowColumnName = @"tb_ErpMemberCardServiceContent.ID,Mcse_Number,Mcse_MemberServiceNumber,Mcse_ServiceContent,Mcse_ServiceTotalCount,Mcse_ServiceCount,Mcse_UpdateDateTime,Mcse_UpdateName,Msc_MemberServiceNumber,Msc_MemberServiceContent,Msc_Type,Msc_CostPrice,Msc_SalePrice,Msc_Status,Msc_ServiceRemark,Msc_CreateDatetime,Msc_CreateName,Msc_UpdateDateTime,Msc_UpdateName";
            // The definition table drives the left join, so definitions with no member content
            // still appear with null Mcse columns. An empty strWhere adds no filter; otherwise it
            // is joined with " and ".
            string strSql = "select " + strShowColumnName + " from tb_ErpMemberCardServiceContentSet Left Join tb_ErpMemberCardServiceContent on Msc_MemberServiceNumber = Mcse_MemberServiceNumber where 1=1 ";
            if (strWhere != "")
            {
                strSql += " and " + strWhere;
            }
            return SQLHelper.Query(strSql);
        }

        public DataTable GetServiceContentGroup(string strMemberNumber)
        {
            // Rows are grouped by member and content, and both counts are summed. For example, two
            // rows for one content with 3 of 10 and 2 of 5 come back as one row with 5 and 15.
            string strWhere = @"select Mcse_Number,Mcse_ServiceContent,sum(Mcse_ServiceCount) AS Mcse_ServiceCount,sum(Mcse_ServiceTotalCount) AS Mcse_ServiceTotalCount 
            from tb_ErpMemberCardServiceContent where Mcse_Number = '" + (strMemberNumber ?? "").Replace("'", "''") + "' Group By Mcse_Number,Mcse_ServiceContent";
            return SQLHelper.Query(strWhere).Tables[0];
        }
    }
}
