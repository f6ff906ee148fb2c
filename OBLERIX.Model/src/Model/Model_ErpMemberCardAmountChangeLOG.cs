/*
 * Logs one amount change as a serializable record. It holds a number and an order number, a type,
 * payment method and bank, a remark, a guid string, the creator's name and time, and four decimal
 * amounts: original, give, use and existing. Every property is a direct get/set over its own
 * private field, so the record holds exactly what the writer assigned, with no arithmetic or
 * validation.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardAmountChangeLOG
	{
        public Model_ErpMemberCardAmountChangeLOG(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _mcacl_createdatetime;
		public System.DateTime Mcacl_CreateDatetime
		{
		    get{ return _mcacl_createdatetime; }
			set{ _mcacl_createdatetime = value;}
		}
		
		private string _mcacl_createname;
		public string Mcacl_CreateName
		{
		    get{ return _mcacl_createname; }
			set{ _mcacl_createname = value;}
		}
		
		/// <summary>
		/// Stored as given. This class does not calculate it from the original, give or use
		/// amounts, so the caller must keep the four consistent.
		/// </summary>
		private decimal _mcacl_existingamount;
		public decimal Mcacl_ExistingAmount
		{
		    get{ return _mcacl_existingamount; }
			set{ _mcacl_existingamount = value;}
		}
		
		private decimal _mcacl_giveamount;
		public decimal Mcacl_GiveAmount
		{
		    get{ return _mcacl_giveamount; }
			set{ _mcacl_giveamount = value;}
		}
		
		/// <summary>
		/// Typed as string, so no GUID format is checked when it is assigned, and null is allowed.
		/// </summary>
		private string _mcacl_guid;
		public string Mcacl_Guid
		{
		    get{ return _mcacl_guid; }
			set{ _mcacl_guid = value;}
		}
		
		private string _mcacl_number;
		public string Mcacl_Number
		{
		    get{ return _mcacl_number; }
			set{ _mcacl_number = value;}
		}
		
		private string _mcacl_ordernumber;
		public string Mcacl_OrderNumber
		{
		    get{ return _mcacl_ordernumber; }
			set{ _mcacl_ordernumber = value;}
		}
		
		private decimal _mcacl_originalamount;
		public decimal Mcacl_OriginalAmount
		{
		    get{ return _mcacl_originalamount; }
			set{ _mcacl_originalamount = value;}
		}
		
		private string _mcacl_paymentbank;
		public string Mcacl_PaymentBank
		{
		    get{ return _mcacl_paymentbank; }
			set{ _mcacl_paymentbank = value;}
		}
		
		private string _mcacl_paymentmethod;
		public string Mcacl_PaymentMethod
		{
		    get{ return _mcacl_paymentmethod; }
			set{ _mcacl_paymentmethod = value;}
		}
		
		private string _mcacl_remark;
		public string Mcacl_Remark
		{
		    get{ return _mcacl_remark; }
			set{ _mcacl_remark = value;}
		}
		
		private string _mcacl_type;
		public string Mcacl_Type
		{
		    get{ return _mcacl_type; }
			set{ _mcacl_type = value;}
		}
		
		private decimal _mcacl_useamount;
		public decimal Mcacl_UseAmount
		{
		    get{ return _mcacl_useamount; }
			set{ _mcacl_useamount = value;}
		}
		
	}
}
