/*
 * Serializable data holder for one SMS account: its identity, name and number, credentials, a
 * creation timestamp, a money balance, send types and a running send count. Each property is a
 * plain get/set over a private field with no checks, so any value is stored exactly as given,
 * including null strings or negative numbers.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSmsAccountInfo
	{
        public Model_ErpSmsAccountInfo(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _smsa_accountname;
		public string Smsa_AccountName
		{
		    get{ return _smsa_accountname; }
			set{ _smsa_accountname = value;}
		}
		
		private string _smsa_accountnumber;
		public string Smsa_AccountNumber
		{
		    get{ return _smsa_accountnumber; }
			set{ _smsa_accountnumber = value;}
		}
		
		private System.DateTime _smsa_crealedatetime;
		public System.DateTime Smsa_CrealeDatetime
		{
		    get{ return _smsa_crealedatetime; }
			set{ _smsa_crealedatetime = value;}
		}
		
		/// <summary>
		/// Decimal balance that starts at 0m on a new instance; the setter accepts negative amounts
		/// without complaint.
		/// </summary>
		private decimal _smsa_moneybalances;
		public decimal Smsa_MoneyBalances
		{
		    get{ return _smsa_moneybalances; }
			set{ _smsa_moneybalances = value;}
		}
		
		private string _smsa_password;
		public string Smsa_Password
		{
		    get{ return _smsa_password; }
			set{ _smsa_password = value;}
		}
		
		private string _smsa_sendtypes;
		public string Smsa_SendTypes
		{
		    get{ return _smsa_sendtypes; }
			set{ _smsa_sendtypes = value;}
		}
		
		private int _smsa_sumsendcount;
		public int Smsa_SumSendCount
		{
		    get{ return _smsa_sumsendcount; }
			set{ _smsa_sumsendcount = value;}
		}
		
	}
}
