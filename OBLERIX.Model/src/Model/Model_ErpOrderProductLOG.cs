/*
 * Mutable holder for one log row tied to an order number, holding an int ID, a JSON text payload,
 * the creation time, IP and name, a log type and a film selection string. Each property is a bare
 * get/set over a private field, with no checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderProductLOG
	{
        public Model_ErpOrderProductLOG(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Stored as raw text. Nothing here parses or validates it as JSON, so any string, null
		/// included, is accepted as given.
		/// </summary>
		private string _ordplg_contentjson;
		public string Ordplg_ContentJson
		{
		    get{ return _ordplg_contentjson; }
			set{ _ordplg_contentjson = value;}
		}
		
		/// <summary>
		/// DateTime is a value type, so an instance whose time was never set reads
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _ordplg_createdatetime;
		public System.DateTime Ordplg_CreateDatetime
		{
		    get{ return _ordplg_createdatetime; }
			set{ _ordplg_createdatetime = value;}
		}
		
		private string _ordplg_createip;
		public string Ordplg_CreateIP
		{
		    get{ return _ordplg_createip; }
			set{ _ordplg_createip = value;}
		}
		
		private string _ordplg_createname;
		public string Ordplg_CreateName
		{
		    get{ return _ordplg_createname; }
			set{ _ordplg_createname = value;}
		}
		
		private string _ordplg_logtype;
		public string Ordplg_LOGType
		{
		    get{ return _ordplg_logtype; }
			set{ _ordplg_logtype = value;}
		}
		
		private string _ordplg_ordernumber;
		public string Ordplg_OrderNumber
		{
		    get{ return _ordplg_ordernumber; }
			set{ _ordplg_ordernumber = value;}
		}
		
		private string _ordplg_selectionfilminfo;
		public string Ordplg_SelectionFilmInfo
		{
		    get{ return _ordplg_selectionfilminfo; }
			set{ _ordplg_selectionfilminfo = value;}
		}
		
	}
}
