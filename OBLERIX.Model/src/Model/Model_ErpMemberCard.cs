/*
 * Holds one member card record as a serializable set of fields. These are the card type and
 * several number strings, customer number, shop, source, status, remarks, creator and updater
 * names with their times, and four decimal amounts. Every property is a plain get/set over its own
 * private field, with no validation, derived values or cross-field rules. A new instance starts
 * with null strings, zero decimals and DateTime.MinValue dates, so callers must assign each field
 * they rely on.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// Marked Serializable, so binary serialization writes the private field names. Renaming a
	/// backing field stops earlier serialized data from loading into it.
	/// </summary>
	[System.Serializable]
	public class Model_ErpMemberCard
	{
        public Model_ErpMemberCard(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _mc_cardtype;
		public string Mc_CardType
		{
		    get{ return _mc_cardtype; }
			set{ _mc_cardtype = value;}
		}
		
		/// <summary>
		/// Stored separately from Mc_Number and Mc_UsedNumber; nothing here links the three strings
		/// or checks that they are unique.
		/// </summary>
		private string _mc_cradnumber;
		public string Mc_CradNumber
		{
		    get{ return _mc_cradnumber; }
			set{ _mc_cradnumber = value;}
		}
		
		private System.DateTime _mc_createdatetime;
		public System.DateTime Mc_CreateDatetime
		{
		    get{ return _mc_createdatetime; }
			set{ _mc_createdatetime = value;}
		}
		
		private string _mc_createname;
		public string Mc_CreateName
		{
		    get{ return _mc_createname; }
			set{ _mc_createname = value;}
		}
		
		private string _mc_customernumber;
		public string Mc_CustomerNumber
		{
		    get{ return _mc_customernumber; }
			set{ _mc_customernumber = value;}
		}
		
		private string _mc_dividedshop;
		public string Mc_DividedShop
		{
		    get{ return _mc_dividedshop; }
			set{ _mc_dividedshop = value;}
		}
		
		/// <summary>
		/// Money is held as decimal, which keeps base-10 values such as 0.10 exact, unlike double.
		/// </summary>
		private decimal _mc_money;
		public decimal Mc_Money
		{
		    get{ return _mc_money; }
			set{ _mc_money = value;}
		}
		
		private string _mc_number;
		public string Mc_Number
		{
		    get{ return _mc_number; }
			set{ _mc_number = value;}
		}
		
		private string _mc_opencardsource;
		public string Mc_OpenCardSource
		{
		    get{ return _mc_opencardsource; }
			set{ _mc_opencardsource = value;}
		}
		
		private string _mc_remark;
		public string Mc_Remark
		{
		    get{ return _mc_remark; }
			set{ _mc_remark = value;}
		}
		
		private string _mc_secondqueryname;
		public string Mc_SecondQueryName
		{
		    get{ return _mc_secondqueryname; }
			set{ _mc_secondqueryname = value;}
		}
		
		private string _mc_status;
		public string Mc_Status
		{
		    get{ return _mc_status; }
			set{ _mc_status = value;}
		}
		
		/// <summary>
		/// Not computed from Mc_Money or any other field; each amount is set on its own, so keeping
		/// them consistent falls to the caller.
		/// </summary>
		private decimal _mc_totalmoney;
		public decimal Mc_TotalMoney
		{
		    get{ return _mc_totalmoney; }
			set{ _mc_totalmoney = value;}
		}
		
		private decimal _mc_totaltouchaccount;
		public decimal Mc_TotalTouchAccount
		{
		    get{ return _mc_totaltouchaccount; }
			set{ _mc_totaltouchaccount = value;}
		}
		
		private decimal _mc_touchaccount;
		public decimal Mc_TouchAccount
		{
		    get{ return _mc_touchaccount; }
			set{ _mc_touchaccount = value;}
		}
		
		private string _mc_traderpassword;
		public string Mc_TraderPassword
		{
		    get{ return _mc_traderpassword; }
			set{ _mc_traderpassword = value;}
		}
		
		private System.DateTime _mc_updatedatetime;
		public System.DateTime Mc_UpdateDateTime
		{
		    get{ return _mc_updatedatetime; }
			set{ _mc_updatedatetime = value;}
		}
		
		private string _mc_updatename;
		public string Mc_UpdateName
		{
		    get{ return _mc_updatename; }
			set{ _mc_updatename = value;}
		}
		
		private string _mc_usednumber;
		public string Mc_UsedNumber
		{
		    get{ return _mc_usednumber; }
			set{ _mc_usednumber = value;}
		}
		
	}
}
