/*
 * Mutable record for one product entry within a package. It carries package code, name and number,
 * product group, product name and number, and stage name and number. It also holds three int
 * quantities and an int give type. Each is a plain get/set over a private field.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPackagesGiftMerchandise
	{
        public Model_ErpPackagesGiftMerchandise(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// int code with no allowed values defined here, so any value is stored.
		/// </summary>
		private int _pgm_givetype;
		public int Pgm_GiveType
		{
		    get{ return _pgm_givetype; }
			set{ _pgm_givetype = value;}
		}
		
		/// <summary>
		/// The three quantities are independent ints with no relation enforced. Each may be set to
		/// any value, negative included.
		/// </summary>
		private int _pgm_intobottomquantity;
		public int Pgm_IntoBottomQuantity
		{
		    get{ return _pgm_intobottomquantity; }
			set{ _pgm_intobottomquantity = value;}
		}
		
		private int _pgm_intoregisterquantity;
		public int Pgm_IntoRegisterQuantity
		{
		    get{ return _pgm_intoregisterquantity; }
			set{ _pgm_intoregisterquantity = value;}
		}
		
		private string _pgm_packagescode;
		public string Pgm_PackagesCode
		{
		    get{ return _pgm_packagescode; }
			set{ _pgm_packagescode = value;}
		}
		
		private string _pgm_packagesname;
		public string Pgm_PackagesName
		{
		    get{ return _pgm_packagesname; }
			set{ _pgm_packagesname = value;}
		}
		
		/// <summary>
		/// Kept apart from Pgm_PackagesCode. The class sets neither from the other.
		/// </summary>
		private string _pgm_packagesnumber;
		public string Pgm_PackagesNumber
		{
		    get{ return _pgm_packagesnumber; }
			set{ _pgm_packagesnumber = value;}
		}
		
		private string _pgm_productgroupname;
		public string Pgm_ProductGroupName
		{
		    get{ return _pgm_productgroupname; }
			set{ _pgm_productgroupname = value;}
		}
		
		private string _pgm_productname;
		public string Pgm_ProductName
		{
		    get{ return _pgm_productname; }
			set{ _pgm_productname = value;}
		}
		
		private string _pgm_productnumber;
		public string Pgm_ProductNumber
		{
		    get{ return _pgm_productnumber; }
			set{ _pgm_productnumber = value;}
		}
		
		private int _pgm_quantity;
		public int Pgm_Quantity
		{
		    get{ return _pgm_quantity; }
			set{ _pgm_quantity = value;}
		}
		
		private string _pgm_stagename;
		public string Pgm_StageName
		{
		    get{ return _pgm_stagename; }
			set{ _pgm_stagename = value;}
		}
		
		private string _pgm_stagenumber;
		public string Pgm_StageNumber
		{
		    get{ return _pgm_stagenumber; }
			set{ _pgm_stagenumber = value;}
		}
		
	}
}
