/*
 * A serializable counter record that pairs the last issued order number (as text) and an order
 * count with the date they apply to, plus who created and last updated the row and when. Nothing
 * here works out the next number or bumps the count, so Ornr_LastNumber and Ornr_OrderCount match
 * only if callers change both together.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderNumberRecord
	{
        public Model_ErpOrderNumberRecord(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _ornr_lastnumber;
		public string Ornr_LastNumber
		{
		    get{ return _ornr_lastnumber; }		
			set{ _ornr_lastnumber = value;}
		} 		
		
		private int _ornr_ordercount;
		public int Ornr_OrderCount
		{
		    get{ return _ornr_ordercount; }		
			set{ _ornr_ordercount = value;}
		} 		
		
		/// <summary>
		/// Ornr_OrderDate is a full DateTime, so any time-of-day part a caller sets is kept, and
		/// matching on the day alone needs the caller to use .Date.
		/// </summary>
		private System.DateTime _ornr_orderdate;
		public System.DateTime Ornr_OrderDate
		{
		    get{ return _ornr_orderdate; }		
			set{ _ornr_orderdate = value;}
		} 		
		
		private System.DateTime _ornr_createdatetime;
		public System.DateTime Ornr_CreateDateTime
		{
		    get{ return _ornr_createdatetime; }		
			set{ _ornr_createdatetime = value;}
		} 		
		
		private string _ornr_createname;
		public string Ornr_CreateName
		{
		    get{ return _ornr_createname; }		
			set{ _ornr_createname = value;}
		} 		
		
		private System.DateTime _ornr_updatedatetime;
		public System.DateTime Ornr_UpdateDateTime
		{
		    get{ return _ornr_updatedatetime; }		
			set{ _ornr_updatedatetime = value;}
		} 		
		
		private string _ornr_updatename;
		public string Ornr_UpdateName
		{
		    get{ return _ornr_updatename; }		
			set{ _ornr_updatename = value;}
		} 		
		
	}
}
