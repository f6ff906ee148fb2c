/*
 * Holds one record of ten get/set properties: an int ID, four DateTime values and five strings. It
 * has no decimal or quantity members, so it carries no amounts or counts of its own.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressSendWashOrder
	{
        public Model_ErpDressSendWashOrder(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _dswo_createdatetime;
		public System.DateTime Dswo_CreateDateTime
		{
		    get{ return _dswo_createdatetime; }
			set{ _dswo_createdatetime = value;}
		}
		
		private string _dswo_createname;
		public string Dswo_CreateName
		{
		    get{ return _dswo_createname; }
			set{ _dswo_createname = value;}
		}
		
		private string _dswo_dividedshop;
		public string Dswo_DividedShop
		{
		    get{ return _dswo_dividedshop; }
			set{ _dswo_dividedshop = value;}
		}
		
		/// <summary>
		/// Dswo_Number is a plain string with no uniqueness or format check, so two instances may
		/// carry the same value.
		/// </summary>
		private string _dswo_number;
		public string Dswo_Number
		{
		    get{ return _dswo_number; }
			set{ _dswo_number = value;}
		}
		
		private string _dswo_remark;
		public string Dswo_Remark
		{
		    get{ return _dswo_remark; }
			set{ _dswo_remark = value;}
		}
		
		/// <summary>
		/// Nothing ties this time to Dswo_SendWashTime. A ReservationBackTime before the send time,
		/// or one left at DateTime.MinValue, is kept without complaint.
		/// </summary>
		private System.DateTime _dswo_reservationbacktime;
		public System.DateTime Dswo_ReservationBackTime
		{
		    get{ return _dswo_reservationbacktime; }
			set{ _dswo_reservationbacktime = value;}
		}
		
		private System.DateTime _dswo_sendwashtime;
		public System.DateTime Dswo_SendWashTime
		{
		    get{ return _dswo_sendwashtime; }
			set{ _dswo_sendwashtime = value;}
		}
		
		private System.DateTime _dswo_updatedatetime;
		public System.DateTime Dswo_UpdateDateTime
		{
		    get{ return _dswo_updatedatetime; }
			set{ _dswo_updatedatetime = value;}
		}
		
		private string _dswo_updatename;
		public string Dswo_UpdateName
		{
		    get{ return _dswo_updatename; }
			set{ _dswo_updatename = value;}
		}
		
	}
}
