/*
 * Carries a record with a product number and category, an integer quantity, a time, a name, a shop
 * and a remark. Values are stored as assigned, and nothing links this record to the product
 * record.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpProductOutStorage
	{
        public Model_ErpProductOutStorage(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _pos_dividedshop;
		public string Pos_DividedShop
		{
		    get{ return _pos_dividedshop; }
			set{ _pos_dividedshop = value;}
		}
		
		private string _pos_outname;
		public string Pos_OutName
		{
		    get{ return _pos_outname; }
			set{ _pos_outname = value;}
		}
		
		/// <summary>
		/// An int with no sign or range check, so zero or negative values are kept as given.
		/// </summary>
		private int _pos_outquantity;
		public int Pos_OutQuantity
		{
		    get{ return _pos_outquantity; }
			set{ _pos_outquantity = value;}
		}
		
		private System.DateTime _pos_outtime;
		public System.DateTime Pos_OutTime
		{
		    get{ return _pos_outtime; }
			set{ _pos_outtime = value;}
		}
		
		private string _pos_productcategory;
		public string Pos_ProductCategory
		{
		    get{ return _pos_productcategory; }
			set{ _pos_productcategory = value;}
		}
		
		private string _pos_productnumber;
		public string Pos_ProductNumber
		{
		    get{ return _pos_productnumber; }
			set{ _pos_productnumber = value;}
		}
		
		private string _pos_remark;
		public string Pos_Remark
		{
		    get{ return _pos_remark; }
			set{ _pos_remark = value;}
		}
		
	}
}
