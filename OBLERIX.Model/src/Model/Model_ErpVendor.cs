/*
 * Serializable record of a vendor, holding an integer ID plus contact and descriptive details that
 * are all strings. Setters store values unchanged, so each string is null on a new instance. No
 * format is checked for the phone, fax or URL.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpVendor
	{
        public Model_ErpVendor(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _vd_category;
		public string Vd_Category
		{
		    get{ return _vd_category; }
			set{ _vd_category = value;}
		}
		
		private string _vd_name;
		public string Vd_Name
		{
		    get{ return _vd_name; }
			set{ _vd_name = value;}
		}
		
		private string _vd_number;
		public string Vd_Number
		{
		    get{ return _vd_number; }
			set{ _vd_number = value;}
		}
		
		private string _vd_address;
		public string Vd_Address
		{
		    get{ return _vd_address; }
			set{ _vd_address = value;}
		}
		
		private string _vd_contactperson;
		public string Vd_ContactPerson
		{
		    get{ return _vd_contactperson; }
			set{ _vd_contactperson = value;}
		}
		
		private string _vd_telephone;
		public string Vd_Telephone
		{
		    get{ return _vd_telephone; }
			set{ _vd_telephone = value;}
		}
		
		private string _vd_fax;
		public string Vd_Fax
		{
		    get{ return _vd_fax; }
			set{ _vd_fax = value;}
		}
		
		/// <summary>
		/// Kept as plain text and not parsed as a Uri, so a malformed address is stored without
		/// error.
		/// </summary>
		private string _vd_url;
		public string Vd_URL
		{
		    get{ return _vd_url; }
			set{ _vd_url = value;}
		}
		
		private string _vd_remark;
		public string Vd_Remark
		{
		    get{ return _vd_remark; }
			set{ _vd_remark = value;}
		}
		
	}
}
