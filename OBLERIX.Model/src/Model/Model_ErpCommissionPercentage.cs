/*
 * Holds one proportion entry: a code, a name, an int type, an int proportion value and
 * create/update times. Each is a plain field-backed property with no validation.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCommissionPercentage
	{
        public Model_ErpCommissionPercentage(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _cp_createtime;
		public System.DateTime Cp_CreateTime
		{
		    get{ return _cp_createtime; }
			set{ _cp_createtime = value;}
		}
		
		/// <summary>
		/// Stored as an int, so only whole numbers fit. No range is enforced here, and negatives or
		/// values above 100 are stored as given.
		/// </summary>
		private int _cp_proportion;
		public int Cp_Proportion
		{
		    get{ return _cp_proportion; }
			set{ _cp_proportion = value;}
		}
		
		private string _cp_proportioncode;
		public string Cp_ProportionCode
		{
		    get{ return _cp_proportioncode; }
			set{ _cp_proportioncode = value;}
		}
		
		private string _cp_proportionname;
		public string Cp_ProportionName
		{
		    get{ return _cp_proportionname; }
			set{ _cp_proportionname = value;}
		}
		
		/// <summary>
		/// Type code with no defined set of values in this class; unset reads 0.
		/// </summary>
		private int _cp_proportiontype;
		public int Cp_ProportionType
		{
		    get{ return _cp_proportiontype; }
			set{ _cp_proportiontype = value;}
		}
		
		private System.DateTime _cp_updatetime;
		public System.DateTime Cp_UpdateTime
		{
		    get{ return _cp_updatetime; }
			set{ _cp_updatetime = value;}
		}
		
	}
}
