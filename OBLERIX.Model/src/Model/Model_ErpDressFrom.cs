/*
 * Holds one dress item. It has identifying numbers, name, brand, type, size, detail, introduction
 * and remark, photo names and a picture path, placed region, quantity, buy date, cost, rent and
 * sale prices, an enabled value, shop, and create/update names. Properties pass values straight
 * through with no validation, so unset strings are null, numbers 0 and dates DateTime.MinValue.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressFrom
	{
        public Model_ErpDressFrom(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Prices are decimal, so amounts such as 0.10 stay exact rather than binary-rounded. Unset
		/// reads 0, and negative values are not rejected; the same holds for the rent and sale
		/// prices.
		/// </summary>
		private decimal _dsfm_costprice;
		public decimal Dsfm_CostPrice
		{
		    get{ return _dsfm_costprice; }
			set{ _dsfm_costprice = value;}
		}
		
		private System.DateTime _dsfm_createdatetime;
		public System.DateTime Dsfm_CreateDateTime
		{
		    get{ return _dsfm_createdatetime; }
			set{ _dsfm_createdatetime = value;}
		}
		
		private string _dsfm_createname;
		public string Dsfm_CreateName
		{
		    get{ return _dsfm_createname; }
			set{ _dsfm_createname = value;}
		}
		
		private string _dsfm_dividedshop;
		public string Dsfm_DividedShop
		{
		    get{ return _dsfm_dividedshop; }
			set{ _dsfm_dividedshop = value;}
		}
		
		private string _dsfm_dressbrand;
		public string Dsfm_DressBrand
		{
		    get{ return _dsfm_dressbrand; }
			set{ _dsfm_dressbrand = value;}
		}
		
		private System.DateTime _dsfm_dressbuydate;
		public System.DateTime Dsfm_DressBuyDate
		{
		    get{ return _dsfm_dressbuydate; }
			set{ _dsfm_dressbuydate = value;}
		}
		
		private string _dsfm_dresscustomnumber;
		public string Dsfm_DressCustomNumber
		{
		    get{ return _dsfm_dresscustomnumber; }
			set{ _dsfm_dresscustomnumber = value;}
		}
		
		private string _dsfm_dressdetail;
		public string Dsfm_DressDetail
		{
		    get{ return _dsfm_dressdetail; }
			set{ _dsfm_dressdetail = value;}
		}
		
		private string _dsfm_dressintroduce;
		public string Dsfm_DressIntroduce
		{
		    get{ return _dsfm_dressintroduce; }
			set{ _dsfm_dressintroduce = value;}
		}
		
		private string _dsfm_dressname;
		public string Dsfm_DressName
		{
		    get{ return _dsfm_dressname; }
			set{ _dsfm_dressname = value;}
		}
		
		private string _dsfm_dressnumber;
		public string Dsfm_DressNumber
		{
		    get{ return _dsfm_dressnumber; }
			set{ _dsfm_dressnumber = value;}
		}
		
		/// <summary>
		/// Photo names sit in one string, separate from Dsfm_PicturePath; how the names combine
		/// with the path is left to callers.
		/// </summary>
		private string _dsfm_dressphotonames;
		public string Dsfm_DressPhotoNames
		{
		    get{ return _dsfm_dressphotonames; }
			set{ _dsfm_dressphotonames = value;}
		}
		
		/// <summary>
		/// An int with no lower bound, so a quantity below zero can be stored unless callers check
		/// first.
		/// </summary>
		private int _dsfm_dressquantity;
		public int Dsfm_DressQuantity
		{
		    get{ return _dsfm_dressquantity; }
			set{ _dsfm_dressquantity = value;}
		}
		
		private string _dsfm_dressremark;
		public string Dsfm_DressRemark
		{
		    get{ return _dsfm_dressremark; }
			set{ _dsfm_dressremark = value;}
		}
		
		private string _dsfm_dresssize;
		public string Dsfm_DressSize
		{
		    get{ return _dsfm_dresssize; }
			set{ _dsfm_dresssize = value;}
		}
		
		private string _dsfm_dresstype;
		public string Dsfm_DressType
		{
		    get{ return _dsfm_dresstype; }
			set{ _dsfm_dresstype = value;}
		}
		
		/// <summary>
		/// A string rather than a bool, so which values mean enabled is whatever the reading code
		/// compares against.
		/// </summary>
		private string _dsfm_isenabled;
		public string Dsfm_IsEnabled
		{
		    get{ return _dsfm_isenabled; }
			set{ _dsfm_isenabled = value;}
		}
		
		private string _dsfm_picturepath;
		public string Dsfm_PicturePath
		{
		    get{ return _dsfm_picturepath; }
			set{ _dsfm_picturepath = value;}
		}
		
		private string _dsfm_placedregion;
		public string Dsfm_PlacedRegion
		{
		    get{ return _dsfm_placedregion; }
			set{ _dsfm_placedregion = value;}
		}
		
		private decimal _dsfm_rentprice;
		public decimal Dsfm_RentPrice
		{
		    get{ return _dsfm_rentprice; }
			set{ _dsfm_rentprice = value;}
		}
		
		private decimal _dsfm_saleprice;
		public decimal Dsfm_SalePrice
		{
		    get{ return _dsfm_saleprice; }
			set{ _dsfm_saleprice = value;}
		}
		
		/// <summary>
		/// There is an update name but no update time field, unlike the create name and time pair
		/// above.
		/// </summary>
		private string _dsfm_updatename;
		public string Dsfm_UpdateName
		{
		    get{ return _dsfm_updatename; }
			set{ _dsfm_updatename = value;}
		}
		
	}
}
