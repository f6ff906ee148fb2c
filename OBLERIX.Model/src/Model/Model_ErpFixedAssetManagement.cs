/*
 * Stores one item's values in eleven get/set properties backed by private fields: an int ID, an
 * int quantity, a decimal price, three DateTime values and five strings. It has no creator or
 * updater name properties, only timestamps.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpFixedAssetManagement
	{
        public Model_ErpFixedAssetManagement(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _fam_buydatetime;
		public System.DateTime Fam_BuyDatetime
		{
		    get{ return _fam_buydatetime; }
			set{ _fam_buydatetime = value;}
		}
		
		private System.DateTime _fam_createdatetime;
		public System.DateTime Fam_CreateDatetime
		{
		    get{ return _fam_createdatetime; }
			set{ _fam_createdatetime = value;}
		}
		
		private string _fam_custodian;
		public string Fam_Custodian
		{
		    get{ return _fam_custodian; }
			set{ _fam_custodian = value;}
		}
		
		private string _fam_name;
		public string Fam_Name
		{
		    get{ return _fam_name; }
			set{ _fam_name = value;}
		}
		
		/// <summary>
		/// Fam_PhotoAlbum is a single string; however several photos are encoded in it, this class
		/// does not split or check it.
		/// </summary>
		private string _fam_photoalbum;
		public string Fam_PhotoAlbum
		{
		    get{ return _fam_photoalbum; }
			set{ _fam_photoalbum = value;}
		}
		
		/// <summary>
		/// Fam_PurchasePrice and Fam_Quantity are independent. With a price of 300 and a quantity
		/// of 4, no total of 1200 is stored or computed here.
		/// </summary>
		private decimal _fam_purchaseprice;
		public decimal Fam_PurchasePrice
		{
		    get{ return _fam_purchaseprice; }
			set{ _fam_purchaseprice = value;}
		}
		
		private int _fam_quantity;
		public int Fam_Quantity
		{
		    get{ return _fam_quantity; }
			set{ _fam_quantity = value;}
		}
		
		private string _fam_remark;
		public string Fam_Remark
		{
		    get{ return _fam_remark; }
			set{ _fam_remark = value;}
		}
		
		private string _fam_specification;
		public string Fam_Specification
		{
		    get{ return _fam_specification; }
			set{ _fam_specification = value;}
		}
		
		private System.DateTime _fam_updatedatetime;
		public System.DateTime Fam_UpdateDatetime
		{
		    get{ return _fam_updatedatetime; }
			set{ _fam_updatedatetime = value;}
		}
		
	}
}
