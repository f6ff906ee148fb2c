/*
 * Serializable record of a scenery item: name, address, type, rating and remark strings, an
 * integer category, cost and sales prices, and create and update audit fields. Properties pass
 * values straight to private fields, with no checks and no derived values.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpTheScenery
	{
        public Model_ErpTheScenery(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Integer category that reads 0 on a new instance; nothing here checks it against any list
		/// of categories.
		/// </summary>
		private int _tcs_category;
		public int Tcs_Category
		{
		    get{ return _tcs_category; }
			set{ _tcs_category = value;}
		}
		
		private string _tsc_address;
		public string Tsc_Address
		{
		    get{ return _tsc_address; }
			set{ _tsc_address = value;}
		}
		
		/// <summary>
		/// Both prices are decimals that default to 0m. Nothing relates cost to sales price, so a
		/// sales price below cost is stored as given.
		/// </summary>
		private decimal _tsc_costprice;
		public decimal Tsc_CostPrice
		{
		    get{ return _tsc_costprice; }
			set{ _tsc_costprice = value;}
		}
		
		private System.DateTime _tsc_createdatetime;
		public System.DateTime Tsc_CreateDatetime
		{
		    get{ return _tsc_createdatetime; }
			set{ _tsc_createdatetime = value;}
		}
		
		private string _tsc_createname;
		public string Tsc_CreateName
		{
		    get{ return _tsc_createname; }
			set{ _tsc_createname = value;}
		}
		
		private string _tsc_name;
		public string Tsc_Name
		{
		    get{ return _tsc_name; }
			set{ _tsc_name = value;}
		}
		
		/// <summary>
		/// The rating is a string here, so it is neither range-checked nor comparable as a number
		/// without parsing.
		/// </summary>
		private string _tsc_rating;
		public string Tsc_Rating
		{
		    get{ return _tsc_rating; }
			set{ _tsc_rating = value;}
		}
		
		private string _tsc_remark;
		public string Tsc_Remark
		{
		    get{ return _tsc_remark; }
			set{ _tsc_remark = value;}
		}
		
		private decimal _tsc_salesprice;
		public decimal Tsc_SalesPrice
		{
		    get{ return _tsc_salesprice; }
			set{ _tsc_salesprice = value;}
		}
		
		private string _tsc_type;
		public string Tsc_Type
		{
		    get{ return _tsc_type; }
			set{ _tsc_type = value;}
		}
		
		private System.DateTime _tsc_updatedatetime;
		public System.DateTime Tsc_UpdateDatetime
		{
		    get{ return _tsc_updatedatetime; }
			set{ _tsc_updatedatetime = value;}
		}
		
		private string _tsc_updatename;
		public string Tsc_UpdateName
		{
		    get{ return _tsc_updatename; }
			set{ _tsc_updatename = value;}
		}
		
	}
}
