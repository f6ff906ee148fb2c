/*
 * Searches member cards and returns one page of results. A filter is built from the search text
 * and an optional exact card number. The matching card numbers are fetched first and paged in
 * memory. Only that page's full rows are then loaded and turned into per-row column dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using OBLERIX.Model;
using OBLERIX.Command;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Erp会员卡 - 业务类
    /// </summary>
    public partial class BLL_ErpMemberCard : OBLERIX.BLL.BaseBLL.BaseBLL_ErpMemberCard
    {
        /// <summary>
        /// 搜索会员信息
        /// </summary>
        public Result SearchMemberData(dynamic memberDynamic, int pageIndex, int pageSize)
        {
            // If no filter is given or nothing matches, the totals stay zero and the list stays
            // empty, but the result still reports success.
            int totalCount = 0;
            int pageCount = 0;
            List<object> memberList = new List<object>();
            string where = "";
            if (!string.IsNullOrEmpty(memberDynamic.SearchText))
            {
                where = dal.GetSearchTextWhere((string)memberDynamic.SearchText);
            }
            // The exact-number condition is joined to any text condition with And, and single
            // quotes are doubled so the value stays a literal.
            if (!string.IsNullOrEmpty(memberDynamic.memberNumber))
            {
                if (!string.IsNullOrEmpty(where))
                {
                    where += " And ";
                }
                where += " Mc_Number = '" + ((string)memberDynamic.memberNumber).Replace("'", "''") + "'";
            }

            if (!string.IsNullOrEmpty(where))
            {
                DataTable dtMemberNumbers = dal.GetSearchMemberNumber(where);
                if (dtMemberNumbers.Rows.Count > 0)
                {
                    List<string> memberNumberAll = new List<string>();
                    memberNumberAll.AddRange(dtMemberNumbers.AsEnumerable().Select(d => d.Field<string>("Mc_Number")).ToList());
                    totalCount = memberNumberAll.Count;
                    // This rounds up: 23 numbers with pageSize 10 give 2 pages plus 1, so 3.
                    // pageSize must not be zero.
                    pageCount = totalCount / pageSize;
                    if (totalCount % pageSize > 0) { pageCount++; }
                    List<string> memberNumberOfPage = new List<string>();
                    // pageIndex is 1-based. For 23 numbers, page 2 takes GetRange(10, 10), and
                    // page 3 falls through to GetRange(20, 3).
                    if (memberNumberAll.Count > pageIndex * pageSize)
                    {
                        memberNumberOfPage = memberNumberAll.GetRange((pageIndex - 1) * pageSize, pageSize);
                    }
                    else if (memberNumberAll.Count - (pageIndex - 1) * pageSize > 0)
                    {
                        memberNumberOfPage = memberNumberAll.GetRange((pageIndex - 1) * pageSize, memberNumberAll.Count - (pageIndex - 1) * pageSize);
                    }
                    // The page's numbers become a quoted, comma-separated in-list, with nulls
                    // treated as empty and quotes doubled.
                    string numberStrAll = string.Join("','", memberNumberOfPage.Select(n => (n ?? "").Replace("'", "''")));
                    DataTable dt = dal.GetSearchMemberData("Mc_Number in ('" + numberStrAll + "')");
                    foreach (DataRow dr in dt.Rows)
                    {
                        dynamic dy = new ExpandoObject();
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            dict.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                        }
                        // dy is replaced by the dictionary, so each list item maps column names to
                        // string values.
                        dy = dict;
                        memberList.Add(dy);
                    }
                }
            }
            dynamic dataDynamic=new ExpandoObject();
            dataDynamic.PageIndex=pageIndex;            //当前页
            // PageSize holds the rows actually returned, which can be fewer than the requested
            // size.
            dataDynamic.PageSize=memberList.Count;           //当前页个数
            dataDynamic.PageCount = pageCount;            //总页数
            dataDynamic.TotalCount = totalCount;            //总条数
            dataDynamic.List = memberList;                  //数据集合
            return new Result<object>(){Data=dataDynamic,Status=true,StatusCode=1,StatusMsg="成功"};
        }
    }
}
