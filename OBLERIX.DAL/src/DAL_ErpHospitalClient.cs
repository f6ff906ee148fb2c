/*
 * Extends BaseDAL_ErpHospitalClient with a reminder query joining each hospital client to its
 * contact records. The caller supplies the bare WHERE condition, and the result comes back as the
 * first table of the query.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpHospitalClient : BaseDAL.BaseDAL_ErpHospitalClient
    {
        public DAL_ErpHospitalClient()
            : base()
        { }

        public DataTable GetHospitalTodayReminded(string StrWhere)
        {
            // Baby age, day count and lunar flag are computed in SQL by database functions;
            // BabyDays is filled only when Hct_BirthdayType is 0 and is null otherwise, and
            // IsLunar is '' when the current-year birthday function returns null.
            string Column = @"tb_ErpHospitalContactRecord.ID,
            Hct_Oddnumber,
            Hct_CustomerName,
            Hct_BabyName,
            Hct_BabySex,
            Hct_BirthdayType,
            dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar),dbo.Fun_GetGregorianCalendarNowYearBirthday(Hct_BabyBirthday,Hct_AreLunar)) AS BabyAge,
            (case when Hct_BirthdayType = 0 then dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar)) else null end) as BabyDays,
            (case when dbo.Fun_GetGregorianCalendarNowYearBirthday(Hct_BabyBirthday,Hct_AreLunar) is not null then dbo.fn_CheckLunar(Hct_AreLunar) else '' end) as IsLunar,
            Hct_PregnantDay,
            Hct_MyselfMobile,
            Hct_HusbandMobile,
            Hct_MessageSingle,
            Hct_BabyFeeding,
            Hct_CustomerRegions,
            Hct_CustomerGroups,
            Hct_CustomerOrders,
            Hcr_BusinessType,
            Hct_BusinessIntention,
            Hct_SingleHospital,
            Hct_Retail,
            Hct_Remarks,
            Hct_CreateName,
            Hcr_CallTime,

            Hcr_CallDuration,
            Hcr_CallType,
            Hcr_Homeaddress,
            Hcr_CallStaff,
            Hcr_CallCases,
            Hcr_CallMode,
            Hcr_RemindTime,
            Hcr_Remarks";

            // StrWhere must be non-null; an empty or blank value adds no WHERE clause, so every
            // joined row is returned.
            if (StrWhere.Trim().Length > 0)
            {
                StrWhere = "Where " + StrWhere;
            }

            // The left join keeps clients that have no contact record, with their Hcr_ columns
            // null; rows are ordered by the selected contact record ID, descending.
            string sql = "select " + Column + " from tb_ErpHospitalClient Left Join tb_ErpHospitalContactRecord on Hct_Oddnumber = Hcr_Number " + StrWhere + " order by ID DESC";

            return SQLHelper.Query(sql).Tables[0];
        }
    }
}
