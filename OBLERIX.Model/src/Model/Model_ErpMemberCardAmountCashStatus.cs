/*
 * Records an integer amount status for a number string, together with the names and times of
 * whoever created and last updated it. It is a serializable type with unchecked get/set
 * properties.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardAmountCashStatus
	{
        public Model_ErpMemberCardAmountCashStatus(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// A plain int with no enum or range check, so any value, including negative ones, is
		/// accepted; a new instance holds 0.
		/// </summary>
		private int _mcacr_amountstatus;
		public int Mcacr_AmountStatus
		{
		    get{ return _mcacr_amountstatus; }
			set{ _mcacr_amountstatus = value;}
		}
		
		private System.DateTime _mcacr_createdatetime;
		public System.DateTime Mcacr_CreateDatetime
		{
		    get{ return _mcacr_createdatetime; }
			set{ _mcacr_createdatetime = value;}
		}
		
		private string _mcacr_createname;
		public string Mcacr_CreateName
		{
		    get{ return _mcacr_createname; }
			set{ _mcacr_createname = value;}
		}
		
		private string _mcacr_number;
		public string Mcacr_Number
		{
		    get{ return _mcacr_number; }
			set{ _mcacr_number = value;}
		}
		
		private System.DateTime _mcacr_updatedatetime;
		public System.DateTime Mcacr_UpdateDatetime
		{
		    get{ return _mcacr_updatedatetime; }
			set{ _mcacr_updatedatetime = value;}
		}
		
		private string _mcacr_updatename;
		public string Mcacr_UpdateName
		{
		    get{ return _mcacr_updatename; }
			set{ _mcacr_updatename = value;}
		}
		
	}
}
