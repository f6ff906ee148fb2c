/*
 * Holds one order as a serializable record. It carries a number and an order number, the order
 * type and person, the package class and price, a decimal order amount and discount, and creator
 * details. Every property is a direct get/set over its own private field, so no amount is
 * recalculated when another changes.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPaymentOrder
	{
        public Model_ErpMemberCardPaymentOrder(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _mcpo_createdatetime;
		public System.DateTime Mcpo_CreateDatetime
		{
		    get{ return _mcpo_createdatetime; }
			set{ _mcpo_createdatetime = value;}
		}
		
		private string _mcpo_createname;
		public string Mcpo_CreateName
		{
		    get{ return _mcpo_createname; }
			set{ _mcpo_createname = value;}
		}
		
		private string _mcpo_number;
		public string Mcpo_Number
		{
		    get{ return _mcpo_number; }
			set{ _mcpo_number = value;}
		}
		
		/// <summary>
		/// Independent of Mcpo_PackagePrice and Mcpo_OrderDiscount; the class does not recompute it
		/// when either is set.
		/// </summary>
		private decimal _mcpo_orderamount;
		public decimal Mcpo_OrderAmount
		{
		    get{ return _mcpo_orderamount; }
			set{ _mcpo_orderamount = value;}
		}
		
		/// <summary>
		/// Decimal with no range check. Whether it holds a rate or an amount is decided by the code
		/// that fills it.
		/// </summary>
		private decimal _mcpo_orderdiscount;
		public decimal Mcpo_OrderDiscount
		{
		    get{ return _mcpo_orderdiscount; }
			set{ _mcpo_orderdiscount = value;}
		}
		
		private string _mcpo_ordernumber;
		public string Mcpo_OrderNumber
		{
		    get{ return _mcpo_ordernumber; }
			set{ _mcpo_ordernumber = value;}
		}
		
		private string _mcpo_orderperson;
		public string Mcpo_OrderPerson
		{
		    get{ return _mcpo_orderperson; }
			set{ _mcpo_orderperson = value;}
		}
		
		private string _mcpo_ordertype;
		public string Mcpo_OrderType
		{
		    get{ return _mcpo_ordertype; }
			set{ _mcpo_ordertype = value;}
		}
		
		private string _mcpo_packageclass;
		public string Mcpo_PackageClass
		{
		    get{ return _mcpo_packageclass; }
			set{ _mcpo_packageclass = value;}
		}
		
		private decimal _mcpo_packageprice;
		public decimal Mcpo_PackagePrice
		{
		    get{ return _mcpo_packageprice; }
			set{ _mcpo_packageprice = value;}
		}
		
	}
}
