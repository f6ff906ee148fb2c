/*
 * Describes one service line as a serializable record. It holds a payment number, service number
 * and content, an integer count, a decimal sale price, and creator details. Properties are
 * unchecked get/set pairs.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPaymentContentDetail
	{
        public Model_ErpMemberCardPaymentContentDetail(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// A plain int, so zero or negative counts are accepted. No line total is computed from it
		/// here.
		/// </summary>
		private int _mcpcd_count;
		public int Mcpcd_Count
		{
		    get{ return _mcpcd_count; }
			set{ _mcpcd_count = value;}
		}
		
		private System.DateTime _mcpcd_createdatetime;
		public System.DateTime Mcpcd_CreateDatetime
		{
		    get{ return _mcpcd_createdatetime; }
			set{ _mcpcd_createdatetime = value;}
		}
		
		private string _mcpcd_createname;
		public string Mcpcd_CreateName
		{
		    get{ return _mcpcd_createname; }
			set{ _mcpcd_createname = value;}
		}
		
		private string _mcpcd_paymentnumber;
		public string Mcpcd_PaymentNumber
		{
		    get{ return _mcpcd_paymentnumber; }
			set{ _mcpcd_paymentnumber = value;}
		}
		
		/// <summary>
		/// Unit-level decimal price. For example, a count of 3 and a price of 100 give 300 only if
		/// a caller multiplies them; this class stores no total.
		/// </summary>
		private decimal _mcpcd_saleprice;
		public decimal Mcpcd_SalePrice
		{
		    get{ return _mcpcd_saleprice; }
			set{ _mcpcd_saleprice = value;}
		}
		
		private string _mcpcd_servicecontent;
		public string Mcpcd_ServiceContent
		{
		    get{ return _mcpcd_servicecontent; }
			set{ _mcpcd_servicecontent = value;}
		}
		
		private string _mcpcd_servicenumber;
		public string Mcpcd_ServiceNumber
		{
		    get{ return _mcpcd_servicenumber; }
			set{ _mcpcd_servicenumber = value;}
		}
		
	}
}
