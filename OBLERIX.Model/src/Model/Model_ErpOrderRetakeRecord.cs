/*
 * A serializable record of one retake for an order, holding the order keys, a sights identifier
 * and name, a record type and status, up to eight person names, who did the retake and when, a
 * remark, and creation stamps. Its property names share the Ordrr_ prefix with
 * Model_ErpOrderRemarkRecord, so copying by property name between the two types fills Number,
 * OrdNumber, ViceNumber, Remark, CreateName and CreateDatetime.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderRetakeRecord
	{
        public Model_ErpOrderRetakeRecord(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _ordrr_number;
		public string Ordrr_Number
		{
		    get{ return _ordrr_number; }		
			set{ _ordrr_number = value;}
		} 		
		
		private string _ordrr_ordnumber;
		public string Ordrr_OrdNumber
		{
		    get{ return _ordrr_ordnumber; }		
			set{ _ordrr_ordnumber = value;}
		} 		
		
		private string _ordrr_vicenumber;
		public string Ordrr_ViceNumber
		{
		    get{ return _ordrr_vicenumber; }		
			set{ _ordrr_vicenumber = value;}
		} 		
		
		/// <summary>
		/// Ordrr_SightsIDNumber and Ordrr_Sights are separate strings, and nothing checks that the
		/// identifier matches the name.
		/// </summary>
		private string _ordrr_sightsidnumber;
		public string Ordrr_SightsIDNumber
		{
		    get{ return _ordrr_sightsidnumber; }		
			set{ _ordrr_sightsidnumber = value;}
		} 		
		
		private string _ordrr_retakerecordtype;
		public string Ordrr_RetakeRecordType
		{
		    get{ return _ordrr_retakerecordtype; }		
			set{ _ordrr_retakerecordtype = value;}
		} 		
		
		private string _ordrr_sights;
		public string Ordrr_Sights
		{
		    get{ return _ordrr_sights; }		
			set{ _ordrr_sights = value;}
		} 		
		
		/// <summary>
		/// Ordrr_DateTime and Ordrr_RetakeDateTime are separate stamps that both default to
		/// DateTime.MinValue; neither is set from the other.
		/// </summary>
		private System.DateTime _ordrr_datetime;
		public System.DateTime Ordrr_DateTime
		{
		    get{ return _ordrr_datetime; }		
			set{ _ordrr_datetime = value;}
		} 		
		
		private string _ordrr_status;
		public string Ordrr_Status
		{
		    get{ return _ordrr_status; }		
			set{ _ordrr_status = value;}
		} 		
		
		/// <summary>
		/// People are held in eight fixed slots rather than a list, so at most eight names fit, and
		/// any slot can be null between filled ones.
		/// </summary>
		private string _ordrr_person1;
		public string Ordrr_Person1
		{
		    get{ return _ordrr_person1; }		
			set{ _ordrr_person1 = value;}
		} 		
		
		private string _ordrr_person2;
		public string Ordrr_Person2
		{
		    get{ return _ordrr_person2; }		
			set{ _ordrr_person2 = value;}
		} 		
		
		private string _ordrr_person3;
		public string Ordrr_Person3
		{
		    get{ return _ordrr_person3; }		
			set{ _ordrr_person3 = value;}
		} 		
		
		private string _ordrr_person4;
		public string Ordrr_Person4
		{
		    get{ return _ordrr_person4; }		
			set{ _ordrr_person4 = value;}
		} 		
		
		private string _ordrr_person5;
		public string Ordrr_Person5
		{
		    get{ return _ordrr_person5; }		
			set{ _ordrr_person5 = value;}
		} 		
		
		private string _ordrr_person6;
		public string Ordrr_Person6
		{
		    get{ return _ordrr_person6; }		
			set{ _ordrr_person6 = value;}
		} 		
		
		private string _ordrr_person7;
		public string Ordrr_Person7
		{
		    get{ return _ordrr_person7; }		
			set{ _ordrr_person7 = value;}
		} 		
		
		private string _ordrr_person8;
		public string Ordrr_Person8
		{
		    get{ return _ordrr_person8; }		
			set{ _ordrr_person8 = value;}
		} 		
		
		/// <summary>
		/// Ordrr_RetakePerson is independent of Person1 through Person8, and nothing requires it to
		/// appear among them.
		/// </summary>
		private string _ordrr_retakeperson;
		public string Ordrr_RetakePerson
		{
		    get{ return _ordrr_retakeperson; }		
			set{ _ordrr_retakeperson = value;}
		} 		
		
		private System.DateTime _ordrr_retakedatetime;
		public System.DateTime Ordrr_RetakeDateTime
		{
		    get{ return _ordrr_retakedatetime; }		
			set{ _ordrr_retakedatetime = value;}
		} 		
		
		private string _ordrr_remark;
		public string Ordrr_Remark
		{
		    get{ return _ordrr_remark; }		
			set{ _ordrr_remark = value;}
		} 		
		
		private string _ordrr_createname;
		public string Ordrr_CreateName
		{
		    get{ return _ordrr_createname; }		
			set{ _ordrr_createname = value;}
		} 		
		
		private System.DateTime _ordrr_createdatetime;
		public System.DateTime Ordrr_CreateDatetime
		{
		    get{ return _ordrr_createdatetime; }		
			set{ _ordrr_createdatetime = value;}
		} 		
		
	}
}
