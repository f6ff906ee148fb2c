/*
 * Records a cash withdrawal request as a serializable type. It carries a decimal cash amount and
 * package money, a number, a shop, an audit state with the name and remark that go with it, and
 * the last updater's name and time. All properties are unchecked get/set pairs, so approval rules
 * live in the code that reads and writes them.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardBackCashTakeCash
	{
        public Model_ErpMemberCardBackCashTakeCash(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Decimal with no sign or upper-bound check, so it can exceed any available balance held
		/// elsewhere.
		/// </summary>
		private decimal _mctc_cashamount;
		public decimal Mctc_CashAmount
		{
		    get{ return _mctc_cashamount; }
			set{ _mctc_cashamount = value;}
		}
		
		/// <summary>
		/// A free string, not an enum, so any value is accepted. The audit name and remark below
		/// are set independently of it.
		/// </summary>
		private string _mctc_cashamountaudit;
		public string Mctc_CashAmountAudit
		{
		    get{ return _mctc_cashamountaudit; }
			set{ _mctc_cashamountaudit = value;}
		}
		
		private string _mctc_cashamountauditname;
		public string Mctc_CashAmountAuditName
		{
		    get{ return _mctc_cashamountauditname; }
			set{ _mctc_cashamountauditname = value;}
		}
		
		private string _mctc_cashamountauditremark;
		public string Mctc_CashAmountAuditRemark
		{
		    get{ return _mctc_cashamountauditremark; }
			set{ _mctc_cashamountauditremark = value;}
		}
		
		private string _mctc_dividedshop;
		public string Mctc_DividedShop
		{
		    get{ return _mctc_dividedshop; }
			set{ _mctc_dividedshop = value;}
		}
		
		private string _mctc_number;
		public string Mctc_Number
		{
		    get{ return _mctc_number; }
			set{ _mctc_number = value;}
		}
		
		private decimal _mctc_packagesmoney;
		public decimal Mctc_PackagesMoney
		{
		    get{ return _mctc_packagesmoney; }
			set{ _mctc_packagesmoney = value;}
		}
		
		private System.DateTime _mctc_updatedatetime;
		public System.DateTime Mctc_UpdateDateTime
		{
		    get{ return _mctc_updatedatetime; }
			set{ _mctc_updatedatetime = value;}
		}
		
		private string _mctc_updatename;
		public string Mctc_UpdateName
		{
		    get{ return _mctc_updatename; }
			set{ _mctc_updatename = value;}
		}
		
	}
}
