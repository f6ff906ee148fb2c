/*
 * Carries an announcement text, an issuer ID and readID, each a string that defaults to null.
 * readID has no prefix, unlike the others, so callers have to use that exact name.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpShopDesignatedAnnounced
	{
        public Model_ErpShopDesignatedAnnounced(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _announced_announcement;
		public string Announced_announcement
		{
		    get{ return _announced_announcement; }
			set{ _announced_announcement = value;}
		}
		
		private string _announced_issuerid;
		public string Announced_issuerID
		{
		    get{ return _announced_issuerid; }
			set{ _announced_issuerid = value;}
		}
		
		private string _readid;
		public string readID
		{
		    get{ return _readid; }
			set{ _readid = value;}
		}
		
	}
}
