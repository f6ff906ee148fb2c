/*
 * Holds one satisfaction record as a plain property bag. It carries an int ID, creation and update
 * stamps, a type code, order number and order attractions. It also has five parallel groups,
 * makeup, makeup assistant, photography, photography assistant and retail, and each group has a
 * name, a satisfaction, a time and a visit-people property. Every property reads and writes its
 * private backing field directly, with no validation, conversion or change notification, so
 * whatever a caller assigns is stored as is. Fields never assigned keep their type defaults: null
 * strings, 0 for ints and DateTime.MinValue for times.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// Runtime serialization driven by this attribute stores the private fields by name, so
	/// renaming a backing field such as _rcsf_retailname changes the serialized shape and can stop
	/// previously serialized records from loading.
	/// </summary>
	[System.Serializable]
	public class Model_ErpClientSatisfactionRetai
	{
        /// <summary>
        /// Explicit parameterless constructor that sets nothing. Callers create the record empty
        /// and fill it through the setters, and this constructor stays available even if other
        /// constructors are added later.
        /// </summary>
        public Model_ErpClientSatisfactionRetai(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _rcsf_createdatetime;
		public System.DateTime Rcsf_CreateDatetime
		{
		    get{ return _rcsf_createdatetime; }
			set{ _rcsf_createdatetime = value;}
		}
		
		private string _rcsf_createname;
		public string Rcsf_CreateName
		{
		    get{ return _rcsf_createname; }
			set{ _rcsf_createname = value;}
		}
		
		private string _rcsf_makeupassistantname;
		public string Rcsf_MakeupAssistantName
		{
		    get{ return _rcsf_makeupassistantname; }
			set{ _rcsf_makeupassistantname = value;}
		}
		
		/// <summary>
		/// Satisfaction is kept as a string, not a number, so any ranking, averaging or threshold
		/// comparison has to parse it first. The other four satisfaction properties in this class
		/// work the same way.
		/// </summary>
		private string _rcsf_makeupassistantsatisfaction;
		public string Rcsf_MakeupAssistantSatisfaction
		{
		    get{ return _rcsf_makeupassistantsatisfaction; }
			set{ _rcsf_makeupassistantsatisfaction = value;}
		}
		
		/// <summary>
		/// Non-nullable DateTime, so a visit time that was never set reads DateTime.MinValue and
		/// cannot be told apart from one explicitly set to that minimum. The other group times
		/// behave the same.
		/// </summary>
		private System.DateTime _rcsf_makeupassistanttime;
		public System.DateTime Rcsf_MakeupAssistantTime
		{
		    get{ return _rcsf_makeupassistanttime; }
			set{ _rcsf_makeupassistanttime = value;}
		}
		
		/// <summary>
		/// Free text; nothing here limits it to one person or to any list format.
		/// </summary>
		private string _rcsf_makeupassistantvisitpeople;
		public string Rcsf_MakeupAssistantVisitPeople
		{
		    get{ return _rcsf_makeupassistantvisitpeople; }
			set{ _rcsf_makeupassistantvisitpeople = value;}
		}
		
		private string _rcsf_makeupname;
		public string Rcsf_MakeupName
		{
		    get{ return _rcsf_makeupname; }
			set{ _rcsf_makeupname = value;}
		}
		
		private string _rcsf_makeupsatisfaction;
		public string Rcsf_MakeupSatisfaction
		{
		    get{ return _rcsf_makeupsatisfaction; }
			set{ _rcsf_makeupsatisfaction = value;}
		}
		
		private System.DateTime _rcsf_makeuptime;
		public System.DateTime Rcsf_MakeupTime
		{
		    get{ return _rcsf_makeuptime; }
			set{ _rcsf_makeuptime = value;}
		}
		
		private string _rcsf_makeupvisitpeople;
		public string Rcsf_MakeupVisitPeople
		{
		    get{ return _rcsf_makeupvisitpeople; }
			set{ _rcsf_makeupvisitpeople = value;}
		}
		
		/// <summary>
		/// Stored independently of Rcsf_OrdersNumber; neither is derived from or checked against
		/// the other.
		/// </summary>
		private string _rcsf_ordersattractions;
		public string Rcsf_OrdersAttractions
		{
		    get{ return _rcsf_ordersattractions; }
			set{ _rcsf_ordersattractions = value;}
		}
		
		private string _rcsf_ordersnumber;
		public string Rcsf_OrdersNumber
		{
		    get{ return _rcsf_ordersnumber; }
			set{ _rcsf_ordersnumber = value;}
		}
		
		private string _rcsf_photographyassistantname;
		public string Rcsf_PhotographyAssistantName
		{
		    get{ return _rcsf_photographyassistantname; }
			set{ _rcsf_photographyassistantname = value;}
		}
		
		private string _rcsf_photographyassistantsatisfaction;
		public string Rcsf_PhotographyAssistantSatisfaction
		{
		    get{ return _rcsf_photographyassistantsatisfaction; }
			set{ _rcsf_photographyassistantsatisfaction = value;}
		}
		
		private System.DateTime _rcsf_photographyassistanttime;
		public System.DateTime Rcsf_PhotographyAssistantTime
		{
		    get{ return _rcsf_photographyassistanttime; }
			set{ _rcsf_photographyassistanttime = value;}
		}
		
		private string _rcsf_photographyassistantvisitpeople;
		public string Rcsf_PhotographyAssistantVisitPeople
		{
		    get{ return _rcsf_photographyassistantvisitpeople; }
			set{ _rcsf_photographyassistantvisitpeople = value;}
		}
		
		private string _rcsf_photographyname;
		public string Rcsf_PhotographyName
		{
		    get{ return _rcsf_photographyname; }
			set{ _rcsf_photographyname = value;}
		}
		
		private string _rcsf_photographysatisfaction;
		public string Rcsf_PhotographySatisfaction
		{
		    get{ return _rcsf_photographysatisfaction; }
			set{ _rcsf_photographysatisfaction = value;}
		}
		
		private System.DateTime _rcsf_photographytime;
		public System.DateTime Rcsf_PhotographyTime
		{
		    get{ return _rcsf_photographytime; }
			set{ _rcsf_photographytime = value;}
		}
		
		private string _rcsf_photographyvisitpeople;
		public string Rcsf_PhotographyVisitPeople
		{
		    get{ return _rcsf_photographyvisitpeople; }
			set{ _rcsf_photographyvisitpeople = value;}
		}
		
		private string _rcsf_retailname;
		public string Rcsf_RetailName
		{
		    get{ return _rcsf_retailname; }
			set{ _rcsf_retailname = value;}
		}
		
		private string _rcsf_retailsatisfaction;
		public string Rcsf_RetailSatisfaction
		{
		    get{ return _rcsf_retailsatisfaction; }
			set{ _rcsf_retailsatisfaction = value;}
		}
		
		private System.DateTime _rcsf_retailtime;
		public System.DateTime Rcsf_RetailTime
		{
		    get{ return _rcsf_retailtime; }
			set{ _rcsf_retailtime = value;}
		}
		
		private string _rcsf_retailvisitpeople;
		public string Rcsf_RetailVisitPeople
		{
		    get{ return _rcsf_retailvisitpeople; }
			set{ _rcsf_retailvisitpeople = value;}
		}
		
		/// <summary>
		/// Type code held as a plain int; no set of valid codes is defined or checked here, and a
		/// record whose type was never set reads 0.
		/// </summary>
		private int _rcsf_type;
		public int Rcsf_Type
		{
		    get{ return _rcsf_type; }
			set{ _rcsf_type = value;}
		}
		
		/// <summary>
		/// No setter refreshes this stamp, so code that changes the record must assign it, and
		/// Rcsf_UpdateName, itself.
		/// </summary>
		private System.DateTime _rcsf_updatedatetime;
		public System.DateTime Rcsf_UpdateDatetime
		{
		    get{ return _rcsf_updatedatetime; }
			set{ _rcsf_updatedatetime = value;}
		}
		
		private string _rcsf_updatename;
		public string Rcsf_UpdateName
		{
		    get{ return _rcsf_updatename; }
			set{ _rcsf_updatename = value;}
		}
		
	}
}
