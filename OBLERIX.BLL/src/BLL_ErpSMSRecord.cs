/*
 * Queues greeting text messages for customers whose birthday, wedding day or wedding anniversary
 * falls on a computed target date, and passes several customer and message views straight through
 * to the data layer. Each of the three Automatically methods handles one service line, chosen by a
 * LIKE filter on Cus_ServiceType, and runs three independent sections in a fixed order: birthday,
 * wedding day, anniversary. Each section reads the newest matching configuration row for its
 * message text, and for its lead time where it uses one. It then finds solar and lunar candidates,
 * checks existing message records for the phone number, and adds a record marked as not yet sent.
 * The anniversary sections depend on wedding-day records written earlier, so the record type codes
 * "0", "2" and "1" link the sections together.
 */
using System;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    /// <summary>
    /// ErpSMSRecord
    /// </summary>
    public class BLL_ErpSMSRecord : BaseBLL.BaseBLL_ErpSMSRecord
    {
        /// <summary>
        /// Adds nothing to construction. The dal field, GetList and Add used in this class are not
        /// declared here, so they come from the base class.
        /// </summary>
        public BLL_ErpSMSRecord()
        { 
        
        }
        /// <summary>
        /// Passes the filter text straight through to the data layer, so the caller must supply it
        /// already escaped.
        /// </summary>
        public DataSet View_Sms_tb_ErpCustomer(string StrWhere)
        {
            // A new data-layer object is built on every call, so this wrapper keeps no state
            // between calls and shares nothing with the inherited dal used by the view methods at
            // the end of the class.
            DAL_ErpSMSRecord dal = new DAL_ErpSMSRecord();
            return dal.View_Sms_tb_ErpCustomer(StrWhere);
        }
        /// <summary>
        /// 【自动短信】生日祝福
        /// </summary>
        public DataSet View_tb_ErpCustomerNotIN_tb_ErpSMSRecord(string EndTime, string timeTwo,string Cus_ServiceType)
        {
            // In the callers here, EndTime receives the lead-adjusted "MMdd" string (for example
            // "0102") and timeTwo the full "yyyy-MM-dd" target date. Cus_ServiceType is "Dress",
            // "Baby" or "Portrait". The rows returned must carry a Cus_Telephone column, because
            // the loops read it.
            DAL_ErpSMSRecord dal = new DAL_ErpSMSRecord();
            return dal.View_tb_ErpCustomerNotIN_tb_ErpSMSRecord(EndTime, timeTwo, Cus_ServiceType);
        }
        /// <summary>
        /// 【自动短信】周年祝福
        /// </summary>
        public DataSet View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHJNR(string EndTime, string timeTwo, string Cus_ServiceType)
        {
            // Called by the anniversary sections with the same argument shape as the birthday
            // lookup. Its rows still have to pass a wedding-day-record check before any
            // anniversary message is queued.
            DAL_ErpSMSRecord dal = new DAL_ErpSMSRecord();
            return dal.View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHJNR(EndTime, timeTwo, Cus_ServiceType);
        }
        /// <summary>
        /// 【自动短信】结婚当天祝福
        /// </summary>
        public DataSet View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHDTZF( string starTime, string EndTime, string timeTwo, string Cus_ServiceType)
        {
            // Takes a start time ahead of the three values the other lookups accept, and forwards
            // all four in the order received.
            DAL_ErpSMSRecord dal = new DAL_ErpSMSRecord();
            return dal.View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHDTZF(starTime, EndTime, timeTwo, Cus_ServiceType);
        }
        /// <summary>
        /// 自动发结婚祝福短信
        /// </summary>
        public bool AutomaticallySentWedding()
        {
            // Both tables start empty and are replaced by query results before they are read.
            // tdbCon holds the config rows of whichever section is running, and tdbCus holds the
            // current candidate list.
            DataTable tdbCus = new DataTable();
            DataTable tdbCon = new DataTable();
            // Customer rows, configuration rows and message records each come through their own
            // business-layer object, created fresh on every run of this method.
            BLL_ErpCustomer bllerpcus = new BLL_ErpCustomer();
            BLL_ErpSystemConfigure bllerpsysconfig = new BLL_ErpSystemConfigure();
            // The record lookups and inserts go through this separate instance and its inherited
            // GetList and Add. The candidate views further down are called on the current instance
            // instead.
            BLL_ErpSMSRecord bllerpsms = new BLL_ErpSMSRecord();
            // A single model instance is reused for every Add. Each insert reassigns every field
            // first, so no value carries over from the previous customer.
            Model_ErpSMSRecord modelerpsms = new Model_ErpSMSRecord();
            // Ordering by ID descending makes row 0 the newest config row. Sconfig_Value is the
            // lead time in days and Sconfig_Remark is the message text.
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='CustomersBirthday'", "ID desc").Tables[0];
            //生日
            if (tdbCon.Rows.Count > 0)
            {
                //提前时间
                int time = Convert.ToInt32(tdbCon.Rows[0]["Sconfig_Value"]);
                //提前读取出正确的时间
                DateTime dt = DateTime.Now;
                // Target day = today plus the lead time. For example, lead 3 from month 12 day 30
                // lands on month 01 day 02, so targetMonthDay becomes "0102" and targetDate carries the
                // following year. A negative lead time looks backwards.
                dt = dt.AddDays(time);
                // Round-trips through the current culture's string form, which drops sub-second
                // precision. It relies on the culture parsing its own output.
                dt = Convert.ToDateTime(dt.ToString());
                // targetMonthDay holds month and day only, so a birthday matches in any year. targetDate keeps
                // the year for the date-range and not-yet-sent checks.
                string targetMonthDay = dt.ToString("MMdd");
                // The same lead-adjusted day is computed a second time to get the full-date
                // string. Both strings describe one day unless DateTime.Now crosses midnight
                // between the two reads.
                dt = DateTime.Now;
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // With the lead 3 from month 12 day 30 example, targetDate is day 01-02 of the
                // next year. That value drives the lunar year choice and the upper bound of the
                // duplicate-range query below.
                string targetDate = dt.ToString("yyyy-MM-dd");
                // Solar birthdays (Cus_BirthdayLunar=0). CONVERT style 112 gives yyyymmdd, and
                // substring from position 5 leaves mmdd to compare against targetMonthDay. Child customers
                // are excluded, and LIKE '%Dress%' also matches customers who have several service
                // types.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_BirthdayLunar=0 and (Cus_Birthday is not  null and Cus_Birthday!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                "and substring(CONVERT(varchar(8), Cus_Birthday, 112),5,9)='" + targetMonthDay + "' and Cus_ServiceType like '%Dress%'").Tables[0];
                // With no solar match the lookup is skipped and control goes straight to the lunar
                // query. The count here does not limit which rows the lookup returns.
                if (tdbCus.Rows.Count > 0)
                {
                    // The first query only decides whether anyone matches. The rows actually
                    // greeted come from this second lookup, which also leaves out numbers that
                    // already have a birthday record.
                    DataTable tdbNoExitV = View_tb_ErpCustomerNotIN_tb_ErpSMSRecord(targetMonthDay, targetDate, "Dress").Tables[0];
                    // An empty lookup result queues nothing for solar birthdays in this run.
                    if (tdbNoExitV.Rows.Count > 0)
                    {
                        // Nothing is checked per row inside this loop, so each returned row gives
                        // exactly one insert. A number that appears in two rows gets two records.
                        for (int i = 0; i < tdbNoExitV.Rows.Count; i++)
                        {
                            // A DBNull telephone value becomes an empty string through ToString
                            // rather than throwing.
                            modelerpsms.Smsr_RecipientNumber = tdbNoExitV.Rows[i]["Cus_Telephone"].ToString();
                            // The message is the newest config row's Sconfig_Remark exactly as
                            // stored. Nothing here fills in customer-specific text.
                            modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                            // Smsr_SendCreateDatetime is the field that the later duplicate checks
                            // filter on and that the anniversary sections parse for a year.
                            modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                            // This method only inserts records with this status. It never changes
                            // a status or sends anything itself.
                            modelerpsms.Smsr_Status = "暂未发送";
                            modelerpsms.Smsr_SendPeople = "系统自动发送";
                            // The two send counters and the expense start at zero for a newly
                            // queued record.
                            modelerpsms.Smsr_SendSumCount = 0;
                            modelerpsms.Smsr_SendSumCount2 = 0;
                            modelerpsms.Smsr_SendExpense = 0;
                            modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                            // "0" is the birthday code that the lunar birthday duplicate checks
                            // filter on. Wedding-day records use "2" and anniversaries use "1".
                            modelerpsms.Smsr_BirthdayMarriage = "0";
                            // Nothing in this method wraps the inserts in a transaction, so
                            // records added before an exception stay in place.
                            bllerpsms.Add(modelerpsms);
                        }
                    }
                }
                // Lunar birthdays are all fetched with no date filter, because the solar date of a
                // lunar birthday moves each year. Matching is done row by row in memory.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_BirthdayLunar=1 and (Cus_Birthday is not  null and Cus_Birthday!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Dress%'").Tables[0];
                // An empty lunar result moves straight on to the wedding-day section.
                if (tdbCus.Rows.Count > 0)
                {
                    for (int i = 0; i < tdbCus.Rows.Count; i++)
                    {
                        // The number is kept as raw text here. Single quotes are doubled only
                        // where it is placed inside query text.
                        string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                        // The stored date's month and day are read as a lunar month and day.
                        dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_Birthday"]);
                        // asi carries the target year. The stored month and day are tried as a
                        // lunar date in that lunar year and, if that misses the target, the year before.
                        DateTime asi = Convert.ToDateTime(targetDate);
                        // yearv is the target year. It is next year when the lead time carries
                        // past December 31.
                        int yearv = Convert.ToInt32(asi.Year);
                        // Only the month and day of the stored date are used; its year plays no
                        // part in the lunar match.
                        int mouthv = Convert.ToInt32(dt.Month);
                        int day = Convert.ToInt32(dt.Day);
                        // The lunar date is converted to its solar equivalent.
                        // That solar date's "MMdd" must equal the lead-adjusted targetMonthDay.
                        Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                        DateTime solarDate=info.SolarDate;
                        // Lunar new year falls in late January or February, so a date late in a
                        // lunar year lands in the following solar year. When the first result is
                        // not the target date, the same lunar month and day are tried one lunar
                        // year earlier, which can bring a January or February target back in
                        // range.
                        if (solarDate.ToString("yyyy-MM-dd") != targetDate)
                        {
                            info = Command_ChineseCalendarInfo.FromLunarDate(yearv - 1, mouthv, day);
                            solarDate = info.SolarDate;
                        }
                        // If the retry also misses the full date, only its month and day are
                        // compared next, so a converted date in another year can still match.
                        string solarMonthDay = solarDate.ToString("MMdd");
                        if (targetMonthDay == solarMonthDay)
                        {
                            dt = DateTime.Now;
                            // year is the current calendar year, used as the lower bound of the
                            // range query below.
                            string year = dt.ToString("yyyy");
                            //已经发送的不继续发送  
                            DataTable tdb = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + targetDate + " 23:59:00.000' and  Smsr_BirthdayMarriage='0'", "ID desc").Tables[0];
                            // The range runs from January 1 of the current year to 23:59 on
                            // targetDate. When the lead crosses New Year, it spans the end of one
                            // year and the start of the next.
                            if (tdb.Rows.Count == 0)
                            {
                                // Single quotes are doubled so the phone number stays inside its
                                // SQL string literal. This check spans the current year: a birthday
                                // record for the number since January 1 means no new row is queued.
                                DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_BirthdayMarriage='0'", "ID desc").Tables[0];
                                // The empty branch means an existing birthday record this year
                                // skips the customer. The record can come from another
                                // service-line method, because the query filters only by number
                                // and type.
                                if (tdd.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // The fields are the same as in the solar loop; only the
                                    // number comes from this customer row.
                                    modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    modelerpsms.Smsr_BirthdayMarriage = "0";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }

                        }
                    }
                }
            }
            //结婚当天
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='BlessingWeddingDay'", "ID desc").Tables[0];
            // This section runs whether or not the birthday section found a config row, because
            // the sections are not nested.
            if (tdbCon.Rows.Count > 0)
            {
                // Only the wedding-day sections read Sconfig_IsEnabled. A DBNull value would make
                // Convert.ToBoolean throw, which ends the method before the anniversary section.
                if (Convert.ToBoolean(tdbCon.Rows[0]["Sconfig_IsEnabled"]) == true)
                {
                    // Every value here is based on today. targetDate ("yyyy-MM-dd") is the one the
                    // queries compare.
                    DateTime dt = DateTime.Now;
                    string targetMonthDay = dt.ToString("MMdd");
                    dt = DateTime.Now;
                    string targetDate = dt.ToString("yyyy-MM-dd");
                    dt = System.DateTime.Now;
                    string targetMonthDayDashed = dt.ToString("MM-dd");
                    // Solar wedding day: Cus_DayForMarriage must equal today's full date, year
                    // included. This matches a wedding happening today, not its anniversary.
                    tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                    "and  Cus_DayForMarriage='" + targetDate + "' and Cus_ServiceType like '%Dress%'").Tables[0];
                    // Each matching row is checked on its own here. There is no not-yet-sent
                    // lookup as in the birthday section.
                    if (tdbCus.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbCus.Rows.Count; i++)
                        {
                            // A number that already has any wedding-day ("2") record is skipped,
                            // so each number gets at most one wedding-day greeting.
                            DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + tdbCus.Rows[i]["Cus_Telephone"].ToString().Replace("'", "''") + "' and Smsr_BirthdayMarriage='2'  ", "ID desc").Tables[0];
                            // The empty branch means any earlier wedding-day record for this
                            // number, from any date or service line, blocks a new one.
                            if (tdbsms.Rows.Count > 0)
                            {
                            }
                            else
                            {
                                // The number is stored unescaped. Quote doubling was needed only
                                // inside the query text above.
                                modelerpsms.Smsr_RecipientNumber = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                                modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                modelerpsms.Smsr_Status = "暂未发送";
                                modelerpsms.Smsr_SendPeople = "系统自动发送";
                                modelerpsms.Smsr_SendSumCount = 0;
                                modelerpsms.Smsr_SendSumCount2 = 0;
                                modelerpsms.Smsr_SendExpense = 0;
                                modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                // "2" marks this as the wedding-day record that the anniversary
                                // sections later require before queuing.
                                modelerpsms.Smsr_BirthdayMarriage = "2";
                                bllerpsms.Add(modelerpsms);
                            }
                        }
                    }
                    // Lunar wedding days are loaded without a date filter and converted one by one
                    // below.
                    tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=1 and Cus_DayForMarriage!='1753-01-01 00:00:00.000' and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Dress%'").Tables[0];
                    // Every lunar wedding-day customer of this service line is read on each run,
                    // so run time grows with that customer count and not with today's matches.
                    if (tdbCus.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbCus.Rows.Count; i++)
                        {
                            string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                            // Only the month and day of this stored value are used below.
                            dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_DayForMarriage"]);
                            // Same approach as the lunar birthday: the stored month and day are
                            // set in the current year and then read as a lunar date.
                            DateTime asi = Convert.ToDateTime(dt.ToString("MM-dd"));
                            // Parsing a month-day string fills in the current year, so yearv is
                            // always this year. The lunar date is taken in the lunar year with
                            // that number.
                            int yearv = Convert.ToInt32(asi.Year);
                            int mouthv = Convert.ToInt32(asi.Month);
                            int day = Convert.ToInt32(asi.Day);
                            // Unlike the lunar birthday branch, only this one lunar year is tried.
                            // A wedding day late in the lunar year whose solar date falls in
                            // January or February is not retried with the year before.
                            Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                            DateTime solarDate = info.SolarDate;
                            // The full date, year included, is compared, so a converted date in
                            // another solar year never matches.
                            string solarDateText = solarDate.ToString("yyyy-MM-dd");
                            // The converted solar date is compared with today's full "yyyy-MM-dd"
                            // value, so only a lunar wedding day falling today matches.
                            if (solarDateText == targetDate)
                            {
                                // Same one-per-number rule as the solar wedding-day branch.
                                DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                                // The empty branch means a wedding-day record of any date for this
                                // number blocks a second one.
                                if (tdbsms.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // The fields match the solar wedding-day insert, including the
                                    // "2" code.
                                    modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    modelerpsms.Smsr_BirthdayMarriage = "2";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }
                        }
                    }
                }

            }
            //结婚周年纪念
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='WeddingAnniversary'", "ID desc").Tables[0];
            // Anniversary section. It uses its own lead time from the WeddingAnniversary config
            // row, so targetMonthDay and targetDate can differ from the birthday section's.
            if (tdbCon.Rows.Count > 0)
            {
                //提前时间
                int time = Convert.ToInt32(tdbCon.Rows[0]["Sconfig_Value"]);
                //提前读取出正确的时间
                DateTime dt = DateTime.Now;
                // The lead time comes from the newest WeddingAnniversary row. A lead of 0 targets
                // today, and a negative lead targets a past day.
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // targetMonthDay is the month-day key that the solar anniversary query and the
                // lunar comparison use.
                string targetMonthDay = dt.ToString("MMdd");
                dt = DateTime.Now;
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // targetDate is only used here as the upper bound of the lunar duplicate range and
                // in the lookup call.
                string targetDate = dt.ToString("yyyy-MM-dd");
                // Solar anniversaries match month and day only (style 112, characters 5 onward),
                // ignoring the wedding year.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                "and substring(CONVERT(varchar(8), Cus_DayForMarriage, 112),5,9)='" + targetMonthDay + "' and Cus_ServiceType like '%Dress%'").Tables[0];
                // When no solar anniversary matches, the lookup and its loop are skipped entirely.
                if (tdbCus.Rows.Count > 0)
                {
                    // Candidates come from the anniversary lookup for the lead-adjusted day and
                    // the "Dress" service type.
                    DataTable tdbNoExitV = View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHJNR(targetMonthDay, targetDate, "Dress").Tables[0];
                    // An empty lookup result queues no solar anniversaries.
                    if (tdbNoExitV.Rows.Count > 0)
                    {
                        // Each candidate is checked separately against the wedding-day records of
                        // its own number.
                        for (int i = 0; i < tdbNoExitV.Rows.Count; i++)
                        {
                            // An anniversary is queued only when a wedding-day ("2") record
                            // already exists for the number. Numbers without one are skipped here.
                            DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + tdbNoExitV.Rows[i]["Cus_Telephone"].ToString().Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                            if (tdd.Rows.Count > 0)
                            {
                                // Row 0 is the newest wedding-day record because of the ID
                                // descending order. The year is taken from the first four
                                // characters of its string form, which assumes the culture's date
                                // format starts with the year.
                                string yearare = tdd.Rows[0]["Smsr_SendCreateDatetime"].ToString().Substring(0, 4);
                                // year is read fresh from the clock for each candidate, so it is
                                // the current calendar year and not the lead-adjusted one.
                                dt = DateTime.Now;
                                string year = dt.ToString("yyyy");
                                // A strictly earlier year is required, so no anniversary is queued
                                // in the same year as the wedding-day greeting.
                                if (Convert.ToInt32(yearare) < Convert.ToInt32(year))
                                {
                                    // The number comes from the lookup row, not from the earlier
                                    // solar match list.
                                    modelerpsms.Smsr_RecipientNumber = tdbNoExitV.Rows[i]["Cus_Telephone"].ToString();
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    // "1" is the anniversary code that the lunar anniversary
                                    // checks look for.
                                    modelerpsms.Smsr_BirthdayMarriage = "1";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }
                        }
                    }
                }
                // Lunar anniversaries are selected by Cus_DayForMarriageLunar=1. The null and
                // sentinel test in this filter is on Cus_DayForMarriage, which is what
                // gets read below.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=1 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000')  and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Dress%'").Tables[0];
                // As with wedding days, all lunar anniversary customers are loaded and matched one
                // by one.
                if (tdbCus.Rows.Count > 0)
                {
                    for (int i = 0; i < tdbCus.Rows.Count; i++)
                    {
                        // The raw number is used for the insert, and a quote-doubled copy goes
                        // into each query.
                        string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                        // The wedding date's month and day are read as lunar values in the current
                        // year and converted to solar, as for birthdays.
                        dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_DayForMarriage"]);
                        // The month-day string parses into the current year, so yearv always
                        // equals this year.
                        DateTime asi = Convert.ToDateTime(dt.ToString("MM-dd"));
                        int yearv = Convert.ToInt32(asi.Year);
                        int mouthv = Convert.ToInt32(asi.Month);
                        int day = Convert.ToInt32(asi.Day);
                        // Only the current lunar year is converted here, with no retry for the
                        // year before.
                        Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                        DateTime solarDate = info.SolarDate;
                        // Only month and day are compared, so a converted date in any year can
                        // match targetMonthDay.
                        string solarMonthDay = solarDate.ToString("MMdd");
                        // The converted date must land on the lead-adjusted target month and day.
                        if (targetMonthDay == solarMonthDay)
                        {
                            // year is the current calendar year and sets the lower bound of the
                            // range query that follows.
                            dt = DateTime.Now;
                            string year = dt.ToString("yyyy");
                            //已经发送的不继续发送  
                            DataTable tdb = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + targetDate + " 23:59:00.000' and  Smsr_BirthdayMarriage='1'", "ID desc").Tables[0];
                            // Zero anniversary records between January 1 and the end of targetDate
                            // lets the checks continue. When the lead crosses New Year, the range
                            // spans both years.
                            if (tdb.Rows.Count == 0)
                            {
                                // Any anniversary record for this number, from any year,
                                // suppresses a new one.
                                DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='1'", "ID desc").Tables[0];
                                // This empty branch means that once any anniversary record exists
                                // for a number, this lunar branch never queues another one for it.
                                if (tdd.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // As in the solar branch, a prior wedding-day ("2") record
                                    // from an earlier year is required before queuing.
                                    DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                                    // A number with no wedding-day record at all gets no lunar
                                    // anniversary message.
                                    if (tdbsms.Rows.Count > 0)
                                    {
                                        // Newest wedding-day record; year taken from the first
                                        // four characters of its string form.
                                        string yearare = tdbsms.Rows[0]["Smsr_SendCreateDatetime"].ToString().Substring(0, 4);
                                        dt = DateTime.Now;
                                        // year is read again from the clock. It stays the same
                                        // value unless the run passes midnight at New Year.
                                        year = dt.ToString("yyyy");
                                        // The year taken from the newest wedding-day record must
                                        // be strictly earlier than the current one, so a
                                        // wedding-day greeting queued this year does not lead to
                                        // an anniversary message in the same year.
                                        if (Convert.ToInt32(yearare) < Convert.ToInt32(year))
                                        {
                                            // The fields match the solar anniversary insert, with
                                            // the "1" code.
                                            modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                            modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                            modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                            modelerpsms.Smsr_Status = "暂未发送";
                                            modelerpsms.Smsr_SendPeople = "系统自动发送";
                                            modelerpsms.Smsr_SendSumCount = 0;
                                            modelerpsms.Smsr_SendSumCount2 = 0;
                                            modelerpsms.Smsr_SendExpense = 0;
                                            modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                            modelerpsms.Smsr_BirthdayMarriage = "1";
                                            bllerpsms.Add(modelerpsms);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            // Reached whenever no exception was thrown, whether or not any rows were queued.
            return true;
        }

        /// <summary>
        /// 自动发婴儿祝福短信
        /// </summary>
        public bool AutomaticallySentChild()
        {
            // Same table setup as the wedding-dress method: tdbCon for each section's config rows
            // and tdbCus for candidates.
            DataTable tdbCus = new DataTable();
            DataTable tdbCon = new DataTable();
            BLL_ErpCustomer bllerpcus = new BLL_ErpCustomer();
            BLL_ErpSystemConfigure bllerpsysconfig = new BLL_ErpSystemConfigure();
            BLL_ErpSMSRecord bllerpsms = new BLL_ErpSMSRecord();
            // One model object serves every insert in this method. All its fields are set again
            // before each Add.
            Model_ErpSMSRecord modelerpsms = new Model_ErpSMSRecord();
            // Newest CustomersBirthday2 row supplies the lead days and the text.
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='CustomersBirthday2'", "ID desc").Tables[0];
            //生日
            if (tdbCon.Rows.Count > 0)
            {
                //提前时间
                int time = Convert.ToInt32(tdbCon.Rows[0]["Sconfig_Value"]);
                //提前读取出正确的时间
                DateTime dt = DateTime.Now;
                // Target day = today plus the lead time from CustomersBirthday2.
                dt = dt.AddDays(time);
                // The same string round-trip as in the other lead-time sections drops fractions of
                // a second before the date strings are taken.
                dt = Convert.ToDateTime(dt.ToString());
                string targetMonthDay = dt.ToString("MMdd");
                dt = DateTime.Now;
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // targetDate carries the year, which differs from today's year when the lead
                // crosses New Year.
                string targetDate = dt.ToString("yyyy-MM-dd");
                // Child customers are excluded here as well; the service filter is LIKE '%Baby%'.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_BirthdayLunar=0 and (Cus_Birthday is not  null and Cus_Birthday!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                "and substring(CONVERT(varchar(8), Cus_Birthday, 112),5,9)='" + targetMonthDay + "' and Cus_ServiceType like '%Baby%'").Tables[0];
                // No solar match for the Baby line skips the lookup and goes to the lunar query.
                if (tdbCus.Rows.Count > 0)
                {
                    // Only numbers without an existing birthday record, as returned by the lookup
                    // for "Baby", are greeted.
                    DataTable tdbNoExitV = View_tb_ErpCustomerNotIN_tb_ErpSMSRecord(targetMonthDay, targetDate, "Baby").Tables[0];
                    // An empty lookup queues no solar birthdays for this line.
                    if (tdbNoExitV.Rows.Count > 0)
                    {
                        // Each returned row gives one insert, with no further per-row check.
                        for (int i = 0; i < tdbNoExitV.Rows.Count; i++)
                        {
                            // A DBNull telephone becomes an empty string here.
                            modelerpsms.Smsr_RecipientNumber = tdbNoExitV.Rows[i]["Cus_Telephone"].ToString();
                            modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                            modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                            modelerpsms.Smsr_Status = "暂未发送";
                            modelerpsms.Smsr_SendPeople = "系统自动发送";
                            modelerpsms.Smsr_SendSumCount = 0;
                            modelerpsms.Smsr_SendSumCount2 = 0;
                            modelerpsms.Smsr_SendExpense = 0;
                            modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                            // Birthday records carry no service-line marker, so later duplicate
                            // checks cannot tell this line's records from the others'.
                            modelerpsms.Smsr_BirthdayMarriage = "0";
                            bllerpsms.Add(modelerpsms);
                        }
                    }
                }
                // Lunar birthdays for this service line, converted in memory.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_BirthdayLunar=1 and (Cus_Birthday is not  null and Cus_Birthday!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Baby%'").Tables[0];
                // The whole lunar birthday set for the Baby line is read and matched in memory.
                if (tdbCus.Rows.Count > 0)
                {
                    for (int i = 0; i < tdbCus.Rows.Count; i++)
                    {
                        string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                        // Only month and day of this stored date feed the lunar conversion.
                        dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_Birthday"]);
                        // The target year, then the stored month and day read as a lunar date in
                        // that lunar year or, if that misses the target, the year before.
                        DateTime asi = Convert.ToDateTime(targetDate);
                        // yearv is the year of targetDate, so the first conversion uses the
                        // target's lunar year.
                        int yearv = Convert.ToInt32(asi.Year);
                        int mouthv = Convert.ToInt32(dt.Month);
                        int day = Convert.ToInt32(dt.Day);
                        // The stored month and day are treated as lunar values in lunar year
                        // yearv.
                        Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                        DateTime solarDate = info.SolarDate;
                        // On a miss, the conversion is repeated for the previous lunar year. This
                        // covers targets in January or February that belong to the lunar year
                        // before.
                        if (solarDate.ToString("yyyy-MM-dd") != targetDate)
                        {
                            info = Command_ChineseCalendarInfo.FromLunarDate(yearv - 1, mouthv, day);
                            solarDate = info.SolarDate;
                        }
                        // Whichever conversion was kept, only its month and day are compared with
                        // the target.
                        string solarMonthDay = solarDate.ToString("MMdd");
                        if (targetMonthDay == solarMonthDay)
                        {
                            dt = DateTime.Now;
                            string year = dt.ToString("yyyy");
                            //已经发送的不继续发送  
                            DataTable tdb = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + targetDate + " 23:59:00.000' and  Smsr_BirthdayMarriage='0'", "ID desc").Tables[0];
                            // A zero count in the current-year range up to targetDate lets the
                            // second check run.
                            if (tdb.Rows.Count == 0)
                            {
                                // A birthday record for the number since January 1 suppresses
                                // the greeting.
                                DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_BirthdayMarriage='0'", "ID desc").Tables[0];
                                // The empty branch means a birthday record for this number since
                                // January 1, from any service line, skips the customer.
                                if (tdd.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // The fields are set as in the solar loop, with the raw
                                    // number.
                                    modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    modelerpsms.Smsr_BirthdayMarriage = "0";
                                    // Each insert happens right away, inside the loop, not as a
                                    // batch at the end.
                                    bllerpsms.Add(modelerpsms);
                                }
                            }

                        }
                    }
                }
            }
            //结婚当天
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='BlessingWeddingDay2'", "ID desc").Tables[0];
            // Runs only when BlessingWeddingDay2 exists and is enabled. There is no lead time.
            if (tdbCon.Rows.Count > 0)
            {
                // The wedding-day section for this line runs only when the flag converts to true.
                // A DBNull flag throws.
                if (Convert.ToBoolean(tdbCon.Rows[0]["Sconfig_IsEnabled"]) == true)
                {
                    // Every date string here comes from today, with no lead time.
                    DateTime dt = DateTime.Now;
                    string targetMonthDay = dt.ToString("MMdd");
                    dt = DateTime.Now;
                    string targetDate = dt.ToString("yyyy-MM-dd");
                    dt = System.DateTime.Now;
                    string targetMonthDayDashed = dt.ToString("MM-dd");
                    // Matches today's full date, year included.
                    tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                    "and  Cus_DayForMarriage='" + targetDate + "' and Cus_ServiceType like '%Baby%'").Tables[0];
                    // An empty solar result moves on to the lunar wedding days.
                    if (tdbCus.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbCus.Rows.Count; i++)
                        {
                            // At most one wedding-day record per number.
                            DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + tdbCus.Rows[i]["Cus_Telephone"].ToString().Replace("'", "''") + "' and Smsr_BirthdayMarriage='2'  ", "ID desc").Tables[0];
                            // The empty branch means any existing wedding-day record for the
                            // number, including one queued by another service-line method, stops a
                            // new one.
                            if (tdbsms.Rows.Count > 0)
                            {
                            }
                            else
                            {
                                // The raw number is stored, while the quote-doubled form was only
                                // for the query.
                                modelerpsms.Smsr_RecipientNumber = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                                modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                modelerpsms.Smsr_Status = "暂未发送";
                                modelerpsms.Smsr_SendPeople = "系统自动发送";
                                modelerpsms.Smsr_SendSumCount = 0;
                                modelerpsms.Smsr_SendSumCount2 = 0;
                                modelerpsms.Smsr_SendExpense = 0;
                                modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                // "2" is the code that this line's anniversary section later
                                // requires.
                                modelerpsms.Smsr_BirthdayMarriage = "2";
                                bllerpsms.Add(modelerpsms);
                            }
                        }
                    }
                    // Lunar wedding days for this service line.
                    tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=1 and Cus_DayForMarriage!='1753-01-01 00:00:00.000' and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Baby%'").Tables[0];
                    // All lunar wedding-day customers for the Baby line are loaded on each run.
                    if (tdbCus.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbCus.Rows.Count; i++)
                        {
                            string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                            // The stored value is read as a DateTime, and only its month and day
                            // are kept next.
                            dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_DayForMarriage"]);
                            // The month-day string parses into the current year, and yearv takes
                            // that year.
                            DateTime asi = Convert.ToDateTime(dt.ToString("MM-dd"));
                            int yearv = Convert.ToInt32(asi.Year);
                            int mouthv = Convert.ToInt32(asi.Month);
                            int day = Convert.ToInt32(asi.Day);
                            // Only the current lunar year is tried here, unlike the birthday
                            // branch.
                            Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                            DateTime solarDate = info.SolarDate;
                            string solarDateText = solarDate.ToString("yyyy-MM-dd");
                            // The converted solar date must equal today exactly.
                            if (solarDateText == targetDate)
                            {
                                // Any wedding-day record for the number, from any date, blocks
                                // this insert.
                                DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                                if (tdbsms.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // The fields match the solar wedding-day insert for this line.
                                    modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    modelerpsms.Smsr_BirthdayMarriage = "2";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }
                        }
                    }
                }

            }
            //结婚周年纪念
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='WeddingAnniversary2'", "ID desc").Tables[0];
            // Anniversary section using the lead time from WeddingAnniversary2.
            if (tdbCon.Rows.Count > 0)
            {
                //提前时间
                int time = Convert.ToInt32(tdbCon.Rows[0]["Sconfig_Value"]);
                //提前读取出正确的时间
                DateTime dt = DateTime.Now;
                // The lead time comes from the newest WeddingAnniversary2 row.
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                string targetMonthDay = dt.ToString("MMdd");
                dt = DateTime.Now;
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // targetDate is the lead-adjusted full date used for the lookup and the range
                // bound.
                string targetDate = dt.ToString("yyyy-MM-dd");
                // Month and day only, compared with the lead-adjusted target.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                "and substring(CONVERT(varchar(8), Cus_DayForMarriage, 112),5,9)='" + targetMonthDay + "' and Cus_ServiceType like '%Baby%'").Tables[0];
                // Without a solar anniversary match, the lookup and its loop are skipped.
                if (tdbCus.Rows.Count > 0)
                {
                    // The anniversary lookup runs with the lead-adjusted keys and "Baby".
                    DataTable tdbNoExitV = View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHJNR(targetMonthDay, targetDate, "Baby").Tables[0];
                    if (tdbNoExitV.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbNoExitV.Rows.Count; i++)
                        {
                            // Requires a wedding-day record from an earlier year; a number without
                            // one is never queued here.
                            DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + tdbNoExitV.Rows[i]["Cus_Telephone"].ToString().Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                            if (tdd.Rows.Count > 0)
                            {
                                // The year comes from the first four characters of the newest
                                // wedding-day record's timestamp string.
                                string yearare = tdd.Rows[0]["Smsr_SendCreateDatetime"].ToString().Substring(0, 4);
                                dt = DateTime.Now;
                                string year = dt.ToString("yyyy");
                                // A strictly earlier year is required, so a number whose
                                // wedding-day record is from this year is not queued.
                                if (Convert.ToInt32(yearare) < Convert.ToInt32(year))
                                {
                                    // The anniversary record uses the lookup row's number.
                                    modelerpsms.Smsr_RecipientNumber = tdbNoExitV.Rows[i]["Cus_Telephone"].ToString();
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    // "1" marks the record as an anniversary greeting.
                                    modelerpsms.Smsr_BirthdayMarriage = "1";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }
                        }
                    }
                }
                // The date guard here checks Cus_DayForMarriage, which is converted below,
                // mirroring the wedding-dress method.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=1 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000')  and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Baby%'").Tables[0];
                // All lunar anniversary customers for this line are matched in memory below.
                if (tdbCus.Rows.Count > 0)
                {
                    for (int i = 0; i < tdbCus.Rows.Count; i++)
                    {
                        string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                        // Only month and day of the wedding date are carried forward.
                        dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_DayForMarriage"]);
                        // Parsing the month-day string sets the year to the current year.
                        DateTime asi = Convert.ToDateTime(dt.ToString("MM-dd"));
                        int yearv = Convert.ToInt32(asi.Year);
                        int mouthv = Convert.ToInt32(asi.Month);
                        int day = Convert.ToInt32(asi.Day);
                        // The conversion uses the current lunar year only, with no earlier-year
                        // retry.
                        Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                        DateTime solarDate = info.SolarDate;
                        string solarMonthDay = solarDate.ToString("MMdd");
                        // The month-day of the converted date must equal the lead-adjusted target.
                        if (targetMonthDay == solarMonthDay)
                        {
                            dt = DateTime.Now;
                            string year = dt.ToString("yyyy");
                            //已经发送的不继续发送  
                            DataTable tdb = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + targetDate + " 23:59:00.000' and  Smsr_BirthdayMarriage='1'", "ID desc").Tables[0];
                            // No anniversary record in the current-year range up to targetDate is
                            // needed before continuing.
                            if (tdb.Rows.Count == 0)
                            {
                                // This query has no date filter, so any past anniversary record
                                // for the number blocks a new one.
                                DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='1'", "ID desc").Tables[0];
                                // The empty branch means a number already holding an anniversary
                                // record is skipped.
                                if (tdd.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // A prior wedding-day record from an earlier year is required.
                                    DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                                    // Without a wedding-day record the customer is not queued.
                                    if (tdbsms.Rows.Count > 0)
                                    {
                                        // The newest wedding-day record comes first because of the
                                        // ID descending order.
                                        string yearare = tdbsms.Rows[0]["Smsr_SendCreateDatetime"].ToString().Substring(0, 4);
                                        dt = DateTime.Now;
                                        year = dt.ToString("yyyy");
                                        // The wedding-day record must be from a year before the
                                        // current one.
                                        if (Convert.ToInt32(yearare) < Convert.ToInt32(year))
                                        {
                                            // The fields are the same as the solar anniversary
                                            // insert for this line.
                                            modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                            modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                            modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                            modelerpsms.Smsr_Status = "暂未发送";
                                            modelerpsms.Smsr_SendPeople = "系统自动发送";
                                            modelerpsms.Smsr_SendSumCount = 0;
                                            modelerpsms.Smsr_SendSumCount2 = 0;
                                            modelerpsms.Smsr_SendExpense = 0;
                                            modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                            modelerpsms.Smsr_BirthdayMarriage = "1";
                                            bllerpsms.Add(modelerpsms);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            // Always true when no exception occurs.
            return true;
        }

        /// <summary>
        ///自动发写真祝福短信
        /// </summary>
        public bool AutomaticallySentPortrait()
        {
            // Same setup as the other two methods, here for the Portrait service line.
            DataTable tdbCus = new DataTable();
            DataTable tdbCon = new DataTable();
            BLL_ErpCustomer bllerpcus = new BLL_ErpCustomer();
            BLL_ErpSystemConfigure bllerpsysconfig = new BLL_ErpSystemConfigure();
            BLL_ErpSMSRecord bllerpsms = new BLL_ErpSMSRecord();
            // The single model instance is refilled in full before every Add in this method.
            Model_ErpSMSRecord modelerpsms = new Model_ErpSMSRecord();
            // Newest CustomersBirthday3 row supplies the lead days and the text.
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='CustomersBirthday3'", "ID desc").Tables[0];
            //生日
            if (tdbCon.Rows.Count > 0)
            {
                //提前时间
                int time = Convert.ToInt32(tdbCon.Rows[0]["Sconfig_Value"]);
                //提前读取出正确的时间
                DateTime dt = DateTime.Now;
                // Target day = today plus the lead time from CustomersBirthday3.
                dt = dt.AddDays(time);
                // The current-culture string round-trip drops sub-second precision and relies on
                // the culture parsing its own format.
                dt = Convert.ToDateTime(dt.ToString());
                string targetMonthDay = dt.ToString("MMdd");
                dt = DateTime.Now;
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // targetDate keeps the year of the lead-adjusted day for the range and lookup
                // arguments.
                string targetDate = dt.ToString("yyyy-MM-dd");
                // Solar birthdays for Portrait customers are matched on month and day through
                // style 112, with child customers left out.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_BirthdayLunar=0 and (Cus_Birthday is not  null and Cus_Birthday!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                "and substring(CONVERT(varchar(8), Cus_Birthday, 112),5,9)='" + targetMonthDay + "' and Cus_ServiceType like '%Portrait%'").Tables[0];
                // No solar match skips the lookup for this line.
                if (tdbCus.Rows.Count > 0)
                {
                    // Candidates come from the not-yet-greeted lookup for "Portrait".
                    DataTable tdbNoExitV = View_tb_ErpCustomerNotIN_tb_ErpSMSRecord(targetMonthDay, targetDate, "Portrait").Tables[0];
                    // An empty lookup result queues no solar birthdays.
                    if (tdbNoExitV.Rows.Count > 0)
                    {
                        // Each returned row is inserted with no extra check, so duplicate rows
                        // give duplicate records.
                        for (int i = 0; i < tdbNoExitV.Rows.Count; i++)
                        {
                            // A DBNull telephone would be stored as an empty string.
                            modelerpsms.Smsr_RecipientNumber = tdbNoExitV.Rows[i]["Cus_Telephone"].ToString();
                            modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                            modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                            modelerpsms.Smsr_Status = "暂未发送";
                            modelerpsms.Smsr_SendPeople = "系统自动发送";
                            modelerpsms.Smsr_SendSumCount = 0;
                            modelerpsms.Smsr_SendSumCount2 = 0;
                            modelerpsms.Smsr_SendExpense = 0;
                            modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                            modelerpsms.Smsr_BirthdayMarriage = "0";
                            // Birthday records carry code "0" and no service-line marker.
                            bllerpsms.Add(modelerpsms);
                        }
                    }
                }
                // Lunar birthdays for this service line, matched in memory.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_BirthdayLunar=1 and (Cus_Birthday is not  null and Cus_Birthday!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Portrait%'").Tables[0];
                // An empty lunar result goes on to the wedding-day section.
                if (tdbCus.Rows.Count > 0)
                {
                    for (int i = 0; i < tdbCus.Rows.Count; i++)
                    {
                        string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                        // The stored birthday's month and day are read as lunar values below.
                        dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_Birthday"]);
                        // The target's year sets the first lunar year tried.
                        DateTime asi = Convert.ToDateTime(targetDate);
                        int yearv = Convert.ToInt32(asi.Year);
                        int mouthv = Convert.ToInt32(dt.Month);
                        int day = Convert.ToInt32(dt.Day);
                        // The stored month and day are converted as a lunar date in lunar year
                        // yearv.
                        Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                        DateTime solarDate = info.SolarDate;
                        // On a full-date miss, the previous lunar year is tried, which covers
                        // targets early in the solar year.
                        if (solarDate.ToString("yyyy-MM-dd") != targetDate)
                        {
                            info = Command_ChineseCalendarInfo.FromLunarDate(yearv - 1, mouthv, day);
                            solarDate = info.SolarDate;
                        }
                        // Only the month and day of the kept result decide the match.
                        string solarMonthDay = solarDate.ToString("MMdd");
                        if (targetMonthDay == solarMonthDay)
                        {
                            dt = DateTime.Now;
                            string year = dt.ToString("yyyy");
                            //已经发送的不继续发送  
                            DataTable tdb = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + targetDate + " 23:59:00.000' and  Smsr_BirthdayMarriage='0'", "ID desc").Tables[0];
                            // No birthday record in the current year up to targetDate lets the
                            // next check run.
                            if (tdb.Rows.Count == 0)
                            {
                                // Without an upper bound, any birthday record since January 1 from
                                // any service line blocks the insert.
                                DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_BirthdayMarriage='0'", "ID desc").Tables[0];
                                // The empty branch means the customer is skipped for this run.
                                if (tdd.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // The fields are set as for solar birthdays.
                                    modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    modelerpsms.Smsr_BirthdayMarriage = "0";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }

                        }
                    }
                }
            }
            //结婚当天
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='BlessingWeddingDay3'", "ID desc").Tables[0];
            // Runs only when BlessingWeddingDay3 exists and is enabled.
            if (tdbCon.Rows.Count > 0)
            {
                // The wedding-day flag for Portrait must convert to true. A DBNull value throws
                // and ends the method.
                if (Convert.ToBoolean(tdbCon.Rows[0]["Sconfig_IsEnabled"]) == true)
                {
                    // All three date strings are built from today, with no lead.
                    DateTime dt = DateTime.Now;
                    string targetMonthDay = dt.ToString("MMdd");
                    dt = DateTime.Now;
                    string targetDate = dt.ToString("yyyy-MM-dd");
                    dt = System.DateTime.Now;
                    string targetMonthDayDashed = dt.ToString("MM-dd");
                    // Matches today's full date, year included.
                    tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                    "and  Cus_DayForMarriage='" + targetDate + "' and Cus_ServiceType like '%Portrait%'").Tables[0];
                    // An empty solar wedding-day result moves on to the lunar query.
                    if (tdbCus.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbCus.Rows.Count; i++)
                        {
                            // Any wedding-day record for the number, from any date or service
                            // line, means no new one.
                            DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + tdbCus.Rows[i]["Cus_Telephone"].ToString().Replace("'", "''") + "' and Smsr_BirthdayMarriage='2'  ", "ID desc").Tables[0];
                            if (tdbsms.Rows.Count > 0)
                            {
                            }
                            else
                            {
                                // The raw number is stored in the record.
                                modelerpsms.Smsr_RecipientNumber = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                                modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                modelerpsms.Smsr_Status = "暂未发送";
                                modelerpsms.Smsr_SendPeople = "系统自动发送";
                                modelerpsms.Smsr_SendSumCount = 0;
                                modelerpsms.Smsr_SendSumCount2 = 0;
                                modelerpsms.Smsr_SendExpense = 0;
                                modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                // "2" is the wedding-day code that the Portrait anniversary
                                // section requires later.
                                modelerpsms.Smsr_BirthdayMarriage = "2";
                                bllerpsms.Add(modelerpsms);
                            }
                        }
                    }
                    // Lunar wedding days, converted and compared with today.
                    tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=1 and Cus_DayForMarriage!='1753-01-01 00:00:00.000' and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Portrait%'").Tables[0];
                    // All lunar wedding-day customers for this line are read each run.
                    if (tdbCus.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbCus.Rows.Count; i++)
                        {
                            string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                            // Only month and day of the stored value matter from here on.
                            dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_DayForMarriage"]);
                            // The month-day string parses into the current year.
                            DateTime asi = Convert.ToDateTime(dt.ToString("MM-dd"));
                            int yearv = Convert.ToInt32(asi.Year);
                            int mouthv = Convert.ToInt32(asi.Month);
                            int day = Convert.ToInt32(asi.Day);
                            // Converted in the current lunar year only, with no earlier-year
                            // retry.
                            Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                            DateTime solarDate = info.SolarDate;
                            string solarDateText = solarDate.ToString("yyyy-MM-dd");
                            // The converted solar date must equal today exactly, year included.
                            if (solarDateText == targetDate)
                            {
                                // A wedding-day record of any date blocks this insert.
                                DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                                if (tdbsms.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // The fields match the solar wedding-day insert for this line.
                                    modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    modelerpsms.Smsr_BirthdayMarriage = "2";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }
                        }
                    }
                }

            }
            //结婚周年纪念
            tdbCon = bllerpsysconfig.GetList("Sconfig_Code='WeddingAnniversary3'", "ID desc").Tables[0];
            // Anniversary section using the lead time from WeddingAnniversary3.
            if (tdbCon.Rows.Count > 0)
            {
                //提前时间
                int time = Convert.ToInt32(tdbCon.Rows[0]["Sconfig_Value"]);
                //提前读取出正确的时间
                DateTime dt = DateTime.Now;
                // The lead time comes from the newest WeddingAnniversary3 row and may differ from
                // the birthday lead.
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                string targetMonthDay = dt.ToString("MMdd");
                dt = DateTime.Now;
                dt = dt.AddDays(time);
                dt = Convert.ToDateTime(dt.ToString());
                // This targetDate belongs to the anniversary section only and shadows nothing from
                // the birthday section.
                string targetDate = dt.ToString("yyyy-MM-dd");
                // Solar anniversaries for Portrait match on month and day only, ignoring the
                // wedding year.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=0 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000') and (Cus_Telephone!='' or Cus_Telephone!=null) " +
                "and substring(CONVERT(varchar(8), Cus_DayForMarriage, 112),5,9)='" + targetMonthDay + "' and Cus_ServiceType like '%Portrait%'").Tables[0];
                // Without a solar match, the lookup and its loop are skipped.
                if (tdbCus.Rows.Count > 0)
                {
                    // The anniversary lookup runs with the lead-adjusted keys for "Portrait".
                    DataTable tdbNoExitV = View_tb_ErpCustomerNotIN_tb_ErpSMSRecord_JHJNR(targetMonthDay, targetDate, "Portrait").Tables[0];
                    if (tdbNoExitV.Rows.Count > 0)
                    {
                        for (int i = 0; i < tdbNoExitV.Rows.Count; i++)
                        {
                            // Requires a wedding-day record whose year is earlier than the current
                            // one.
                            DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + tdbNoExitV.Rows[i]["Cus_Telephone"].ToString().Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                            if (tdd.Rows.Count > 0)
                            {
                                // The year is the first four characters of the newest wedding-day
                                // timestamp string.
                                string yearare = tdd.Rows[0]["Smsr_SendCreateDatetime"].ToString().Substring(0, 4);
                                dt = DateTime.Now;
                                string year = dt.ToString("yyyy");
                                // The wedding-day year must be strictly earlier than the current
                                // year.
                                if (Convert.ToInt32(yearare) < Convert.ToInt32(year))
                                {
                                    // The anniversary record uses the number from the lookup row.
                                    modelerpsms.Smsr_RecipientNumber = tdbNoExitV.Rows[i]["Cus_Telephone"].ToString();
                                    modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                    modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                    modelerpsms.Smsr_Status = "暂未发送";
                                    modelerpsms.Smsr_SendPeople = "系统自动发送";
                                    modelerpsms.Smsr_SendSumCount = 0;
                                    modelerpsms.Smsr_SendSumCount2 = 0;
                                    modelerpsms.Smsr_SendExpense = 0;
                                    modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                    // "1" marks an anniversary greeting.
                                    modelerpsms.Smsr_BirthdayMarriage = "1";
                                    bllerpsms.Add(modelerpsms);
                                }
                            }
                        }
                    }
                }
                // Lunar anniversaries; the guard checks Cus_DayForMarriage, which is converted.
                tdbCus = bllerpcus.View_tb_ErpCustomer(" and Cus_Type!='儿童' and Cus_DayForMarriageLunar=1 and (Cus_DayForMarriage is not  null and Cus_DayForMarriage!='1753-01-01 00:00:00.000')  and (Cus_Telephone!='' or Cus_Telephone!=null) and Cus_ServiceType like '%Portrait%'").Tables[0];
                // All lunar anniversary customers for this line are matched one by one.
                if (tdbCus.Rows.Count > 0)
                {
                    for (int i = 0; i < tdbCus.Rows.Count; i++)
                    {
                        string TelephoneV = tdbCus.Rows[i]["Cus_Telephone"].ToString();
                        // Only month and day of the wedding date feed the conversion.
                        dt = Convert.ToDateTime(tdbCus.Rows[i]["Cus_DayForMarriage"]);
                        // Parsing the month-day string fills in the current year.
                        DateTime asi = Convert.ToDateTime(dt.ToString("MM-dd"));
                        int yearv = Convert.ToInt32(asi.Year);
                        int mouthv = Convert.ToInt32(asi.Month);
                        int day = Convert.ToInt32(asi.Day);
                        // Only the current lunar year is converted.
                        Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(yearv, mouthv, day);
                        DateTime solarDate = info.SolarDate;
                        string solarMonthDay = solarDate.ToString("MMdd");
                        // The converted month-day must equal the lead-adjusted target.
                        if (targetMonthDay == solarMonthDay)
                        {
                            dt = DateTime.Now;
                            string year = dt.ToString("yyyy");
                            //已经发送的不继续发送  
                            DataTable tdb = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_SendCreateDatetime>='" + year + "-01-01' and Smsr_SendCreateDatetime<='" + targetDate + " 23:59:00.000' and  Smsr_BirthdayMarriage='1'", "ID desc").Tables[0];
                            // No anniversary record in the current year up to targetDate is
                            // required first.
                            if (tdb.Rows.Count == 0)
                            {
                                // Any past anniversary record for the number blocks a new one.
                                DataTable tdd = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='1'", "ID desc").Tables[0];
                                // The empty branch means the customer is skipped.
                                if (tdd.Rows.Count > 0)
                                {
                                }
                                else
                                {
                                    // A prior wedding-day record from an earlier year is required
                                    // before queuing.
                                    DataTable tdbsms = bllerpsms.GetList("Smsr_RecipientNumber='" + TelephoneV.Replace("'", "''") + "' and Smsr_BirthdayMarriage='2' ", "ID desc").Tables[0];
                                    if (tdbsms.Rows.Count > 0)
                                    {
                                        // The newest wedding-day record comes first because of the
                                        // ID descending order.
                                        string yearare = tdbsms.Rows[0]["Smsr_SendCreateDatetime"].ToString().Substring(0, 4);
                                        dt = DateTime.Now;
                                        year = dt.ToString("yyyy");
                                        // The wedding-day year must be strictly earlier than the
                                        // current year.
                                        if (Convert.ToInt32(yearare) < Convert.ToInt32(year))
                                        {
                                            // The fields are the same as the solar anniversary
                                            // insert.
                                            modelerpsms.Smsr_RecipientNumber = TelephoneV;
                                            modelerpsms.Smsr_Content = tdbCon.Rows[0]["Sconfig_Remark"].ToString();
                                            modelerpsms.Smsr_SendCreateDatetime = System.DateTime.Now;
                                            modelerpsms.Smsr_Status = "暂未发送";
                                            modelerpsms.Smsr_SendPeople = "系统自动发送";
                                            modelerpsms.Smsr_SendSumCount = 0;
                                            modelerpsms.Smsr_SendSumCount2 = 0;
                                            modelerpsms.Smsr_SendExpense = 0;
                                            modelerpsms.Smsr_CreateDatetime = DateTime.Now;
                                            modelerpsms.Smsr_BirthdayMarriage = "1";
                                            bllerpsms.Add(modelerpsms);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            // Always true when no exception occurs.
            return true;
        }
        /// <summary>
        /// Uses the dal instance from the base class instead of creating a new one as the methods
        /// above do. The filter and order text go through unchanged.
        /// </summary>
        public DataSet View_ProcessSMS(string strWhere, string Order)
        {
         
           // The data layer's DataSet is returned as is. This method adds no filter, paging or
           // error handling of its own.
           return dal.View_ProcessSMS(strWhere,Order);
            
        }
        /// <summary>
        /// Like View_ProcessSMS but limited to the first top rows.
        /// </summary>
        public DataSet View_ProcessSMSTop(int top, string strWhere, string Order)
        {

            // top is forwarded unchanged. No range check on it is made here, so zero or negative
            // values reach the data layer.
            return dal.View_ProcessSMSTop(top,strWhere, Order);

        }
        /// <summary>
        /// Passes the filter straight to the data layer; the caller is responsible for escaping it.
        /// </summary>
        public DataSet View_Sms_tb_ErpCustomerHight(string StrWhere)
        {
            // Uses the inherited dal like the two methods above, while View_Sms_tb_ErpCustomer at
            // the top builds its own data-layer object.
            return dal.View_Sms_tb_ErpCustomerHight(StrWhere);
        }
    }
}
