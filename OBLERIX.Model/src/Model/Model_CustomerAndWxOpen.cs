/*
 * Serializable row that links a CustomerId to a WxOpenId under an APPID, with an integer ID, an
 * integer Type and a CreateTime.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_CustomerAndWxOpen
	{
        public Model_CustomerAndWxOpen(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _appid;
		public string APPID
		{
		    get{ return _appid; }
			set{ _appid = value;}
		}
		
		/// <summary>
		/// DateTime.MinValue until set, since the constructor assigns nothing.
		/// </summary>
		private System.DateTime _createtime;
		public System.DateTime CreateTime
		{
		    get{ return _createtime; }
			set{ _createtime = value;}
		}
		
		private string _customerid;
		public string CustomerId
		{
		    get{ return _customerid; }
			set{ _customerid = value;}
		}
		
		/// <summary>
		/// A plain int with no enum behind it; zero by default.
		/// </summary>
		private int _type;
		public int Type
		{
		    get{ return _type; }
			set{ _type = value;}
		}
		
		private string _wxopenid;
		public string WxOpenId
		{
		    get{ return _wxopenid; }
			set{ _wxopenid = value;}
		}
		
	}
}
