/*
 * Serializable record of one user account and personnel profile: login credentials, role and
 * permission strings, personal and identity details, contact handles, addresses, employment
 * fields, fingerprint IDs, status flags and audit timestamps. All properties are direct get/set
 * wrappers over private fields. None of them validates, normalises or derives a value, so what is
 * stored is exactly what the caller assigned. Several date-like values are strings while the
 * timestamps are non-nullable DateTime, and that difference decides how an unset value reads.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpUser
	{
        /// <summary>
        /// A new instance starts with every string null, both bools false and each DateTime at
        /// DateTime.MinValue.
        /// </summary>
        public Model_ErpUser(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _user_account;
		public string User_Account
		{
		    get{ return _user_account; }
			set{ _user_account = value;}
		}
		
		/// <summary>
		/// Roles are held in one string, not a collection, so any separator or format for several
		/// roles is up to the code that writes and reads it.
		/// </summary>
		private string _user_belongroles;
		public string User_BelongRoles
		{
		    get{ return _user_belongroles; }
			set{ _user_belongroles = value;}
		}
		
		/// <summary>
		/// Stored as free text, separate from User_DateOfBirth; nothing keeps the two in agreement.
		/// </summary>
		private string _user_birthdaylunar;
		public string User_BirthdayLunar
		{
		    get{ return _user_birthdaylunar; }
			set{ _user_birthdaylunar = value;}
		}
		
		/// <summary>
		/// Permissions are likewise a single string, stored without parsing or checking.
		/// </summary>
		private string _user_competence;
		public string User_Competence
		{
		    get{ return _user_competence; }
			set{ _user_competence = value;}
		}
		
		private System.DateTime _user_createdatetime;
		public System.DateTime User_CreateDatetime
		{
		    get{ return _user_createdatetime; }
			set{ _user_createdatetime = value;}
		}
		
		private string _user_createname;
		public string User_CreateName
		{
		    get{ return _user_createname; }
			set{ _user_createname = value;}
		}
		
		/// <summary>
		/// The birth date is a string, so any text is accepted and nothing here checks that it is a
		/// real date. Converting it to DateTime is left to the caller, where a bad value makes a
		/// strict parse fail.
		/// </summary>
		private string _user_dateofbirth;
		public string User_DateOfBirth
		{
		    get{ return _user_dateofbirth; }
			set{ _user_dateofbirth = value;}
		}
		
		private string _user_department;
		public string User_Department
		{
		    get{ return _user_department; }
			set{ _user_department = value;}
		}
		
		private string _user_dividedshop;
		public string User_DividedShop
		{
		    get{ return _user_dividedshop; }
			set{ _user_dividedshop = value;}
		}
		
		private string _user_employeeid;
		public string User_EmployeeID
		{
		    get{ return _user_employeeid; }
			set{ _user_employeeid = value;}
		}
		
		private string _user_essays;
		public string User_Essays
		{
		    get{ return _user_essays; }
			set{ _user_essays = value;}
		}
		
		private string _user_headimgepath;
		public string User_HeadImgePath
		{
		    get{ return _user_headimgepath; }
			set{ _user_headimgepath = value;}
		}
		
		private string _user_hometownaddress;
		public string User_HometownAddress
		{
		    get{ return _user_hometownaddress; }
			set{ _user_hometownaddress = value;}
		}
		
		private string _user_identitycardid;
		public string User_IdentityCardID
		{
		    get{ return _user_identitycardid; }
			set{ _user_identitycardid = value;}
		}
		
		private string _user_idnegative;
		public string User_IDNegative
		{
		    get{ return _user_idnegative; }
			set{ _user_idnegative = value;}
		}
		
		/// <summary>
		/// Defaults to false, so a newly built user reads as not disabled until the flag is set.
		/// </summary>
		private bool _user_isdisable;
		public bool User_IsDisable
		{
		    get{ return _user_isdisable; }
			set{ _user_isdisable = value;}
		}
		
		private bool _user_ismarried;
		public bool User_IsMarried
		{
		    get{ return _user_ismarried; }
			set{ _user_ismarried = value;}
		}
		
		private string _user_jobnumber;
		public string User_JobNumber
		{
		    get{ return _user_jobnumber; }
			set{ _user_jobnumber = value;}
		}
		
		/// <summary>
		/// Non-nullable like the other timestamps, so a user whose login time was never assigned
		/// reads DateTime.MinValue here, not null. Compare against that value to detect an unset
		/// time.
		/// </summary>
		private System.DateTime _user_logintime;
		public System.DateTime User_LoginTime
		{
		    get{ return _user_logintime; }
			set{ _user_logintime = value;}
		}
		
		private string _user_name;
		public string User_Name
		{
		    get{ return _user_name; }
			set{ _user_name = value;}
		}
		
		private string _user_nowaddress;
		public string User_NowAddress
		{
		    get{ return _user_nowaddress; }
			set{ _user_nowaddress = value;}
		}
		
		/// <summary>
		/// Set independently of User_LoginTime; no ordering between the two times is enforced.
		/// </summary>
		private System.DateTime _user_onlinetime;
		public System.DateTime User_OnlineTime
		{
		    get{ return _user_onlinetime; }
			set{ _user_onlinetime = value;}
		}
		
		private string _user_openid;
		public string User_OpenID
		{
		    get{ return _user_openid; }
			set{ _user_openid = value;}
		}
		
		private string _user_password;
		public string User_Password
		{
		    get{ return _user_password; }
			set{ _user_password = value;}
		}
		
		private string _user_positions;
		public string User_Positions
		{
		    get{ return _user_positions; }
			set{ _user_positions = value;}
		}
		
		private string _user_positiveid;
		public string User_PositiveID
		{
		    get{ return _user_positiveid; }
			set{ _user_positiveid = value;}
		}
		
		private string _user_remark;
		public string User_Remark
		{
		    get{ return _user_remark; }
			set{ _user_remark = value;}
		}
		
		/// <summary>
		/// Sex is a string, and no fixed set of values is enforced here.
		/// </summary>
		private string _user_sex;
		public string User_Sex
		{
		    get{ return _user_sex; }
			set{ _user_sex = value;}
		}
		
		/// <summary>
		/// Status is free-form text; this class defines no set of allowed values.
		/// </summary>
		private string _user_status;
		public string User_Status
		{
		    get{ return _user_status; }
			set{ _user_status = value;}
		}
		
		/// <summary>
		/// The phone is a string, so leading zeros and separators are kept as given.
		/// </summary>
		private string _user_telephone;
		public string User_Telephone
		{
		    get{ return _user_telephone; }
			set{ _user_telephone = value;}
		}
		
		private System.DateTime _user_updatedatetime;
		public System.DateTime User_UpdateDatetime
		{
		    get{ return _user_updatedatetime; }
			set{ _user_updatedatetime = value;}
		}
		
		private string _user_updatename;
		public string User_UpdateName
		{
		    get{ return _user_updatename; }
			set{ _user_updatename = value;}
		}
		
		private string _user_ethnic;
		public string User_Ethnic
		{
		    get{ return _user_ethnic; }
			set{ _user_ethnic = value;}
		}
		
		private string _user_hometown;
		public string User_Hometown
		{
		    get{ return _user_hometown; }
			set{ _user_hometown = value;}
		}
		
		/// <summary>
		/// The two fingerprint IDs are separate strings; nothing prevents them from being equal or
		/// both null.
		/// </summary>
		private string _user_firstfingerprintid;
		public string User_FirstFingerprintID
		{
		    get{ return _user_firstfingerprintid; }
			set{ _user_firstfingerprintid = value;}
		}
		
		private string _user_secondaryfingerprintid;
		public string User_SecondaryFingerprintID
		{
		    get{ return _user_secondaryfingerprintid; }
			set{ _user_secondaryfingerprintid = value;}
		}
		
		private string _user_icqaccount;
		public string User_ICQAccount
		{
		    get{ return _user_icqaccount; }
			set{ _user_icqaccount = value;}
		}
		
		private string _user_email;
		public string User_Email
		{
		    get{ return _user_email; }
			set{ _user_email = value;}
		}
		
		private string _user_microsignal;
		public string User_MicroSignal
		{
		    get{ return _user_microsignal; }
			set{ _user_microsignal = value;}
		}
		
	}
}
