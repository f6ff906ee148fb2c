/*
 * Holds one company or shop profile. It has contact details, a name and manager, an order prefix,
 * a server address and port, URL and domain fields, and several descriptive texts: dress
 * description, production notes, reservation and single explanations, and the single title. It
 * also has the Company_ChildSingleLOG and Company_WeddingSingleLOG strings, a head-store flag and
 * create/update times. Every property passes values straight to its private field, with no
 * trimming, format or range checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCompanyInfo
	{
        public Model_ErpCompanyInfo(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _company_address;
		public string Company_Address
		{
		    get{ return _company_address; }
			set{ _company_address = value;}
		}
		
		/// <summary>
		/// Held as a string rather than a bool, so which values count as allowed is decided by the
		/// code that reads it.
		/// </summary>
		private string _company_allowingstatisticsourperformance;
		public string Company_AllowingStatisticsOURPerformance
		{
		    get{ return _company_allowingstatisticsourperformance; }
			set{ _company_allowingstatisticsourperformance = value;}
		}
		
		private string _company_childsinglelog;
		public string Company_ChildSingleLOG
		{
		    get{ return _company_childsinglelog; }
			set{ _company_childsinglelog = value;}
		}
		
		private System.DateTime _company_createdatetime;
		public System.DateTime Company_CreateDatetime
		{
		    get{ return _company_createdatetime; }
			set{ _company_createdatetime = value;}
		}
		
		private string _company_dimensionalcode;
		public string Company_DimensionalCode
		{
		    get{ return _company_dimensionalcode; }
			set{ _company_dimensionalcode = value;}
		}
		
		private string _company_dividedshop;
		public string Company_DividedShop
		{
		    get{ return _company_dividedshop; }
			set{ _company_dividedshop = value;}
		}
		
		private string _company_dressdescription;
		public string Company_DressDescription
		{
		    get{ return _company_dressdescription; }
			set{ _company_dressdescription = value;}
		}
		
		/// <summary>
		/// A bool, so each record is either marked or not. Nothing here ensures that only one
		/// company record has it set.
		/// </summary>
		private bool _company_isheadstore;
		public bool Company_IsHeadStore
		{
		    get{ return _company_isheadstore; }
			set{ _company_isheadstore = value;}
		}
		
		private string _company_jmgdomain;
		public string Company_JMGDomain
		{
		    get{ return _company_jmgdomain; }
			set{ _company_jmgdomain = value;}
		}
		
		private string _company_manager;
		public string Company_Manager
		{
		    get{ return _company_manager; }
			set{ _company_manager = value;}
		}
		
		private string _company_name;
		public string Company_Name
		{
		    get{ return _company_name; }
			set{ _company_name = value;}
		}
		
		/// <summary>
		/// The prefix is stored exactly as given; nothing here trims it, checks its length or
		/// rejects an empty value.
		/// </summary>
		private string _company_orderprefix;
		public string Company_OrderPrefix
		{
		    get{ return _company_orderprefix; }
			set{ _company_orderprefix = value;}
		}
		
		/// <summary>
		/// An int with no range check, so zero, negative or very large values are stored as given.
		/// </summary>
		private int _company_port;
		public int Company_Port
		{
		    get{ return _company_port; }
			set{ _company_port = value;}
		}
		
		private string _company_productionnotes;
		public string Company_ProductionNotes
		{
		    get{ return _company_productionnotes; }
			set{ _company_productionnotes = value;}
		}
		
		private string _company_reservationexplanation;
		public string Company_ReservationExplanation
		{
		    get{ return _company_reservationexplanation; }
			set{ _company_reservationexplanation = value;}
		}
		
		/// <summary>
		/// Free text with no format check; an unset value reads null.
		/// </summary>
		private string _company_serveraddress;
		public string Company_ServerAddress
		{
		    get{ return _company_serveraddress; }
			set{ _company_serveraddress = value;}
		}
		
		private string _company_singleexplanation;
		public string Company_SingleExplanation
		{
		    get{ return _company_singleexplanation; }
			set{ _company_singleexplanation = value;}
		}
		
		private string _company_singletitle;
		public string Company_SingleTitle
		{
		    get{ return _company_singletitle; }
			set{ _company_singletitle = value;}
		}
		
		private string _company_telephone;
		public string Company_Telephone
		{
		    get{ return _company_telephone; }
			set{ _company_telephone = value;}
		}
		
		/// <summary>
		/// No setter refreshes this stamp; callers assign it when they change the record.
		/// </summary>
		private System.DateTime _company_updatedatetime;
		public System.DateTime Company_UpdateDatetime
		{
		    get{ return _company_updatedatetime; }
			set{ _company_updatedatetime = value;}
		}
		
		private string _company_url;
		public string Company_URL
		{
		    get{ return _company_url; }
			set{ _company_url = value;}
		}
		
		private string _company_weddingsinglelog;
		public string Company_WeddingSingleLOG
		{
		    get{ return _company_weddingsinglelog; }
			set{ _company_weddingsinglelog = value;}
		}
		
	}
}
