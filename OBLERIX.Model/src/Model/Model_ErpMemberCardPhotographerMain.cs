/*
 * Stores a back amount, a confirmed back amount, a back status and time, an upgrade points count,
 * a number, a string named Mcpm_JingShouRen, and the last updater's name and time. It is a
 * serializable record with unchecked get/set properties.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPhotographerMain
	{
        public Model_ErpMemberCardPhotographerMain(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Both back amounts are strings, not decimals as in the payment classes. Callers must
		/// parse them before doing arithmetic, and no number format is checked.
		/// </summary>
		private string _mcpm_backaoumnt;
		public string Mcpm_BackAoumnt
		{
		    get{ return _mcpm_backaoumnt; }
			set{ _mcpm_backaoumnt = value;}
		}
		
		private System.DateTime _mcpm_backdatetime;
		public System.DateTime Mcpm_BackDatetime
		{
		    get{ return _mcpm_backdatetime; }
			set{ _mcpm_backdatetime = value;}
		}
		
		private string _mcpm_backstatus;
		public string Mcpm_BackStatus
		{
		    get{ return _mcpm_backstatus; }
			set{ _mcpm_backstatus = value;}
		}
		
		private string _mcpm_jingshouren;
		public string Mcpm_JingShouRen
		{
		    get{ return _mcpm_jingshouren; }
			set{ _mcpm_jingshouren = value;}
		}
		
		private string _mcpm_number;
		public string Mcpm_Number
		{
		    get{ return _mcpm_number; }
			set{ _mcpm_number = value;}
		}
		
		/// <summary>
		/// Set independently of Mcpm_BackAoumnt, so nothing here keeps the confirmed value below
		/// the requested one.
		/// </summary>
		private string _mcpm_okbackaoumnt;
		public string Mcpm_OKBackAoumnt
		{
		    get{ return _mcpm_okbackaoumnt; }
			set{ _mcpm_okbackaoumnt = value;}
		}
		
		private System.DateTime _mcpm_updatedatetime;
		public System.DateTime Mcpm_UpdateDatetime
		{
		    get{ return _mcpm_updatedatetime; }
			set{ _mcpm_updatedatetime = value;}
		}
		
		private string _mcpm_updatename;
		public string Mcpm_UpdateName
		{
		    get{ return _mcpm_updatename; }
			set{ _mcpm_updatename = value;}
		}
		
		/// <summary>
		/// A plain int starting at 0, with no range check.
		/// </summary>
		private int _mcpm_upgradepoints;
		public int Mcpm_UpgradePoints
		{
		    get{ return _mcpm_upgradepoints; }
			set{ _mcpm_upgradepoints = value;}
		}
		
	}
}
