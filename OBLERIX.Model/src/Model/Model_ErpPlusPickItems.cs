/*
 * Carries a record with a decimal amount, a creation time, and text fields for order numbers,
 * goods, cost, shop, source type and category. Each property simply stores what it is given, with
 * no conversion or validation.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPlusPickItems
	{
        public Model_ErpPlusPickItems(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// The amount is decimal, while the goods cost below is text, so any arithmetic that
		/// combines them has to parse the cost string first.
		/// </summary>
		private decimal _plu_amount;
		public decimal Plu_Amount
		{
		    get{ return _plu_amount; }
			set{ _plu_amount = value;}
		}
		
		private System.DateTime _plu_createtime;
		public System.DateTime Plu_CreateTime
		{
		    get{ return _plu_createtime; }
			set{ _plu_createtime = value;}
		}
		
		private string _plu_dividedshop;
		public string Plu_DividedShop
		{
		    get{ return _plu_dividedshop; }
			set{ _plu_dividedshop = value;}
		}
		
		private string _plu_goods;
		public string Plu_Goods
		{
		    get{ return _plu_goods; }
			set{ _plu_goods = value;}
		}
		
		/// <summary>
		/// Stored as a string, so it may be null or non-numeric; nothing here checks it.
		/// </summary>
		private string _plu_goodscosts;
		public string Plu_GoodsCosts
		{
		    get{ return _plu_goodscosts; }
			set{ _plu_goodscosts = value;}
		}
		
		private string _plu_number;
		public string Plu_Number
		{
		    get{ return _plu_number; }
			set{ _plu_number = value;}
		}
		
		private string _plu_opensingle;
		public string Plu_OpenSingle
		{
		    get{ return _plu_opensingle; }
			set{ _plu_opensingle = value;}
		}
		
		/// <summary>
		/// This order number and the vice number below are independent, and setting one never
		/// changes the other.
		/// </summary>
		private string _plu_ordnumber;
		public string Plu_OrdNumber
		{
		    get{ return _plu_ordnumber; }
			set{ _plu_ordnumber = value;}
		}
		
		private string _plu_ordvicenumber;
		public string Plu_OrdViceNumber
		{
		    get{ return _plu_ordvicenumber; }
			set{ _plu_ordvicenumber = value;}
		}
		
		private string _plu_recordedperson;
		public string Plu_RecordedPerson
		{
		    get{ return _plu_recordedperson; }
			set{ _plu_recordedperson = value;}
		}
		
		private string _plu_sourcetype;
		public string Plu_SourceType
		{
		    get{ return _plu_sourcetype; }
			set{ _plu_sourcetype = value;}
		}
		
		private string _plu_twopinscategory;
		public string Plu_TwoPinsCategory
		{
		    get{ return _plu_twopinscategory; }
			set{ _plu_twopinscategory = value;}
		}
		
	}
}
