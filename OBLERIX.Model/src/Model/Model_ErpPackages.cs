/*
 * Mutable record for one package. It holds a name, an ID string, a class code and class name, a
 * main class, a shop, archive and book texts, a unit price, a disable flag, a remark and
 * create/update times. Each property is a plain get/set over a private field, with no checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPackages
	{
        public Model_ErpPackages(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _pak_createdatetime;
		public System.DateTime Pak_CreateDatetime
		{
		    get{ return _pak_createdatetime; }
			set{ _pak_createdatetime = value;}
		}
		
		private string _pak_dividedshop;
		public string Pak_DividedShop
		{
		    get{ return _pak_dividedshop; }
			set{ _pak_dividedshop = value;}
		}
		
		private string _pak_intothearchive;
		public string Pak_IntoTheArchive
		{
		    get{ return _pak_intothearchive; }
			set{ _pak_intothearchive = value;}
		}
		
		private string _pak_intothebook;
		public string Pak_IntoTheBook
		{
		    get{ return _pak_intothebook; }
			set{ _pak_intothebook = value;}
		}
		
		/// <summary>
		/// Defaults to false, so a new instance is not disabled until a caller sets the flag.
		/// </summary>
		private bool _pak_isdisable;
		public bool Pak_IsDisable
		{
		    get{ return _pak_isdisable; }
			set{ _pak_isdisable = value;}
		}
		
		private string _pak_name;
		public string Pak_Name
		{
		    get{ return _pak_name; }
			set{ _pak_name = value;}
		}
		
		private string _pak_packagesclass;
		public string Pak_PackagesClass
		{
		    get{ return _pak_packagesclass; }
			set{ _pak_packagesclass = value;}
		}
		
		/// <summary>
		/// Stored separately from Pak_PackagesClass. Changing the code does not update the name, so
		/// the caller keeps the two matched.
		/// </summary>
		private string _pak_packagesclassname;
		public string Pak_PackagesClassName
		{
		    get{ return _pak_packagesclassname; }
			set{ _pak_packagesclassname = value;}
		}
		
		/// <summary>
		/// String ID, distinct from the int ID above. The class relates the two in no way.
		/// </summary>
		private string _pak_packagesid;
		public string Pak_PackagesID
		{
		    get{ return _pak_packagesid; }
			set{ _pak_packagesid = value;}
		}
		
		private string _pak_packagesmainclass;
		public string Pak_PackagesMainClass
		{
		    get{ return _pak_packagesmainclass; }
			set{ _pak_packagesmainclass = value;}
		}
		
		private string _pak_remark;
		public string Pak_Remark
		{
		    get{ return _pak_remark; }
			set{ _pak_remark = value;}
		}
		
		/// <summary>
		/// decimal keeps a price such as 99.90 exact. No discount or total is derived from it here.
		/// </summary>
		private decimal _pak_unitprice;
		public decimal Pak_UnitPrice
		{
		    get{ return _pak_unitprice; }
			set{ _pak_unitprice = value;}
		}
		
		private System.DateTime _pak_updatedatetime;
		public System.DateTime Pak_UpdateDatetime
		{
		    get{ return _pak_updatedatetime; }
			set{ _pak_updatedatetime = value;}
		}
		
	}
}
