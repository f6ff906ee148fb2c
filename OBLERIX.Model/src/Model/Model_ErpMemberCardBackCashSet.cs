/*
 * Describes one cash-back setting row as a serializable record. It carries a decimal amount and
 * proportion, a group string, an integer sequence value, number, order number and vice number
 * strings, a spending flag with its time, and creator and updater details. Every property stores
 * exactly what is assigned, with no validation and no link between fields.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardBackCashSet
	{
        public Model_ErpMemberCardBackCashSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private decimal _mcb_cashbackamount;
		public decimal Mcb_CashBackAmount
		{
		    get{ return _mcb_cashbackamount; }
			set{ _mcb_cashbackamount = value;}
		}
		
		private string _mcb_cashbackgroup;
		public string Mcb_CashBackGroup
		{
		    get{ return _mcb_cashbackgroup; }
			set{ _mcb_cashbackgroup = value;}
		}
		
		private System.DateTime _mcb_createdatetime;
		public System.DateTime Mcb_CreateDatetime
		{
		    get{ return _mcb_createdatetime; }
			set{ _mcb_createdatetime = value;}
		}
		
		private string _mcb_createname;
		public string Mcb_CreateName
		{
		    get{ return _mcb_createname; }
			set{ _mcb_createname = value;}
		}
		
		/// <summary>
		/// An int rather than a bool, so any integer is accepted; nothing here restricts it to 0
		/// and 1.
		/// </summary>
		private int _mcb_isspending;
		public int Mcb_IsSpending
		{
		    get{ return _mcb_isspending; }
			set{ _mcb_isspending = value;}
		}
		
		private int _mcb_no;
		public int Mcb_No
		{
		    get{ return _mcb_no; }
			set{ _mcb_no = value;}
		}
		
		private string _mcb_number;
		public string Mcb_Number
		{
		    get{ return _mcb_number; }
			set{ _mcb_number = value;}
		}
		
		private string _mcb_ordernumber;
		public string Mcb_OrderNumber
		{
		    get{ return _mcb_ordernumber; }
			set{ _mcb_ordernumber = value;}
		}
		
		/// <summary>
		/// A decimal with no range check, so zero, negative values, or values above 1 are all
		/// accepted.
		/// </summary>
		private decimal _mcb_proportion;
		public decimal Mcb_Proportion
		{
		    get{ return _mcb_proportion; }
			set{ _mcb_proportion = value;}
		}
		
		/// <summary>
		/// Stays DateTime.MinValue until set, whatever Mcb_IsSpending holds; the two are not kept
		/// in step.
		/// </summary>
		private System.DateTime _mcb_spendingtime;
		public System.DateTime Mcb_SpendingTime
		{
		    get{ return _mcb_spendingtime; }
			set{ _mcb_spendingtime = value;}
		}
		
		private System.DateTime _mcb_updatedatetime;
		public System.DateTime Mcb_UpdateDateTime
		{
		    get{ return _mcb_updatedatetime; }
			set{ _mcb_updatedatetime = value;}
		}
		
		private string _mcb_updatename;
		public string Mcb_UpdateName
		{
		    get{ return _mcb_updatename; }
			set{ _mcb_updatename = value;}
		}
		
		/// <summary>
		/// A separate string from Mcb_Number and Mcb_OrderNumber, with no check that it matches
		/// either.
		/// </summary>
		private string _mcb_vicenumber;
		public string Mcb_ViceNumber
		{
		    get{ return _mcb_vicenumber; }
			set{ _mcb_vicenumber = value;}
		}
		
	}
}
