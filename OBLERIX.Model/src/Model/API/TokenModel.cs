/*
 * Serializable session record that pairs a token string with the account, employee, shop and user
 * data it was issued for, plus that user's rights. It holds state only. Callers set and read the
 * timestamps, the usage counter and the rights, and no member here checks expiry or increments
 * UsedCount.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class TokenModel
	{
        public TokenModel(){}
		
		private string _account;
		public string Account
		{
		    get{ return _account; }
			set{ _account = value;}
		}
		
		private int _businesstype;
		public int BusinessType
		{
		    get{ return _businesstype; }
			set{ _businesstype = value;}
		}
		
		/// <summary>
		/// CreateTime and TokenTime are separate DateTime values, and each is DateTime.MinValue
		/// until assigned.
		/// </summary>
		private System.DateTime _createtime;
		public System.DateTime CreateTime
		{
		    get{ return _createtime; }
			set{ _createtime = value;}
		}
		
		private string _divishop;
		public string diviShop
		{
		    get{ return _divishop; }
			set{ _divishop = value;}
		}
		
		private string _employeeid;
		public string EmployeeID
		{
		    get{ return _employeeid; }
			set{ _employeeid = value;}
		}
		
		/// <summary>
		/// PassWord and StrPassWord are two independent strings; nothing here derives one from the
		/// other.
		/// </summary>
		private string _password;
		public string PassWord
		{
		    get{ return _password; }
			set{ _password = value;}
		}
		
		private string _secondcompid;
		public string SecondCompID
		{
		    get{ return _secondcompid; }
			set{ _secondcompid = value;}
		}
		
		/// <summary>
		/// A single rights entry held apart from userRightList; nothing here requires it to appear
		/// in that list.
		/// </summary>
		private Model_UserRightsTable _specifiedtable;
		public Model_UserRightsTable specifiedTable
		{
		    get{ return _specifiedtable; }
			set{ _specifiedtable = value;}
		}
		
		private string _strpassword;
		public string StrPassWord
		{
		    get{ return _strpassword; }
			set{ _strpassword = value;}
		}
		
		private string _token;
		public string Token
		{
		    get{ return _token; }
			set{ _token = value;}
		}
		
		private System.DateTime _tokentime;
		public System.DateTime TokenTime
		{
		    get{ return _tokentime; }
			set{ _tokentime = value;}
		}
		
		/// <summary>
		/// Starts at zero and changes only when a caller assigns a new value.
		/// </summary>
		private int _usedcount;
		public int UsedCount
		{
		    get{ return _usedcount; }
			set{ _usedcount = value;}
		}
		
		private Model_ErpUser _userdata;
		public Model_ErpUser userData
		{
		    get{ return _userdata; }
			set{ _userdata = value;}
		}
		
		private string _username;
		public string UserName
		{
		    get{ return _username; }
			set{ _username = value;}
		}
		
		private System.Collections.Generic.List<Model_UserRightsTable> _userrightlist;
		public System.Collections.Generic.List<Model_UserRightsTable> userRightList
		{
		    get{ return _userrightlist; }
			set{ _userrightlist = value;}
		}
		
	}
}
