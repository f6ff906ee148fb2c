/*
 * Turns enabled system SMS templates into SMS send records. AutoGenerateSMS loads the templates
 * for one send event and hands each one to a generator for that event. Each generator builds a
 * date-based SQL filter, fetches matching customers, employees, member cards or hospital-tracking
 * orders through the data layer, and fills one SMSParameters object per row. Every generator ends
 * in the private GenerateEventSMS overload, which expands the template with GetSMSContentList and
 * writes one record per content object through smsRecordDal. Missed-call and financial messages
 * enter through their own public methods, and manual sends write a record with no template.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public partial class BLL_SMSTemplates : OBLERIX.BLL.BaseBLL.BaseBLL_SMSTemplates
    {

        #region  扩展方法
        /// <summary>
        /// Used by GenerateMemberCardValid to load the full member card from the card number found
        /// on a validity row.
        /// </summary>
        BLL_ErpMemberCard CardBll = new BLL_ErpMemberCard();
        /// <summary>
        /// Every record produced in this class is written through this object, whether it comes
        /// from a template, a manual send or the financial report.
        /// </summary>
        OBLERIX.DAL.DAL_SMSRecord smsRecordDal = new DAL_SMSRecord();
        /// <summary>
        /// Supplies the daily financial report data and the SMS text built from it for
        /// GenerateFinancialSMS.
        /// </summary>
        private BLL_ErpOrder orbll = new BLL_ErpOrder();
        OBLERIX.DAL.DAL_SMSTemplates templateDal = new OBLERIX.DAL.DAL_SMSTemplates();

        BLL_ErpCustomerGroup bllCGroup = new BLL_ErpCustomerGroup();
        BLL_ErpCustomerGroupMembers bllGmember = new BLL_ErpCustomerGroupMembers();
        BLL_ErpCustomer cuBll = new BLL_ErpCustomer();
        BLL_ErpOrdersPhotography ophyBll = new BLL_ErpOrdersPhotography();
        BLL_ErpUser userBll = new BLL_ErpUser();


        /// <summary>
        /// 更改启/禁用状态
        /// </summary>
        /// <param name="isEnabled"></param>
        /// <returns></returns>
        public bool UpdateIsEnabled(string idList, bool isEnabled)
        {
            // Passes the id list and the flag straight to the data layer; the format of idList and
            // the meaning of the bool result are set there.
            return dal.UpdateIsEnabled(idList, isEnabled);
        }

        /// <summary>
        /// 自动生成短信（调用系统服务）
        /// </summary>
        /// <param name="sEvent"></param>
        public void AutoGenerateSMS(EnumPublic.SmsSendEvent sEvent)
        {
            // Only templates with ST_Type 1, ST_IsEnabled 1 and this send event are returned, so a
            // disabled template produces no records.
            List<OBLERIX.Model.Model_SMSTemplates> list = GetTemplatesModelList(sEvent);
            foreach (OBLERIX.Model.Model_SMSTemplates t in list)
            {
                // The switch tests sEvent, not the template, so every template in the list goes to
                // the same generator. Events with no case, such as the missed-call events,
                // generate nothing here.
                switch (sEvent)//判断各个事件实现
                {
                    //客户生日
                    case EnumPublic.SmsSendEvent.CustomerBirthday:
                        GenerateBirthdayCustomerSendSms(t);
                        break;

                    //婚礼当天
                    case EnumPublic.SmsSendEvent.wedding_day:
                        GenerateWeddingDayCustomerSendSms(t);
                        break;
                    //婚庆周年
                    case EnumPublic.SmsSendEvent.Wedding_anniversary:
                        GenerateWeddingAnniversaryCustomerSendSms(t);
                        break;

                    case EnumPublic.SmsSendEvent.Parental_birthday:
                        GenerateBirthdayParentalSendSms(t);//家长生日
                        break;

                    // The second argument is the birthday person's Cus_Sex as used in the query: 0
                    // for man, 1 for woman.
                    case EnumPublic.SmsSendEvent.Man_birthday:
                        GenerateManORWomanBirthdaySendSms(t, 0);//男生日
                        break;
                    case EnumPublic.SmsSendEvent.Woman_birthday:
                        GenerateManORWomanBirthdaySendSms(t, 1);//女生日
                        break;
                    //--宝宝--
                    case EnumPublic.SmsSendEvent.Baby_birthday:
                        GenerateBabyBirthdaySendSms(t);//宝宝生日
                        break;
                    case EnumPublic.SmsSendEvent.BabyBirthday_Year:
                        GenerateBabyBirthday_YearSendSms(t);//宝宝周岁
                        break;
                    case EnumPublic.SmsSendEvent.GrowDays:
                        GenerateGrowDaysSendSms(t);//成长路上第XX天
                        break;
                    case EnumPublic.SmsSendEvent.GrowYear:
                        GenerateGrowYearSendSms(t);//成长路上第XX年
                        break;
                    //------员工生日------
                    case EnumPublic.SmsSendEvent.EmployeeBirthday1:
                    // Both employee birthday events share one generator; each template's own
                    // ST_SendEventValue sets its day offset.
                    case EnumPublic.SmsSendEvent.EmployeeBirthday9:
                        GenerateBirthdayEmployee(t);
                        break;

                    case EnumPublic.SmsSendEvent.PregnancyPeriodDays:
                        GeneratePregnancyPeriodDaysSendSms(t);
                        break;



                    //会员卡到期日-根据人数规则发送
                    case EnumPublic.SmsSendEvent.vipCarType2:
                        // The second argument is matched against Mcvy_Type: 2 here, 1 for
                        // memberTc, 4 for vipCarTypeDj, 5 for memberYhk and 3 for memberJsj.
                        GenerateMemberCardValid(t, 2);
                        break;

                    //升级套餐截止日期-根据人数规则发送
                    case EnumPublic.SmsSendEvent.memberTc:
                        GenerateMemberCardValid(t, 1);
                        break;
                    case EnumPublic.SmsSendEvent.vipCarTypeDj:
                        GenerateMemberCardValid(t, 4);
                        break;
                    case EnumPublic.SmsSendEvent.memberYhk://银行卡
                        GenerateMemberCardValid(t, 5);
                        break;
                    case EnumPublic.SmsSendEvent.memberJsj://积分卡
                        GenerateMemberCardValid(t, 3);
                        break;

                }
            }
        }


        ///<summary>
        ///会员卡到期提醒
        /// </summary>
        private void GenerateMemberCardValid(OBLERIX.Model.Model_SMSTemplates tModel, int carType)
        {
            // ST_SendEventValue is read as a day offset. With 7, only cards whose validity date is
            // exactly seven days after SDateTime.Now are selected.
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtCustomers = GetXDayMemberCardValidListList(xDay, carType);

            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                //根据会员卡号查询sopid
                OBLERIX.Model.Model_ErpMemberCard modelMemerCard = (OBLERIX.Model.Model_ErpMemberCard)CardBll.GetModelObject("Mc_Number", dr["Mcvy_Number"].ToString());
                if (modelMemerCard != null && modelMemerCard.ID > 0)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    // Only cards whose Mc_Status is the string "1" get a reminder; every other
                    // status is skipped without any record.
                    if (modelMemerCard.Mc_Status == "1")//启用状态发送
                    {
                        memorialDayPersonInformation.CurrentSpendingMemberID = modelMemerCard.Mc_CustomerNumber;
                        memorialDayPersonInformation.CardNumber = modelMemerCard.Mc_CradNumber;
                      
                        try
                        {
                            // If the validity value does not parse, XXT keeps its default and the
                            // reminder is still generated for this card.
                            memorialDayPersonInformation.XXT = Convert.ToDateTime(dr["Mcvy_ValidityTime"].ToString());
                        }
                        catch { }
                        // The card's own Mc_DividedShop is passed as the shop, so the record is
                        // filed under that card's branch rather than the current company.
                        GenerateEventSMS(tModel, memorialDayPersonInformation, modelMemerCard.Mc_DividedShop);
                    }
                }
            }
        }

        /// <summary>
        /// 获取某个时间时间到期会员卡列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayMemberCardValidListList(int xDay, int carType)
        {
            // The date is compared as a yyyy-MM-dd string, and the len check drops empty values.
            // With carType 2 and xDay 3, type-2 rows whose validity date is three days ahead are
            // selected.
            string sql = " [Mcvy_Type]=" + carType.ToString() + " and len([Mcvy_ValidityTime])>1 and [Mcvy_ValidityTime]='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"'";
            return dal.GetMemberCardValidList(sql);
        }

        /// <summary>
        /// 员工生日（每年）
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateBirthdayEmployee(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtCustomers = GetXDayBirthdayEmployeeList(xDay);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                // Employee rows supply name, sex and telephone directly. No customer ID is set,
                // unlike the customer generators.
                memorialDayPersonInformation.BirthdayPeopleName = dr["User_Name"].ToString();
                memorialDayPersonInformation.BirthdayPeopleSex = dr["User_Sex"].ToString();
                memorialDayPersonInformation.BirthdayPeopleTelephone = dr["User_Telephone"].ToString();
                try
                {
                    // The birthday is rewritten as yyyy-MM-dd. A value that does not parse leaves
                    // the field unset and does not stop this row.
                    memorialDayPersonInformation.BirthdayPeoplebirthdayDate = Convert.ToDateTime(dr["GregorianCalendar_NowYearBirthday"].ToString()).ToString("yyyy-MM-dd");
                }
                catch { }
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["User_DividedShop"].ToString());
            }
        }
        /// <summary>
        /// 获取某个时间时间员工列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayBirthdayEmployeeList(int xDay)
        {
            // This year's birthday column is compared as text with today plus xDay, so xDay 0
            // means birthdays today and xDay 1 means tomorrow.
            string sql = "  GregorianCalendar_NowYearBirthday='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + "'";
            return dal.GetMemorialDayEmployeeList(sql);
        }

        /// <summary>
        /// 客户生日
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateBirthdayCustomerSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtCustomers = GetXDayBirthdayCustomerList(xDay);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                // Only the customer number is passed on, and the row's GP_DividedShop becomes the
                // record's shop.
                memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }
        }

        /// <summary>
        /// 家长生日
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateBirthdayParentalSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtCustomers = GetXDayBirthdayParentalList(xDay);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                // Same shape as the customer birthday path. The two differ only in the
                // GP_CustomerType filter of their queries.
                memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }
        }

        /// <summary>
        /// 宝宝生日（含：婴儿就诊提醒）
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateBabyBirthdaySendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            //---儿童--
            System.Data.DataTable dtCustomers = GetXDayBabyBirthdayList(xDay, false);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }

            //---婴儿就诊提示--
            if (tModel.ST_Category == (int)EnumPublic.SmsCategory.专属门诊)
            {
                System.Data.DataTable dtOrders = GetXDayBabyBirthdayList(xDay, true);
                foreach (System.Data.DataRow dr in dtOrders.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    // These parameters carry an order number and the IsHospitalTrackingSystem flag
                    // instead of a customer ID, and the order's Hct_DividedShop is used as the
                    // shop.
                    memorialDayPersonInformation.IsHospitalTrackingSystem = true;
                    memorialDayPersonInformation.OrderNumber = dr["Hct_Oddnumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["Hct_DividedShop"].ToString());
                }
            }

        }

        /// <summary>
        /// 宝宝周岁(含：婴儿就诊提示)
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateBabyBirthday_YearSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            // These defaults hold unless ST_SendEventValue has exactly one colon: an offset of 0
            // days and an age limit of 13 years.
            int xDay = 0;
            int xYear = 13;
            if (tModel.ST_SendEventValue.Contains(":"))
            {
                // The value is read as "day:year". For example "2:5" gives xDay 2 and xYear 5,
                // which selects those under five whose birthday falls two days from now. GrowYear
                // reads its value in the reverse order.
                string[] split = tModel.ST_SendEventValue.Split(':');
                if (split.Length == 2)
                {
                    xDay = ConvertSendEventValueToInt32(split[0]);
                    xYear = ConvertSendEventValueToInt32(split[1]);
                }
            }
            //---生日年--
            System.Data.DataTable dtCustomers = GetXDayBabyBirthday_YearList(xDay, xYear, false);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }

            //---专属门诊-婴儿就诊提示--
            if (tModel.ST_Category == (int)EnumPublic.SmsCategory.专属门诊)
            {
                System.Data.DataTable dtOrders = GetXDayBabyBirthday_YearList(xDay, xYear, true);
                foreach (System.Data.DataRow dr in dtOrders.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    memorialDayPersonInformation.IsHospitalTrackingSystem = true;
                    memorialDayPersonInformation.OrderNumber = dr["Hct_Oddnumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["Hct_DividedShop"].ToString());
                }
            }

        }

        /// <summary>
        /// Returns the hospital-tracking table when the flag is set and the customer table
        /// otherwise. Both use the same age limit and birthday date.
        /// </summary>
        private System.Data.DataTable GetXDayBabyBirthday_YearList(int xDay, int xYear, bool isHospitalTrackingSystem = false)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            if (isHospitalTrackingSystem)
            {
                // Age_Year<xYear is strict: with xYear 13 an age of 12 qualifies and 13 does not.
                // Hospital rows must also have Hct_BirthdayType 0 and Hct_CustomerOrders 0.
                string sqlHos = " [Hct_BirthdayType]=0  and Hct_CustomerOrders=0  and Age_Year<" + xYear.ToString() + " and len(GregorianCalendar_NowYearBirthday)>=8 "
                    + " and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + "' ";
                dtBirthdayCustomers = dal.GetHospitalTrackingSystemCustomerList(sqlHos);
            }
            else
            {
                // The customer branch requires GP_CustomerType 1 and GM_ProtagonistCustomer 1, the
                // same pair used by every child query in this class.
                string sql = " [GP_CustomerType]=1  and Age_Year<" + xYear.ToString() + " and len(GregorianCalendar_NowYearBirthday)>=8  and [GM_ProtagonistCustomer]=1 "
                    + " and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + "' ";
                dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            }
            return dtBirthdayCustomers;
        }


        /// <summary>
        /// 怀孕期天数
        /// </summary>
        /// <param name="tModel"></param>
        private void GeneratePregnancyPeriodDaysSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            // The whole pregnancy pass sits in one try block. A failure in the conversion, the
            // query or any record write stops the remaining rows and is not reported.
            try
            {
                int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
                // Hct_BirthdayType is 1 here, where the birth-date queries use 0. DaysOfPregnancy
                // must equal the configured number exactly, so 100 selects only rows at day 100.
                string sqlHos = " [Hct_BirthdayType]=1 and Hct_CustomerOrders=0 and len(GregorianCalendar_NowYearBirthday)>=8  and [DaysOfPregnancy] =" + xDay.ToString();
                System.Data.DataTable dtCustomers = dal.GetHospitalTrackingSystemCustomerList(sqlHos);
                foreach (System.Data.DataRow dr in dtCustomers.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    memorialDayPersonInformation.IsHospitalTrackingSystem = true;
                    memorialDayPersonInformation.OrderNumber = dr["Hct_Oddnumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["Hct_DividedShop"].ToString());
                }
            }
            catch { }
        }


        /// <summary>
        /// 获取某段时间出生孩子成长路上第XX天列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private void GenerateGrowDaysSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            // Unlike the baby birthday path, the customer list runs only for 宝宝成长 templates. A
            // template of any category other than 宝宝成长 or 专属门诊 generates nothing.
            if (tModel.ST_Category == (int)EnumPublic.SmsCategory.宝宝成长)
            {
                System.Data.DataTable dtCustomers = GetXDayGrowDaysList(xDay, false);
                foreach (System.Data.DataRow dr in dtCustomers.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
                }
            }
            if (tModel.ST_Category == (int)EnumPublic.SmsCategory.专属门诊)
            {
                System.Data.DataTable dtCustomers = GetXDayGrowDaysList(xDay, true);
                foreach (System.Data.DataRow dr in dtCustomers.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    memorialDayPersonInformation.IsHospitalTrackingSystem = true;
                    memorialDayPersonInformation.OrderNumber = dr["Hct_Oddnumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["Hct_DividedShop"].ToString());
                }
            }
        }
        /// <summary>
        /// 获取某段时间出生孩子成长路上第XX年列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private void GenerateGrowYearSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            // These defaults hold unless the value has exactly one colon: year 1 and an offset of
            // 0 days.
            int xDay = 0;
            int xYear = 1;
            if (tModel.ST_SendEventValue.Contains(":"))
            {
                string[] split = tModel.ST_SendEventValue.Split(':');
                if (split.Length == 2)
                {
                    // The year comes first and the day second. Convert.ToInt32 throws
                    // FormatException on non-numeric parts, and no catch in this call path handles
                    // it.
                    xYear = Convert.ToInt32(split[0]);
                    xDay = Convert.ToInt32(split[1]);
                }
            }
            if (tModel.ST_Category == (int)EnumPublic.SmsCategory.宝宝成长)
            {
                // The year and the day are passed in that order. GetXYearGrowYearList lowers the
                // year by one when the day offset is positive.
                System.Data.DataTable dtCustomers = GetXYearGrowYearList(xYear, xDay);
                foreach (System.Data.DataRow dr in dtCustomers.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
                }
            }
            if (tModel.ST_Category == (int)EnumPublic.SmsCategory.专属门诊)
            {
                System.Data.DataTable dtCustomers = GetXYearGrowYearList(xYear, xDay, true);
                foreach (System.Data.DataRow dr in dtCustomers.Rows)
                {
                    OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                    memorialDayPersonInformation.IsHospitalTrackingSystem = true;
                    memorialDayPersonInformation.OrderNumber = dr["Hct_Oddnumber"].ToString();
                    GenerateEventSMS(tModel, memorialDayPersonInformation, dr["Hct_DividedShop"].ToString());
                }
            }
        }
        /// <summary>
        /// 获取婚礼纪念日某X天的新郎新娘（userId，name）邀请其进大家庭
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateWeddingAnniversaryCustomerSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            // The offset is counted from today against this year's anniversary date, so xDay 0
            // selects anniversaries falling today.
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtCustomers = GetXDayWeddingAnniversaryCustomerList(xDay);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }
        }
        /// <summary>
        /// 获取结婚当天的客户信息
        /// </summary>
        /// <param name="tModel"></param>
        private void GenerateWeddingDayCustomerSendSms(OBLERIX.Model.Model_SMSTemplates tModel)
        {
            // xDay 0 selects couples whose wedding date is today, and xDay 1 selects those whose
            // wedding is tomorrow.
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtCustomers = GetXDayWeddingDayCustomerList(xDay);
            foreach (System.Data.DataRow dr in dtCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                memorialDayPersonInformation.CurrentMemorialDayPersonID = dr["Cus_CustomerNumber"].ToString();
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }
        }

        /// <summary>
        /// 获取结婚当天的客户信息
        /// </summary>
        private System.Data.DataTable GetXDayWeddingDayCustomerList(int xDay)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            // The original marriage date must equal this year's date column. Couples whose
            // original date is earlier fall to the anniversary query instead, and an 11-character
            // telephone minimum is enforced.
            string sql = " [GP_CustomerType]=0 and len([GregorianCalendar_DayForMarriage])>=8  and len(Cus_Telephone)>=11  and GregorianCalendar_DayForMarriage = GregorianCalendar_NowYearDayForMarriage " +
             " and [GregorianCalendar_DayForMarriage] ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"' ";
            dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            return dtBirthdayCustomers;
        }

        /// <summary>
        /// 获取结婚纪念日某天的客户信息
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayWeddingAnniversaryCustomerList(int xDay)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            // The strict less-than leaves out rows whose original date equals this year's date, so
            // the wedding-day query and this one never select the same row.
            string sql = " [GP_CustomerType]=0 and len(GregorianCalendar_NowYearDayForMarriage)>=8  and len(Cus_Telephone)>=11  and GregorianCalendar_DayForMarriage < GregorianCalendar_NowYearDayForMarriage " +
             " and GregorianCalendar_NowYearDayForMarriage ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"' ";
            dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            return dtBirthdayCustomers;
        }


        /// <summary>
        /// 获取某天家长生日的客户信息
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayBirthdayParentalList(int xDay)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            // There is no GM_ProtagonistCustomer filter, so every row of GP_CustomerType 1 with a
            // valid telephone matches, not just protagonist rows.
            string sql = " [GP_CustomerType]=1 and len(GregorianCalendar_NowYearBirthday)>=8  and len(Cus_Telephone)>=11 " +
             " and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"' ";
            dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            return dtBirthdayCustomers;
        }

        /// <summary>
        /// 获取某天出生孩子的客户信息
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayBabyBirthdayList(int xDay, bool isHospitalTrackingSystem = false)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            if (isHospitalTrackingSystem)
            {
                // Hospital rows need Hct_BirthdayType 0, Hct_CustomerOrders 0 and a birthday
                // string of at least 8 characters.
                string sqlHos = " [Hct_BirthdayType]=0  and Hct_CustomerOrders=0 and len(GregorianCalendar_NowYearBirthday)>=8  and GregorianCalendar_NowYearBirthday ='"
                    + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + "' ";
                dtBirthdayCustomers = dal.GetHospitalTrackingSystemCustomerList(sqlHos);
            }
            else
            {
                string sql = " [GP_CustomerType]=1 and len(GregorianCalendar_NowYearBirthday)>=8  and [GM_ProtagonistCustomer]=1  and GregorianCalendar_NowYearBirthday ='"
                    + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + "' ";
                dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            }
            return dtBirthdayCustomers;
        }
        /// <summary>
        /// 获取某天出生（成长路上第XX天）的孩子列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayGrowDaysList(int xDay, bool isHospitalTrackingSystem = false)
        {
            System.Data.DataTable dtCustomers = new DataTable();
            string sql;
            if (isHospitalTrackingSystem)
            {
                // Age_Day is compared directly with the configured number and there is no date
                // test, so 30 selects rows whose Age_Day is 30 on the day the query runs.
                sql = " [Hct_BirthdayType]=0 and Hct_CustomerOrders=0  and len(GregorianCalendar_NowYearBirthday)>=8  and [Age_Day] =" + xDay.ToString();
                dtCustomers = dal.GetHospitalTrackingSystemCustomerList(sql);
            }
            else
            {
                sql = " [GP_CustomerType]=1 and len(GregorianCalendar_NowYearBirthday)>=8  and [GM_ProtagonistCustomer]=1  and [Age_Day] =" + xDay.ToString();
                dtCustomers = dal.GetMemorialDayCustomerList(sql);
            }
            return dtCustomers;
        }
        /// <summary>
        /// 获取某天出生（成长路上第XX年）的孩子列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXYearGrowYearList(int xYear, int xDay, bool isHospitalTrackingSystem = false)
        {
            System.Data.DataTable dtCustomers = new DataTable();
            // With a positive offset the message goes out before the birthday, while the age is
            // still one less. For example "1:3" gives xYear 1 and xDay 3, so the query looks for
            // Age_Year 0 with a birthday three days away. With xDay 0 or less, Age_Year must equal
            // xYear.
            if (xDay > 0)
            {
                xYear--;//年数减一（一周年的时候输入年份数是1-1=0）
            }
            string sql;
            if (isHospitalTrackingSystem)
            {
                sql = " [Hct_BirthdayType]=0  and Hct_CustomerOrders=0 and len(GregorianCalendar_NowYearBirthday)>=8  and [Age_Year] ="
                    + xYear.ToString() + " and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"' ";
                dtCustomers = dal.GetHospitalTrackingSystemCustomerList(sql);
            }
            else
            {
                sql = " [GP_CustomerType]=1 and len(GregorianCalendar_NowYearBirthday)>=8  and [GM_ProtagonistCustomer]=1  and [Age_Year] ="
                    + xYear.ToString() + " and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"' ";
                dtCustomers = dal.GetMemorialDayCustomerList(sql);
            }
            return dtCustomers;
        }



        /// <summary>
        /// 获取某天客户信息
        /// </summary>
        /// <param name="xDay"></param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayBirthdayCustomerList(int xDay)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            // GP_CustomerType<>1 leaves type-1 rows to the parental and child queries. A telephone
            // of at least 11 characters is required.
            string sql = " [GP_CustomerType]<>1 and len(GregorianCalendar_NowYearBirthday)>=8  and len(Cus_Telephone)>=11 " +
             " and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + @"' ";
            dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            return dtBirthdayCustomers;
        }

        /// <summary>
        /// 男女生日
        /// </summary>
        /// <param name="sex">0：男；1：女</param>
        /// <param name="smsTemplates">模板对象</param>
        private void GenerateManORWomanBirthdaySendSms(OBLERIX.Model.Model_SMSTemplates tModel, int sex)
        {
            int xDay = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            System.Data.DataTable dtBabyOfBirthdayCustomers = GetXDayManORWomanBirthdayCustomerList(xDay, sex);
            foreach (System.Data.DataRow dr in dtBabyOfBirthdayCustomers.Rows)
            {
                OBLERIX.Model.SMSParameters memorialDayPersonInformation = new OBLERIX.Model.SMSParameters();
                memorialDayPersonInformation.BirthdayPeopleName = dr["Cus_Name"].ToString();
                memorialDayPersonInformation.BirthdayPeopleSex = dr["Cus_Sex_cs"].ToString();
                try
                {
                    memorialDayPersonInformation.BirthdayPeoplebirthdayDate = Convert.ToDateTime(dr["GregorianCalendar_NowYearBirthday"].ToString()).ToString("yyyy-MM-dd");
                }
                catch { }
                // The birthday details come from this row, but the person ID is the related
                // partner's, found by GetRelatedPersonID. When no partner matches, the ID is an
                // empty string.
                memorialDayPersonInformation.CurrentMemorialDayPersonID = GetRelatedPersonID(dr["GM_RelatedPersonID"].ToString(), dr["Cus_CustomerNumber"].ToString(), sex);
                GenerateEventSMS(tModel, memorialDayPersonInformation, dr["GP_DividedShop"].ToString());
            }
        }
        /// <summary>
        /// 获取关联人客户ID
        /// </summary>
        /// <param name="relatedPersonID">关联人ID</param>
        /// <param name="currentBirthdayID">当前生日主人</param>
        /// <param name="sex">发送方性别</param>
        /// <returns></returns>
        private string GetRelatedPersonID(string relatedPersonID, string currentBirthdayID, int sex)
        {
            string phoneNumber = "";
            System.Data.DataTable dtRelatedPeoples = new DataTable();
            // The sex is flipped so that the search finds the opposite sex: 0 becomes 1 and any
            // other value becomes 0.
            if (sex == 0)
            {
                sex = 1;
            }
            else { sex = 0; }
            // Single quotes in the related ID are doubled so the SQL literal stays closed, and a
            // null ID is treated as an empty string.
            string sql = " [GP_CustomerType]=0 and Cus_Sex=" + sex.ToString() + " and GM_RelatedPersonID='" + (relatedPersonID ?? "").Replace("'", "''") + @"' and len(Cus_Telephone)>=11 ";
            dtRelatedPeoples = dal.GetMemorialDayCustomerList(sql);
            foreach (System.Data.DataRow dr in dtRelatedPeoples.Rows)
            {
                // The birthday person is skipped and the first other match wins. Although the
                // local is named phoneNumber, it holds that row's Cus_CustomerNumber.
                if (dr["Cus_CustomerNumber"].ToString() != currentBirthdayID)
                {
                    phoneNumber = dr["Cus_CustomerNumber"].ToString();
                    break;
                }
            }
            return phoneNumber;
        }
        /// <summary>
        /// 男女生日列表
        /// </summary>
        /// <param name="xDay"></param>
        /// <param name="sex">0:男；1：女</param>
        /// <returns></returns>
        private System.Data.DataTable GetXDayManORWomanBirthdayCustomerList(int xDay, int sex)
        {
            System.Data.DataTable dtBirthdayCustomers = new DataTable();
            // Only GP_CustomerType 0 rows of the given sex with a valid birthday string and an
            // 11-character telephone are returned.
            string sql = " [GP_CustomerType]=0 and Cus_Sex=" + sex.ToString() + " and len(GregorianCalendar_NowYearBirthday)>=8 " +
                " and len(Cus_Telephone)>=11  and GregorianCalendar_NowYearBirthday ='" + SDateTime.Now.AddDays(xDay).ToString("yyyy-MM-dd") + "' ";
            dtBirthdayCustomers = dal.GetMemorialDayCustomerList(sql);
            return dtBirthdayCustomers;
        }


        /// <summary>
        /// 财务短信（注：当前记录是以分店来区分）
        /// </summary>
        /// <param name="storeID">分店编号</param>
        ///<param name="date"></param>
        /// <param name="tModel"></param>
        public void GenerateFinancialSMS(string storeID, DateTime date, OBLERIX.Model.Model_SMSTemplates tModel)
        {
            try
            {
                // Start and end are the same day, so both reports cover exactly one calendar day.
                string starttime = date.ToString("yyyy-MM-dd");//开始时间
                string endtime = date.ToString("yyyy-MM-dd");//结束时间

                // The branch filter is passed as text to the order layer, and quotes in storeID
                // are doubled.
                string strWhere = "分店编号 = '" + (storeID ?? "").Replace("'", "''") + "'";

                GetFinancialReportModel financialReport = orbll.Func_GetFinanceDayReport_SMSStatistics(starttime, endtime,true,false,strWhere);//获取财务数据
                // Both reports use the same date range and branch filter, and
                // Func_GetDayFinanceSMS turns the pair into the message text.
                GetFinancialReportModel dayFinanceSubject = orbll.Func_GetFinanceDayReport("", "", "", "", starttime, endtime,true,true, strWhere);//科目类型财务简要

                string content = orbll.Func_GetDayFinanceSMS(financialReport, dayFinanceSubject);
                // Here the template's ST_SendEventValue is read as an hour:minute time of day, not
                // as a day offset.
                DateTime sendDateTime = GetSendEventDateTime(tModel.ST_SendEventValue);//获取发送时间
                // Recipients come from the template's ST_ReceiveObjects, not from a query. Any
                // exception in the steps above skips this write and is discarded.
                smsRecordDal.AddSmsRecord(tModel.ST_ReceiveObjects, content, sendDateTime, tModel, storeID, "系统自动发送");//添加短信发送记录
            }
            catch (Exception)
            {


            }
        }


        #endregion
        /// <summary>
        /// 获取短信发送日期
        /// </summary>
        /// <param name="sendEventValue"></param>
        /// <returns></returns>
        public DateTime GetSendEventDateTime(string sendEventValue)
        {
            // Starts from today at midnight by formatting the date and parsing it back. "8:30"
            // gives 08:30 today, "30:75" is clamped to 23:59, ":15" gives 00:15, and a value with
            // no colon or with more than one stays at midnight.
            DateTime sendDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));

            if (sendEventValue.Contains(":"))
            {
                string[] timejg = sendEventValue.Split(':');
                if (timejg.Length == 2)
                {
                    int hour;
                    int minute;
                    if (timejg[0].Trim().Length > 0)
                    {
                        // Convert.ToInt32 throws FormatException on non-numeric text, so callers
                        // must catch it, as GenerateFinancialSMS does.
                        hour = Convert.ToInt32(timejg[0].Trim());
                        if (hour > 23)
                        {
                            hour = 23;
                        }
                        sendDateTime = sendDateTime.AddHours(hour);
                    }
                    if (timejg[1].Trim().Length > 0)
                    {
                        minute = Convert.ToInt32(timejg[1].Trim());
                        if (minute > 59)
                        {
                            minute = 59;
                        }
                        sendDateTime = sendDateTime.AddMinutes(minute);
                    }
                }
            }
            return sendDateTime;
        }

        /// <summary>
        /// 生成手动发送的短信发送记录
        /// </summary>
        /// <param name="phoneNumber">手机号</param>
        /// <param name="smsContent">短信内容</param>
        /// <param name="sendDateTime">发送时间</param>
        /// <param name="sendSMSSendSender">发送人</param>
        /// <param name="shopID">分店编号</param>
        /// <returns></returns>
        public string GenerateManuallySendSMS(string phoneNumber, string smsContent, DateTime sendDateTime, string sendSMSSendSender, string shopID)
        {
            string Flag = "短信发送记录添加成功";
            // A null template marks the record as manual. When AddSmsRecord returns false, the
            // returned text points the user to a possible duplicate send.
            if (!smsRecordDal.AddSmsRecord(phoneNumber, smsContent, sendDateTime, null, shopID, sendSMSSendSender))
            {
                Flag = "短信发送记录添加失败，请检查你所选的手机号和短信内容是否已经发送过相同的短信，请不要重复发送。";
            }
            return Flag;
        }
        /// <summary>
        /// 根据事件获取短信模板(启用+类型(系统预设的)+事件)
        /// </summary>
        /// <param name="sEvent"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_SMSTemplates> GetTemplatesModelList(EnumPublic.SmsSendEvent sEvent)
        {
            // ST_Type 1 selects the system templates. Category and branch are not filtered, so
            // templates of every branch are processed.
            return GetModelList("ST_Type=" + 1.ToString() + " and ST_IsEnabled=1 " +
                " and ST_SendEvent=" + ((int)sEvent).ToString());
        }
        /// <summary>
        ///根据事件、门诊类型、分门店获取短信模板
        /// </summary>
        /// <param name="sEvent"></param>
        /// <returns></returns>
        private List<OBLERIX.Model.Model_SMSTemplates> GetTemplatesModelList(EnumPublic.SmsSendEvent sEvent, EnumPublic.SmsCategory scty, string shopID)
        {
            // Narrows the templates to one category and one branch. Quotes in shopID are doubled
            // and a null shopID becomes an empty string.
            return GetModelList("ST_Type=" + 1.ToString() + " and ST_IsEnabled=1 and ST_Category=" + ((int)scty).ToString() + " and ST_SendEvent=" + ((int)sEvent).ToString()
                + " and ST_DividedShop='" + (shopID ?? "").Replace("'", "''") + "'");
        }
        /// <summary>
        /// 发送电话未接提醒事件短信
        /// </summary>
        /// <param name="phoneNumber">来电电话号码</param>
        /// <param name="shopID">分店编号</param>
        public void GenerateHangUPEventSMS(string phoneNumber, string shopID)
        {
            BLL_ErpUser userBLL = new BLL_ErpUser();
            BLL_ErpCustomer customerBLL = new BLL_ErpCustomer();
            OBLERIX.Model.SMSParameters parameters = new OBLERIX.Model.SMSParameters();
            // The lookups run in order: an employee telephone wins over a customer telephone, and
            // an unknown number falls back to the landline event with sex 未知. Each branch raises a
            // different send event, so each has its own templates.
            if (userBLL.TelephoneExists(phoneNumber))
            {
                OBLERIX.Model.Model_ErpUser user = userBLL.TelephoneToUser(phoneNumber);
                parameters.CallsPhoneNumber = phoneNumber;
                parameters.CustomerCallsName = user.User_Name;
                parameters.CustomerCallsSex = user.User_Sex;
                GenerateEventSMS(EnumPublic.SmsSendEvent.InternalCallsNotYetAnswered, parameters, shopID);
            }
            else if (customerBLL.TelephoneExists(phoneNumber))
            {
                OBLERIX.Model.Model_ErpCustomer cus = customerBLL.TelephoneToCustomer(phoneNumber);
                parameters.CallsPhoneNumber = phoneNumber;
                parameters.CustomerCallsName = cus.Cus_Name;
                // The numeric Cus_Sex is turned into text to match the string User_Sex used in the
                // employee branch.
                parameters.CustomerCallsSex = BLL_ErpCustomer.GetSexString(cus.Cus_Sex);
                GenerateEventSMS(EnumPublic.SmsSendEvent.customerCallsNotYetAnswered, parameters, shopID);
            }
            else
            {
                parameters.CallsPhoneNumber = phoneNumber;
                parameters.CustomerCallsName = "";
                parameters.CustomerCallsSex = "未知";
                GenerateEventSMS(EnumPublic.SmsSendEvent.LandlineCallsNotYetAnswered, parameters, shopID);
            }
        }
        /// <summary>
        /// 根据模板生成发送信息
        /// </summary>
        /// <param name="sEvent"></param>
        /// <param name="sMSParameters"></param>
        public void GenerateEventSMS(EnumPublic.SmsSendEvent sEvent, OBLERIX.Model.SMSParameters sMSParameters, string shopID = "")
        {
            // shopID must not be null because Trim is called on it. A blank or whitespace value
            // falls back to BLL_ErpCompanyInfo.CurrentCompanyInfoID.
            if (!(shopID.Trim().Length > 0))
            {
                shopID = BLL_ErpCompanyInfo.CurrentCompanyInfoID;
            }
            switch (sEvent)//判断各个事件实现
            {
                // FINANCIALS produces no records through this method.
                case EnumPublic.SmsSendEvent.FINANCIALS://财务总结暂时不做处理
                    break;
                default:
                    {
                        // Templates are chosen by event, by the category GetSmsCategory picks for
                        // these parameters, and by branch. Each matching template produces its own
                        // records.
                        List<OBLERIX.Model.Model_SMSTemplates> list = GetTemplatesModelList(sEvent, GetSmsCategory(sEvent, sMSParameters), shopID);
                        foreach (OBLERIX.Model.Model_SMSTemplates t in list)
                        {
                            GenerateEventSMS(t, sMSParameters, shopID);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 生成发送短信（私有方法）
        /// </summary>
        /// <param name="tModel"></param>
        /// <param name="sMSParameters"></param>
        private void GenerateEventSMS(OBLERIX.Model.Model_SMSTemplates tModel, OBLERIX.Model.SMSParameters sMSParameters, string shopID)
        {
            // One template may yield several content objects. Each becomes a separate record with
            // its own recipients, text and send time, marked as sent by the system.
            List<OBLERIX.Model.SendSMSContentObj> list = GetSMSContentList(tModel, sMSParameters);
            foreach (OBLERIX.Model.SendSMSContentObj obj in list)
            {
                smsRecordDal.AddSmsRecord(obj.PhoneNumbers, obj.SmsContent, obj.SendDateTime, tModel, shopID, "系统自动发送");
            }
        }
    }
}
