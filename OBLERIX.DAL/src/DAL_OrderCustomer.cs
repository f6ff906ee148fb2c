/*
 * Builds raw SQL text for customer-group work and hands it to SQLHelper. It reads group members
 * and customer sources as DataSets and writes customer, group and member rows. Every value spliced
 * into SQL passes through SqlText, which doubles single quotes. The write methods gather several
 * statements into a list and run them through one SQLHelper.ExecuteSqlTran call, so a customer
 * edit and its matching group or member edit go in as one batch. Rows are tied together by
 * customer number (GM_CustomerID to Cus_CustomerNumber) and by order number (GP_OrderNumber).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using System.Data;

namespace OBLERIX.DAL
{
    /// <summary>
    /// Has no fields; each call builds and runs its own statements.
    /// </summary>
    public class DAL_OrderCustomer
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Null gives an empty string; otherwise the value's text form has each ' doubled, e.g.
            // O'Neil becomes O''Neil, which SQL reads back as O'Neil inside a quoted literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        ///  根据客户分组编号找到该编号所拥有的成员
        /// </summary>
        /// <param name="GM">客户分组编号</param>
        /// <returns></returns>
        public DataSet Members(string GM)
        {
            // The subquery narrows tb_ErpCustomerGroupMembers to one group first; the left join
            // then keeps members that have no matching customer row, with null customer columns.
            // GM.ID is aliased GMID so the member row's key is kept apart from Cus.ID.
            string str = " select Cus.Cus_Name,Cus_Sex,Cus_Birthday,Cus_BirthdayLunar,Cus_QQ,Cus_MicroSignal , Cus_Zodiac,Cus_DayForMarriage,Cus_DayForMarriageLunar,  Cus_Telephone,Cus_FixedPhone,Cus_Region,Cus_Address,Cus_WorkUnit,Cus.ID,Cus_CustomerNumber,Cus_Grade,Cus_Type,  GM.GM_CustomerGroupID,GM_CustomerID,GM_RelatedPersonID,GM_Relation,GM.ID as 'GMID'  from   (select GM_CustomerGroupID,GM_CustomerID,GM_RelatedPersonID,GM_Relation,ID from  tb_ErpCustomerGroupMembers  where GM_CustomerGroupID='" + SqlText(GM) + "')  GM   left   join  tb_ErpCustomer Cus on  GM.GM_CustomerID = Cus.Cus_CustomerNumber  ORDER BY  ID ";
            return SQLHelper.Query(str);
        }


     
       //更改一主
        public int UpThemain(Model_ErpCustomer Model, string dindan, string neirong)
        {
         
            List<string> list = new List<string>();
            // Rewrites the main customer's contact and birth fields, found by its ID, and stamps
            // the update time and user.
            string valstr = "update tb_ErpCustomer set Cus_Name='" + SqlText(Model.Cus_Name.ToString()) + "',Cus_Sex='" + SqlText(Model.Cus_Sex.ToString()) + "',Cus_Birthday='" + SqlText(Model.Cus_Birthday.ToString()) + "',Cus_BirthdayLunar='" + SqlText(Model.Cus_BirthdayLunar.ToString()) + "',Cus_Region='" + SqlText(Model.Cus_Region.ToString()) + "',Cus_Telephone='" + SqlText(Model.Cus_Telephone.ToString()) + "',Cus_FixedPhone='" + SqlText(Model.Cus_FixedPhone.ToString()) + "',Cus_QQ='" + SqlText(Model.Cus_QQ.ToString()) + "',Cus_Zodiac='" + SqlText(Model.Cus_Zodiac.ToString()) + "' ,Cus_MicroSignal='" + SqlText(Model.Cus_MicroSignal.ToString()) + "',Cus_WorkUnit='" + SqlText(Model.Cus_WorkUnit.ToString()) + "',Cus_Address='" + SqlText(Model.Cus_Address.ToString()) + "',Cus_UpdateDateTime='" + SqlText(Model.Cus_UpdateDateTime) + "',Cus_UpdateName='" + SqlText(Model.Cus_UpdateName) + "'  where ID='" + SqlText(Model.ID.ToString()) + "'";
            // The group row is found by order number, not by group ID, and takes the new customer
            // source text with the same update stamp as the customer.
            string valst23r = " update tb_ErpCustomerGroup set GP_CustomerSource = '" + SqlText(neirong) + "' , GP_UpdateDatetime ='" + SqlText(Model.Cus_UpdateDateTime) + "' , GP_UpdateName='" + SqlText(Model.Cus_UpdateName) + "' where GP_OrderNumber='" + SqlText(dindan) + "'";
            list.Add(valstr);
            list.Add(valst23r);
            // Both statements go in one list in this order; the return value is whatever
            // ExecuteSqlTran reports.
            return SQLHelper.ExecuteSqlTran(list);
        }

        //修改宝宝状态
        public int UpBaby(Model_ErpCustomer Model, string BabyName, string sex, string BabyBirthday, string Lunar, string Zodiac, string BabyID, string GP_neirong, string GP_dindan)
        {
            List<string> list = new List<string>();
              string valstr = "update tb_ErpCustomer set Cus_Name='" + SqlText(Model.Cus_Name.ToString()) + "',Cus_Sex='" + SqlText(Model.Cus_Sex.ToString()) + "',Cus_Zodiac='" + SqlText(Model.Cus_Zodiac.ToString()) + "' ,Cus_Birthday='" + SqlText(Model.Cus_Birthday.ToString()) + "',Cus_BirthdayLunar='" + SqlText(Model.Cus_BirthdayLunar.ToString()) + "',Cus_Region='" + SqlText(Model.Cus_Region.ToString()) + "',Cus_Telephone='" + SqlText(Model.Cus_Telephone.ToString()) + "',Cus_FixedPhone='" + SqlText(Model.Cus_FixedPhone.ToString()) + "',Cus_QQ='" + SqlText(Model.Cus_QQ.ToString()) + "',Cus_MicroSignal='" + SqlText(Model.Cus_MicroSignal.ToString()) + "',Cus_WorkUnit='" + SqlText(Model.Cus_WorkUnit.ToString()) + "',Cus_Address='" + SqlText(Model.Cus_Address.ToString()) + "',Cus_UpdateDateTime='" + SqlText(Model.Cus_UpdateDateTime) + "',Cus_UpdateName='" + SqlText(Model.Cus_UpdateName) + "'  where ID='" + SqlText(Model.ID.ToString()) + "'";
              // The baby is a separate tb_ErpCustomer row addressed by BabyID. Only its name, sex,
              // birthday, lunar birthday and zodiac change, and it borrows the update stamp from
              // Model.
              string valstr1 = "update tb_ErpCustomer set Cus_Name='" + SqlText(BabyName) + "',Cus_Sex='" + SqlText(sex) + "' ,Cus_Birthday='" + SqlText(BabyBirthday) + "' ,Cus_BirthdayLunar='" + SqlText(Lunar) + "' ,Cus_Zodiac='" + SqlText(Zodiac) + "',Cus_UpdateDateTime='" + SqlText(Model.Cus_UpdateDateTime) + "',Cus_UpdateName='" + SqlText(Model.Cus_UpdateName) + "'where  ID='" + SqlText(BabyID) + "' ";
            string valst23r = " update tb_ErpCustomerGroup set GP_CustomerSource = '" + SqlText(GP_neirong) + "' , GP_UpdateDatetime ='" + SqlText(Model.Cus_UpdateDateTime) + "' , GP_UpdateName='" + SqlText(Model.Cus_UpdateName) + "' where GP_OrderNumber='" + SqlText(GP_dindan) + "'";

            list.Add(valstr);
            list.Add(valstr1);
            list.Add(valst23r);
            // Main customer, baby and group source go in one list, in that order.
            return SQLHelper.ExecuteSqlTran(list);
        }

        
        /// <summary>
        /// 判断客户来源的关系
        /// </summary>
        /// <param name="dindan">订单编号</param>
        /// <returns></returns>
        public DataSet CustomerSource(string dindan)
        {
            // The order number is trimmed before matching, so padded input such as " A01 " still
            // finds its group row.
            string sql = "select GP_CustomerSource,GP_CustomerGroupID,GP_CustomerType from  dbo.tb_ErpCustomerGroup  where GP_OrderNumber='" + SqlText(dindan.Trim()) + "'";
            return SQLHelper.Query(sql);
        }

        /// <summary>
        /// 关系修改首单
        /// </summary>
        public int Sqldate(Model_ErpCustomer Model, string ID, string FUID, string guanxi)
        {
            List<string> list = new List<string>();

            //tb_ErpCustomer表
            string valstr = "update tb_ErpCustomer set Cus_Name='" + SqlText(Model.Cus_Name.ToString()) + "',Cus_Sex='" + SqlText(Model.Cus_Sex.ToString()) + "',Cus_Zodiac='" + SqlText(Model.Cus_Zodiac.ToString()) + "' ,Cus_Birthday='" + SqlText(Model.Cus_Birthday.ToString()) + "',Cus_BirthdayLunar='" + SqlText(Model.Cus_BirthdayLunar.ToString()) + "',Cus_Region='" + SqlText(Model.Cus_Region.ToString()) + "',Cus_Telephone='" + SqlText(Model.Cus_Telephone.ToString()) + "',Cus_FixedPhone='" + SqlText(Model.Cus_FixedPhone.ToString()) + "',Cus_QQ='" + SqlText(Model.Cus_QQ.ToString()) + "',Cus_MicroSignal='" + SqlText(Model.Cus_MicroSignal.ToString()) + "',Cus_WorkUnit='" + SqlText(Model.Cus_WorkUnit.ToString()) + "',Cus_Address='" + SqlText(Model.Cus_Address.ToString()) + "',Cus_UpdateDateTime='" + SqlText(Model.Cus_UpdateDateTime) + "',Cus_UpdateName='" + SqlText(Model.Cus_UpdateName) + "' where ID='" + SqlText(Model.ID.ToString()) + "'";
            //tb_ErpCustomerGroupMembers表
            string valst23r = "update tb_ErpCustomerGroupMembers set GM_Relation='" + SqlText(guanxi) + "'  where  GM_CustomerID='" + SqlText(FUID) + "'  and  GM_RelatedPersonID='" + SqlText(ID) + "'";
          
            // The member row is matched on both GM_CustomerID (FUID) and GM_RelatedPersonID (ID),
            // so only the relation between that pair changes. ID here is separate from Model.ID,
            // which picks the customer row.
            list.Add(valstr);
            list.Add(valst23r);
            // The customer update and the relation update run as one list through ExecuteSqlTran.
            return SQLHelper.ExecuteSqlTran(list);
        }

        /// <summary>
        /// Adds a new customer and enrols them in a group in one batch. Both inserts have no column
        /// list, so the values must stay in the table's column order; the '' entries fill columns
        /// this method does not set.
        /// </summary>
        public int Insert(Model_ErpCustomer Model, string GP, string ZuID, string guanxi, string dindan)
        { 
        List<string> list = new List<string>();
             //tb_ErpCustomer表
            string valstr = "insert into tb_ErpCustomer values('" + SqlText(Model.Cus_CustomerNumber) + "','','" + SqlText(Model.Cus_Type) + "','" + SqlText(Model.Cus_ServiceType) + "','','" + SqlText(Model.Cus_Name) + "','" + SqlText(Model.Cus_NamePinyin) + "','" + SqlText(Model.Cus_Sex) + "','" + SqlText(Model.Cus_Birthday) + "','" + SqlText(Model.Cus_BirthdayLunar) + "','','','','" + SqlText(Model.Cus_QQ) + "','" + SqlText(Model.Cus_MicroSignal) + "','" + SqlText(Model.Cus_Telephone) + "','" + SqlText(Model.Cus_FixedPhone) + "','" + SqlText(Model.Cus_Region) + "','" + SqlText(Model.Cus_Address) + "','" + SqlText(Model.Cus_WorkUnit) + "','','','','','','','','','','" + SqlText(Model.Cus_CreateDateTime) + "','" + SqlText(Model.Cus_CreateName) + "','','') ";
            //tb_ErpCustomerGroupMembers
            string valst23r = "insert into tb_ErpCustomerGroupMembers values('" + SqlText(GP) + "','" + SqlText(Model.Cus_CustomerNumber) + "','0','0','" + SqlText(ZuID) + "','" + SqlText(guanxi) + "','1','" + SqlText(dindan) + "')" ;
                
            // The member row reuses Model.Cus_CustomerNumber as GM_CustomerID, the key that
            // Members joins on. GP, ZuID, guanxi and dindan fill the positions around the fixed
            // '0', '0' and '1'.
            list.Add(valstr);
            list.Add(valst23r);
           
            return SQLHelper.ExecuteSqlTran(list);
        }
    }
}
