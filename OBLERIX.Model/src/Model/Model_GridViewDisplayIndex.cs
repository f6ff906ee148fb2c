/*
 * Stores one saved grid column display order, tied to an account and a grid id. The order and a
 * version number are kept as opaque strings. The class only holds the values and does no parsing
 * of them.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_GridViewDisplayIndex
	{
        public Model_GridViewDisplayIndex(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _account;
		public string Account
		{
		    get{ return _account; }
			set{ _account = value;}
		}
		
		private string _displayindexvalue;
		public string DisplayIndexValue
		{
		    get{ return _displayindexvalue; }
			set{ _displayindexvalue = value;}
		}
		
		private string _gridviewid;
		public string GridViewID
		{
		    get{ return _gridviewid; }
			set{ _gridviewid = value;}
		}
		
		private string _vernumber;
		public string VerNumber
		{
		    get{ return _vernumber; }
			set{ _vernumber = value;}
		}
		
	}
}
