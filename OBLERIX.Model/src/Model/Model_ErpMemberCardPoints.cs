/*
 * Serializable data holder for a member card's points: an integer ID, the card number, available
 * and total point counts, the source the card was opened from, and the name and time of the last
 * update. Each property is a bare get/set over its own private field with no checks, so nothing
 * here keeps available points within total points.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPoints
	{
        public Model_ErpMemberCardPoints(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private int _mcps_availablepoints;
		public int Mcps_AvailablePoints
		{
		    get{ return _mcps_availablepoints; }
			set{ _mcps_availablepoints = value;}
		}
		
		private string _mcps_number;
		public string Mcps_Number
		{
		    get{ return _mcps_number; }
			set{ _mcps_number = value;}
		}
		
		private string _mcps_opencardsource;
		public string Mcps_OpenCardSource
		{
		    get{ return _mcps_opencardsource; }
			set{ _mcps_opencardsource = value;}
		}
		
		private int _mcps_totalpoints;
		public int Mcps_TotalPoints
		{
		    get{ return _mcps_totalpoints; }
			set{ _mcps_totalpoints = value;}
		}
		
		private System.DateTime _mcps_updatedatetime;
		public System.DateTime Mcps_UpdateDateTime
		{
		    get{ return _mcps_updatedatetime; }
			set{ _mcps_updatedatetime = value;}
		}
		
		private string _mcps_updatename;
		public string Mcps_UpdateName
		{
		    get{ return _mcps_updatename; }
			set{ _mcps_updatename = value;}
		}
		
	}
}
