/*
 * A serializable record of one order's progress through several stages: early out-send repair,
 * photography, product sending, completion, pickup and expediting, service, and refine out-send
 * repair. Each public property reads and writes one private field and does no checking, so nulls,
 * negative counts and unset dates all pass through as given. The record is tied to an order only
 * through the string keys Ords_OrdNumber and Ords_ViceNumber, and nothing here checks that they
 * match a stored order. Several stages keep a text status next to an int status, or a min time
 * next to a max time, and the class keeps neither kind of pair in step, so callers must set both
 * values of a pair together.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// The attribute lets runtime serializers such as BinaryFormatter write this type, and they
	/// store it by private field name, so renaming a backing field changes the serialized form even
	/// when the property name stays the same.
	/// </summary>
	[System.Serializable]
	public class Model_ErpOrderDigitalStatus
	{
        /// <summary>
        /// The public parameterless constructor lets code that builds instances through new T() or
        /// XmlSerializer create this type; every field starts at its type default (0, null or
        /// DateTime.MinValue).
        /// </summary>
        public Model_ErpOrderDigitalStatus(){}	
			
		/// <summary>
		/// ID stays 0 until a caller assigns it, so a zero here cannot be told apart from a record
		/// that was never given one.
		/// </summary>
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _ords_number;
		public string Ords_Number
		{
		    get{ return _ords_number; }		
			set{ _ords_number = value;}
		} 		
		
		private string _ords_ordnumber;
		public string Ords_OrdNumber
		{
		    get{ return _ords_ordnumber; }		
			set{ _ords_ordnumber = value;}
		} 		
		
		private string _ords_vicenumber;
		public string Ords_ViceNumber
		{
		    get{ return _ords_vicenumber; }		
			set{ _ords_vicenumber = value;}
		} 		
		
		/// <summary>
		/// Unlike the other number properties this one is an int, so it defaults to 0 rather than
		/// null, and leading zeros or letters cannot be stored.
		/// </summary>
		private int _ords_digitalnumber;
		public int Ords_DigitalNumber
		{
		    get{ return _ords_digitalnumber; }		
			set{ _ords_digitalnumber = value;}
		} 		
		
		private string _ords_outsendearlyrepairstatus;
		public string Ords_OutSendEarlyRepairStatus
		{
		    get{ return _ords_outsendearlyrepairstatus; }		
			set{ _ords_outsendearlyrepairstatus = value;}
		} 		
		
		private string _ords_outsendearlyrepairname;
		public string Ords_OutSendEarlyRepairName
		{
		    get{ return _ords_outsendearlyrepairname; }		
			set{ _ords_outsendearlyrepairname = value;}
		} 		
		
		/// <summary>
		/// DateTime is a value type, so a stage that has not been stamped reads as
		/// DateTime.MinValue rather than null; callers that test for "not yet done" must compare
		/// against MinValue.
		/// </summary>
		private System.DateTime _ords_outsendearlyrepairtime;
		public System.DateTime Ords_OutSendEarlyRepairTime
		{
		    get{ return _ords_outsendearlyrepairtime; }		
			set{ _ords_outsendearlyrepairtime = value;}
		} 		
		
		/// <summary>
		/// Nothing checks this quantity against Ords_ProductCount or rejects a negative value.
		/// </summary>
		private int _ords_outsendearlyrepairquantity;
		public int Ords_OutSendEarlyRepairQuantity
		{
		    get{ return _ords_outsendearlyrepairquantity; }		
			set{ _ords_outsendearlyrepairquantity = value;}
		} 		
		
		private string _ords_outsendearlyrepairvendor;
		public string Ords_OutSendEarlyRepairVendor
		{
		    get{ return _ords_outsendearlyrepairvendor; }		
			set{ _ords_outsendearlyrepairvendor = value;}
		} 		
		
		private string _ords_outsendearlyrepairvendorqq;
		public string Ords_OutSendEarlyRepairVendorQQ
		{
		    get{ return _ords_outsendearlyrepairvendorqq; }		
			set{ _ords_outsendearlyrepairvendorqq = value;}
		} 		
		
		/// <summary>
		/// This text status and Ords_PhotographIntStatus below are separate fields, so setting one
		/// leaves the other unchanged.
		/// </summary>
		private string _ords_photographstatus;
		public string Ords_PhotographStatus
		{
		    get{ return _ords_photographstatus; }		
			set{ _ords_photographstatus = value;}
		} 		
		
		private int _ords_photographintstatus;
		public int Ords_PhotographIntStatus
		{
		    get{ return _ords_photographintstatus; }		
			set{ _ords_photographintstatus = value;}
		} 		
		
		/// <summary>
		/// Nothing enforces Ords_PhotographMinTime &lt;= Ords_PhotographMaxTime, and either value
		/// may be left at DateTime.MinValue on its own.
		/// </summary>
		private System.DateTime _ords_photographmaxtime;
		public System.DateTime Ords_PhotographMaxTime
		{
		    get{ return _ords_photographmaxtime; }		
			set{ _ords_photographmaxtime = value;}
		} 		
		
		private System.DateTime _ords_photographmintime;
		public System.DateTime Ords_PhotographMinTime
		{
		    get{ return _ords_photographmintime; }		
			set{ _ords_photographmintime = value;}
		} 		
		
		private string _ords_sightsname;
		public string Ords_SightsName
		{
		    get{ return _ords_sightsname; }		
			set{ _ords_sightsname = value;}
		} 		
		
		private string _ords_photographer;
		public string Ords_Photographer
		{
		    get{ return _ords_photographer; }		
			set{ _ords_photographer = value;}
		} 		
		
		private string _ords_photographyassistant;
		public string Ords_PhotographyAssistant
		{
		    get{ return _ords_photographyassistant; }		
			set{ _ords_photographyassistant = value;}
		} 		
		
		private string _ords_makeupartist;
		public string Ords_MakeupArtist
		{
		    get{ return _ords_makeupartist; }		
			set{ _ords_makeupartist = value;}
		} 		
		
		private string _ords_makeupassistant;
		public string Ords_MakeupAssistant
		{
		    get{ return _ords_makeupassistant; }		
			set{ _ords_makeupassistant = value;}
		} 		
		
		private string _ords_bootdivision;
		public string Ords_BootDivision
		{
		    get{ return _ords_bootdivision; }		
			set{ _ords_bootdivision = value;}
		} 		
		
		private string _ords_bootdivisionassistant;
		public string Ords_BootDivisionAssistant
		{
		    get{ return _ords_bootdivisionassistant; }		
			set{ _ords_bootdivisionassistant = value;}
		} 		
		
		/// <summary>
		/// The explicit 0 initializer has the same effect as the int default; the count is not
		/// derived from any list and changes only when a caller sets it.
		/// </summary>
		private int _ords_productcount = 0;
		public int Ords_ProductCount
		{
		    get{ return _ords_productcount; }		
			set{ _ords_productcount = value;}
		} 		
		
		private string _ords_productsendstatus;
		public string Ords_ProductSendStatus
		{
		    get{ return _ords_productsendstatus; }		
			set{ _ords_productsendstatus = value;}
		} 		
		
		private string _ords_productcompletedstatus;
		public string Ords_ProductCompletedStatus
		{
		    get{ return _ords_productcompletedstatus; }		
			set{ _ords_productcompletedstatus = value;}
		} 		
		
		private System.DateTime _ords_productcompletedtime;
		public System.DateTime Ords_ProductCompletedTime
		{
		    get{ return _ords_productcompletedtime; }		
			set{ _ords_productcompletedtime = value;}
		} 		
		
		private string _ords_productpickupstatus;
		public string Ords_ProductPickupStatus
		{
		    get{ return _ords_productpickupstatus; }		
			set{ _ords_productpickupstatus = value;}
		} 		
		
		/// <summary>
		/// Ords_ProductPickupIntStatus is stored in the field _ords_productsendintstatus, and
		/// binary serialization writes it under that field name.
		/// </summary>
		private int _ords_productsendintstatus;
		public int Ords_ProductPickupIntStatus
		{
		    get{ return _ords_productsendintstatus; }		
			set{ _ords_productsendintstatus = value;}
		} 		
		
		private System.DateTime _ords_productpickuptime;
		public System.DateTime Ords_ProductPickupTime
		{
		    get{ return _ords_productpickuptime; }		
			set{ _ords_productpickuptime = value;}
		} 		
		
		/// <summary>
		/// The expedited flag is a string, not a bool, so any text is accepted and readers must
		/// compare against whatever value the writers use.
		/// </summary>
		private string _ords_productisexpedited;
		public string Ords_ProductIsExpedited
		{
		    get{ return _ords_productisexpedited; }		
			set{ _ords_productisexpedited = value;}
		} 		
		
		private System.DateTime _ords_productexpeditedtime;
		public System.DateTime Ords_ProductExpeditedTime
		{
		    get{ return _ords_productexpeditedtime; }		
			set{ _ords_productexpeditedtime = value;}
		} 		
		
		/// <summary>
		/// Like Ords_ProductCount, this count starts at 0 and is set only by callers; nothing
		/// checks it against Ords_ServiceStatus.
		/// </summary>
		private int _ords_servicecount = 0;
		public int Ords_ServiceCount
		{
		    get{ return _ords_servicecount; }		
			set{ _ords_servicecount = value;}
		} 		
		
		private string _ords_servicestatus;
		public string Ords_ServiceStatus
		{
		    get{ return _ords_servicestatus; }		
			set{ _ords_servicestatus = value;}
		} 		
		
		private int _ords_serviceintstatus;
		public int Ords_ServiceIntStatus
		{
		    get{ return _ords_serviceintstatus; }		
			set{ _ords_serviceintstatus = value;}
		} 		
		
		private System.DateTime _ords_servicemaxtime;
		public System.DateTime Ords_ServiceMaxTime
		{
		    get{ return _ords_servicemaxtime; }		
			set{ _ords_servicemaxtime = value;}
		} 		
		
		/// <summary>
		/// These six refine-repair properties match the early-repair group one for one (status,
		/// name, time, quantity, vendor, VendorQQ), but they use their own fields, so updating one
		/// group never changes the other.
		/// </summary>
		private string _ords_outsendrefinerepairstatus;
		public string Ords_OutSendRefineRepairStatus
		{
		    get{ return _ords_outsendrefinerepairstatus; }		
			set{ _ords_outsendrefinerepairstatus = value;}
		} 		
		
		private string _ords_outsendrefinerepairname;
		public string Ords_OutSendRefineRepairName
		{
		    get{ return _ords_outsendrefinerepairname; }		
			set{ _ords_outsendrefinerepairname = value;}
		} 		
		
		private System.DateTime _ords_outsendrefinerepairtime;
		public System.DateTime Ords_OutSendRefineRepairTime
		{
		    get{ return _ords_outsendrefinerepairtime; }		
			set{ _ords_outsendrefinerepairtime = value;}
		} 		
		
		private int _ords_outsendrefinerepairquantity;
		public int Ords_OutSendRefineRepairQuantity
		{
		    get{ return _ords_outsendrefinerepairquantity; }		
			set{ _ords_outsendrefinerepairquantity = value;}
		} 		
		
		private string _ords_outsendrefinerepairvendor;
		public string Ords_OutSendRefineRepairVendor
		{
		    get{ return _ords_outsendrefinerepairvendor; }		
			set{ _ords_outsendrefinerepairvendor = value;}
		} 		
		
		private string _ords_outsendrefinerepairvendorqq;
		public string Ords_OutSendRefineRepairVendorQQ
		{
		    get{ return _ords_outsendrefinerepairvendorqq; }		
			set{ _ords_outsendrefinerepairvendorqq = value;}
		} 		
		
	}
}
