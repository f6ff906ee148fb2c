/*
 * Builds lists of the listed ('上架') service packages for the caller, either filtered by a name
 * fragment or grouped under system categories. Each package row becomes an ExpandoObject with
 * name, price and number as strings. The grouped form loads every listed package once, then picks
 * out each category's packages by class code through RecursionFunction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 套餐设置
	/// </summary>
	public class BLL_ErpMemberCardServicePackageSet : OBLERIX.BLL.BaseBLL.BaseBLL_ErpMemberCardServicePackageSet
	{

        /// <summary>
        /// 查询出已有所有套餐设置(暂时只需要启用状态)
        /// </summary>
        /// <param name="searchText"></param>
        /// <returns></returns>
        public Result GetMemberServiceTaoXiSet(string searchText)
        {
            string stringWhere = "";
            if (!string.IsNullOrEmpty(searchText))
            {
                // Single quotes are doubled before the text goes into the LIKE clause, so "O'Neil"
                // becomes "O''Neil"; an empty or null search adds no filter.
                stringWhere = " And MscPs_PackageName like '%" + searchText.Replace("'", "''") + "%'";
            }
            // The condition is combined with the optional name filter, and only the first table of
            // the returned set is read.
            DataTable taoXiSetTable = GetList("MscPs_PackageStatus = '上架'" + stringWhere, "ID desc").Tables[0];
            List<dynamic> dynamicList = new List<dynamic>();
            foreach (DataRow row in taoXiSetTable.Rows)
            {
                dynamic dynamicObj = new System.Dynamic.ExpandoObject();
                dynamicObj.TaoXiName = row["MscPs_PackageName"].ToString();
                dynamicObj.TaoXiAmount = row["MscPs_PackagePrice"].ToString();
                dynamicObj.TaoXiCode = row["MscPs_PackageNumber"].ToString();
                dynamicList.Add(dynamicObj);
            }
            return new Result<object>() { Data = dynamicList, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }


        /// <summary>
        /// 查询出已有所有套餐分类和套餐设置
        /// </summary>
        /// <returns></returns>
        public Result GetMemberServiceTaoXiSet()
        {
            DataTable taoXiSetTable = GetList("MscPs_PackageStatus = '上架'", "ID desc").Tables[0];
            DataTable dtSystemCategory = new BLL_ErpSystemCategory().GetList("Sc_IsDisable = 0","ID desc").Tables[0];//只需要启用的
            // Rows.Find needs this key, so the loaded Sc_ClassCode values must be unique and
            // non-null or setting the key fails.
            dtSystemCategory.PrimaryKey = new DataColumn[] { dtSystemCategory.Columns["Sc_ClassCode"] };   //DataTable设置主键 
            List<dynamic> dynamicList = new List<dynamic>();
            // If no enabled category has this code, Find returns null and reading its ID at the
            // next line throws.
            DataRow dtIDRow = dtSystemCategory.Rows.Find("BFAFADBEEJBAADDFE");//服务项目分类编码
            // Takes the direct children of that root category, ordered by ascending ID.
            IEnumerable<DataRow> erSystemCategoryRowList = dtSystemCategory.AsEnumerable().Where(t => t.Field<int>("Sc_ClassParentID") == Convert.ToInt32(dtIDRow["ID"])).OrderBy(t => t.Field<int>("ID"));
            foreach (var dtRow in erSystemCategoryRowList)
            {
                dynamic dynamicObj = new System.Dynamic.ExpandoObject();
                // A child that has children of its own is replaced by those children, and the
                // object made above is dropped. With root children A (holding A1, A2) and B
                // (none), the output is A1, A2, B. Levels below that are not visited.
                if (dtSystemCategory.AsEnumerable().Where(t => t.Field<int>("Sc_ClassParentID") == Convert.ToInt32(dtRow["ID"])).ToList<DataRow>().Count > 0)
                {
                    foreach (var subDtRow in dtSystemCategory.AsEnumerable().Where(t => t.Field<int>("Sc_ClassParentID") == Convert.ToInt32(dtRow["ID"])).ToList<DataRow>())
                    {
                        dynamicObj = new System.Dynamic.ExpandoObject();
                        dynamicObj.Sc_ClassCode = subDtRow["Sc_ClassCode"].ToString();
                        dynamicObj.Sc_ClassName = subDtRow["Sc_ClassName"].ToString();
                        dynamicObj.List = RecursionFunction(taoXiSetTable, subDtRow["Sc_ClassCode"].ToString());
                        dynamicList.Add(dynamicObj);
                    }
                }
                else
                {
                    dynamicObj.Sc_ClassCode = dtRow["Sc_ClassCode"].ToString();
                    dynamicObj.Sc_ClassName = dtRow["Sc_ClassName"].ToString();
                    dynamicObj.List = RecursionFunction(taoXiSetTable, dtRow["Sc_ClassCode"].ToString());
                    dynamicList.Add(dynamicObj);
                }
            }
            return new Result<object>() { Data = dynamicList, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }


        /// <summary>
        /// 递归返回套餐设置项目
        /// </summary>
        /// <param name="taoXiSetTable">DataTable</param>
        /// <param name="strClassCode">分类编码</param>
        /// <returns>套餐设置tables</returns>
        private object RecursionFunction(DataTable taoXiSetTable, string strClassCode)
        {
            // Field<string> yields null for a DBNull class, so such packages match no category and
            // appear in no group.
            IEnumerable<DataRow> dtTaoXiSetRowList = taoXiSetTable.AsEnumerable().Where(t => t.Field<string>("MscPs_PackageClass") == strClassCode);
            List<dynamic> dynamicList = new List<dynamic>();
            foreach (var row in dtTaoXiSetRowList)
            {
                dynamic dynamicObj = new System.Dynamic.ExpandoObject();
                dynamicObj.TaoXiName = row["MscPs_PackageName"].ToString();
                dynamicObj.TaoXiAmount = row["MscPs_PackagePrice"].ToString();
                dynamicObj.TaoXiCode = row["MscPs_PackageNumber"].ToString();
                dynamicList.Add(dynamicObj);
            }
            // An empty list is returned when no listed package has this class code.
            return dynamicList;
        }
	}
}
