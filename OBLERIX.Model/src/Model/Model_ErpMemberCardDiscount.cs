/*
 * Stores one decimal discount per number string, plus the last updater's name and time, in a
 * serializable class with plain get/set properties.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardDiscount
	{
        public Model_ErpMemberCardDiscount(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// No range check, so any decimal, including zero or a negative value, can be stored.
		/// </summary>
		private decimal _mcdt_discount;
		public decimal Mcdt_Discount
		{
		    get{ return _mcdt_discount; }
			set{ _mcdt_discount = value;}
		}
		
		private string _mcdt_number;
		public string Mcdt_Number
		{
		    get{ return _mcdt_number; }
			set{ _mcdt_number = value;}
		}
		
		private System.DateTime _mcdt_updatedatetime;
		public System.DateTime Mcdt_UpdateDateTime
		{
		    get{ return _mcdt_updatedatetime; }
			set{ _mcdt_updatedatetime = value;}
		}
		
		private string _mcdt_updatename;
		public string Mcdt_UpdateName
		{
		    get{ return _mcdt_updatename; }
			set{ _mcdt_updatename = value;}
		}
		
	}
}
