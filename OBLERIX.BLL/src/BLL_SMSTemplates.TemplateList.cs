/*
 * Lists, deletes and adds SMS templates; the new keyword hides the base-class members of the same
 * names. Listing builds a SQL WHERE string, counts the matches and can add a nested TOP / NOT IN
 * clause for one page. It returns the rows together with the total and the SMS account balance.
 * Delete and add turn the affected row count into Result status codes.
 */
using System;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Dynamic;
using OBLERIX.Command;


namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_SMSTemplates 的摘要说明。
    /// </summary>
	public partial class BLL_SMSTemplates : BaseBLL.BaseBLL_SMSTemplates
	{
        public new Result<dynamic> GetTemplateList(string keyWord, int page, int rows)
        {
            Result<dynamic> res = new Result<dynamic>();

            // Only rows with SeleKey '0' and SelectType 'False', or SeleKey '2' and SelectType
            // 'True', are listed; rows written by AddTemplate ('1', 'False') match neither case.
            string strWhere = "((SeleKey='0' and SelectType='False') or (SeleKey='2' and SelectType='True')) ";

            if (!String.IsNullOrEmpty(keyWord))
            {
                strWhere += "and keyword like'%" + keyWord.Replace("'", "''") + "%'";
            }
            // Counted before the paging clause is added, so totalRecords covers the matches on all
            // pages.
            int totalRecord = dal.GetRecordCount(strWhere);

            if (page > 0 && rows > 0)
            {
                // Example: page 3 with 10 rows skips the newest 20 matching keyids and takes the
                // next 10, ordered by createtime descending; page 1 skips top 0, which is none.
                // Without a positive page and row count, every match is returned with no ORDER BY.
                strWhere += " and keyid IN(select top " + rows + " keyid from tb_SMSTemplates WHERE " + strWhere + " and keyid NOT IN(select top " + (page - 1) * rows + " keyid from tb_SMSTemplates WHERE " + strWhere + " order by createtime desc) order by createtime desc) order by createtime desc";
            }

            DataSet ds = dal.GetTemplateList(strWhere);
            Common.ErpSMSHelper smsHelper = new Common.ErpSMSHelper(Common.ErpSMSHelper.SmsType.Template);

            var retVal = new
            {
                totalRecords = totalRecord,
                rows = DbServerHelper.ConvertDataTable(ds.Tables[0]),
                balance = smsHelper.Balance
            };

            res.Status = true;
            res.Data = retVal;

            return res;
        }


        public new Result<int> DeleteTemplate(string keyid)
        {
            Result<int> res = new Result<int>() { Status = false, StatusCode = -1, StatusMsg = "删除行数为0" };

            int delNum = dal.DeleteTemplate(keyid);

            if (delNum > 0)
            {
                res.Status = true;
                res.StatusCode = 1;
                res.StatusMsg = "删除成功";
                res.Data = delNum;
            }
            else
            {
                res.StatusCode = 0;
                res.StatusMsg = "删除行数为0";
            }
            return res;
        }

        public new Result<int> AddTemplate(string keyid, string text)
        {
            Result<int> res = new Result<int>() { Status = false, StatusCode = -1, StatusMsg = "添加行数为0" };

            string safeKeyId = (keyid ?? "").Replace("'", "''");
            string safeText = (text ?? "").Replace("'", "''");
            // KeyId and KeyWord both receive keyid, because format slots {0} and {2} get the same
            // value. Single quotes are doubled so the values fit inside quoted SQL literals.
            string sql = string.Format("insert into tb_SMSTemplates (KeyId,KeyWord,SelectType,Text,createtime,SeleKey) VALUES('{2}', '{0}', 'False', '{1}', GETDATE(),'1')", safeKeyId, safeText, safeKeyId);

            if (!dal.IsRecordExists("KeyId = '" + safeKeyId + "'"))
            {
                int addNum = DbHelperSQL.ExecuteSql(sql);

                if (addNum > 0)
                {
                    res.Status = true;
                    res.StatusCode = 1;
                    res.StatusMsg = "添加成功";
                    res.Data = addNum;
                }
                else
                {
                    res.StatusCode = 0;
                    res.StatusMsg = "添加行数为0";
                }
            }
            else
            {
                // Code 2 marks a KeyId that already exists; the existence check runs before the
                // insert.
                res.StatusCode = 2;
                res.StatusMsg = "关键字重复";
            }
            return res;
        }
	}
}
