/*
 * Logs one operation as a serializable record, with a number, type, shop, remark, and the
 * creator's name and time, each a direct get/set over its own field.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardOperateLOG
	{
        public Model_ErpMemberCardOperateLOG(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _mcol_createdatetime;
		/// <summary>
		/// The mcol_ properties use a lowercase prefix, so code that binds by exact property name,
		/// such as default reflection lookups, must match that case.
		/// </summary>
		public System.DateTime mcol_CreateDatetime
		{
		    get{ return _mcol_createdatetime; }
			set{ _mcol_createdatetime = value;}
		}
		
		private string _mcol_createname;
		public string mcol_CreateName
		{
		    get{ return _mcol_createname; }
			set{ _mcol_createname = value;}
		}
		
		private string _mcol_dividedshop;
		public string mcol_DividedShop
		{
		    get{ return _mcol_dividedshop; }
			set{ _mcol_dividedshop = value;}
		}
		
		private string _mcol_number;
		public string mcol_Number
		{
		    get{ return _mcol_number; }
			set{ _mcol_number = value;}
		}
		
		private string _mcol_remark;
		public string mcol_Remark
		{
		    get{ return _mcol_remark; }
			set{ _mcol_remark = value;}
		}
		
		private string _mcol_type;
		public string mcol_Type
		{
		    get{ return _mcol_type; }
			set{ _mcol_type = value;}
		}
		
	}
}
