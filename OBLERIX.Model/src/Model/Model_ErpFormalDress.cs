/*
 * Holds one item's values in twenty-six get/set properties backed by private fields: six ints,
 * three decimals, two bools, three DateTime values and twelve strings. Every setter stores its
 * value unchanged, and no member reads another, so counts, prices and flags are never checked
 * against each other. Any availability figure or consistency rule has to be applied by whatever
 * fills or reads the object.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpFormalDress
	{
        public Model_ErpFormalDress(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Fd_Quantity, Fd_AreLeasedQuantity, Fd_HasSoldQuantity and Fd_TheLaundryQuantity are
		/// separate ints. A Quantity of 5 with 3 leased and 4 in laundry is accepted even though 3
		/// + 4 exceeds 5.
		/// </summary>
		private int _fd_areleasedquantity;
		public int Fd_AreLeasedQuantity
		{
		    get{ return _fd_areleasedquantity; }
			set{ _fd_areleasedquantity = value;}
		}
		
		private System.DateTime _fd_buydatetime;
		public System.DateTime Fd_BuyDatetime
		{
		    get{ return _fd_buydatetime; }
			set{ _fd_buydatetime = value;}
		}
		
		private decimal _fd_buyprice;
		public decimal Fd_BuyPrice
		{
		    get{ return _fd_buyprice; }
			set{ _fd_buyprice = value;}
		}
		
		private string _fd_category;
		public string Fd_Category
		{
		    get{ return _fd_category; }
			set{ _fd_category = value;}
		}
		
		private System.DateTime _fd_createdatetime;
		public System.DateTime Fd_CreateDatetime
		{
		    get{ return _fd_createdatetime; }
			set{ _fd_createdatetime = value;}
		}
		
		private string _fd_detail;
		public string Fd_Detail
		{
		    get{ return _fd_detail; }
			set{ _fd_detail = value;}
		}
		
		private int _fd_hassoldquantity;
		public int Fd_HasSoldQuantity
		{
		    get{ return _fd_hassoldquantity; }
			set{ _fd_hassoldquantity = value;}
		}
		
		private string _fd_introduction;
		public string Fd_Introduction
		{
		    get{ return _fd_introduction; }
			set{ _fd_introduction = value;}
		}
		
		/// <summary>
		/// Both bools default to false, so a freshly constructed instance has Fd_IsEnabled and
		/// Fd_IsShows off until a caller sets them.
		/// </summary>
		private bool _fd_isenabled;
		public bool Fd_IsEnabled
		{
		    get{ return _fd_isenabled; }
			set{ _fd_isenabled = value;}
		}
		
		private bool _fd_isshows;
		public bool Fd_IsShows
		{
		    get{ return _fd_isshows; }
			set{ _fd_isshows = value;}
		}
		
		private string _fd_mainphoto;
		public string Fd_MainPhoto
		{
		    get{ return _fd_mainphoto; }
			set{ _fd_mainphoto = value;}
		}
		
		private string _fd_name;
		public string Fd_Name
		{
		    get{ return _fd_name; }
			set{ _fd_name = value;}
		}
		
		private string _fd_number;
		public string Fd_Number
		{
		    get{ return _fd_number; }
			set{ _fd_number = value;}
		}
		
		private string _fd_photoalbum;
		public string Fd_PhotoAlbum
		{
		    get{ return _fd_photoalbum; }
			set{ _fd_photoalbum = value;}
		}
		
		private string _fd_placedarea;
		public string Fd_PlacedArea
		{
		    get{ return _fd_placedarea; }
			set{ _fd_placedarea = value;}
		}
		
		private int _fd_quantity;
		public int Fd_Quantity
		{
		    get{ return _fd_quantity; }
			set{ _fd_quantity = value;}
		}
		
		private string _fd_remark;
		public string Fd_Remark
		{
		    get{ return _fd_remark; }
			set{ _fd_remark = value;}
		}
		
		private decimal _fd_rentalprice;
		public decimal Fd_RentalPrice
		{
		    get{ return _fd_rentalprice; }
			set{ _fd_rentalprice = value;}
		}
		
		private decimal _fd_saleprice;
		public decimal Fd_SalePrice
		{
		    get{ return _fd_saleprice; }
			set{ _fd_saleprice = value;}
		}
		
		/// <summary>
		/// Fd_StarRating has no range check, so 0, negative or large values are all stored.
		/// </summary>
		private int _fd_starrating;
		public int Fd_StarRating
		{
		    get{ return _fd_starrating; }
			set{ _fd_starrating = value;}
		}
		
		/// <summary>
		/// Fd_Status and Fd_Type are free-text strings, and this class holds no list of allowed
		/// values.
		/// </summary>
		private string _fd_status;
		public string Fd_Status
		{
		    get{ return _fd_status; }
			set{ _fd_status = value;}
		}
		
		private int _fd_thelaundryquantity;
		public int Fd_TheLaundryQuantity
		{
		    get{ return _fd_thelaundryquantity; }
			set{ _fd_thelaundryquantity = value;}
		}
		
		/// <summary>
		/// Fd_Thumbnail, Fd_MainPhoto and Fd_PhotoAlbum are independent strings; setting one does
		/// not fill or change the others.
		/// </summary>
		private string _fd_thumbnail;
		public string Fd_Thumbnail
		{
		    get{ return _fd_thumbnail; }
			set{ _fd_thumbnail = value;}
		}
		
		private string _fd_type;
		public string Fd_Type
		{
		    get{ return _fd_type; }
			set{ _fd_type = value;}
		}
		
		private System.DateTime _fd_updatedatetime;
		public System.DateTime Fd_UpdateDatetime
		{
		    get{ return _fd_updatedatetime; }
			set{ _fd_updatedatetime = value;}
		}
		
	}
}
