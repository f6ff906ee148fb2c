/*
 * Serializable entry for one service in an API order. The order model logs ServiceName and sums
 * ServiceCostPrice across entries, while the other text fields are carried as given.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class Api_ServiceModel
	{
        public Api_ServiceModel(){}
		
		private string _groupname;
		public string GroupName
		{
		    get{ return _groupname; }
			set{ _groupname = value;}
		}
		
		/// <summary>
		/// SerNumber and ServiceNumber are two distinct fields, and nothing here keeps them in
		/// step.
		/// </summary>
		private string _sernumber;
		public string SerNumber
		{
		    get{ return _sernumber; }
			set{ _sernumber = value;}
		}
		
		/// <summary>
		/// Added once per entry in the order's service total, with no quantity factor, so two
		/// entries at 50 add 100.
		/// </summary>
		private decimal _servicecostprice;
		public decimal ServiceCostPrice
		{
		    get{ return _servicecostprice; }
			set{ _servicecostprice = value;}
		}
		
		private string _servicename;
		public string ServiceName
		{
		    get{ return _servicename; }
			set{ _servicename = value;}
		}
		
		private string _servicenumber;
		public string ServiceNumber
		{
		    get{ return _servicenumber; }
			set{ _servicenumber = value;}
		}
		
		private string _serviceorderid;
		public string ServiceOrderID
		{
		    get{ return _serviceorderid; }
			set{ _serviceorderid = value;}
		}
		
		private string _serviceunit;
		public string ServiceUnit
		{
		    get{ return _serviceunit; }
			set{ _serviceunit = value;}
		}
		
		private string _source;
		public string Source
		{
		    get{ return _source; }
			set{ _source = value;}
		}
		
		private string _strrank;
		public string strRank
		{
		    get{ return _strrank; }
			set{ _strrank = value;}
		}
		
	}
}
