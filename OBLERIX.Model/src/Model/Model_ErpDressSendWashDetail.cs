/*
 * Keeps one line's values in fifteen get/set properties: two ints, two decimals, three DateTime
 * values and eight strings, each mapped one-to-one onto a private field. No member reads another,
 * so nothing is computed from the quantity or prices.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressSendWashDetail
	{
        public Model_ErpDressSendWashDetail(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _dswd_backname;
		public string Dswd_BackName
		{
		    get{ return _dswd_backname; }
			set{ _dswd_backname = value;}
		}
		
		private string _dswd_backremark;
		public string Dswd_BackRemark
		{
		    get{ return _dswd_backremark; }
			set{ _dswd_backremark = value;}
		}
		
		private string _dswd_backstatus;
		public string Dswd_BackStatus
		{
		    get{ return _dswd_backstatus; }
			set{ _dswd_backstatus = value;}
		}
		
		/// <summary>
		/// Dswd_BackTime defaults to DateTime.MinValue until assigned, so an unassigned back time
		/// cannot be told apart from an explicit MinValue.
		/// </summary>
		private System.DateTime _dswd_backtime;
		public System.DateTime Dswd_BackTime
		{
		    get{ return _dswd_backtime; }
			set{ _dswd_backtime = value;}
		}
		
		private decimal _dswd_costprice;
		public decimal Dswd_CostPrice
		{
		    get{ return _dswd_costprice; }
			set{ _dswd_costprice = value;}
		}
		
		private System.DateTime _dswd_createdatetime;
		/// <summary>
		/// The name is spelled Dswd_CreateDatetime, with a lower-case t, as is Dswd_UpdateDatetime.
		/// Code that binds by property name, such as reflection or column mapping, must use this
		/// exact spelling.
		/// </summary>
		public System.DateTime Dswd_CreateDatetime
		{
		    get{ return _dswd_createdatetime; }
			set{ _dswd_createdatetime = value;}
		}
		
		private string _dswd_createname;
		public string Dswd_CreateName
		{
		    get{ return _dswd_createname; }
			set{ _dswd_createname = value;}
		}
		
		private string _dswd_dressname;
		public string Dswd_DressName
		{
		    get{ return _dswd_dressname; }
			set{ _dswd_dressname = value;}
		}
		
		private string _dswd_dressnumber;
		public string Dswd_DressNumber
		{
		    get{ return _dswd_dressnumber; }
			set{ _dswd_dressnumber = value;}
		}
		
		private string _dswd_number;
		public string Dswd_Number
		{
		    get{ return _dswd_number; }
			set{ _dswd_number = value;}
		}
		
		private decimal _dswd_saleprice;
		public decimal Dswd_SalePrice
		{
		    get{ return _dswd_saleprice; }
			set{ _dswd_saleprice = value;}
		}
		
		/// <summary>
		/// This is an int with no bounds, so zero and negative counts are accepted as assigned.
		/// </summary>
		private int _dswd_sendwashquantity;
		public int Dswd_SendWashQuantity
		{
		    get{ return _dswd_sendwashquantity; }
			set{ _dswd_sendwashquantity = value;}
		}
		
		private System.DateTime _dswd_updatedatetime;
		public System.DateTime Dswd_UpdateDatetime
		{
		    get{ return _dswd_updatedatetime; }
			set{ _dswd_updatedatetime = value;}
		}
		
		private string _dswd_updatename;
		public string Dswd_UpdateName
		{
		    get{ return _dswd_updatename; }
			set{ _dswd_updatename = value;}
		}
		
	}
}
