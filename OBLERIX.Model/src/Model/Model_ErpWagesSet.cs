/*
 * Serializable record of a staff wage setting: a decimal basic wage, a staff code, two commission
 * scheme strings and a remark. Values are stored as assigned, and no link is checked between the
 * staff code or the scheme strings and any other record.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpWagesSet
	{
        public Model_ErpWagesSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Defaults to 0m until set; negative amounts are not rejected.
		/// </summary>
		private decimal _ws_basicwage;
		public decimal Ws_BasicWage
		{
		    get{ return _ws_basicwage; }
			set{ _ws_basicwage = value;}
		}
		
		private string _ws_earlycommissionscheme;
		public string Ws_EarlyCommissionScheme
		{
		    get{ return _ws_earlycommissionscheme; }
			set{ _ws_earlycommissionscheme = value;}
		}
		
		private string _ws_photographymakeupcommissionscheme;
		public string Ws_PhotographyMakeupCommissionScheme
		{
		    get{ return _ws_photographymakeupcommissionscheme; }
			set{ _ws_photographymakeupcommissionscheme = value;}
		}
		
		private string _ws_remark;
		public string Ws_Remark
		{
		    get{ return _ws_remark; }
			set{ _ws_remark = value;}
		}
		
		private string _ws_staffcode;
		public string Ws_StaffCode
		{
		    get{ return _ws_staffcode; }
			set{ _ws_staffcode = value;}
		}
		
	}
}
