/*
 * Carries the values one SMS message may need in a single mutable object: operator, birthday
 * person, member card figures and points, appointment time, order, referrer, caller, and a
 * hospital-tracking flag with three extra values. Every property is a plain get/set over its own
 * private field, with no validation, conversion or link between fields. Strings start empty,
 * numbers at zero, the flag false and both dates at the moment of construction. Nothing here reads
 * the fields together, so they can be set in any order, and any field left unset keeps its
 * default.
 */
using System;

namespace OBLERIX.Model
{
    /// <summary>
    /// 一条短信的实体对象
    /// 短信要发送的东西 现拼接在一个对象里面
    /// </summary>
    public class SMSParameters
    {
        /// <summary>
        /// 当前操作用户编号
        /// </summary>
        private string _EmployeeID = "";
        /// <summary>
        /// 发送生日短信的当前记里日对象编号
        /// </summary>
        private string _CurrentMemorialDayPersonID = "";
        /// <summary>
        /// 生日人姓名
        /// </summary>
        private string birthdayPeopleName = "";
        /// <summary>
        /// 生日人生日
        /// </summary>
        private string birthdayPeoplebirthdayDate = "";
        /// <summary>
        /// 生日人性别
        /// </summary>
        private string birthdayPeopleSex = "";
        /// <summary>
        /// 生日人电话
        /// </summary>
        private string birthdayPeopleTelephone = "";
        /// <summary>
        /// 会员卡号
        /// </summary>
        private string _CardNumber = "";
        /// <summary>
        /// 当前消费会员编号
        /// </summary>
        private string _CurrentSpendingMemberID = "";
        /// <summary>
        /// 当前消费金额
        /// </summary>
        private decimal _CurrentSpendingAmount =0.0M;
        /// <summary>
        /// 可用余额
        /// </summary>
        private decimal _AvailableBalance =0.0M;
        /// <summary>
        /// 当前充值金额
        /// </summary>
        private decimal _CurrentRecharge =0.0M;
        /// <summary>
        /// 兑换礼品名称
        /// </summary>
        private string _ExchangeProductName = "";
        /// <summary>
        /// 当前消费积分
        /// </summary>
        private int _CurrentConsumerPoints =0;
        /// <summary>
        /// 可用积分
        /// </summary>
        private int _AvailablePoints =0;
        /// <summary>
        /// 赠送积分
        /// </summary>
        private int _BonusPoints =0;
        /// <summary>
        /// 转介绍得赠积分
        /// </summary>
        private int _ReferralsBonusPoints =0;
        /// <summary>
        /// 预约拍照时间
        /// </summary>
        private DateTime _AppointmentPhotographingTime = DateTime.Now;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderNumber = "";
        /// <summary>
        /// 转介绍人
        /// </summary>
        private string _Referrals = "";
        /// <summary>
        /// 当前来电电话
        /// </summary>
        private string _CallsPhoneNumber = "";
        /// <summary>
        /// 客户来电姓名
        /// </summary>
        private string _CustomerCallsName = "";
        /// <summary>
        /// 客户来电姓名性
        /// </summary>
        private string _CustomerCallsSex = "";
        /// <summary>
        /// 是否医院消息追踪系统
        /// </summary>
        private bool isHospitalTrackingSystem = false;

        /// <summary>
        /// 当前操作用户编号
        /// </summary>
        public string EmployeeID
        {
            // An unset value reads back as an empty string, not null. The setter stores whatever
            // it is given, null included, so a check for a missing value has to cover both cases.
            get { return _EmployeeID; }
            set { _EmployeeID = value; }
        }
        /// <summary>
        /// 发送生日短信的当前记里日对象编号
        /// </summary>
        public string CurrentMemorialDayPersonID
        {
            // Kept apart from BirthdayPeopleName and the other birthday fields; setting this ID
            // fills none of them.
            get { return _CurrentMemorialDayPersonID; }
            set { _CurrentMemorialDayPersonID = value; }
        }
        /// <summary>
        /// 生日人姓名
        /// </summary>
        public string BirthdayPeopleName
        {
            get { return birthdayPeopleName; }
            set { birthdayPeopleName = value; }
        }
        /// <summary>
        /// 生日人生日
        /// </summary>
        public string BirthdayPeoplebirthdayDate
        {
            // Held as a string, not a DateTime, so no date format or validity is checked when it
            // is set.
            get { return birthdayPeoplebirthdayDate; }
            set { birthdayPeoplebirthdayDate = value; }
        }
        /// <summary>
        /// 生日人性别
        /// </summary>
        public string BirthdayPeopleSex
        {
            get { return birthdayPeopleSex; }
            set { birthdayPeopleSex = value; }
        }
        /// <summary>
        /// 生日人电话
        /// </summary>
        public string BirthdayPeopleTelephone
        {
            get { return birthdayPeopleTelephone; }
            set { birthdayPeopleTelephone = value; }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNumber
        {
            // Stored as given. No link to CurrentSpendingMemberID is kept, so either one can
            // change without the other.
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        /// <summary>
        /// 当前消费会员编号
        /// </summary>
        public string CurrentSpendingMemberID
        {
            get { return _CurrentSpendingMemberID; }
            set { _CurrentSpendingMemberID = value; }
        }

        /// <summary>
        /// 当前消费金额
        /// </summary>
        public decimal CurrentSpendingAmount
        {
            // A decimal with no rounding, sign or range check, so a negative amount is stored as
            // is.
            get { return _CurrentSpendingAmount; }
            set { _CurrentSpendingAmount = value; }
        }
        /// <summary>
        /// 可用余额
        /// </summary>
        public decimal AvailableBalance
        {
            // Not recomputed from CurrentSpendingAmount or CurrentRecharge. With AvailableBalance
            // at 50, setting CurrentRecharge to 100 still leaves AvailableBalance reading 50 until
            // it is set directly.
            get { return _AvailableBalance; }
            set { _AvailableBalance = value; }
        }
        /// <summary>
        /// 当前充值金额
        /// </summary>
        public decimal CurrentRecharge
        {
            get { return _CurrentRecharge; }
            set { _CurrentRecharge = value; }
        }
        /// <summary>
        /// 兑换礼品名称
        /// </summary>
        public string ExchangeProductName
        {
            get { return _ExchangeProductName; }
            set { _ExchangeProductName = value; }
        }
        /// <summary>
        /// 当前消费积分
        /// </summary>
        public int CurrentConsumerPoints
        {
            get { return _CurrentConsumerPoints; }
            set { _CurrentConsumerPoints = value; }
        }
        /// <summary>
        /// 可用积分
        /// </summary>
        public int AvailablePoints
        {
            // Independent of CurrentConsumerPoints, BonusPoints and ReferralsBonusPoints, and
            // never adjusted by them. Each is a plain int with no lower bound, so negative points
            // are stored unchanged.
            get { return _AvailablePoints; }
            set { _AvailablePoints = value; }
        }
        /// <summary>
        /// 赠送积分
        /// </summary>
        public int BonusPoints
        {
            get { return _BonusPoints; }
            set { _BonusPoints = value; }
        }
        /// <summary>
        /// 转介绍得赠积分
        /// </summary>
        public int ReferralsBonusPoints
        {
            get { return _ReferralsBonusPoints; }
            set { _ReferralsBonusPoints = value; }
        }
        /// <summary>
        /// 预约拍照时间
        /// </summary>
        public DateTime AppointmentPhotographingTime
        {
            // Defaults to DateTime.Now, taken when the object is built. An instance created at
            // 09:00 and never given an appointment reports 09:00 rather than a missing value.
            get { return _AppointmentPhotographingTime; }
            set { _AppointmentPhotographingTime = value; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNumber
        {
            // The backing field is _orderNumber, and the value is a string with no format check.
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
        /// <summary>
        /// 转介绍人
        /// </summary>
        public string Referrals
        {
            get { return _Referrals; }
            set { _Referrals = value; }
        }
        /// <summary>
        /// 当前来电电话
        /// </summary>
        public string CallsPhoneNumber
        {
            // The caller fields below are separate from the birthday fields, although both groups
            // hold a name, a sex and a phone number.
            get { return _CallsPhoneNumber; }
            set { _CallsPhoneNumber = value; }
        }
        /// <summary>
        /// 客户来电姓名
        /// </summary>
        public string CustomerCallsName
        {
            get { return _CustomerCallsName; }
            set { _CustomerCallsName = value; }
        }
        /// <summary>
        /// 客户来电姓名性
        /// </summary>
        public string CustomerCallsSex
        {
            get { return _CustomerCallsSex; }
            set { _CustomerCallsSex = value; }
        }
        /// <summary>
        /// 是否医院消息追踪系统
        /// </summary>
        public bool IsHospitalTrackingSystem
        {
            // False unless set. Nothing in this class reacts to it, and XXT, TEXT and NPWD keep
            // their defaults whichever way it is set.
            get { return isHospitalTrackingSystem; }
            set { isHospitalTrackingSystem = value; }
        }
        //--------------供医院追踪的sql语句所用的参数-----------begin
        private DateTime _XXT = DateTime.Now;
        private string _TEXT = "";
        private string _NPWD = "";
        /// <summary>
        /// Like AppointmentPhotographingTime, this defaults to the construction time. The two are
        /// initialised separately, so neither follows the other when one is changed.
        /// </summary>
        public DateTime XXT
        {
            get { return _XXT; }
            set { _XXT = value; }
        }
        /// <summary>
        /// Empty string until set, and stored as given with no length or content check.
        /// </summary>
        public string TEXT
        {
            get { return _TEXT; }
            set { _TEXT = value; }
        }
        /// <summary>
        /// Empty until set, and stored as given like the other string fields.
        /// </summary>
        public string NPWD
        {
            get { return _NPWD; }
            set { _NPWD = value; }
        }
        //--------------供医院追踪的sql语句所用的参数-------------end

    }
}
