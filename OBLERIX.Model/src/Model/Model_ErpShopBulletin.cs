/*
 * Carries a bulletin with title, content, announcement and accessory text, an issuer ID, a release
 * time, a shop and a second text identifier. The properties simply wrap their fields. Several use
 * a lowercase second part, such as Bulletin_content, which callers have to match exactly.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpShopBulletin
	{
        public Model_ErpShopBulletin(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _bulletin_accessory;
		public string Bulletin_Accessory
		{
		    get{ return _bulletin_accessory; }
			set{ _bulletin_accessory = value;}
		}
		
		private string _bulletin_announcement;
		public string Bulletin_announcement
		{
		    get{ return _bulletin_announcement; }
			set{ _bulletin_announcement = value;}
		}
		
		private string _bulletin_content;
		public string Bulletin_content
		{
		    get{ return _bulletin_content; }
			set{ _bulletin_content = value;}
		}
		
		private string _bulletin_dividedshop;
		public string Bulletin_DividedShop
		{
		    get{ return _bulletin_dividedshop; }
			set{ _bulletin_dividedshop = value;}
		}
		
		private string _bulletin_issuerid;
		public string Bulletin_issuerID
		{
		    get{ return _bulletin_issuerid; }
			set{ _bulletin_issuerid = value;}
		}
		
		/// <summary>
		/// Defaults to DateTime.MinValue until it is assigned.
		/// </summary>
		private System.DateTime _bulletin_releasetime;
		public System.DateTime Bulletin_ReleaseTime
		{
		    get{ return _bulletin_releasetime; }
			set{ _bulletin_releasetime = value;}
		}
		
		/// <summary>
		/// A second identifier held as text, separate from the int ID, and neither is derived from
		/// the other.
		/// </summary>
		private string _bulletin_theid;
		public string Bulletin_TheID
		{
		    get{ return _bulletin_theid; }
			set{ _bulletin_theid = value;}
		}
		
		private string _bulletin_title;
		public string Bulletin_Title
		{
		    get{ return _bulletin_title; }
			set{ _bulletin_title = value;}
		}
		
	}
}
