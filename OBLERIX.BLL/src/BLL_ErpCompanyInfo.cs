/*
 * Holds the selected company ID in a static field shared by the whole process and reads company
 * data through the inherited data-access object. GetCompanyInfo_NameAndNumber turns each row into
 * a dynamic object with a trimmed StoreCode and StoreName and wraps the list in a successful
 * Result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpCompanyInfo 的摘要说明。
    /// </summary>
    public class BLL_ErpCompanyInfo : BaseBLL.BaseBLL_ErpCompanyInfo
    {
        /// <summary>
        /// 当前公司id
        /// </summary>
        private static string _CurrentCompanyInfoID = "";
        /// <summary>
        /// 当前公司id
        /// </summary>
        public static string CurrentCompanyInfoID
        {
            get
            {
                // The raw value is stored and trimmed on each read, so " 01 " comes back as "01".
                return _CurrentCompanyInfoID.Trim();
            }
            set
            {
                _CurrentCompanyInfoID = value;
            }
        }
        public DataTable GetSimpleCompanyInfo()
        {
            return dal.GetSimpleCompanyInfo();
        }

        public Result GetCompanyInfo_NameAndNumber()
        {
            var dt = dal.GetCompanyInfo_NameAndNumber();

            List<dynamic> list = new List<dynamic>();
            foreach (DataRow row in dt.Rows)
            {
                dynamic obj = new System.Dynamic.ExpandoObject();
                obj.StoreCode = row["Company_DividedShop"].ToString().Trim();
                obj.StoreName = row["Company_Name"].ToString().Trim();
                list.Add(obj);
            }

            // An empty table still gives Status true with an empty list; this method produces no
            // failure result.
            return new Result<object>
            {
                Data = list,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
    }
}
