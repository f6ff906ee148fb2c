/*
 * Serializable holder for one customer entry of an order: a client data model plus three text
 * fields (type, attribute and user relation), each null until a caller assigns it.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class Api_CustomerModel
	{
        public Api_CustomerModel(){}
		
		/// <summary>
		/// Null on a new instance, because the constructor assigns nothing and no field initializer
		/// creates it.
		/// </summary>
		private API_ClientDataModel _clientmodel;
		public API_ClientDataModel ClientModel
		{
		    get{ return _clientmodel; }
			set{ _clientmodel = value;}
		}
		
		private string _cus_type;
		public string cus_Type
		{
		    get{ return _cus_type; }
			set{ _cus_type = value;}
		}
		
		private string _cusattr;
		public string cusAttr
		{
		    get{ return _cusattr; }
			set{ _cusattr = value;}
		}
		
		private string _userrelation;
		public string userRelation
		{
		    get{ return _userrelation; }
			set{ _userrelation = value;}
		}
		
	}
}
