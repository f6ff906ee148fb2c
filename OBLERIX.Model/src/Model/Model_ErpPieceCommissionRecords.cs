/*
 * Carries one record with order details, a quantity, an integer type code, two dates and several
 * text fields. No property checks or converts its value; each reads and writes its own private
 * field.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPieceCommissionRecords
	{
        public Model_ErpPieceCommissionRecords(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _pcr_completioncontents;
		public string Pcr_CompletionContents
		{
		    get{ return _pcr_completioncontents; }
			set{ _pcr_completioncontents = value;}
		}
		
		/// <summary>
		/// Creation time and the date below are separate values, and an unset one reads as
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _pcr_createtime;
		public System.DateTime Pcr_CreateTime
		{
		    get{ return _pcr_createtime; }
			set{ _pcr_createtime = value;}
		}
		
		private System.DateTime _pcr_date;
		public System.DateTime Pcr_Date
		{
		    get{ return _pcr_date; }
			set{ _pcr_date = value;}
		}
		
		private string _pcr_digitaldivision;
		public string Pcr_DigitalDivision
		{
		    get{ return _pcr_digitaldivision; }
			set{ _pcr_digitaldivision = value;}
		}
		
		private string _pcr_dividedshop;
		public string Pcr_DividedShop
		{
		    get{ return _pcr_dividedshop; }
			set{ _pcr_dividedshop = value;}
		}
		
		private string _pcr_entrypeople;
		public string Pcr_EntryPeople
		{
		    get{ return _pcr_entrypeople; }
			set{ _pcr_entrypeople = value;}
		}
		
		private string _pcr_markkey;
		public string Pcr_MarkKey
		{
		    get{ return _pcr_markkey; }
			set{ _pcr_markkey = value;}
		}
		
		private string _pcr_ordernumber;
		public string Pcr_OrderNumber
		{
		    get{ return _pcr_ordernumber; }
			set{ _pcr_ordernumber = value;}
		}
		
		private string _pcr_ordersource;
		public string Pcr_OrderSource
		{
		    get{ return _pcr_ordersource; }
			set{ _pcr_ordersource = value;}
		}
		
		/// <summary>
		/// Quantity is decimal, so a fractional amount such as 1.5 is kept exactly.
		/// </summary>
		private decimal _pcr_quantity;
		public decimal Pcr_Quantity
		{
		    get{ return _pcr_quantity; }
			set{ _pcr_quantity = value;}
		}
		
		/// <summary>
		/// An int that defaults to 0, and this class gives no meaning to any of its values.
		/// </summary>
		private int _pcr_type;
		public int Pcr_Type
		{
		    get{ return _pcr_type; }
			set{ _pcr_type = value;}
		}
		
	}
}
