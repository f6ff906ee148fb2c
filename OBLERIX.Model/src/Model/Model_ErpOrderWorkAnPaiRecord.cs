/*
 * A serializable audit row for one change made to an order: its own number and a work number, the
 * order keys, the module, the name of the person who made the change, and the previous person,
 * time and data before the change, plus creation stamps. Fields are stored as given, and nothing
 * records the new value, so the current state must be read from the order itself.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderWorkAnPaiRecord
	{
        public Model_ErpOrderWorkAnPaiRecord(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _ordwr_number;
		public string Ordwr_Number
		{
		    get{ return _ordwr_number; }		
			set{ _ordwr_number = value;}
		} 		
		
		/// <summary>
		/// Ordwr_Number and Ordwr_WorkNumber are separate strings, and neither is generated or
		/// checked here.
		/// </summary>
		private string _ordwr_worknumber;
		public string Ordwr_WorkNumber
		{
		    get{ return _ordwr_worknumber; }		
			set{ _ordwr_worknumber = value;}
		} 		
		
		private string _ordwr_ordnumber;
		public string Ordwr_OrdNumber
		{
		    get{ return _ordwr_ordnumber; }		
			set{ _ordwr_ordnumber = value;}
		} 		
		
		private string _ordwr_vicenumber;
		public string Ordwr_ViceNumber
		{
		    get{ return _ordwr_vicenumber; }		
			set{ _ordwr_vicenumber = value;}
		} 		
		
		private string _ordwr_modulename;
		public string Ordwr_ModuleName
		{
		    get{ return _ordwr_modulename; }		
			set{ _ordwr_modulename = value;}
		} 		
		
		private string _ordwr_updateordername;
		public string Ordwr_UpdateOrderName
		{
		    get{ return _ordwr_updateordername; }		
			set{ _ordwr_updateordername = value;}
		} 		
		
		private string _ordwr_updateagoperson;
		public string Ordwr_UpdateAgoPerson
		{
		    get{ return _ordwr_updateagoperson; }		
			set{ _ordwr_updateagoperson = value;}
		} 		
		
		private System.DateTime _ordwr_updateagotime;
		public System.DateTime Ordwr_UpdateAgoTime
		{
		    get{ return _ordwr_updateagotime; }		
			set{ _ordwr_updateagotime = value;}
		} 		
		
		/// <summary>
		/// The earlier data is kept as one string with no parsing, so whatever format the writer
		/// uses must be the one the reader expects.
		/// </summary>
		private string _ordwr_updateagodata;
		public string Ordwr_UpdateAgoData
		{
		    get{ return _ordwr_updateagodata; }		
			set{ _ordwr_updateagodata = value;}
		} 		
		
		private System.DateTime _ordwr_createdatetime;
		public System.DateTime Ordwr_CreateDatetime
		{
		    get{ return _ordwr_createdatetime; }		
			set{ _ordwr_createdatetime = value;}
		} 		
		
		private string _ordwr_createname;
		public string Ordwr_CreateName
		{
		    get{ return _ordwr_createname; }		
			set{ _ordwr_createname = value;}
		} 		
		
	}
}
