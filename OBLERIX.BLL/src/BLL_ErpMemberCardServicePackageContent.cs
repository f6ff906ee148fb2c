/*
 * Reads one package's service items through a filter string and returns them as loosely typed
 * objects inside a successful Result.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Data;
using System.Web.UI;
using OBLERIX.Command;
using System.Dynamic;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardServicePackageContent : OBLERIX.BLL.BaseBLL.BaseBLL_ErpMemberCardServicePackageContent
    {

        public BLL_ErpMemberCardServicePackageContent()
        {

        }

        public DataSet GetPackageContent_Left_ContentSet(string StrWhere)
        {
            // The filter text reaches the data layer unchanged, so callers must build and escape
            // it.
            return this.dal.GetPackageContent_Left_ContentSet(StrWhere);
        }


        public Result GetServiceTaoXiContent(string taoXiNumber)
        {
            List<object> list = new List<object>();
            // Null becomes an empty number and each single quote is doubled, so A'B becomes A''B
            // inside the quoted filter; only the first table is read.
            DataTable dt = this.dal.GetPackageContent_Left_ContentSet("MscPc_PackageNumber = '" + (taoXiNumber ?? "").Replace("'", "''") + "'").Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                dynamic d= new ExpandoObject();
                d.ID = row["ID"].ToString();
                d.MscPc_MemberServiceNumber = row["MscPc_MemberServiceNumber"].ToString();
                d.MscPc_MemberServiceContent = row["MscPc_MemberServiceContent"].ToString();
                d.MscPc_MemberServiceCount = row["MscPc_MemberServiceCount"].ToString();
                d.Msc_CostPrice = row["Msc_CostPrice"].ToString();
                d.Msc_SalePrice = row["Msc_SalePrice"].ToString();
                // The remark is always blank rather than read from the row.
                d.Msc_ServiceRemark = "";
                list.Add(d);
            }
            // Status stays true with code 1 even when nothing matches, giving an empty list.
            return new Result<object>() { Data = list, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }

}
