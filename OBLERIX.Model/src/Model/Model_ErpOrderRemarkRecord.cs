/*
 * A serializable note attached to an order: its own number, the order keys Ordrr_OrdNumber and
 * Ordrr_ViceNumber, the module it came from, the remark text, and who wrote it and when. There are
 * no update fields, and values are stored exactly as set.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderRemarkRecord
	{
        public Model_ErpOrderRemarkRecord(){}	
			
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
		/// The module name is free text, so filtering by module depends on callers writing the same
		/// string.
		/// </summary>
		private string _ordrr_modulename;
		public string Ordrr_ModuleName
		{
		    get{ return _ordrr_modulename; }		
			set{ _ordrr_modulename = value;}
		} 		
		
		private string _ordrr_remark;
		public string Ordrr_Remark
		{
		    get{ return _ordrr_remark; }		
			set{ _ordrr_remark = value;}
		} 		
		
		private System.DateTime _ordrr_createdatetime;
		public System.DateTime Ordrr_CreateDatetime
		{
		    get{ return _ordrr_createdatetime; }		
			set{ _ordrr_createdatetime = value;}
		} 		
		
		private string _ordrr_createname;
		public string Ordrr_CreateName
		{
		    get{ return _ordrr_createname; }		
			set{ _ordrr_createname = value;}
		} 		
		
	}
}
