/*
 * Serializable record of one sight in an order. Cost and price are stored as text, and WearCount
 * is an integer that starts at zero.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class Api_SightsModel
	{
        public Api_SightsModel(){}
		
		/// <summary>
		/// Text, not a decimal. A total must parse it, as the order model does with
		/// decimal.TryParse for its stage entries, where unparsable values add nothing.
		/// </summary>
		private string _sightscostprice;
		public string SightsCostPrice
		{
		    get{ return _sightscostprice; }
			set{ _sightscostprice = value;}
		}
		
		private string _sightslevel;
		public string SightsLevel
		{
		    get{ return _sightslevel; }
			set{ _sightslevel = value;}
		}
		
		private string _sightsorderid;
		public string SightsOrderID
		{
		    get{ return _sightsorderid; }
			set{ _sightsorderid = value;}
		}
		
		private string _sightsordername;
		public string SightsOrderName
		{
		    get{ return _sightsordername; }
			set{ _sightsordername = value;}
		}
		
		private string _sightsremark;
		public string SightsRemark
		{
		    get{ return _sightsremark; }
			set{ _sightsremark = value;}
		}
		
		private string _sightstype;
		public string SightsType
		{
		    get{ return _sightstype; }
			set{ _sightstype = value;}
		}
		
		private string _source;
		public string Source
		{
		    get{ return _source; }
			set{ _source = value;}
		}
		
		private int _wearcount;
		public int WearCount
		{
		    get{ return _wearcount; }
			set{ _wearcount = value;}
		}
		
		/// <summary>
		/// Also text, and independent of SightsCostPrice; nothing here checks that either field
		/// holds a number.
		/// </summary>
		private string _sightsprice;
		public string SightsPrice
		{
		    get{ return _sightsprice; }		
			set{ _sightsprice = value;}
		} 		
		

	}
}
