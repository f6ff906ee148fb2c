/*
 * Captures one payment as a serializable record. It holds package class and price, a discount rate
 * and discount amount, the payment amount, method, bank, type, number and remark, the order
 * person, shop, creator details, and a financial audit state with its name and remark. Each
 * property is a plain get/set over a private field with no cross-field arithmetic. The payment
 * amount is therefore not derived from the package price or discount, and the caller must store
 * matching values.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPayment
	{
        public Model_ErpMemberCardPayment(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _mcpt_createdatetime;
		public System.DateTime Mcpt_CreateDatetime
		{
		    get{ return _mcpt_createdatetime; }
			set{ _mcpt_createdatetime = value;}
		}
		
		private string _mcpt_createname;
		public string Mcpt_CreateName
		{
		    get{ return _mcpt_createname; }
			set{ _mcpt_createname = value;}
		}
		
		/// <summary>
		/// Held separately from Mcpt_DiscountAmount below. Setting one does not update the other,
		/// and neither is checked against Mcpt_PackagePrice.
		/// </summary>
		private decimal _mcpt_discount;
		public decimal Mcpt_Discount
		{
		    get{ return _mcpt_discount; }
			set{ _mcpt_discount = value;}
		}
		
		private decimal _mcpt_discountamount;
		public decimal Mcpt_DiscountAmount
		{
		    get{ return _mcpt_discountamount; }
			set{ _mcpt_discountamount = value;}
		}
		
		private string _mcpt_dividedshop;
		public string Mcpt_DividedShop
		{
		    get{ return _mcpt_dividedshop; }
			set{ _mcpt_dividedshop = value;}
		}
		
		/// <summary>
		/// A free string, with no enum or state order enforced. The audit name and remark that
		/// follow are set on their own.
		/// </summary>
		private string _mcpt_financialaudit;
		public string Mcpt_FinancialAudit
		{
		    get{ return _mcpt_financialaudit; }
			set{ _mcpt_financialaudit = value;}
		}
		
		private string _mcpt_financialauditname;
		public string Mcpt_FinancialAuditName
		{
		    get{ return _mcpt_financialauditname; }
			set{ _mcpt_financialauditname = value;}
		}
		
		private string _mcpt_financialauditremark;
		public string Mcpt_FinancialAuditRemark
		{
		    get{ return _mcpt_financialauditremark; }
			set{ _mcpt_financialauditremark = value;}
		}
		
		private string _mcpt_number;
		public string Mcpt_Number
		{
		    get{ return _mcpt_number; }
			set{ _mcpt_number = value;}
		}
		
		private string _mcpt_orderperson;
		public string Mcpt_OrderPerson
		{
		    get{ return _mcpt_orderperson; }
			set{ _mcpt_orderperson = value;}
		}
		
		private string _mcpt_packageclass;
		public string Mcpt_PackageClass
		{
		    get{ return _mcpt_packageclass; }
			set{ _mcpt_packageclass = value;}
		}
		
		private decimal _mcpt_packageprice;
		public decimal Mcpt_PackagePrice
		{
		    get{ return _mcpt_packageprice; }
			set{ _mcpt_packageprice = value;}
		}
		
		/// <summary>
		/// A decimal accepting any value, including zero or negative amounts.
		/// </summary>
		private decimal _mcpt_paymentamount;
		public decimal Mcpt_PaymentAmount
		{
		    get{ return _mcpt_paymentamount; }
			set{ _mcpt_paymentamount = value;}
		}
		
		private string _mcpt_paymentbank;
		public string Mcpt_PaymentBank
		{
		    get{ return _mcpt_paymentbank; }
			set{ _mcpt_paymentbank = value;}
		}
		
		private string _mcpt_paymentmethod;
		public string Mcpt_PaymentMethod
		{
		    get{ return _mcpt_paymentmethod; }
			set{ _mcpt_paymentmethod = value;}
		}
		
		/// <summary>
		/// A field of the same name is carried by Model_ErpMemberCardPaymentContentDetail as
		/// Mcpcd_PaymentNumber. Neither class enforces any link between them.
		/// </summary>
		private string _mcpt_paymentnumber;
		public string Mcpt_PaymentNumber
		{
		    get{ return _mcpt_paymentnumber; }
			set{ _mcpt_paymentnumber = value;}
		}
		
		private string _mcpt_paymentremark;
		public string Mcpt_PaymentRemark
		{
		    get{ return _mcpt_paymentremark; }
			set{ _mcpt_paymentremark = value;}
		}
		
		private string _mcpt_paymenttype;
		public string Mcpt_PaymentType
		{
		    get{ return _mcpt_paymenttype; }
			set{ _mcpt_paymenttype = value;}
		}
		
	}
}
