/*
 * Groups TokenModel entries under one EnterpriseID. The list is null until assigned, so callers
 * must create it before they add tokens.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class EnterpriseTokenModel
	{
        public EnterpriseTokenModel(){}
		
		private string _enterpriseid;
		public string EnterpriseID
		{
		    get{ return _enterpriseid; }
			set{ _enterpriseid = value;}
		}
		
		private System.Collections.Generic.List<TokenModel> _tokenlist;
		public System.Collections.Generic.List<TokenModel> TokenList
		{
		    get{ return _tokenlist; }
			set{ _tokenlist = value;}
		}
		
	}
}
