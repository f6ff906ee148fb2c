/*
 * Holds one record of fourteen get/set properties over private fields: two ints, two DateTime
 * values and ten strings, with no update timestamp or updater name. Staff are held in four fixed
 * string slots rather than a collection, so a fifth person needs a new property and an unused slot
 * is simply null or empty.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpHospitalDispatchDoor
	{
        public Model_ErpHospitalDispatchDoor(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _hdr_createdatetime;
		public System.DateTime Hdr_CreateDatetime
		{
		    get{ return _hdr_createdatetime; }
			set{ _hdr_createdatetime = value;}
		}
		
		private string _hdr_createname;
		public string Hdr_CreateName
		{
		    get{ return _hdr_createname; }
			set{ _hdr_createname = value;}
		}
		
		private string _hdr_dispatchdoorremark;
		public string Hdr_DispatchDoorRemark
		{
		    get{ return _hdr_dispatchdoorremark; }
			set{ _hdr_dispatchdoorremark = value;}
		}
		
		private string _hdr_dividedshop;
		public string Hdr_DividedShop
		{
		    get{ return _hdr_dividedshop; }
			set{ _hdr_dividedshop = value;}
		}
		
		/// <summary>
		/// Hdr_DoorPeriod is free text, separate from Hdr_DoorTime, and nothing keeps the two
		/// consistent.
		/// </summary>
		private string _hdr_doorperiod;
		public string Hdr_DoorPeriod
		{
		    get{ return _hdr_doorperiod; }
			set{ _hdr_doorperiod = value;}
		}
		
		/// <summary>
		/// No rule orders the person slots, so DoorPersonTwo can be filled while DoorPersonOne
		/// stays null.
		/// </summary>
		private string _hdr_doorpersonfour;
		public string Hdr_DoorPersonFour
		{
		    get{ return _hdr_doorpersonfour; }
			set{ _hdr_doorpersonfour = value;}
		}
		
		private string _hdr_doorpersonone;
		public string Hdr_DoorPersonOne
		{
		    get{ return _hdr_doorpersonone; }
			set{ _hdr_doorpersonone = value;}
		}
		
		private string _hdr_doorpersonthree;
		public string Hdr_DoorPersonThree
		{
		    get{ return _hdr_doorpersonthree; }
			set{ _hdr_doorpersonthree = value;}
		}
		
		private string _hdr_doorpersontwo;
		public string Hdr_DoorPersonTwo
		{
		    get{ return _hdr_doorpersontwo; }
			set{ _hdr_doorpersontwo = value;}
		}
		
		private System.DateTime _hdr_doortime;
		public System.DateTime Hdr_DoorTime
		{
		    get{ return _hdr_doortime; }
			set{ _hdr_doortime = value;}
		}
		
		/// <summary>
		/// Hdr_HomeState is an int defaulting to 0, and this class does not define what each value
		/// means.
		/// </summary>
		private int _hdr_homestate;
		public int Hdr_HomeState
		{
		    get{ return _hdr_homestate; }
			set{ _hdr_homestate = value;}
		}
		
		private string _hdr_number;
		public string Hdr_Number
		{
		    get{ return _hdr_number; }
			set{ _hdr_number = value;}
		}
		
		private string _hdr_vehicle;
		public string Hdr_Vehicle
		{
		    get{ return _hdr_vehicle; }
			set{ _hdr_vehicle = value;}
		}
		
	}
}
