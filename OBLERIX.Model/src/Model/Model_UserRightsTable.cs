/*
 * Holds one user rights row. Role membership, competence, SID and UID are strings, alongside a
 * login marker. All are set and read as given, with no parsing.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_UserRightsTable
	{
        public Model_UserRightsTable(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _urt_belongroles;
		public string Urt_BelongRoles
		{
		    get{ return _urt_belongroles; }
			set{ _urt_belongroles = value;}
		}
		
		private string _urt_competence;
		public string Urt_Competence
		{
		    get{ return _urt_competence; }
			set{ _urt_competence = value;}
		}
		
		/// <summary>
		/// Urt_IsLogIn is an int rather than a bool, so it defaults to 0 and accepts any integer.
		/// </summary>
		private int _urt_islogin;
		public int Urt_IsLogIn
		{
		    get{ return _urt_islogin; }
			set{ _urt_islogin = value;}
		}
		
		private string _urt_sid;
		public string Urt_SID
		{
		    get{ return _urt_sid; }
			set{ _urt_sid = value;}
		}
		
		private string _urt_uid;
		public string Urt_UID
		{
		    get{ return _urt_uid; }
			set{ _urt_uid = value;}
		}
		
	}
}
