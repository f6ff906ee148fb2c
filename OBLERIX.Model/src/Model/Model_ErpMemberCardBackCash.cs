/*
 * Holds cash-back totals for one number string as a serializable record. It carries decimal
 * amounts already paid back, already withdrawn and the package money, an integer count, a
 * proportion string, and the last updater's name and time. Properties are unchecked get/set pairs
 * over private fields.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardBackCash
	{
        public Model_ErpMemberCardBackCash(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private decimal _mcbc_alreadycashback;
		public decimal Mcbc_AlreadyCashBack
		{
		    get{ return _mcbc_alreadycashback; }
			set{ _mcbc_alreadycashback = value;}
		}
		
		private decimal _mcbc_alreadywithdrawcash;
		public decimal Mcbc_AlreadyWithdrawCash
		{
		    get{ return _mcbc_alreadywithdrawcash; }
			set{ _mcbc_alreadywithdrawcash = value;}
		}
		
		/// <summary>
		/// An int, unlike the string Mcbc_Number, and starts at 0.
		/// </summary>
		private int _mcbc_cashbacknumber;
		public int Mcbc_CashBackNumber
		{
		    get{ return _mcbc_cashbacknumber; }
			set{ _mcbc_cashbacknumber = value;}
		}
		
		/// <summary>
		/// A string here, while Model_ErpMemberCardBackCashSet keeps Mcb_Proportion as decimal.
		/// Moving a value between the two needs parsing or formatting, and no format is enforced.
		/// </summary>
		private string _mcbc_cashbackproportion;
		public string Mcbc_CashBackProportion
		{
		    get{ return _mcbc_cashbackproportion; }
			set{ _mcbc_cashbackproportion = value;}
		}
		
		private string _mcbc_number;
		public string Mcbc_Number
		{
		    get{ return _mcbc_number; }
			set{ _mcbc_number = value;}
		}
		
		private decimal _mcbc_packagesmoney;
		public decimal Mcbc_PackagesMoney
		{
		    get{ return _mcbc_packagesmoney; }
			set{ _mcbc_packagesmoney = value;}
		}
		
		private System.DateTime _mcbc_updatedatetime;
		public System.DateTime Mcbc_UpdateDateTime
		{
		    get{ return _mcbc_updatedatetime; }
			set{ _mcbc_updatedatetime = value;}
		}
		
		private string _mcbc_updatename;
		public string Mcbc_UpdateName
		{
		    get{ return _mcbc_updatename; }
			set{ _mcbc_updatename = value;}
		}
		
	}
}
