/*
 * Builds the call-center query for customer tracking records and returns one page of matching
 * rows. GetCallCenterQuery reads optional filters from a dictionary and turns each non-blank one
 * into an " And ..." SQL fragment. It then passes that fragment and a paging clause from
 * DAL_Com_Data.GetPageWhere to BLL_ErpOrderView.GetData_StoreManagementCallCenter. Each returned
 * row becomes an anonymous object whose properties copy the Chinese-named columns, and the list is
 * wrapped in a successful Result.
 */
using System;
using System.Collections.Generic;
using System.Data;

using OBLERIX.DAL;
using OBLERIX.DAL.Common;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 客户跟踪记录表 业务逻辑类
    /// </summary>
    public partial class BLL_ErpCustomersTrackRecord:BaseBLL.BaseBLL_ErpCustomersTrackRecord
    {
        public BLL_ErpCustomersTrackRecord()
        {

        }

        /// <summary>
        /// 沟通管理-呼叫中心-查询 
        /// </summary>
        /// <param name="conditionDictionary"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount"></param>
        /// <returns></returns>
        public Result GetCallCenterQuery(Dictionary<string, object> conditionDictionary, int pageIndex, int pageCount)
        {
            // Each filter stays an empty string unless its key is present and its trimmed text is
            // non-empty, so blank or missing keys add no condition.
            string textQuery = "";//模糊查询内容
            string datetimeStart = "";//沟通日期 起始
            string datetimeEnd = "";//沟通日期 截至
            string gouTongType = "";//沟通类型
            string specificItem = "";//具体事项
            string gouTongMethod = "";//沟通方式 
            string trackUserNumber = "";
            if (conditionDictionary.ContainsKey("TextQuery") && conditionDictionary["TextQuery"].ToString().Trim().Length > 0)
            {
                textQuery = conditionDictionary["TextQuery"].ToString().Trim();
            }
            if (conditionDictionary.ContainsKey("DateTimeStart") && conditionDictionary["DateTimeStart"].ToString().Trim().Length > 0)
            {
                datetimeStart = conditionDictionary["DateTimeStart"].ToString().Trim();
            }
            if (conditionDictionary.ContainsKey("DateTimeEnd") && conditionDictionary["DateTimeEnd"].ToString().Trim().Length > 0)
            {
                datetimeEnd = conditionDictionary["DateTimeEnd"].ToString().Trim();
            }
            if (conditionDictionary.ContainsKey("GouTongType") && conditionDictionary["GouTongType"].ToString().Trim().Length > 0)
            {
                gouTongType = conditionDictionary["GouTongType"].ToString().Trim();
            }
            if (conditionDictionary.ContainsKey("SpecificItem") && conditionDictionary["SpecificItem"].ToString().Trim().Length > 0)
            {
                specificItem = conditionDictionary["SpecificItem"].ToString().Trim();
            }
            if (conditionDictionary.ContainsKey("GouTongMethod") && conditionDictionary["GouTongMethod"].ToString().Trim().Length > 0)
            {
                gouTongMethod = conditionDictionary["GouTongMethod"].ToString().Trim();
            }
            if (conditionDictionary.ContainsKey("TrackUserNumber") && conditionDictionary["TrackUserNumber"].ToString().Trim().Length > 0)
            {
                trackUserNumber = conditionDictionary["TrackUserNumber"].ToString().Trim();
            }

            // The paging clause is built from pageIndex and pageCount on the AutoID column,
            // separately from the filter text.
            string pageWhere = DAL_Com_Data.GetPageWhere(pageIndex, pageCount, "AutoID");
            // Conditions are appended in a fixed order, each starting with " And ", so the callee
            // receives a fragment meant to follow its own base condition.
            string keyWhere = "";
            //查询 客户电话或姓名
            if (!string.IsNullOrEmpty(textQuery))
            {
                // Single quotes are doubled to keep the value inside the SQL literal; for example,
                // "O'Neil" yields " And (Cus_Telephone like '%O''Neil%' or Cus_Name like
                // '%O''Neil%')", matching either phone or name as a substring.
                keyWhere += " And (Cus_Telephone like '%" + textQuery.Trim().Replace("'", "''") + "%' or Cus_Name like '%" + textQuery.Trim().Replace("'", "''") + "%')";
            }
            //查询 客户沟通类型
            if (!string.IsNullOrEmpty(gouTongType.Trim()))
            {
                keyWhere += " And TR_TraceType = '" + gouTongType.Trim().Replace("'", "''") + "'";
            }
            //查询 客户具体事项
            if (!string.IsNullOrEmpty(specificItem.Trim()))
            {
                keyWhere += " And TR_SpecificMatters = '" + specificItem.Trim().Replace("'", "''") + "'";
            }
            //查询 客户沟通方式
            if (!string.IsNullOrEmpty(gouTongMethod.Trim()))
            {
                keyWhere += " And TR_TraceWay = '" + gouTongMethod.Trim().Replace("'", "''") + "'";
            }
            //查询 跟踪人
            if (!string.IsNullOrEmpty(trackUserNumber.Trim()))
            {
                // The TrackUserNumber value is compared for exact equality against the User_Name
                // column.
                keyWhere += " And User_Name = '" + trackUserNumber.Trim().Replace("'", "''") + "'";
            }
            //记录时间段
            if (datetimeStart.Trim().Length > 0 || datetimeEnd.Trim().Length > 0)
            {
                // The date filter is added when either bound is given, so a single open-ended
                // bound is still passed on, with the other one as an empty string.
                keyWhere += OtherCommonModel.GetDateTime("TR_TraceDateTime", datetimeStart.Trim().Replace("'", "''"), datetimeEnd.Trim().Replace("'", "''"), 1, "And");
            }

            // Filtering and paging happen in the callee; this method only supplies the two SQL
            // fragments.
            DataTable dt = BLL_ErpOrderView.GetData_StoreManagementCallCenter(keyWhere, pageWhere);

            List<object> l = new List<object>();
            // Each cell is converted with ToString().Trim(), so every property is a string; dates
            // come out in the default string form.
            foreach (DataRow dr in dt.Rows)
            {
                //客户编号,客户姓名,性别,客户电话,沟通日期,沟通类型,具体事项,沟通状态,沟通方式,跟踪人员姓名,沟通备注
                l.Add(new {
                    客户编号 = dr["客户编号"].ToString().Trim(),
                    客户姓名 = dr["客户姓名"].ToString().Trim(),
                    性别 = dr["性别"].ToString().Trim(),
                    客户电话 = dr["客户电话"].ToString().Trim(),
                    沟通日期 = dr["沟通日期"].ToString().Trim(),
                    沟通类型 = dr["沟通类型"].ToString().Trim(),
                    具体事项 = dr["具体事项"].ToString().Trim(),
                    沟通状态 = dr["沟通状态"].ToString().Trim(),
                    沟通方式 = dr["沟通方式"].ToString().Trim(),
                    跟踪人员姓名 = dr["跟踪人员姓名"].ToString().Trim(),
                    沟通备注 = dr["沟通备注"].ToString().Trim()
                });
            }

            // Success is reported whenever the query returns; an empty table still gives Status
            // true with an empty list.
            return new Result<object>() { Data = l, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
