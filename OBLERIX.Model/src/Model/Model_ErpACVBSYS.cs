/*
 * Serializable row of an integer ID and seven text columns numbered ACVBSYS002 through ACVBSYS008,
 * all null until assigned.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpACVBSYS
	{
        public Model_ErpACVBSYS(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// The numbered columns have no type or meaning in this class. Each is a plain string, so
		/// any interpretation and validation belong to the code that fills them.
		/// </summary>
		private string _acvbsys002;
		public string ACVBSYS002
		{
		    get{ return _acvbsys002; }
			set{ _acvbsys002 = value;}
		}
		
		private string _acvbsys003;
		public string ACVBSYS003
		{
		    get{ return _acvbsys003; }
			set{ _acvbsys003 = value;}
		}
		
		private string _acvbsys004;
		public string ACVBSYS004
		{
		    get{ return _acvbsys004; }
			set{ _acvbsys004 = value;}
		}
		
		private string _acvbsys005;
		public string ACVBSYS005
		{
		    get{ return _acvbsys005; }
			set{ _acvbsys005 = value;}
		}
		
		private string _acvbsys006;
		public string ACVBSYS006
		{
		    get{ return _acvbsys006; }
			set{ _acvbsys006 = value;}
		}
		
		private string _acvbsys007;
		public string ACVBSYS007
		{
		    get{ return _acvbsys007; }
			set{ _acvbsys007 = value;}
		}
		
		private string _acvbsys008;
		public string ACVBSYS008
		{
		    get{ return _acvbsys008; }
			set{ _acvbsys008 = value;}
		}
		
	}
}
