/*
 * Handles the business rules for other income, other expense and allowance records (the 零花钱 type),
 * on top of a data layer reached through the inherited `dal`. Add and update take a dynamic
 * payload, list every missing required field in one failure `Result`, and then map the payload
 * onto `Model_ErpOtherIncomeAndExpenses`. Delete refuses audited rows and rows with source type 1.
 * It then runs the row removal and a system-log insert as one command batch. Search filters and
 * pages IDs first, then loads details only for the requested page and shapes each row by record
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.Command;
using Newtonsoft.Json;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 收支接口类
    /// </summary>
    public  class BLL_ErpOtherIncomeAndExpenses : BaseBLL_ErpOtherIncomeAndExpenses
    {
        #region 扩展方法

        /// <summary>
        /// 收支合计
        /// </summary>
        /// <param name="StrWhere">条件</param>
        /// <returns></returns>
        public DataSet GetSum(string StrWhere)
        {
            // The where text goes to the data layer exactly as the caller builds it; nothing here
            // escapes or checks it.
            return dal.GetSum(StrWhere);
        }

        /// <summary>
        /// 获取收支信息
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_ErpOtherIncomeAndExpenses(string StrWhere)
        {
            // Like `GetSum`, the condition text is passed through unchanged.
            return dal.View_ErpOtherIncomeAndExpenses(StrWhere);
        }

        /// <summary>
        /// 添加其它收支
        /// </summary>
        /// <returns></returns>
        public Result AddOtherIncomeExpenses(dynamic otherIncomeDynamic, EnumPublic.OtherIncomeExpenditure enumOther)
        {
            // Each empty field appends its bracketed name, so one reply lists every missing field.
            // For example, a missing payer and money give "参数[Oiae_ThePayer][Oiae_Money]不能为空".
            var paramsRequired = "";
            //收支类型：0=其他收入，1=其他支出，2=零花钱
            #region 验证参数是否为空
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_ThePayer)) { paramsRequired += "[Oiae_ThePayer]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_ProjectName)) { paramsRequired += "[Oiae_ProjectName]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_Money)) { paramsRequired += "[Oiae_Money]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_PaymentMethod)) { paramsRequired += "[Oiae_PaymentMethod]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_IEDatetime)) { paramsRequired += "[Oiae_IEDatetime]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_PersonHandling)) { paramsRequired += "[Oiae_PersonHandling]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_DividedShop)) { paramsRequired += "[Oiae_DividedShop]"; }


            // Returns before any model is built or any conversion runs, so a failed validation
            // never reaches the database.
            if (!string.IsNullOrEmpty(paramsRequired)) { return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数" + paramsRequired + "不能为空" }; }
            #endregion

            var otherIncomeModel = new Model_ErpOtherIncomeAndExpenses();
            otherIncomeModel.Oiae_DividedShop = (string)otherIncomeDynamic.Oiae_DividedShop;
            // Stores the enum member's name, not its numeric value; `SearchOtherIncomeExpenses`
            // filters `Oiae_Type` by that same name string.
            otherIncomeModel.Oiae_Type = enumOther.ToString();
            // The serial number is optional: a missing or empty value is saved as an empty string
            // instead of null.
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_SerialNumber))
            {
                otherIncomeModel.Oiae_SerialNumber = "";
            }
            else
            {
                otherIncomeModel.Oiae_SerialNumber = (string)otherIncomeDynamic.Oiae_SerialNumber;
            }
            otherIncomeModel.Oiae_ProjectName = (string)otherIncomeDynamic.Oiae_ProjectName;
            // Validation only checks for non-empty text, so money or a date that cannot be parsed
            // makes `Convert` throw here instead of returning a failure `Result`.
            otherIncomeModel.Oiae_Money = Convert.ToDecimal(otherIncomeDynamic.Oiae_Money);
            otherIncomeModel.Oiae_IEDatetime = Convert.ToDateTime(otherIncomeDynamic.Oiae_IEDatetime);
            otherIncomeModel.Oiae_PersonHandling = (string)otherIncomeDynamic.Oiae_PersonHandling;
            otherIncomeModel.Oiae_ThePayer = (string)otherIncomeDynamic.Oiae_ThePayer;            
            // Entries made through this method get no invoice or order number and source type 0.
            // `DeleteOtherIncomeExpenses` blocks only source type 1.
            otherIncomeModel.Oiae_Invoice = "";
            otherIncomeModel.Oiae_SourceType = 0;
            otherIncomeModel.Oiae_OrderNumber = "";
            otherIncomeModel.Oiae_Remark = (string)otherIncomeDynamic.Oiae_Remark;
            otherIncomeModel.Oiae_CreateDateTime = SDateTime.Now;
            otherIncomeModel.Oiae_PaymentMethod = (string)otherIncomeDynamic.Oiae_PaymentMethod;
            // All three audit stages start as "未审核". Delete later checks the financial stage for
            // "已审核".
            otherIncomeModel.Oiae_FinancialAuditState = "未审核";
            otherIncomeModel.Oiae_ManagerAuditState = "未审核";
            otherIncomeModel.Oiae_CEOAuditState = "未审核";

            // A false return from `dal.Add` becomes the generic failure result.
            if (dal.Add(otherIncomeModel))
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
        }

        /// <summary>
        /// 编辑其它收支
        /// </summary>
        /// <returns></returns>
        public Result UpdateIncomeExpenses(dynamic otherIncomeDynamic)
        {           
            // Update requires `ID` and `Oiae_UpdateName` but not the handler or shop, because
            // those two fields are not changed below.
            var paramsRequired = "";
            #region 验证参数是否为空
            if (string.IsNullOrEmpty(otherIncomeDynamic.ID)) { paramsRequired += "[ID]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_ThePayer)) { paramsRequired += "[Oiae_ThePayer]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_ProjectName)) { paramsRequired += "[Oiae_ProjectName]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_Money)) { paramsRequired += "[Oiae_Money]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_PaymentMethod)) { paramsRequired += "[Oiae_PaymentMethod]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_IEDatetime)) { paramsRequired += "[Oiae_IEDatetime]"; }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_UpdateName)) { paramsRequired += "[Oiae_UpdateName]"; }

            if (!string.IsNullOrEmpty(paramsRequired)) { return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数" + paramsRequired + "不能为空" }; }
            #endregion

            // The stored row is loaded first, so fields this method does not assign keep their
            // saved values. These include type, shop, handler, source type and audit states. Any
            // dynamic `ID` that `Convert.ToInt32` accepts is used as the key.
            Model_ErpOtherIncomeAndExpenses otherIncomeModel = dal.GetModel(Convert.ToInt32(otherIncomeDynamic.ID));
            // A missing record is detected by a non-positive `ID` on the returned model, not by
            // null.
            if (otherIncomeModel.ID <= 0)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "数据不存在或已被删除" };
            }
            if (string.IsNullOrEmpty(otherIncomeDynamic.Oiae_SerialNumber))
            {
                otherIncomeModel.Oiae_SerialNumber = "";
            }
            else
            {
                otherIncomeModel.Oiae_SerialNumber = (string)otherIncomeDynamic.Oiae_SerialNumber;
            }
            otherIncomeModel.Oiae_ProjectName = (string)otherIncomeDynamic.Oiae_ProjectName;
            otherIncomeModel.Oiae_Money = Convert.ToDecimal(otherIncomeDynamic.Oiae_Money);
            otherIncomeModel.Oiae_IEDatetime = Convert.ToDateTime(otherIncomeDynamic.Oiae_IEDatetime);
            otherIncomeModel.Oiae_ThePayer = (string)otherIncomeDynamic.Oiae_ThePayer;            
            otherIncomeModel.Oiae_Remark = (string)otherIncomeDynamic.Oiae_Remark;
            otherIncomeModel.Oiae_PaymentMethod = (string)otherIncomeDynamic.Oiae_PaymentMethod;
            // Records the time and the editor's name of the last change. The creation fields set
            // in `AddOtherIncomeExpenses` are left as they are.
            otherIncomeModel.Oiae_UpdateDateTime = DateTime.Now;
            otherIncomeModel.Oiae_UpdateName = (string)otherIncomeDynamic.Oiae_UpdateName;

            if (dal.Update(otherIncomeModel))
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
        }

        /// <summary>
        /// 删除其它收支
        /// </summary>
        /// <returns></returns>
        public Result DeleteOtherIncomeExpenses(int Id, string userId, string storeNumber)
        {
            #region 验证参数          
            // Zero and negative IDs are rejected before any lookup.
            if (Id <= 0) { return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[ID]不能为空" }; }            
            #endregion

            var otherIncomeModel = dal.GetModel(Id);
            if (otherIncomeModel.ID <= 0)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "数据不存在或已被删除" };
            }
            // Once finance has marked the row "已审核", it can no longer be deleted.
            if (otherIncomeModel.Oiae_FinancialAuditState == "已审核")
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "财务已审核" };
            }
            // Rows with source type 1 come from gown damage reports ("礼服报损") and must be removed
            // from their source, not here.
            if (otherIncomeModel.Oiae_SourceType == 1)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "项目为礼服报损数据，不能删除" };
            }

            // The delete command and the log insert are collected first and executed together, so
            // the log entry and the removal succeed or fail as a pair.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            var BLL_Logs = new BLL_ErpSystemLogs();
            //删除其它收支
            sqlList.Add(dal.GetDeleteCommandInfo("ID", "=", Id));
            //记录系统日志信息
            var writeLogModel = BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.其它收支记录, "删除其它收入项目名称：" + otherIncomeModel.Oiae_ProjectName + " 金额为：" + otherIncomeModel.Oiae_Money, userId, BLL_ErpOrderView.GetUserName(userId), storeNumber);
            sqlList.Add(BLL_Logs.GetAddCommandInfo(writeLogModel, "ID"));
            //开启事务
            if (BLL_ErpOtherIncomeAndExpenses.ExecuteSqlTran(sqlList) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
        }

        /// <summary>
        /// 搜索可能是否重复的其它收支
        /// </summary>
        /// <param name="searchTextDictionary"></param>
        /// <returns></returns>
        public Result SearchOtherIncomeExpenses(Dictionary<string, string> searchTextDictionary, EnumPublic.OtherIncomeExpenditure enumOther, int pageIndex, int pageSize, string orderByField = "ID", int sortBy = 1)
        {
            // Each dictionary entry becomes a `LIKE '%value%'` clause, and the clauses are joined
            // with OR. Values are trimmed and single quotes are doubled. For example,
            // {"Oiae_ProjectName":"rent"} with 其他收入 gives "([Oiae_ProjectName] like '%rent%') And
            // Oiae_Type = '其他收入'".
            var strWhere = "";
            foreach (var item in searchTextDictionary.Keys)
            {
                if (strWhere.Trim().Length > 0) { strWhere = strWhere + " or "; }
                // For every type except 零花钱, a payer search matches the joined user's `User_Name`
                // instead of the stored payer code.
                if (item == "Oiae_ThePayer" && enumOther != EnumPublic.OtherIncomeExpenditure.零花钱)
                {
                    strWhere = strWhere + "User_Name like '%" + searchTextDictionary[item].Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    strWhere = strWhere + QuoteColumnName(item) + " like '%" + searchTextDictionary[item].Trim().Replace("'", "''") + "%'";
                }
            }
            // The OR group is wrapped in parentheses so that the type filter applies to all of it.
            // An empty dictionary leaves only the type filter.
            if (strWhere.Trim().Length > 0) { strWhere = "(" + strWhere + ") And "; }
            strWhere = strWhere + " Oiae_Type = '" + enumOther.ToString() + "'";
            // The first query returns only the IDs, newest first, so paging happens in memory
            // before any detail columns are loaded.
            DataTable firstTable = dal.GetViewDataSetByCustomer(@"select tb_ErpOtherIncomeAndExpenses.ID
                from tb_ErpOtherIncomeAndExpenses 
                Left Join tb_ErpSystemCategory on Sc_ClassCode = Oiae_PaymentMethod 
                Left Join tb_ErpUser on User_EmployeeID = Oiae_ThePayer 
                where " + strWhere + " order by tb_ErpOtherIncomeAndExpenses.ID desc").Tables[0];
            var IDList = new List<int>();
            if (firstTable.Rows.Count > 0)
            {
                IDList.AddRange(firstTable.AsEnumerable().Select(d=>d.Field<int>("ID")));
            }
            int rowCount = IDList.Count;
            // `pageSize` must be positive; zero throws a divide-by-zero here as soon as any row
            // matches.
            int pageCount = rowCount > 0 ? rowCount / pageSize + 1 : 0;
            var paginationIDList = new List<int>();
            // `pageIndex` is 1-based. With 25 IDs and `pageSize` 10: page 2 takes
            // `GetRange(10,10)`, page 3 falls to the `else` branch and takes `GetRange(20,5)`, and
            // page 4 gets an empty list. Page 0 would request a negative start and throw.
            if (IDList.Count > pageIndex * pageSize)
            {
                paginationIDList = IDList.GetRange((pageIndex - 1) * pageSize, pageSize);
            }
            else if (IDList.Count - (pageIndex - 1) * pageSize > 0)
            {
                paginationIDList = IDList.GetRange((pageIndex - 1) * pageSize, IDList.Count - (pageIndex - 1) * pageSize);
            }
            var resultList = new List<dynamic>();
            if (paginationIDList.Count > 0)
            {
                // The second query loads detail columns only for the page's IDs. The IN list is
                // built from integers, so no quoting is needed.
                DataTable detail = dal.GetViewDataSetByCustomer(@"select tb_ErpOtherIncomeAndExpenses.ID,Oiae_ProjectName,Oiae_Money,Oiae_IEDatetime,                
                Oiae_ThePayer,User_Name AS Oiae_ThePayerName,
                Oiae_PersonHandling,Sc_ClassName,Oiae_PaymentMethod,Oiae_Remark 
                from tb_ErpOtherIncomeAndExpenses 
                Left Join tb_ErpSystemCategory on Sc_ClassCode = Oiae_PaymentMethod 
                Left Join tb_ErpUser on User_EmployeeID = Oiae_ThePayer 
                where tb_ErpOtherIncomeAndExpenses.ID in (" + string.Join(",", paginationIDList)
                + ") order by tb_ErpOtherIncomeAndExpenses.ID desc").Tables[0];
                // Only the three listed types build items; any other enum value returns an empty
                // list. The two branches shape items differently.
                switch (enumOther)
                {
                    case EnumPublic.OtherIncomeExpenditure.零花钱:
                        foreach (DataRow dr in detail.Rows)
                        {
                            dynamic item = new ExpandoObject();
                            // SQL NULL comes back as `DBNull.Value`, not null, so these tests do
                            // not catch it. `DBNull.ToString()` still yields an empty string.
                            item.ID = (dr["ID"] == null) ? "" : dr["ID"].ToString();
                            item.Oiae_ProjectName = (dr["Oiae_ProjectName"] == null) ? "" : dr["Oiae_ProjectName"].ToString();
                            item.Oiae_Money = (dr["Oiae_Money"] == null) ? "" : dr["Oiae_Money"].ToString();
                            item.Oiae_IEDatetime = (dr["Oiae_IEDatetime"] == null) ? "" : dr["Oiae_IEDatetime"].ToString();
                            item.Oiae_ThePayer = (dr["Oiae_ThePayer"] == null) ? "" : dr["Oiae_ThePayer"].ToString();
                            // The handler column holds a user identifier, which `GetUserName`
                            // turns into a display name.
                            item.Oiae_PersonHandling = (dr["Oiae_PersonHandling"] == null) ? "" : BLL_ErpOrderView.GetUserName(dr["Oiae_PersonHandling"]);
                            // Allowance rows put the payment category's display name into
                            // `Oiae_PaymentMethod`, while income and expense rows keep the code
                            // there and add `Oiae_PaymentMethodName`.
                            item.Oiae_PaymentMethod = (dr["Sc_ClassName"] == null) ? "" : dr["Sc_ClassName"].ToString();
                            item.Oiae_Remark = (dr["Oiae_Remark"] == null) ? "" : dr["Oiae_Remark"].ToString();
                            resultList.Add(item);
                        }
                        break;
                    case EnumPublic.OtherIncomeExpenditure.其他收入:
                    case EnumPublic.OtherIncomeExpenditure.其他支出: //其它收支类型
                        foreach (DataRow dr in detail.Rows)
                        {
                            dynamic item = new ExpandoObject();
                            item.ID = (dr["ID"] == null) ? "" : dr["ID"].ToString();
                            item.Oiae_ProjectName = (dr["Oiae_ProjectName"] == null) ? "" : dr["Oiae_ProjectName"].ToString();
                            item.Oiae_Money = (dr["Oiae_Money"] == null) ? "" : dr["Oiae_Money"].ToString();
                            item.Oiae_IEDatetime = (dr["Oiae_IEDatetime"] == null) ? "" : dr["Oiae_IEDatetime"].ToString();
                            item.Oiae_ThePayer = (dr["Oiae_ThePayer"] == null) ? "" : dr["Oiae_ThePayer"].ToString();
                            item.Oiae_ThePayerName = (dr["Oiae_ThePayerName"] == null) ? "" : dr["Oiae_ThePayerName"].ToString();
                            item.Oiae_PersonHandling = (dr["Oiae_PersonHandling"] == null) ? "" : BLL_ErpOrderView.GetUserName(dr["Oiae_PersonHandling"]);
                            item.Oiae_PaymentMethod = (dr["Oiae_PaymentMethod"] == null) ? "" : dr["Oiae_PaymentMethod"].ToString();
                            item.Oiae_PaymentMethodName = (dr["Sc_ClassName"] == null) ? "" : dr["Sc_ClassName"].ToString();
                            item.Oiae_Remark = (dr["Oiae_Remark"] == null) ? "" : dr["Oiae_Remark"].ToString();
                            resultList.Add(item);
                        }
                        break;
                }
            }
            // An empty page still returns success with an empty `Data` list; the result holds only
            // the page's items.
            return new Result<Object>() { Data = resultList, Status = true, StatusCode = 1, StatusMsg = "成功" }; ;
        }

        /// <summary>
        /// 将列名按标识符加上方括号
        /// </summary>
        /// <param name="name">列名</param>
        /// <returns></returns>
        private static string QuoteColumnName(string name)
        {
            // Each dot-separated part is trimmed and wrapped in brackets, with any `]` doubled.
            // For example, "a.b]c" becomes "[a].[b]]c]", so a search key cannot close the
            // identifier early.
            return string.Join(".", name.Split('.').Select(p => "[" + p.Trim().Replace("]", "]]") + "]"));
        }
        #endregion
    }
}
