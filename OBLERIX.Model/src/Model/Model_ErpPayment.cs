/*
 * Mutable record for one payment against an order. It holds an amount, a discount amount and a
 * payment discount, payment method, payee, category and second category, receivable project, shop,
 * and order and customer numbers. It also has a financial audit state and person, plus a creation
 * stamp. Each property is a plain get/set over a private field; the class computes no net amount
 * and checks no field.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPayment
	{
        public Model_ErpPayment(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// This amount, Pay_DiscountAmount and Pay_PaymentDiscount are three separate decimals. A
		/// net figure such as 1000.00 minus 100.00 = 900.00 is not derived here and must be worked
		/// out by callers.
		/// </summary>
		private decimal _pay_amountof;
		public decimal Pay_AmountOf
		{
		    get{ return _pay_amountof; }
			set{ _pay_amountof = value;}
		}
		
		private string _pay_category;
		public string Pay_Category
		{
		    get{ return _pay_category; }
			set{ _pay_category = value;}
		}
		
		/// <summary>
		/// The record holds no update stamp, only this creation time, which reads DateTime.MinValue
		/// if never set.
		/// </summary>
		private System.DateTime _pay_createdatetime;
		public System.DateTime Pay_CreateDatetime
		{
		    get{ return _pay_createdatetime; }
			set{ _pay_createdatetime = value;}
		}
		
		private string _pay_createname;
		public string Pay_CreateName
		{
		    get{ return _pay_createname; }
			set{ _pay_createname = value;}
		}
		
		private string _pay_customnumber;
		public string Pay_CustomNumber
		{
		    get{ return _pay_customnumber; }
			set{ _pay_customnumber = value;}
		}
		
		private decimal _pay_discountamount;
		public decimal Pay_DiscountAmount
		{
		    get{ return _pay_discountamount; }
			set{ _pay_discountamount = value;}
		}
		
		private string _pay_dividedshop;
		public string Pay_DividedShop
		{
		    get{ return _pay_dividedshop; }
			set{ _pay_dividedshop = value;}
		}
		
		/// <summary>
		/// Audit state and audit person are separate strings. Setting one leaves the other
		/// unchanged.
		/// </summary>
		private string _pay_financialaudit;
		public string Pay_FinancialAudit
		{
		    get{ return _pay_financialaudit; }
			set{ _pay_financialaudit = value;}
		}
		
		private string _pay_financialauditdpeople;
		public string Pay_FinancialAuditdPeople
		{
		    get{ return _pay_financialauditdpeople; }
			set{ _pay_financialauditdpeople = value;}
		}
		
		private string _pay_mcnumber;
		public string Pay_McNumber
		{
		    get{ return _pay_mcnumber; }
			set{ _pay_mcnumber = value;}
		}
		
		private string _pay_opensingle;
		public string Pay_OpenSingle
		{
		    get{ return _pay_opensingle; }
			set{ _pay_opensingle = value;}
		}
		
		private string _pay_orderslocation;
		public string Pay_OrdersLocation
		{
		    get{ return _pay_orderslocation; }
			set{ _pay_orderslocation = value;}
		}
		
		private string _pay_ordnumber;
		public string Pay_OrdNumber
		{
		    get{ return _pay_ordnumber; }
			set{ _pay_ordnumber = value;}
		}
		
		private decimal _pay_paymentdiscount;
		public decimal Pay_PaymentDiscount
		{
		    get{ return _pay_paymentdiscount; }
			set{ _pay_paymentdiscount = value;}
		}
		
		private string _pay_paymentmethod;
		public string Pay_PaymentMethod
		{
		    get{ return _pay_paymentmethod; }
			set{ _pay_paymentmethod = value;}
		}
		
		private string _pay_pluspicknumber;
		public string Pay_PlusPickNumber
		{
		    get{ return _pay_pluspicknumber; }
			set{ _pay_pluspicknumber = value;}
		}
		
		private string _pay_receivableproject;
		public string Pay_ReceivableProject
		{
		    get{ return _pay_receivableproject; }
			set{ _pay_receivableproject = value;}
		}
		
		private string _pay_remark;
		public string Pay_Remark
		{
		    get{ return _pay_remark; }
			set{ _pay_remark = value;}
		}
		
		private string _pay_serialnumber;
		/// <summary>
		/// Exposed as pay_SerialNumber with a lowercase p. Code that binds by property name must
		/// use that exact casing.
		/// </summary>
		public string pay_SerialNumber
		{
		    get{ return _pay_serialnumber; }
			set{ _pay_serialnumber = value;}
		}
		
		private string _pay_shootingname;
		public string Pay_ShootingName
		{
		    get{ return _pay_shootingname; }
			set{ _pay_shootingname = value;}
		}
		
		private string _pay_thepayee;
		public string Pay_ThePayee
		{
		    get{ return _pay_thepayee; }
			set{ _pay_thepayee = value;}
		}
		
		private string _pay_twopinscategory;
		public string Pay_TwoPinsCategory
		{
		    get{ return _pay_twopinscategory; }
			set{ _pay_twopinscategory = value;}
		}
		
		/// <summary>
		/// int code with no allowed values defined in this class. Any value is stored.
		/// </summary>
		private int _pay_type;
		public int Pay_Type
		{
		    get{ return _pay_type; }
			set{ _pay_type = value;}
		}
		
		/// <summary>
		/// Held as a string beside Pay_OrdNumber, and the two are not related here.
		/// </summary>
		private string _pay_vicenumber;
		public string Pay_ViceNumber
		{
		    get{ return _pay_vicenumber; }
			set{ _pay_vicenumber = value;}
		}
		
	}
}
