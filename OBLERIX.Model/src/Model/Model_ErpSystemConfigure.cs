/*
 * Serializable record for one configuration entry, with code, name, type, value and remark
 * strings, an enabled flag, an integer order and creation audit fields. Values are kept exactly as
 * set. Sconfig_Value is a string, so any typed use of it needs parsing by the caller.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSystemConfigure
	{
        public Model_ErpSystemConfigure(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _sconfig_code;
		public string Sconfig_Code
		{
		    get{ return _sconfig_code; }
			set{ _sconfig_code = value;}
		}
		
		private System.DateTime _sconfig_createdatetime;
		public System.DateTime Sconfig_CreateDatetime
		{
		    get{ return _sconfig_createdatetime; }
			set{ _sconfig_createdatetime = value;}
		}
		
		private string _sconfig_createname;
		public string Sconfig_CreateName
		{
		    get{ return _sconfig_createname; }
			set{ _sconfig_createname = value;}
		}
		
		/// <summary>
		/// Starts false, so a freshly constructed entry reads as not enabled until the flag is set.
		/// </summary>
		private bool _sconfig_isenabled;
		public bool Sconfig_IsEnabled
		{
		    get{ return _sconfig_isenabled; }
			set{ _sconfig_isenabled = value;}
		}
		
		private string _sconfig_name;
		public string Sconfig_Name
		{
		    get{ return _sconfig_name; }
			set{ _sconfig_name = value;}
		}
		
		/// <summary>
		/// Plain int that defaults to 0; nothing here checks for duplicate order values across
		/// entries.
		/// </summary>
		private int _sconfig_order;
		public int Sconfig_Order
		{
		    get{ return _sconfig_order; }
			set{ _sconfig_order = value;}
		}
		
		private string _sconfig_remark;
		public string Sconfig_Remark
		{
		    get{ return _sconfig_remark; }
			set{ _sconfig_remark = value;}
		}
		
		private string _sconfig_type;
		public string Sconfig_Type
		{
		    get{ return _sconfig_type; }
			set{ _sconfig_type = value;}
		}
		
		private string _sconfig_value;
		public string Sconfig_Value
		{
		    get{ return _sconfig_value; }
			set{ _sconfig_value = value;}
		}
		
	}
}
