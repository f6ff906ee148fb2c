/*
 * Holds one customer record. It covers identity and contact data, dates with separate lunar text,
 * family and origin details, and tracking fields such as source, grade, intent, status, loss
 * reason and tracker, plus create/update stamps. Every property writes straight to its private
 * field with no validation or formatting, so values are stored exactly as assigned. Unset values
 * read null, false or DateTime.MinValue. Birthday and marriage day are each kept twice, once as a
 * DateTime and once as a lunar string, and nothing here keeps the two copies in agreement.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCustomer
	{
        public Model_ErpCustomer(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _cus_address;
		public string Cus_Address
		{
		    get{ return _cus_address; }
			set{ _cus_address = value;}
		}
		
		/// <summary>
		/// Baby weight is free text, not a number, so its unit and format are whatever the caller
		/// wrote.
		/// </summary>
		private string _cus_babyweight;
		public string Cus_BabyWeight
		{
		    get{ return _cus_babyweight; }
			set{ _cus_babyweight = value;}
		}
		
		/// <summary>
		/// Non-nullable, so a customer with no known birthday reads DateTime.MinValue. Age or
		/// anniversary calculations have to treat that value as unset, or they yield figures near
		/// two thousand years.
		/// </summary>
		private System.DateTime _cus_birthday;
		public System.DateTime Cus_Birthday
		{
		    get{ return _cus_birthday; }
			set{ _cus_birthday = value;}
		}
		
		/// <summary>
		/// Lunar birthday text is set independently of Cus_Birthday; changing one does not update
		/// the other.
		/// </summary>
		private string _cus_birthdaylunar;
		public string Cus_BirthdayLunar
		{
		    get{ return _cus_birthdaylunar; }
			set{ _cus_birthdaylunar = value;}
		}
		
		private string _cus_bornhospital;
		public string Cus_BornHospital
		{
		    get{ return _cus_bornhospital; }
			set{ _cus_bornhospital = value;}
		}
		
		private System.DateTime _cus_createdatetime;
		public System.DateTime Cus_CreateDateTime
		{
		    get{ return _cus_createdatetime; }
			set{ _cus_createdatetime = value;}
		}
		
		private string _cus_createname;
		public string Cus_CreateName
		{
		    get{ return _cus_createname; }
			set{ _cus_createname = value;}
		}
		
		/// <summary>
		/// Cus_CustomerNumber and Cus_CustomizeNumber are separate strings. This class neither
		/// generates them nor checks that they are unique.
		/// </summary>
		private string _cus_customernumber;
		public string Cus_CustomerNumber
		{
		    get{ return _cus_customernumber; }
			set{ _cus_customernumber = value;}
		}
		
		private string _cus_customersource;
		public string Cus_CustomerSource
		{
		    get{ return _cus_customersource; }
			set{ _cus_customersource = value;}
		}
		
		private string _cus_customizenumber;
		public string Cus_CustomizeNumber
		{
		    get{ return _cus_customizenumber; }
			set{ _cus_customizenumber = value;}
		}
		
		/// <summary>
		/// Same non-nullable rule as Cus_Birthday: an unset marriage day reads DateTime.MinValue.
		/// </summary>
		private System.DateTime _cus_dayformarriage;
		public System.DateTime Cus_DayForMarriage
		{
		    get{ return _cus_dayformarriage; }
			set{ _cus_dayformarriage = value;}
		}
		
		private string _cus_dayformarriagelunar;
		public string Cus_DayForMarriageLunar
		{
		    get{ return _cus_dayformarriagelunar; }
			set{ _cus_dayformarriagelunar = value;}
		}
		
		private string _cus_degreeofintent;
		public string Cus_DegreeOfIntent
		{
		    get{ return _cus_degreeofintent; }
			set{ _cus_degreeofintent = value;}
		}
		
		/// <summary>
		/// Stored as a string. The same kind of divided-shop field appears on groups, group
		/// members, track records and dresses, and nothing in these classes ties it to
		/// Company_DividedShop.
		/// </summary>
		private string _cus_dividedshop;
		public string Cus_DividedShop
		{
		    get{ return _cus_dividedshop; }
			set{ _cus_dividedshop = value;}
		}
		
		private string _cus_fixedphone;
		public string Cus_FixedPhone
		{
		    get{ return _cus_fixedphone; }
			set{ _cus_fixedphone = value;}
		}
		
		private string _cus_grade;
		public string Cus_Grade
		{
		    get{ return _cus_grade; }
			set{ _cus_grade = value;}
		}
		
		/// <summary>
		/// ID number kept as plain text with no length or checksum check.
		/// </summary>
		private string _cus_idnumber;
		public string Cus_IDNumber
		{
		    get{ return _cus_idnumber; }
			set{ _cus_idnumber = value;}
		}
		
		private string _cus_lossreason;
		public string Cus_LossReason
		{
		    get{ return _cus_lossreason; }
			set{ _cus_lossreason = value;}
		}
		
		private string _cus_microsignal;
		public string Cus_MicroSignal
		{
		    get{ return _cus_microsignal; }
			set{ _cus_microsignal = value;}
		}
		
		private string _cus_name;
		public string Cus_Name
		{
		    get{ return _cus_name; }
			set{ _cus_name = value;}
		}
		
		private string _cus_namepinyin;
		public string Cus_NamePinyin
		{
		    get{ return _cus_namepinyin; }
			set{ _cus_namepinyin = value;}
		}
		
		private string _cus_openid;
		public string Cus_OpenID
		{
		    get{ return _cus_openid; }
			set{ _cus_openid = value;}
		}
		
		private string _cus_qq;
		public string Cus_QQ
		{
		    get{ return _cus_qq; }
			set{ _cus_qq = value;}
		}
		
		private string _cus_region;
		public string Cus_Region
		{
		    get{ return _cus_region; }
			set{ _cus_region = value;}
		}
		
		private string _cus_relations;
		public string Cus_Relations
		{
		    get{ return _cus_relations; }
			set{ _cus_relations = value;}
		}
		
		private string _cus_remark;
		public string Cus_Remark
		{
		    get{ return _cus_remark; }
			set{ _cus_remark = value;}
		}
		
		private string _cus_servicetype;
		public string Cus_ServiceType
		{
		    get{ return _cus_servicetype; }
			set{ _cus_servicetype = value;}
		}
		
		/// <summary>
		/// Sex is a bool, so only two values fit and an unset record reads false. Which value means
		/// which is decided by the code that reads it.
		/// </summary>
		private bool _cus_sex;
		public bool Cus_Sex
		{
		    get{ return _cus_sex; }
			set{ _cus_sex = value;}
		}
		
		private string _cus_status;
		public string Cus_Status
		{
		    get{ return _cus_status; }
			set{ _cus_status = value;}
		}
		
		private string _cus_telephone;
		public string Cus_Telephone
		{
		    get{ return _cus_telephone; }
			set{ _cus_telephone = value;}
		}
		
		private string _cus_trackname;
		public string Cus_TrackName
		{
		    get{ return _cus_trackname; }
			set{ _cus_trackname = value;}
		}
		
		/// <summary>
		/// A string here, while the customer type on Model_ErpCustomerGroup is an int. Code that
		/// copies between them has to convert.
		/// </summary>
		private string _cus_type;
		public string Cus_Type
		{
		    get{ return _cus_type; }
			set{ _cus_type = value;}
		}
		
		/// <summary>
		/// Assigned by callers only; no setter updates it, and the same goes for Cus_UpdateName.
		/// </summary>
		private System.DateTime _cus_updatedatetime;
		public System.DateTime Cus_UpdateDateTime
		{
		    get{ return _cus_updatedatetime; }
			set{ _cus_updatedatetime = value;}
		}
		
		private string _cus_updatename;
		public string Cus_UpdateName
		{
		    get{ return _cus_updatename; }
			set{ _cus_updatename = value;}
		}
		
		private string _cus_workunit;
		public string Cus_WorkUnit
		{
		    get{ return _cus_workunit; }
			set{ _cus_workunit = value;}
		}
		
		private string _cus_zodiac;
		public string Cus_Zodiac
		{
		    get{ return _cus_zodiac; }
			set{ _cus_zodiac = value;}
		}
		
	}
}
