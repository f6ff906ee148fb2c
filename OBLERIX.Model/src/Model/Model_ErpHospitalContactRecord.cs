/*
 * Holds one record as seventeen get/set properties over private fields: two ints, three DateTime
 * values and twelve strings, with no member reading any other. Every value is stored as given, so
 * the order of times and the allowed call types are not enforced here.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpHospitalContactRecord
	{
        public Model_ErpHospitalContactRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _hcr_businesstype;
		public string Hcr_BusinessType
		{
		    get{ return _hcr_businesstype; }
			set{ _hcr_businesstype = value;}
		}
		
		private string _hcr_callcases;
		public string Hcr_CallCases
		{
		    get{ return _hcr_callcases; }
			set{ _hcr_callcases = value;}
		}
		
		/// <summary>
		/// Hcr_CallDuration is text, not a number or TimeSpan, so durations cannot be summed or
		/// compared without parsing. Any unit is whatever the caller writes.
		/// </summary>
		private string _hcr_callduration;
		public string Hcr_CallDuration
		{
		    get{ return _hcr_callduration; }
			set{ _hcr_callduration = value;}
		}
		
		private string _hcr_callmode;
		public string Hcr_CallMode
		{
		    get{ return _hcr_callmode; }
			set{ _hcr_callmode = value;}
		}
		
		private string _hcr_callstaff;
		public string Hcr_CallStaff
		{
		    get{ return _hcr_callstaff; }
			set{ _hcr_callstaff = value;}
		}
		
		private System.DateTime _hcr_calltime;
		public System.DateTime Hcr_CallTime
		{
		    get{ return _hcr_calltime; }
			set{ _hcr_calltime = value;}
		}
		
		private string _hcr_calltype;
		public string Hcr_CallType
		{
		    get{ return _hcr_calltype; }
			set{ _hcr_calltype = value;}
		}
		
		private System.DateTime _hcr_createdatetime;
		public System.DateTime Hcr_CreateDatetime
		{
		    get{ return _hcr_createdatetime; }
			set{ _hcr_createdatetime = value;}
		}
		
		private string _hcr_createname;
		public string Hcr_CreateName
		{
		    get{ return _hcr_createname; }
			set{ _hcr_createname = value;}
		}
		
		/// <summary>
		/// This is a plain int, so when never assigned it reads 0, not null; 0 is the only way this
		/// class can express an unset value.
		/// </summary>
		private int _hcr_dispatchdoorid;
		public int Hcr_DispatchDoorID
		{
		    get{ return _hcr_dispatchdoorid; }
			set{ _hcr_dispatchdoorid = value;}
		}
		
		private string _hcr_dividedshop;
		public string Hcr_DividedShop
		{
		    get{ return _hcr_dividedshop; }
			set{ _hcr_dividedshop = value;}
		}
		
		private string _hcr_homeaddress;
		/// <summary>
		/// Spelled Hcr_Homeaddress with a lower-case a, unlike Hct_HomeAddress on the client class;
		/// name-based mapping must match it exactly.
		/// </summary>
		public string Hcr_Homeaddress
		{
		    get{ return _hcr_homeaddress; }
			set{ _hcr_homeaddress = value;}
		}
		
		private string _hcr_number;
		public string Hcr_Number
		{
		    get{ return _hcr_number; }
			set{ _hcr_number = value;}
		}
		
		private string _hcr_remarks;
		public string Hcr_Remarks
		{
		    get{ return _hcr_remarks; }
			set{ _hcr_remarks = value;}
		}
		
		/// <summary>
		/// No check keeps Hcr_RemindTime after Hcr_CallTime, and both default to DateTime.MinValue.
		/// </summary>
		private System.DateTime _hcr_remindtime;
		public System.DateTime Hcr_RemindTime
		{
		    get{ return _hcr_remindtime; }
			set{ _hcr_remindtime = value;}
		}
		
		private string _hcr_tasknumber;
		public string Hcr_TaskNumber
		{
		    get{ return _hcr_tasknumber; }
			set{ _hcr_tasknumber = value;}
		}
		
	}
}
