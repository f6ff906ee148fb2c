/*
 * Queries the shop table tb_ErpCompanyInfo for shop lists, a shop count, one shop by domain, and
 * whether a shop code is used in any business table. It also clears the head-store flag on all
 * shops. Several static helpers swallow database errors and fall back to a fixed result (null, 1
 * or true) instead of throwing.
 */
using System;
using System.Data;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpCompanyInfo
    /// </summary>
    public class DAL_ErpCompanyInfo : OBLERIX.DAL.BaseDAL.BaseDAL_ErpCompanyInfo
    {
        public DAL_ErpCompanyInfo()
        { }

        /// <summary>
        /// 获取公司基本信息列表
        /// </summary>
        public static System.Data.DataRowCollection GetCompanyBasicInfoList(string Company_JMGDomain, int AllowingStatisticsOURPerformance = 1)
        {
            try
            {
                // Returns shops flagged for performance statistics plus the one whose
                // Company_JMGDomain equals the argument. Single quotes are doubled, so a'b becomes
                // 'a''b' in the literal. A null domain throws inside the try, so the method
                // returns null, as on any query failure.
                string strSql = "select Company_DividedShop,Company_Name,Company_IsHeadStore,Company_JMGDomain from dbo.tb_ErpCompanyInfo where Company_AllowingStatisticsOURPerformance=1 or Company_JMGDomain='" + Company_JMGDomain.Trim().Replace("'", "''") + "'";
                return SQLHelper.Query(strSql).Tables[0].Rows;
            }
            catch
            { }
            return null;
        }
        /// <summary>
        ///获取店铺数量
        /// </summary>
        public static int GetCompanyBasicInfoListCount()
        { 
          
            try
            {
                string strSql = "select count(1) from dbo.tb_ErpCompanyInfo";
                return Convert.ToInt32(SQLHelper.GetSingle(strSql)); 
            }
            catch
            { 
            }
            // On any failure the count falls back to 1 instead of 0; a successful query on an
            // empty table still returns 0.
            return 1;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpCompanyInfo GetModel(string _Company_JMGDomain)
        {
            // Delegates to the inherited lookup keyed on Company_JMGDomain; a null from that
            // lookup is passed through as null.
            object obj = this.GetModelObject("Company_JMGDomain", _Company_JMGDomain);
            if (obj != null)
            {
                return (OBLERIX.Model.Model_ErpCompanyInfo)obj;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 查询部分公司属性
        /// </summary>
        /// <returns></returns>
        public DataTable GetSimpleCompanyInfo()
        {
            return SQLHelper.Query("SELECT [ID],[Company_DividedShop],[Company_Name],[Company_Manager],[Company_Telephone],[Company_OrderPrefix],[Company_IsHeadStore],[Company_JMGDomain],[Company_ServerAddress],[Company_Port] FROM [dbo].[tb_ErpCompanyInfo] order by id").Tables[0];
        }
        /// <summary>
        /// <para>
        /// 方法说明：返回公司、编号、名称，表 tb_ErpCompanyInfo
        /// 时间：2014/3/17 9:15:27
        /// </para>
        /// </summary>
        public DataTable GetCompanyInfo_NameAndNumber()
        {
            string strSql = "select Company_DividedShop,Company_Name from tb_ErpCompanyInfo order by ID";
            return SQLHelper.Query(strSql).Tables[0];
        }

        /// <summary>
        /// <para>判断是否是影楼  返回 false true 是影楼 false 否是影楼。</para>
        /// <para>影楼判断：主要判断本店编码是否在生产使用当中</para>
        /// </summary>
        public static bool CheckWhetherStudioStore(string studioStoreNumber)
        { 
            // The code SSN001 counts as in use without any query. The comparison ignores case and
            // surrounding spaces, so " ssn001" also matches. A null code throws here, outside the
            // try.
            if (studioStoreNumber.Trim().ToLower() == "SSN001".ToLower())
            {
                return true;
            }
            bool existsState = false;
            try
            { 
                string safeStoreNumber = studioStoreNumber.Replace("'", "''");
                string multiPleSql = @"SELECT count(ST_DividedShop) as countNumber FROM tb_SMSTemplates where ST_DividedShop='" + safeStoreNumber + "'|SELECT  count(User_DividedShop) as countNumber  FROM dbo.tb_ErpUser where User_DividedShop='" + safeStoreNumber + "'|SELECT  count(Ord_DividedShop) as countNumber  FROM dbo.tb_ErpOrder where Ord_DividedShop='" + safeStoreNumber + "'|SELECT  count(GP_DividedShop) as countNumber  FROM dbo.tb_ErpCustomerGroup where GP_DividedShop='" + safeStoreNumber + "'|SELECT  count(Prod_DividedShop) as countNumber  FROM dbo.tb_ErpProduct where Prod_DividedShop='" + safeStoreNumber + "'|SELECT  count(Pay_DividedShop) as countNumber  FROM tb_ErpPayment where Pay_DividedShop='" + safeStoreNumber + "'";
                // Six count queries are packed into one string and split on '|', then run one by
                // one. The loop stops at the first table with a positive count, so later tables
                // are queried only when earlier ones report zero or no value.
                string[] sentences = multiPleSql.Split('|');
                foreach (var sentence in sentences)
                {
                    object sentenceDatasResult = SQLHelper.GetSingle(sentence);
                    if (sentenceDatasResult != null)
                    {
                        if (Convert.ToInt64(sentenceDatasResult) > 0)
                        {
                            existsState = true;
                            break;
                        }
                    }
                }
            }
            catch 
            {
                // Any failure, including a database error, reports the code as in use rather than
                // free.
                return true; 
            }
            return existsState;
        }
         
        /// <summary>
        /// <para>
        /// 方法说明：(该店作为总店的情况下,其他编号为0) 如果有编辑参数为真则更RoleInfo.Company_IsHeadStore之前所有的店铺为0
        /// 时间：2014/3/24 16:44:47
        /// </para>
        /// </summary>
        public bool UpdateStoreIsHeadquarters(bool _IsHeadStore)
        {
            if (_IsHeadStore)
            {
                // Clears the flag on every shop currently marked as head store; nothing here sets
                // it on another shop.
                string strSql = @"   update [dbo].[tb_ErpCompanyInfo] set [Company_IsHeadStore]=0 where Company_IsHeadStore>0";
                if (SQLHelper.ExecuteSql(strSql) > 0)
                {
                    // True only when at least one row was cleared, so the method returns false
                    // when no shop was flagged.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

    }
}
