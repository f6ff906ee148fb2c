/*
 * Reads call records from tb_ErpCallWizard, either joined to customers or users whose telephone
 * equals the call's number, or on their own, and deletes them by condition. Each method starts
 * from a "where 1=1" base, so a caller's raw SQL condition can be appended as text. The result
 * comes back from SQLHelper.Query as a DataSet.
 */
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpCallWizard
    /// </summary>
    public class DAL_ErpCallWizard : OBLERIX.DAL.BaseDAL.BaseDAL_ErpCallWizard
    {
        public DAL_ErpCallWizard()
        { }
        public DataSet GetView_tb_ErpCallWizard(string StrWhere)
        {
            // Because of the inner join, a call whose number matches no customer telephone is left
            // out, and a number shared by two customers yields two rows.
            string strsql = @"  select tb_ErpCallWizard.ID,Callw_Telephone,Callw_DateTime,Callw_Status,Callw_Remark,Callw_SoundRecording,Callw_UpdateDatetime ,Cus_Name,Cus_Sex,Cus_CustomerNumber,Cus_Type  from tb_ErpCallWizard inner join tb_ErpCustomer on tb_ErpCallWizard.Callw_Telephone=tb_ErpCustomer.Cus_Telephone where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strsql = strsql + "and " + StrWhere;
            }
            return SQLHelper.Query(strsql);
        }
        public DataSet GetView_tb_ErpCallWizard_tb_ErpUser(string StrWhere)
        {
            // The inner join on User_Telephone keeps only calls from numbers stored on a user.
            string strsql = @"   select tb_ErpCallWizard.ID,Callw_Telephone,Callw_DateTime,Callw_Status,Callw_Remark,Callw_SoundRecording,Callw_UpdateDatetime ,dbo.tb_Product(User_Name),User_Name,User_Sex from tb_ErpCallWizard inner join tb_ErpUser on    tb_ErpCallWizard.Callw_Telephone=tb_ErpUser.User_Telephone  where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strsql = strsql + "and " + StrWhere;
            }
            return SQLHelper.Query(strsql);
        }
        public DataSet GetView_tb_ErpCallWizard_Qt(string StrWhere)
        {
            string strsql = @"   select tb_ErpCallWizard.ID,Callw_Telephone,Callw_DateTime,Callw_Status,Callw_Remark,Callw_SoundRecording,Callw_UpdateDatetime  from tb_ErpCallWizard where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strsql = strsql + "and " + StrWhere;
            }
            return SQLHelper.Query(strsql);
        }
        public DataSet DeleteCallWizard(string StrWhere)
        {
            string strsql = "delete from tb_ErpCallWizard  where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // Unlike the query methods, no "and" is inserted here, so the condition must bring
                // its own connective, for example " and ID=5". With an empty condition every row
                // is deleted.
                strsql += StrWhere;
            }
            return SQLHelper.Query(strsql);
        }
    }
}
